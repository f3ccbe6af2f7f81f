/*
 * Runs a Windows Forms window with four tabs. The two-way tab passes a large text box and up to
 * four keys to CTI2 to encrypt or decrypt it. The one-way tab recomputes CTI1.Encrypt output on
 * every change to its inputs. The benchmark tab times CTI2.Encrypt over preset text lengths, and
 * the last tab is an about page. One-way settings travel through static CTI1 properties, which the
 * change handlers set before GenerateCode reads them. Two-way work is deferred through three
 * chained timers, and the curpro field tells the last timer which button to leave visible.
 */
namespace ctiencrypt
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Text;
    using System.Windows.Forms;
    using System.Collections.Generic;

    public class Form1 : Form
    {
        /// <summary>
        /// Length of each output block passed to CTI1.Encrypt. ComputeOutputBlockSize rebuilds it
        /// from the first N spinners in NumericCol, so it holds between one and eight entries.
        /// </summary>
        private int[] OutputBlockSize;
        /// <summary>
        /// Timers 1 and 2 each defer one encrypt or decrypt run; timer 3 runs after either one to
        /// restore the two buttons. Each stops itself on its first tick, so it fires once per
        /// enable.
        /// </summary>
        private Timer timer1;
        private Timer timer2;
        private Timer timer3;
        /// <summary>
        /// Set when Encrypt or Decrypt is clicked, before the input is trimmed and the timer
        /// starts, so the elapsed time shown includes the timer delay.
        /// </summary>
        private DateTime dtime1;
        /// <summary>
        /// Which two-way operation last ran. The tick handlers set it before calling the work and
        /// reset it to Idle on an exception; timer3_Tick reads it to choose which button stays
        /// visible.
        /// </summary>
        private CTIProcess curpro;
        // One tool tip serves every Copy click, so repeated clicks create no new windows.
        private ToolTip copyToolTip = new ToolTip();
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPageTwoWay;
        private TabPage tabPage2;
        private Label label15;
        private CheckBox checkBox_enableTypeSafe;
        private TextBox textBox_EncryptKey2;
        private Label label14;
        private GroupBox groupBox2;
        private Label label10;
        private Button button_CopyAll;
        private Button button_CopyOutput;
        private Button button_CopyInputOutput;
        private Button button_reset;
        private Label label9;
        private CheckBox checkBox_disableCopyNotify;
        private Label label_loadingProcessorID;
        private TextBox textBox_HardDriveSerial;
        private TextBox textBox_ProcessorId;
        private NumericUpDown numericUpDown8;
        private NumericUpDown numericUpDown7;
        private NumericUpDown numericUpDown6;
        private NumericUpDown numericUpDown5;
        private NumericUpDown numericUpDown4;
        private NumericUpDown numericUpDown3;
        private NumericUpDown numericUpDown2;
        private TextBox textBox_Separator;
        private Label label7;
        private NumericUpDown numericUpDown1;
        private Label label6;
        private NumericUpDown numericUpDown_NumberOfBlocks;
        private Label label5;
        private Label label4;
        private ComboBox comboBox1;
        private TextBox textBox_output;
        private Label label3;
        private TextBox textBox_EncryptKey;
        private TextBox textBox_usernamePassword;
        private Label label2;
        private Label label1;
        private Button button_GetHDDID;
        private Button button_GetCpuID;
        private Label label18;
        private Label label13;
        private GroupBox groupBox1;
        private Button bt_cti2_reset;
        private Button bt_cti2_input_copy;
        private Button bt_cti2_input_paste;
        private GroupBox groupBoxKey2;
        private Button bt_cti2_hddid_get;
        private Button bt_cti2_cpuid_get;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private TextBox textBox_CTI2HDDID;
        private TextBox textBox_CTI2CPUID;
        private TextBox textBox_cti2Key2;
        private TextBox textBox_cti2Key1;
        private Button bt_cti2_decrypt;
        private Button bt_cti2_encrypt;
        private Label lb_cit2_timeused;
        private Button bt_cti2_input_clear;
        private GroupBox groupBox4;
        private Button bt_cit2_save_txt;
        private Button bt_cti2_loadTxtFile;
        private CheckBox checkBox_cti2_showCharacter;
        private Button bt_cti2_whatthis;
        private FontDialog fontDialog1;
        private CheckBox checkBox_cti1_showInputText;
        public static Random rd = new Random();

        /// <summary>
        /// Idle also stands for a failed run, after which timer3_Tick shows both buttons.
        /// </summary>
        private enum CTIProcess
        {
            Idle = 0,
            Encrypt = 1,
            Decrypt = 2
        }

        private TabPage tabPageBenchmark;
        private TabPage tabPage6;
        private TextBox textBox_cti2_MainText;
        private CheckBox checkBox_cti2_WordWrap;
        private Label lb_cti2_TextLength;
        private Panel panel1;
        private Button bt_cti2_MainFont;
        private Button bt_BM_Reset;
        private Button bt_BM_RunTest;
        private Button bt_BM_SelectNone;
        private Button bt_BM_SelectAll;
        private DataGridView dgvBM;
        private GroupBox groupBox5;
        private Label label8;
        private Label label19;
        private Label label25;
        private DataGridViewCheckBoxColumn colnSelect;
        private DataGridViewTextBoxColumn colnTextLength;
        private DataGridViewTextBoxColumn colnKey1;
        private DataGridViewTextBoxColumn colnKey2;
        private DataGridViewTextBoxColumn colnKey3;
        private DataGridViewTextBoxColumn colnKey4;
        private Panel panel_About;
        private Label label31;
        private Label label32;
        private PictureBox pictureBox1;
        private TextBox textBox1;
        private CheckBox cb_CTI2_ShowCharMain;
        private CheckBox cb_CTI1_showOutputChar;
        private Button bt_cti2_clearKey;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem activateBenckmarkToolStripMenuItem;
        /// <summary>
        /// The eight block-length spinners in block order, where index i holds the length of block
        /// i + 1. ComputeOutputBlockSize and CopyToClipboard index into it by position, so the
        /// order of the Add calls in the constructor matters.
        /// </summary>
        private List<NumericUpDown> NumericCol = new List<NumericUpDown>();

        /// <summary>
        /// Attaches the change handlers that InitializeComponent does not, fills NumericCol and
        /// creates the timers. Because the one-way handlers are attached here, any value set later
        /// fires them and reruns GenerateCode, including the values ResetCTI1 sets during Load.
        /// </summary>
        public Form1()
        {
            // Must run first, because every control field stays null until this call creates it.
            this.InitializeComponent();
            textBox_HardDriveSerial.TextChanged += new System.EventHandler(textBox_HardDriveSerial_TextChanged);
            textBox_usernamePassword.TextChanged += new System.EventHandler(textBox_usernamePassword_TextChanged);
            textBox_Separator.TextChanged += new System.EventHandler(textBox_Separator_TextChanged);
            textBox_EncryptKey.TextChanged += new System.EventHandler(textBox_EncryptKey_TextChanged);
            textBox_EncryptKey2.TextChanged += new System.EventHandler(textBox_EncryptKey2_TextChanged);
            comboBox1.SelectedValueChanged += new System.EventHandler(comboBox1_SelectedValueChanged);
            numericUpDown_NumberOfBlocks.ValueChanged += new System.EventHandler(numericUpDown_NumberOfBlocks_ValueChanged);
            textBox_ProcessorId.TextChanged += new System.EventHandler(textBox_ProcessorId_TextChanged);
            checkBox_enableTypeSafe.CheckStateChanged += new System.EventHandler(checkBox_enableTypeSafe_CheckStateChanged);
            checkBox_cti1_showInputText.CheckedChanged += new System.EventHandler(checkBox_cti1_showInputText_CheckedChanged);
            cb_CTI1_showOutputChar.CheckedChanged += new System.EventHandler(cb_CTI1_showOutputChar_CheckedChanged);
            textBox_cti2_MainText.TextChanged += new System.EventHandler(textBox_cti2_MainText_TextChanged);
            checkBox_cti2_showCharacter.CheckedChanged += new System.EventHandler(checkBox_cti2_showCharacter_CheckedChanged);
            checkBox_cti2_WordWrap.CheckedChanged += new System.EventHandler(checkBox_cti2_WordWrap_CheckedChanged);
            textBox_cti2_MainText.LostFocus += new System.EventHandler(textBox_cti2_MainText_LostFocus);
            cb_CTI2_ShowCharMain.CheckedChanged += new System.EventHandler(cb_CTI2_ShowCharMain_CheckedChanged);
            dgvBM.CellClick += new DataGridViewCellEventHandler(dgvBM_CellClick);
            dgvBM.CellValueChanged += new DataGridViewCellEventHandler(dgvBM_CellValueChanged);

            // Adds the spinners in block order. All eight share n_ValueChanged, so changing any
            // spinner, visible or hidden, regenerates the output.
            NumericCol.Add(numericUpDown1);
            NumericCol.Add(numericUpDown2);
            NumericCol.Add(numericUpDown3);
            NumericCol.Add(numericUpDown4);
            NumericCol.Add(numericUpDown5);
            NumericCol.Add(numericUpDown6);
            NumericCol.Add(numericUpDown7);
            NumericCol.Add(numericUpDown8);

            foreach (var n in NumericCol)
            {
                n.ValueChanged += new System.EventHandler(n_ValueChanged);
            }
            timer1 = new Timer();
            timer2 = new Timer();
            timer3 = new Timer();
            // A 5 ms interval makes each timer fire on a later pass of the message loop rather
            // than inside the click handler.
            timer1.Interval = 5;
            timer2.Interval = 5;
            timer3.Interval = 5;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            timer2.Tick += new System.EventHandler(timer2_Tick);
            timer3.Tick += new System.EventHandler(timer3_Tick);
            // InitializeComponent adds the benchmark tab and this line takes it out again; the tab
            // control's context menu puts it back.
            tabControl1.Controls.Remove(tabPageBenchmark); //disable benchmark page by default
        }

        private void panel_TwoWay_MouseWheel(object sender, MouseEventArgs e)
        {
            MessageBox.Show("");
            if (e.Delta > 0)
            {
                MessageBox.Show(e.Delta.ToString());
            }
            else
            {
                MessageBox.Show(e.Delta.ToString());
            }
        }

        /// <summary>
        /// Disables the main text box whenever it loses focus. ResetCTI2 re-enables it, and Encrypt
        /// and Decrypt disable it again after writing their result.
        /// </summary>
        private void textBox_cti2_MainText_LostFocus(object sender, EventArgs e)
        {
            textBox_cti2_MainText.Enabled = false;
        }
        
        private void textBox_cti2_MainText_MouseLeave(object sender, EventArgs e)
        {
            textBox_cti2_MainText.Enabled = false;
        }
        
        private void textbox_lostfocus(object sender, EventArgs e)
        {
            ((TextBox)sender).Enabled = false;
        }

        private void textbox_mouseclick(object sender, MouseEventArgs e)
        {
            ((TextBox)sender).Enabled = true;
        }

        /// <summary>
        /// Things to perform when the form loads
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // ResetCTI1 sets values on controls whose handlers are already attached, so it also
            // refreshes CTI1's static state and the visibility of the block spinners.
            this.ResetCTI1();
            this.ResetCTI2();
            this.ResetBenchmark();
        }

        private void cb_CTI1_showOutputChar_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_CTI1_showOutputChar.Checked)
            {
                // A PasswordChar of '\0' shows the text as typed, while '*' masks every character.
                textBox_output.PasswordChar = '\0';
            }
            else
            {
                textBox_output.PasswordChar = '*';
            }
        }

        private void checkBox_cti1_showInputText_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox masks or reveals all five one-way inputs together; the output box has a
            // checkbox of its own.
            if (checkBox_cti1_showInputText.Checked)
            {
                textBox_usernamePassword.PasswordChar = '\0';
                textBox_EncryptKey.PasswordChar = '\0';
                textBox_EncryptKey2.PasswordChar = '\0';
                textBox_ProcessorId.PasswordChar = '\0';
                textBox_HardDriveSerial.PasswordChar = '\0';
            }
            else
            {
                textBox_usernamePassword.PasswordChar = '*';
                textBox_EncryptKey.PasswordChar = '*';
                textBox_EncryptKey2.PasswordChar = '*';
                textBox_ProcessorId.PasswordChar = '*';
                textBox_HardDriveSerial.PasswordChar = '*';
            }
        }

        private void textBox_ProcessorId_TextChanged(object sender, EventArgs e)
        {
            // Hides the loading label once an ID is present, then hands the text to CTI1 and
            // regenerates, so clearing the box also clears the stored ID.
            if (textBox_ProcessorId.Text != "")
            {
                label_loadingProcessorID.Visible = false;
            }

            CTI1.CpuID = textBox_ProcessorId.Text;
            this.GenerateCode();
        }

        private void textBox_HardDriveSerial_TextChanged(object sender, EventArgs e)
        {
            // Stores the serial even when it is empty, which is how clearing the box removes it
            // from later codes.
            CTI1.HddID = textBox_HardDriveSerial.Text;
            this.GenerateCode();
        }

        /// <summary>
        /// Rebuilds the one-way output from the current inputs. Block sizes are recomputed before
        /// the blank-input check, so spinner visibility follows the block count even when there is
        /// nothing to encrypt. Both key boxes are always passed, in order and even when empty, so
        /// CTI1.Encrypt always receives a two-entry list.
        /// </summary>
        private void GenerateCode()
        {
            this.ComputeOutputBlockSize();
            // Whitespace-only input counts as blank and leaves the previous output in place;
            // textBox_usernamePassword_TextChanged clears the output when the box is truly empty.
            if (textBox_usernamePassword.Text.Trim() == "")
            {
                return;
            }

            List<string> encryptKeys = new List<string>();
            encryptKeys.Add(textBox_EncryptKey.Text);
            encryptKeys.Add(textBox_EncryptKey2.Text);

            // Here only a non-blank ID overwrites CTI1.CpuID; the TextChanged handlers are what
            // store a blank one.
            if (textBox_ProcessorId.Text.Trim().Length != 0)
            {
                CTI1.CpuID = textBox_ProcessorId.Text;
            }

            if (textBox_HardDriveSerial.Text.Trim().Length != 0)
            {
                CTI1.HddID = textBox_HardDriveSerial.Text;
            }

            textBox_output.Clear();
            // CTI1.Encrypt relies on the static settings the handlers assign (format, separator,
            // IDs, the checkbox flag), so those must be set before this call.
            textBox_output.Text = CTI1.Encrypt(textBox_usernamePassword.Text, encryptKeys, this.OutputBlockSize);

        }

        private void numericUpDown_NumberOfBlocks_ValueChanged(object sender, EventArgs e)
        {
          this.GenerateCode();
        }

        private void checkBox_enableTypeSafe_CheckStateChanged(object sender, EventArgs e)
        {
            // Copies the checked state to CTI1.EnableTypeSafe before regenerating; an
            // indeterminate state counts as unchecked.
            if (checkBox_enableTypeSafe.CheckState == CheckState.Checked)
            {
                CTI1.EnableTypeSafe = true;
            }
            else
            {
                CTI1.EnableTypeSafe = false;
            }
            this.GenerateCode();
        }

        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Strips spaces so each list entry matches a case; for example, "Upper Case Text
            // Number" becomes "UpperCaseTextNumber". "Text Number" has no case of its own and
            // reaches the default, TextNumber, as does any typed text that matches nothing.
            string text = comboBox1.Text.Replace(" ", string.Empty);
            switch (text)
            {
                case "All":
                    CTI1.OutputFormat = CTI1.OutputCharFormat.All;
                    break;

                case "TextOnly":
                    CTI1.OutputFormat = CTI1.OutputCharFormat.TextOnly;
                    break;

                case "NumberOnly":
                    CTI1.OutputFormat = CTI1.OutputCharFormat.NumberOnly;
                    break;

                case "SymbolOnly":
                    CTI1.OutputFormat = CTI1.OutputCharFormat.SymbolOnly;
                    break;

                case "TextSymbol":
                    CTI1.OutputFormat = CTI1.OutputCharFormat.TextSymbol;
                    break;

                case "NumberSymbol":
                    CTI1.OutputFormat = CTI1.OutputCharFormat.NumberSymbol;
                    break;

                case "UpperCaseText":
                    CTI1.OutputFormat = CTI1.OutputCharFormat.UpperCaseText;
                    break;

                case "UpperCaseTextNumber":
                    CTI1.OutputFormat = CTI1.OutputCharFormat.UpperCaseTextNumber;
                    break;

                case "LowerCaseText":
                    CTI1.OutputFormat = CTI1.OutputCharFormat.LowerCaseText;
                    break;

                case "LowerCaseTextNumber":
                    CTI1.OutputFormat = CTI1.OutputCharFormat.LowerCaseTextNumber;
                    break;

                default:
                    CTI1.OutputFormat = CTI1.OutputCharFormat.TextNumber;
                    break;
            }
            this.GenerateCode();
        }

        private void textBox_EncryptKey_TextChanged(object sender, EventArgs e)
        {
            this.GenerateCode();
        }

        private void textBox_EncryptKey2_TextChanged(object sender, EventArgs e)
        {
            this.GenerateCode();
        }

        private void textBox_Separator_TextChanged(object sender, EventArgs e)
        {
            CTI1.Separator = textBox_Separator.Text;
            this.GenerateCode();
        }

        /// <summary>
        /// An empty box clears the output directly instead of calling GenerateCode, which returns
        /// early on blank input and would leave the old code showing. Whitespace-only text still
        /// goes to GenerateCode.
        /// </summary>
        private void textBox_usernamePassword_TextChanged(object sender, EventArgs e)
        {
            if (textBox_usernamePassword.Text == "")
            {
                textBox_output.Clear();
            }
            else
            {
                this.GenerateCode();
            }
        }

        private void n_ValueChanged(object sender, EventArgs e)
        {
            this.GenerateCode();
        }
        
        /// <summary>
        /// Copies the first N spinner values into OutputBlockSize, where N is the block count, then
        /// shows exactly those N spinners. For N = 3 with spinners at 30, 5 and 5, the array
        /// becomes {30, 5, 5}, spinners 2 and 3 are shown, and spinners 4 to 8 are hidden. The
        /// first spinner is never touched, since one block always exists.
        /// </summary>
        private void ComputeOutputBlockSize()
        {
            switch (Convert.ToInt32(numericUpDown_NumberOfBlocks.Value))
            {
                case 2:
                    this.OutputBlockSize = new int[] { (int)NumericCol[0].Value, (int)NumericCol[1].Value };
                    break;

                case 3:
                    this.OutputBlockSize = new int[] { (int)NumericCol[0].Value, (int)NumericCol[1].Value, (int)NumericCol[2].Value };
                    break;

                case 4:
                    this.OutputBlockSize = new int[] { (int)NumericCol[0].Value, (int)NumericCol[1].Value, (int)NumericCol[2].Value, (int)NumericCol[3].Value };
                    break;

                case 5:
                    this.OutputBlockSize = new int[] { (int)NumericCol[0].Value, (int)NumericCol[1].Value, (int)NumericCol[2].Value, (int)NumericCol[3].Value, (int)NumericCol[4].Value };
                    break;

                case 6:
                    this.OutputBlockSize = new int[] { (int)NumericCol[0].Value, (int)NumericCol[1].Value, (int)NumericCol[2].Value, (int)NumericCol[3].Value, (int)NumericCol[4].Value, (int)NumericCol[5].Value };
                    break;

                case 7:
                    this.OutputBlockSize = new int[] { (int)NumericCol[0].Value, (int)NumericCol[1].Value, (int)NumericCol[2].Value, (int)NumericCol[3].Value, (int)NumericCol[4].Value, (int)NumericCol[5].Value, (int)NumericCol[6].Value};
                    break;

                case 8:
                    this.OutputBlockSize = new int[] { (int)NumericCol[0].Value, (int)NumericCol[1].Value, (int)NumericCol[2].Value, (int)NumericCol[3].Value, (int)NumericCol[4].Value, (int)NumericCol[5].Value, (int)NumericCol[6].Value, (int)NumericCol[7].Value};
                    break;

                // Covers a block count of 1; the spinner's range of 1 to 8 keeps other values out.
                default:
                    this.OutputBlockSize = new int[] { (int)NumericCol[0].Value };
                    break;
            }


            // The loops run over indexes, so index 1 is the second spinner. The second loop stops
            // at Maximum, which is 8 and matches the number of entries in NumericCol.
            for (int i = 1; i < (int) numericUpDown_NumberOfBlocks.Value; i++)
            {
                NumericCol[i].Visible = true;
            }

            for (int i = (int)numericUpDown_NumberOfBlocks.Value; i < (int)numericUpDown_NumberOfBlocks.Maximum; i++)
            {
                NumericCol[i].Visible = false;
            }
        }

        /// <summary>
        /// Builds clipboard text in one of three layouts. Option 1 gives a labelled report of every
        /// setting followed by the code. Option 3 gives only the code. Any other value, 2 in
        /// practice, gives the settings one per line without labels, followed by the code. Empty
        /// key and ID boxes are left out, and the separator appears only when there is more than
        /// one block.
        /// </summary>
        private void CopyToClipboard(int copyOptions)
        {
            // Checks the exact text rather than a trimmed copy, so whitespace-only input still
            // gets copied.
            if (textBox_usernamePassword.Text == "")
            {
                if (!checkBox_disableCopyNotify.Checked)
                {
                    MessageBox.Show("Main input text is blank, there is nothing to encrypt and copy.");
                }
            }
            else
            {
                StringBuilder builder = new StringBuilder();
                if (copyOptions == 1)
                {
                    builder.Append("Main Input Text: " + textBox_usernamePassword.Text);
                    if (textBox_EncryptKey.Text != "")
                    {
                        builder.Append("\r\nEncrypt Key 1: " + textBox_EncryptKey.Text);       
                    }
                    if (textBox_EncryptKey2.Text != "")
                    {
                        builder.Append("\r\nEncrypt Key 2: " + textBox_EncryptKey2.Text);
                    }
                    builder.Append("\r\nOutput Format: " + comboBox1.SelectedItem + "\r\nNumber of Output Blocks: " + numericUpDown_NumberOfBlocks.Value.ToString());
                    builder.Append("\r\nSize of Each Block: ");

                    // Joins the visible block lengths with ", ", so three blocks of 30, 5 and 5
                    // give "30, 5, 5" with no trailing separator.
                    for (int i = 0; i < (int)numericUpDown_NumberOfBlocks.Value; i++)
                    {
                        builder.Append(NumericCol[i].Value.ToString());
                        if (i != (numericUpDown_NumberOfBlocks.Value) - 1)
                        {
                            builder.Append(", ");
                        }
                    }
                    if (numericUpDown_NumberOfBlocks.Value != 1)
                    {
                        builder.Append("\r\nSeparator Symbol: " + textBox_Separator.Text);
                    }
                    builder.Append("\r\nEnable Type-Safe Character: " + checkBox_enableTypeSafe.Checked.ToString());
                    if (textBox_ProcessorId.Text.Trim().Length != 0)
                    {
                        builder.Append("\r\nEncrypt with Processor ID: " + textBox_ProcessorId.Text);
                    }
                    if (textBox_HardDriveSerial.Text.Trim().Length != 0)
                    {
                        builder.Append("\r\nEncrypt with Hard Disk Serial No: " + textBox_HardDriveSerial.Text);
                    }
                    builder.Append("\r\nEncrypted Code: " + textBox_output.Text);
                }
                else if (copyOptions != 3)
                {
                    builder.Append(textBox_usernamePassword.Text + "\r\n");
                    if (textBox_EncryptKey.Text != "")
                    {
                        builder.Append(textBox_EncryptKey.Text + "\r\n");
                    }
                    if (textBox_EncryptKey2.Text != "")
                    {
                        builder.Append(textBox_EncryptKey2.Text + "\r\n");
                    }
                    builder.Append(comboBox1.SelectedItem + "\r\n");
                    builder.Append(numericUpDown_NumberOfBlocks.Value.ToString() + "\r\n");
                    for (int j = 0; j < (int)numericUpDown_NumberOfBlocks.Value; j++)
                    {
                        builder.Append(NumericCol[j].Value.ToString());
                        if (j != (numericUpDown_NumberOfBlocks.Value - 1))
                        {
                            builder.Append(", ");
                        }
                    }
                    builder.Append("\r\n");
                    if (numericUpDown_NumberOfBlocks.Value != 1)
                    {
                        builder.Append(textBox_Separator.Text + "\r\n");
                    }
                    builder.Append(checkBox_enableTypeSafe.Checked.ToString() + "\r\n");
                    if (textBox_ProcessorId.Text.Trim().Length != 0)
                    {
                        builder.Append(textBox_ProcessorId.Text + "\r\n");
                    }
                    if (textBox_HardDriveSerial.Text.Trim().Length != 0)
                    {
                        builder.Append(textBox_HardDriveSerial.Text + "\r\n");
                    }
                }
                // Options 2 and 3 end with the code; option 1 has already added it with a label.
                if (copyOptions != 1)
                {
                    builder.Append(textBox_output.Text);
                }
                // Reached with option 3 when the output box is empty.
                if (builder.ToString() == "")
                {
                    builder.Append("-- None --");
                }

                // Clipboard calls can throw while another process holds the clipboard. Any
                // exception here shows the busy message at once, whereas CopyText retries.
                try
                {
                    Clipboard.Clear();
                    // Passing true keeps the data on the clipboard after this program exits.
                    Clipboard.SetDataObject(builder.ToString(), true);
                    if (!checkBox_disableCopyNotify.Checked)
                    {
                        MessageBox.Show("The below information was copied to clipboard:\r\n\r\n" + builder.ToString(), "Copy To Clipboard");
                    }
                }
                catch
                {
                    MessageBox.Show("Not yet ready. Cannot copy, computation is busy running at background.\nPlease click again. It should be ready to copy by now.\nOr else, click the \"Generate Code\" button and try again.", "Busy, Cannot Copy", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Returns the one-way tab to its defaults, and each assignment fires its handler.
        /// Assignments made after the main text is cleared reach GenerateCode's blank check and
        /// produce nothing, and the output box is then cleared explicitly.
        /// </summary>
        private void ResetCTI1()
        {
            label_loadingProcessorID.Visible = false;
            textBox_ProcessorId.Clear();
            textBox_HardDriveSerial.Clear();
            textBox_EncryptKey.Clear();
            textBox_EncryptKey2.Clear();
            textBox_Separator.Text = "-";
            textBox_usernamePassword.Clear();
            numericUpDown_NumberOfBlocks.Value = 1;
            // Block 1 defaults to 30 and blocks 2 to 8 default to 5, the same values
            // InitializeComponent sets.
            numericUpDown1.Value = 30;

            for (int i = 1; i < NumericCol.Count; i++ )
            {
                NumericCol[i].Value = 5;
            }

            comboBox1.SelectedIndex = 0;
            textBox_output.Clear();
            checkBox_disableCopyNotify.Checked = true;
            // This checkbox starts checked in InitializeComponent, so setting it false here fires
            // its handler and masks all five inputs.
            checkBox_cti1_showInputText.Checked = false;
            // Called explicitly because assigning a value the spinner already holds fires no
            // event, which would leave OutputBlockSize and spinner visibility unset.
            this.ComputeOutputBlockSize();
        }

        private void button_reset_Click(object sender, EventArgs e)
        {
            this.ResetCTI1();
        }

        /// <summary>
        /// Copy Output passes 3, Copy Input/Output passes 2 and Copy All passes 1.
        /// </summary>
        private void button_CopyOutput_Click(object sender, EventArgs e)
        {
            this.CopyToClipboard(3);
        }

        private void button_CopyInputOutput_Click(object sender, EventArgs e)
        {
            this.CopyToClipboard(2);
        }

        private void button_CopyAll_Click(object sender, EventArgs e)
        {
            this.CopyToClipboard(1);
        }

        /// <summary>
        /// FindProcessorId blocks the UI thread, so Refresh paints the loading label before the
        /// call. Setting the text then fires textBox_ProcessorId_TextChanged, which stores the ID
        /// and regenerates the output.
        /// </summary>
        private void button_GetCpuID_Click(object sender, EventArgs e)
        {
            label_loadingProcessorID.Visible = true;
            label_loadingProcessorID.Refresh();
            textBox_ProcessorId.Text = CTI1.FindProcessorId().Trim();
            label_loadingProcessorID.Visible = false;
        }

        private void button_GetHDDID_Click(object sender, EventArgs e)
        {
            textBox_HardDriveSerial.Text = CTI1.FindHardDiskId().Trim();
        }

        private void checkBox_cti2_showCharacter_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_cti2_showCharacter.Checked)
            {
                textBox_CTI2CPUID.PasswordChar = '\0';
                textBox_CTI2HDDID.PasswordChar = '\0';
                textBox_cti2Key1.PasswordChar = '\0';
                textBox_cti2Key2.PasswordChar = '\0';
            }
            else
            {
                textBox_CTI2CPUID.PasswordChar = '*';
                textBox_CTI2HDDID.PasswordChar = '*';
                textBox_cti2Key1.PasswordChar = '*';
                textBox_cti2Key2.PasswordChar = '*';
            }
        }

        private void cb_CTI2_ShowCharMain_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_CTI2_ShowCharMain.Checked)
            {
                textBox_cti2_MainText.PasswordChar = '\0';
            }
            else
            {
                textBox_cti2_MainText.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Trims the main text in place, then disables the button and starts timer1 so the work
        /// runs on a later tick. When the text is empty, the only effect is a tool tip at the
        /// button's position for 1.5 seconds.
        /// </summary>
        private void bt_cti2_encrypt_Click(object sender, EventArgs e)
        {
            this.dtime1 = DateTime.Now;
            textBox_cti2_MainText.Text = textBox_cti2_MainText.Text.Trim();
            if (textBox_cti2_MainText.Text.Length == 0)
            {
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Cannot Encrypt";
                toolTip.Show("Input text is empty.\nNothing to encrypt.", this, bt_cti2_encrypt.Location.X, bt_cti2_encrypt.Location.Y, 1500);
            }
            else
            {
                bt_cti2_encrypt.Enabled = false;
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Follows the same flow as the encrypt click, using timer2.
        /// </summary>
        private void bt_cti2_decrypt_Click(object sender, EventArgs e)
        {
            this.dtime1 = DateTime.Now;
            textBox_cti2_MainText.Text = textBox_cti2_MainText.Text.Trim();
            if (textBox_cti2_MainText.Text.Length == 0)
            {
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Cannot Decrypt";
                toolTip.Show("Input text is empty.\nNothing to decrypt.", this, bt_cti2_decrypt.Location.X, bt_cti2_decrypt.Location.Y, 1500);
            }
            else
            {
                bt_cti2_decrypt.Enabled = false;
                timer2.Enabled = true;
            }
        }

        /// <summary>
        /// Stops itself first so it runs only once, hides the Encrypt button and runs Encrypt on
        /// the UI thread. An exception is shown in full and resets curpro to Idle. In every case
        /// timer3 then starts to restore the buttons.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            bt_cti2_encrypt.Visible = false;
            try
            {
                curpro = CTIProcess.Encrypt;
                Encrypt();
            }
            catch (Exception ex)
            {
                curpro = CTIProcess.Idle;
                MessageBox.Show(ex.ToString());
            }
            timer3.Enabled = true;

        }

        /// <summary>
        /// Works like timer1_Tick for decryption, but reports any exception with a fixed message
        /// about incomplete text or invalid keys instead of the exception details.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Stop();
            bt_cti2_decrypt.Visible = false;
            try
            {
                curpro = CTIProcess.Decrypt;
                Decrypt();
            }
            catch (Exception)
            {
                curpro = CTIProcess.Idle;
                MessageBox.Show("Incomplete input text, or invalid keys.", "Cannot Decrypt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            timer3.Enabled = true;
        }

        /// <summary>
        /// Chooses which button stays visible from curpro. After a successful encrypt only Decrypt
        /// shows, after a successful decrypt only Encrypt shows, and after a failure (Idle) both
        /// show. Both buttons are then re-enabled, undoing what the click handlers did.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            timer3.Stop();
            if (curpro == CTIProcess.Decrypt)
            {
                bt_cti2_encrypt.Visible = true;
                bt_cti2_decrypt.Visible = false;
                curpro = CTIProcess.Idle;
            }
            else if (curpro == CTIProcess.Encrypt)
            {
                bt_cti2_decrypt.Visible = true;
                bt_cti2_encrypt.Visible = false;
                curpro = CTIProcess.Idle;
            }
            else
            {
                curpro = CTIProcess.Idle;
                bt_cti2_encrypt.Visible = true;
                bt_cti2_decrypt.Visible = true;
            }
            bt_cti2_decrypt.Enabled = true;
            bt_cti2_encrypt.Enabled = true;
        }

        /// <summary>
        /// Collects the non-blank keys in a fixed order: Key 1, Key 2, processor ID, disk serial.
        /// The two IDs are first passed through an XCryptEngine created with the MD5 algorithm
        /// type. The main text is then replaced with CTI2's result. Blank boxes are skipped, so
        /// with only Key 2 and the processor ID filled the list is [Key 2, engine output for the
        /// ID]. Decrypt builds its list the same way, and the two must stay in step.
        /// </summary>
        private void Encrypt()
        {
            string text = textBox_cti2_MainText.Text;
           
            XCrypt.XCryptEngine xcypt = new XCrypt.XCryptEngine(XCrypt.XCryptEngine.AlgorithmType.MD5);
            List<string> keys = new List<string>();
            if (textBox_cti2Key1.Text.Trim().Length != 0)
            {
                keys.Add(textBox_cti2Key1.Text.Trim());
            }
            if (textBox_cti2Key2.Text.Trim().Length != 0)
            {
                keys.Add(textBox_cti2Key2.Text.Trim());
            }
            if (textBox_CTI2CPUID.Text.Trim().Length != 0)
            {
                keys.Add(xcypt.Encrypt(textBox_CTI2CPUID.Text.Trim()));
            }
            if (textBox_CTI2HDDID.Text.Trim().Length != 0)
            {
                keys.Add(xcypt.Encrypt(textBox_CTI2HDDID.Text.Trim()));
            }
            CTI2 cti = new CTI2();
            text = cti.Encrypt(text, keys);
            cti = null;
            xcypt = null;
            textBox_cti2_MainText.Clear();
            textBox_cti2_MainText.Text = text;
            // The box is disabled after the result is written; ResetCTI2 re-enables it.
            textBox_cti2_MainText.Enabled = false;
            // Shows only the seconds and milliseconds parts of the time since the button click, so
            // an elapsed 1.25 seconds produces a label that begins "1 seconds 250".
            TimeSpan span = DateTime.Now - this.dtime1;
            lb_cit2_timeused.Text = span.Seconds.ToString() + " seconds " + span.Milliseconds.ToString() + " miliseceonds";

        }

        /// <summary>
        /// Mirrors Encrypt, building the key list in the same order and form, then passes the main
        /// text to CTI2.Decrypt. Any exception propagates to timer2_Tick.
        /// </summary>
        private void Decrypt()
        {

            string text = textBox_cti2_MainText.Text;
            List<string> keys = new List<string>();
            XCrypt.XCryptEngine xCryptEngine = new XCrypt.XCryptEngine(XCrypt.XCryptEngine.AlgorithmType.MD5);
            if (textBox_cti2Key1.Text.Trim().Length != 0)
            {
                keys.Add(textBox_cti2Key1.Text.Trim());
            }
            if (textBox_cti2Key2.Text.Trim().Length != 0)
            {
                keys.Add(textBox_cti2Key2.Text.Trim());
            }
            if (textBox_CTI2CPUID.Text.Trim().Length != 0)
            {
                keys.Add(xCryptEngine.Encrypt(textBox_CTI2CPUID.Text.Trim()));
            }
            if (textBox_CTI2HDDID.Text.Trim().Length != 0)
            {
                keys.Add(xCryptEngine.Encrypt(textBox_CTI2HDDID.Text.Trim()));
            }
           
            CTI2 cTI2 = new CTI2();
            text = cTI2.Decrypt(text, keys);
            cTI2 = null;
            xCryptEngine = null;
            textBox_cti2_MainText.Clear();
            textBox_cti2_MainText.Text = text;
            textBox_cti2_MainText.Enabled = false;
            TimeSpan span = DateTime.Now - this.dtime1;
            lb_cit2_timeused.Text = span.Seconds.ToString() + " seconds " + span.Milliseconds.ToString() + " miliseceonds";
        }

        /// <summary>
        /// New text resets curpro and shows both buttons, since the previous run's button choice no
        /// longer applies.
        /// </summary>
        private void bt_cti2_input_paste_Click(object sender, EventArgs e)
        {
            textBox_cti2_MainText.Text = Clipboard.GetText(TextDataFormat.UnicodeText);
            ResetCTI2Control();
        }

        private void bt_cti2_input_copy_Click(object sender, EventArgs e)
        {
            CopyText(textBox_cti2_MainText.Text);
        }

        /// <summary>
        /// Restores word wrap, the timing label and the enabled state, then shows both buttons. The
        /// keys are kept; only the key Clear button empties them.
        /// </summary>
        private void bt_cti2_reset_Click(object sender, EventArgs e)
        {
            ResetCTI2();
            ResetCTI2Control();
        }

        /// <summary>
        /// Tries up to five times in a row with no delay between attempts, because clipboard calls
        /// can fail while another program has the clipboard open. On the fifth failure it stops and
        /// shows a message. On success it shows a brief tool tip at the Copy button's position,
        /// reusing copyToolTip.
        /// </summary>
        private void CopyText(string texti)
        {
            bool exit = false;
            int cp = 0;
            while (!exit)
            {
                try
                {
                    Clipboard.Clear();
                    Clipboard.SetDataObject(texti, true);
                    copyToolTip.ToolTipTitle = "Copy to Clipboard";
                    copyToolTip.Show("Copied.", this, bt_cti2_input_copy.Location.X, bt_cti2_input_copy.Location.Y, 500);
                    exit = true;
                }
                catch
                {
                    cp++;
                    if (cp == 5)
                    {
                        exit = true;
                        MessageBox.Show("System is busy, please try again.", "Cannot Copy");
                    }
                }
            }
        }

        /// <summary>
        /// Fills the key box with the raw ID; it passes through XCryptEngine only when Encrypt or
        /// Decrypt runs.
        /// </summary>
        private void bt_cti2_cpuid_get_Click(object sender, EventArgs e)
        {
            textBox_CTI2CPUID.Text = CTI1.FindProcessorId().Trim();
        }

        private void bt_cti2_hddid_get_Click(object sender, EventArgs e)
        {
            textBox_CTI2HDDID.Text = CTI1.FindHardDiskId().Trim();
        }

        private void bt_cti2_clearKey_Click(object sender, EventArgs e)
        {
            ResetCTI2Key();
        }

        /// <summary>
        /// Clears all four key boxes and masks them again by unchecking the show checkbox, which
        /// fires its handler.
        /// </summary>
        private void ResetCTI2Key()
        {
            textBox_CTI2CPUID.Clear();
            textBox_CTI2HDDID.Clear();
            textBox_cti2Key1.Clear();
            textBox_cti2Key2.Clear();
            checkBox_cti2_showCharacter.Checked = false;
        }

        /// <summary>
        /// Re-enables the main text box, which the LostFocus handler, Encrypt and Decrypt all
        /// disable.
        /// </summary>
        private void ResetCTI2()
        {
            checkBox_cti2_WordWrap.Checked = false;
            lb_cit2_timeused.Text = "";
            textBox_cti2_MainText.Enabled = true;
        }

        /// <summary>
        /// Returns the button pair to its starting state; used whenever the main text is replaced
        /// outside an encrypt or decrypt run.
        /// </summary>
        private void ResetCTI2Control()
        {
            curpro = CTIProcess.Idle;
            bt_cti2_encrypt.Visible = true;
            bt_cti2_decrypt.Visible = true;
        }

        private void bt_cti2_input_clear_Click(object sender, EventArgs e)
        {
            textBox_cti2_MainText.Clear();
            ResetCTI2Control();
        }

        /// <summary>
        /// Writes the main text as UTF-8; cancelling the dialog writes nothing.
        /// </summary>
        private void bt_cit2_save_txt_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text file|*.txt|All files|*.*";
            dialog.Title = "Save As";
            if (DialogResult.OK != dialog.ShowDialog())
            {
                return;
            }
            File.WriteAllText(dialog.FileName, textBox_cti2_MainText.Text, Encoding.UTF8);
        }

        /// <summary>
        /// Reads the whole file, trims it and resets the button pair, the same way a paste does.
        /// </summary>
        private void bt_cti2_loadTxtFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Text file|*.txt|All files|*.*";
            dialog.Title = "Open Text File";
            if (DialogResult.OK != dialog.ShowDialog())
            {
                return;
            }

            string text = File.ReadAllText(dialog.FileName);
            textBox_cti2_MainText.Text = text.Trim();
            ResetCTI2Control();
        }

        private void bt_cti2_whatthis_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Keys, like passwords. Used to lock and encrypt with the input text. Once encrypted, same keys with same sequence will be needed to decrypt the random code into its original text. \r\n\r\nYou can encrypt your text with processor id or hard disk serial no. Click on the \"Get\" button to retrive your computer's hardware id. Processor ID and Hard Disk Serial will be treated as one of the keys.", "What is Keys? - CTI Text Encryption", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void checkBox_cti2_WordWrap_CheckedChanged(object sender, EventArgs e)
        {
            textBox_cti2_MainText.WordWrap = checkBox_cti2_WordWrap.Checked;
        }

        /// <summary>
        /// Keeps the length label in step with the text. A length of 0 or 1 uses the singular, a
        /// length equal to MaxLength (10,000,000, set in InitializeComponent) reads max reached,
        /// and anything else uses the plural. One character gives "Text Length: 1 character".
        /// </summary>
        private void textBox_cti2_MainText_TextChanged(object sender, EventArgs e)
        {
            lb_cti2_TextLength.Text = "Text Length: " + textBox_cti2_MainText.Text.Length;

            if (textBox_cti2_MainText.Text.Length < 2)
            {
                lb_cti2_TextLength.Text += " character";
            }
            else if (textBox_cti2_MainText.Text.Length == textBox_cti2_MainText.MaxLength)
            {
                lb_cti2_TextLength.Text += " max reached";
            } else
            {
                lb_cti2_TextLength.Text += " characters";
            }
        }

        /// <summary>
        /// Opens a new FontDialog seeded with the current font and applies the choice only on OK.
        /// If an exception occurs, it is shown and the loop opens the dialog again; the loop ends
        /// only after a pass completes without one.
        /// </summary>
        private void bt_cti2_MainFont_Click(object sender, EventArgs e)
        {
            bool exito = false;
            while (!exito)
            {
                try
                {
                    fontDialog1 = new FontDialog();
                    fontDialog1.Font = textBox_cti2_MainText.Font;

                    if (DialogResult.OK == fontDialog1.ShowDialog())
                    {
                        textBox_cti2_MainText.Font = fontDialog1.Font;                       
                    }
                    fontDialog1 = null;
                    exito = true;
                }
                catch (Exception z)
                {
                    MessageBox.Show(z.Message);
                }
            }
        }
     
        /// <summary>
        /// Rebuilds the grid with twelve rows whose lengths run from 1,000 to 10,000,000
        /// characters, all unselected and with empty timing cells. Setting a length cell fires
        /// dgvBM_CellValueChanged, which ignores every column except the select column.
        /// </summary>
        private void ResetBenchmark()
        {
            dgvBM.Rows.Clear();
            int i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 1000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 5000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 10000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 30000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 50000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 100000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 200000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 500000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 750000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 1000000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 5000000;

            i = dgvBM.Rows.Add();
            dgvBM.Rows[i].Cells[colnTextLength.Index].Value = 10000000;
        }

        private void bt_BM_RunTest_Click(object sender, EventArgs e)
        {
            // Commits any pending checkbox edit so the loop reads the current state.
            dgvBM.EndEdit();
            Dictionary<int, int> rowSelVsTextLenghtDic = new Dictionary<int,int>();
            bool isSelected = false;
            int j = 0;
            for (int i = 0; i < dgvBM.Rows.Count; i++)
            {
                // Reads the selection with Convert.ToInt32, so true from a click and 1 from Select
                // All both count, while null and false give 0.
                if (Convert.ToInt32(dgvBM.Rows[i].Cells[colnSelect.Index].Value) == 1)
                {
                    isSelected = true;
                    rowSelVsTextLenghtDic.Add(i, Convert.ToInt32(dgvBM.Rows[i].Cells[colnTextLength.Index].Value));
                    j+=4;
                    dgvBM.Rows[i].Cells[colnKey1.Index].Value = "";
                    dgvBM.Rows[i].Cells[colnKey2.Index].Value = "";
                    dgvBM.Rows[i].Cells[colnKey3.Index].Value = "";
                    dgvBM.Rows[i].Cells[colnKey4.Index].Value = "";
                    dgvBM.Rows[i].Cells[colnKey1.Index].Style.BackColor = System.Drawing.Color.Gray;
                    dgvBM.Rows[i].Cells[colnKey2.Index].Style.BackColor = System.Drawing.Color.Gray;
                    dgvBM.Rows[i].Cells[colnKey3.Index].Style.BackColor = System.Drawing.Color.Gray;
                    dgvBM.Rows[i].Cells[colnKey4.Index].Style.BackColor = System.Drawing.Color.Gray;
                }
            }

            // Paints the blanked grey cells before the blocking run starts.
            this.Refresh();

            // With nothing selected, nothing more runs and no completion message appears.
            if (!isSelected)
            {
                return;
            }

            // Maps a key count minus one to the grid column that shows its time.
            Dictionary<int, int> keyIndexDic = new Dictionary<int, int>();
            keyIndexDic.Add(0, colnKey1.Index);
            keyIndexDic.Add(1, colnKey2.Index);
            keyIndexDic.Add(2, colnKey3.Index);
            keyIndexDic.Add(3, colnKey4.Index);
 
            string rawString = "Pqfc8imRaJSKh3tcqDt0fsL8JP3zBkmXn2KkGWgAeklcDEMyQ86plQhMa8Cowznt8jzzQy182YlRqSqaPBurgvffrb0GetV7yZpxez9OShgF7K6d1Va5ZxJnv7kf1gLT9HD1pyLwzz+AOckK88IRBqpPSZc7B/LiC5u3RGNADHxG5PKVebacgERu0rFAfiMP/evK+44ov3n74LoTi8MGCPdpGqwFqn4ZC7EFMe03XV7AILl6nNrQcQjFZXX1Fd7u7N3yKIFr31f1XqbCQskE+YUIg5ufS83lIIQioJL1ujvkZpfEmuuCBGtR4jsMQRM8Pqfc8imRaJSKh3tcqDt0fsL8JP3zBkmXn2KkGWgAeklcDEMyQ86plQhMa8Cowznt8jzzQy182YlRqSqaPBurgvffrb0GetV7yZpxez9OShgF7K6d1Va5ZxJnv7kf1gLT9HD1pyLwzz+AOckK88IRBqpPSZc7B/LiC5u3RGNADHxG5PKVebacgERu0rFAfiMP/evK+44ov3n74LoTi8MGCPdpGqwFqn4ZC7EFMe03XV7AILl6nNrQcQjFZXX1Fd7u7N3yKIFr31f1XqbCQskE+YUIg5ufS83lIIQioJL1ujvkZpfEmuuCBGtR4jsMQRM8Pqfc8imRaJSKh3tcqDt0fsL8JP3zBkmXn2KkGWgAeklcDEMyQ86plQhMa8Cowznt8jzzQy182YlRqSqaPBurgvffrb0GetV7yZpxez9OShgF7K6d1Va5ZxJnv7kf1gLT9HD1pyLwzz+AOckK88IRBqpPSZc7B/LiC5u3RGNADHxG5PKVebacgERu0rFAfiMP/evK+44ov3n74LoTi8MGCPdpGqwFqn4ZC7EFMe03XV7AILl6nNrQcQjFZXX1Fd7u7N3yKIFr31f1XqbCQskE+YUIg5ufS83lIIQioJL1ujvkZpfEmuuCBGtR4jsMQRM8Pqfc8imRaJSKh3tcqDt0fsL8JP3zBkmXn2KkGWgA";
            CTI2 cti = new CTI2();
            foreach (KeyValuePair<int, int> p in rowSelVsTextLenghtDic)
            {
                StringBuilder sb = new StringBuilder();
                // Appends whole copies of the filler, so the text is never shorter than the target
                // and can exceed it by up to one copy's length.
                while (sb.Length < p.Value)
                {
                    sb.Append(rawString);
                }

                foreach (KeyValuePair<int, int> k in keyIndexDic)
                {
                    List<string> keys = new List<string>();
                    // Builds a list of k.Key + 1 copies of the same key, so the four passes use
                    // one, two, three and four keys.
                    for (int n = 0; n < (k.Key + 1); n++)
                    {
                        keys.Add("abcdefghijk1234567890");
                    }
                    DateTime dt = DateTime.Now;
                    // The result is discarded; only the elapsed wall-clock time measured with
                    // DateTime.Now is kept.
                    cti.Encrypt(sb.ToString(), keys);
                    var tt = DateTime.Now - dt;
                    // Formats the time as minutes, seconds and milliseconds with fixed widths, so
                    // 62.345 seconds shows "01 m 02 s 345 ms".
                    dgvBM.Rows[p.Key].Cells[keyIndexDic[k.Key]].Value = tt.Minutes.ToString("00") + " m " + tt.Seconds.ToString("00") + " s " + tt.Milliseconds.ToString("000") + " ms";
                    dgvBM.Rows[p.Key].Cells[keyIndexDic[k.Key]].Style.BackColor = System.Drawing.Color.White;
                    // Refreshing after each cell shows progress while the loop keeps the UI thread
                    // busy.
                    this.Refresh();
                }
            }

            MessageBox.Show("Test completed.", "Benchmark", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void bt_BM_Reset_Click(object sender, EventArgs e)
        {
            ResetBenchmark();
        }

        /// <summary>
        /// Each assignment fires dgvBM_CellValueChanged, which recolours the row's length cell.
        /// </summary>
        private void bt_BM_SelectNone_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvBM.Rows)
            {
                r.Cells[colnSelect.Index].Value = 0;
            }
        }

        private void bt_BM_SelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvBM.Rows)
            {
                r.Cells[colnSelect.Index].Value = 1;
            }
        }

        /// <summary>
        /// The select column is read-only, so a click in the select or length column toggles the
        /// row's selection here. Header clicks (row -1) and clicks in the timing columns are
        /// ignored. A null value converts to false, so the first click selects the row.
        /// </summary>
        private void dgvBM_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 1 || e.RowIndex < 0)
            {
                return;
            }

            dgvBM.Rows[e.RowIndex].Cells[colnSelect.Index].Value = !Convert.ToBoolean(dgvBM.Rows[e.RowIndex].Cells[colnSelect.Index].Value);            
        }

        /// <summary>
        /// Colours the length cell yellow for a selected row and white otherwise; Convert.ToInt32
        /// treats true and 1 the same way.
        /// </summary>
        private void dgvBM_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != colnSelect.Index)
            {
                return;
            }

            if (Convert.ToInt32(dgvBM.Rows[e.RowIndex].Cells[colnSelect.Index].Value) == 1)
            {
                dgvBM.Rows[e.RowIndex].Cells[colnTextLength.Index].Style.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                dgvBM.Rows[e.RowIndex].Cells[colnTextLength.Index].Style.BackColor = System.Drawing.Color.White;
            }

            // The grid's selection colours are white, so clearing the selection lets the yellow
            // highlight show.
            dgvBM.ClearSelection();
            dgvBM.EndEdit();
            dgvBM.Invalidate();
        }


        /// <summary>
        /// Toggles the benchmark tab from the tab control's context menu. Remove and Add reuse the
        /// same page object, so its grid contents survive, and re-adding places it after the About
        /// tab.
        /// </summary>
        private void activateBenckmarkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControl1.Contains(tabPageBenchmark))
            {
                tabControl1.Controls.Remove(tabPageBenchmark);
            }
            else
            {
                tabControl1.Controls.Add(tabPageBenchmark);
            }
        }

        /// <summary>
        /// Disposes components, which owns the context menu; the base Form disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, with layout suspended until all are added. Several
        /// values here are relied on elsewhere. The block-count spinner's range of 1 to 8 matches
        /// NumericCol, and the main text box's MaxLength of 10,000,000 feeds the length label. The
        /// benchmark columns are read-only, so selection goes through dgvBM_CellClick. The
        /// show-input checkbox starts checked, so ResetCTI1 fires its handler by unchecking it.
        /// Only Click handlers and Load are attached here; the constructor attaches the rest.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            tabControl1 = new TabControl();
            tabPageTwoWay = new TabPage();
            textBox_cti2_MainText = new TextBox();
            panel1 = new Panel();
            cb_CTI2_ShowCharMain = new CheckBox();
            bt_cti2_MainFont = new Button();
            groupBoxKey2 = new GroupBox();
            bt_cti2_clearKey = new Button();
            bt_cti2_whatthis = new Button();
            checkBox_cti2_showCharacter = new CheckBox();
            bt_cti2_hddid_get = new Button();
            bt_cti2_cpuid_get = new Button();
            label23 = new Label();
            label22 = new Label();
            label21 = new Label();
            label20 = new Label();
            textBox_CTI2HDDID = new TextBox();
            textBox_CTI2CPUID = new TextBox();
            textBox_cti2Key2 = new TextBox();
            textBox_cti2Key1 = new TextBox();
            lb_cti2_TextLength = new Label();
            bt_cti2_encrypt = new Button();
            checkBox_cti2_WordWrap = new CheckBox();
            bt_cti2_decrypt = new Button();
            bt_cti2_input_paste = new Button();
            bt_cti2_loadTxtFile = new Button();
            bt_cti2_input_copy = new Button();
            bt_cit2_save_txt = new Button();
            bt_cti2_reset = new Button();
            groupBox4 = new GroupBox();
            lb_cit2_timeused = new Label();
            bt_cti2_input_clear = new Button();
            tabPage2 = new TabPage();
            cb_CTI1_showOutputChar = new CheckBox();
            checkBox_cti1_showInputText = new CheckBox();
            groupBox1 = new GroupBox();
            button_CopyOutput = new Button();
            button_CopyInputOutput = new Button();
            button_CopyAll = new Button();
            label18 = new Label();
            label13 = new Label();
            button_GetHDDID = new Button();
            button_GetCpuID = new Button();
            label15 = new Label();
            checkBox_enableTypeSafe = new CheckBox();
            textBox_EncryptKey2 = new TextBox();
            label14 = new Label();
            groupBox2 = new GroupBox();
            label10 = new Label();
            button_reset = new Button();
            label9 = new Label();
            checkBox_disableCopyNotify = new CheckBox();
            label_loadingProcessorID = new Label();
            textBox_HardDriveSerial = new TextBox();
            textBox_ProcessorId = new TextBox();
            numericUpDown8 = new NumericUpDown();
            numericUpDown7 = new NumericUpDown();
            numericUpDown6 = new NumericUpDown();
            numericUpDown5 = new NumericUpDown();
            numericUpDown4 = new NumericUpDown();
            numericUpDown3 = new NumericUpDown();
            numericUpDown2 = new NumericUpDown();
            textBox_Separator = new TextBox();
            label7 = new Label();
            numericUpDown1 = new NumericUpDown();
            label6 = new Label();
            numericUpDown_NumberOfBlocks = new NumericUpDown();
            label5 = new Label();
            label4 = new Label();
            comboBox1 = new ComboBox();
            textBox_output = new TextBox();
            label3 = new Label();
            textBox_EncryptKey = new TextBox();
            textBox_usernamePassword = new TextBox();
            label2 = new Label();
            label1 = new Label();
            tabPageBenchmark = new TabPage();
            label25 = new Label();
            label19 = new Label();
            bt_BM_Reset = new Button();
            bt_BM_RunTest = new Button();
            bt_BM_SelectNone = new Button();
            bt_BM_SelectAll = new Button();
            dgvBM = new DataGridView();
            colnSelect = new DataGridViewCheckBoxColumn();
            colnTextLength = new DataGridViewTextBoxColumn();
            colnKey1 = new DataGridViewTextBoxColumn();
            colnKey2 = new DataGridViewTextBoxColumn();
            colnKey3 = new DataGridViewTextBoxColumn();
            colnKey4 = new DataGridViewTextBoxColumn();
            groupBox5 = new GroupBox();
            label8 = new Label();
            tabPage6 = new TabPage();
            panel_About = new Panel();
            textBox1 = new TextBox();
            pictureBox1 = new PictureBox();
            label32 = new Label();
            label31 = new Label();
            fontDialog1 = new FontDialog();
            contextMenuStrip1 = new ContextMenuStrip(components);
            activateBenckmarkToolStripMenuItem = new ToolStripMenuItem();
            tabControl1.SuspendLayout();
            tabPageTwoWay.SuspendLayout();
            panel1.SuspendLayout();
            groupBoxKey2.SuspendLayout();
            groupBox4.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_NumberOfBlocks).BeginInit();
            tabPageBenchmark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvBM).BeginInit();
            groupBox5.SuspendLayout();
            tabPage6.SuspendLayout();
            panel_About.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPageTwoWay);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPageBenchmark);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.ContextMenuStrip = contextMenuStrip1;
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(920, 612);
            tabControl1.TabIndex = 0;
            // 
            // tabPageTwoWay
            // 
            tabPageTwoWay.Controls.Add(textBox_cti2_MainText);
            tabPageTwoWay.Controls.Add(panel1);
            tabPageTwoWay.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabPageTwoWay.Location = new Point(4, 22);
            tabPageTwoWay.Name = "tabPageTwoWay";
            tabPageTwoWay.Padding = new Padding(3);
            tabPageTwoWay.Size = new Size(912, 586);
            tabPageTwoWay.TabIndex = 0;
            tabPageTwoWay.Text = "Two Way Encryption";
            tabPageTwoWay.UseVisualStyleBackColor = true;
            // 
            // textBox_cti2_MainText
            // 
            textBox_cti2_MainText.Dock = DockStyle.Fill;
            textBox_cti2_MainText.Location = new Point(3, 153);
            textBox_cti2_MainText.MaxLength = 10000000;
            textBox_cti2_MainText.Multiline = true;
            textBox_cti2_MainText.Name = "textBox_cti2_MainText";
            textBox_cti2_MainText.PasswordChar = '*';
            textBox_cti2_MainText.ScrollBars = ScrollBars.Both;
            textBox_cti2_MainText.Size = new Size(906, 430);
            textBox_cti2_MainText.TabIndex = 16;
            textBox_cti2_MainText.WordWrap = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(cb_CTI2_ShowCharMain);
            panel1.Controls.Add(bt_cti2_MainFont);
            panel1.Controls.Add(groupBoxKey2);
            panel1.Controls.Add(lb_cti2_TextLength);
            panel1.Controls.Add(bt_cti2_encrypt);
            panel1.Controls.Add(checkBox_cti2_WordWrap);
            panel1.Controls.Add(bt_cti2_decrypt);
            panel1.Controls.Add(bt_cti2_input_paste);
            panel1.Controls.Add(bt_cti2_loadTxtFile);
            panel1.Controls.Add(bt_cti2_input_copy);
            panel1.Controls.Add(bt_cit2_save_txt);
            panel1.Controls.Add(bt_cti2_reset);
            panel1.Controls.Add(groupBox4);
            panel1.Controls.Add(bt_cti2_input_clear);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(906, 150);
            panel1.TabIndex = 31;
            // 
            // cb_CTI2_ShowCharMain
            // 
            cb_CTI2_ShowCharMain.AutoSize = true;
            cb_CTI2_ShowCharMain.Location = new Point(720, 119);
            cb_CTI2_ShowCharMain.Name = "cb_CTI2_ShowCharMain";
            cb_CTI2_ShowCharMain.Size = new Size(126, 20);
            cb_CTI2_ShowCharMain.TabIndex = 32;
            cb_CTI2_ShowCharMain.Text = "Show Characters";
            cb_CTI2_ShowCharMain.UseVisualStyleBackColor = true;
            // 
            // bt_cti2_MainFont
            // 
            bt_cti2_MainFont.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cti2_MainFont.Location = new Point(648, 108);
            bt_cti2_MainFont.Name = "bt_cti2_MainFont";
            bt_cti2_MainFont.Size = new Size(45, 27);
            bt_cti2_MainFont.TabIndex = 31;
            bt_cti2_MainFont.Text = "Font";
            bt_cti2_MainFont.UseVisualStyleBackColor = true;
            bt_cti2_MainFont.Click += new EventHandler(bt_cti2_MainFont_Click);
            // 
            // groupBoxKey2
            // 
            groupBoxKey2.Controls.Add(bt_cti2_clearKey);
            groupBoxKey2.Controls.Add(bt_cti2_whatthis);
            groupBoxKey2.Controls.Add(checkBox_cti2_showCharacter);
            groupBoxKey2.Controls.Add(bt_cti2_hddid_get);
            groupBoxKey2.Controls.Add(bt_cti2_cpuid_get);
            groupBoxKey2.Controls.Add(label23);
            groupBoxKey2.Controls.Add(label22);
            groupBoxKey2.Controls.Add(label21);
            groupBoxKey2.Controls.Add(label20);
            groupBoxKey2.Controls.Add(textBox_CTI2HDDID);
            groupBoxKey2.Controls.Add(textBox_CTI2CPUID);
            groupBoxKey2.Controls.Add(textBox_cti2Key2);
            groupBoxKey2.Controls.Add(textBox_cti2Key1);
            groupBoxKey2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBoxKey2.Location = new Point(3, 3);
            groupBoxKey2.Name = "groupBoxKey2";
            groupBoxKey2.Size = new Size(673, 99);
            groupBoxKey2.TabIndex = 7;
            groupBoxKey2.TabStop = false;
            groupBoxKey2.Text = "Keys";
            // 
            // bt_cti2_clearKey
            // 
            bt_cti2_clearKey.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cti2_clearKey.Location = new Point(137, 2);
            bt_cti2_clearKey.Name = "bt_cti2_clearKey";
            bt_cti2_clearKey.Size = new Size(77, 23);
            bt_cti2_clearKey.TabIndex = 17;
            bt_cti2_clearKey.Text = "Clear";
            bt_cti2_clearKey.UseVisualStyleBackColor = true;
            bt_cti2_clearKey.Click += new EventHandler(bt_cti2_clearKey_Click);
            // 
            // bt_cti2_whatthis
            // 
            bt_cti2_whatthis.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cti2_whatthis.Location = new Point(48, 2);
            bt_cti2_whatthis.Name = "bt_cti2_whatthis";
            bt_cti2_whatthis.Size = new Size(77, 23);
            bt_cti2_whatthis.TabIndex = 16;
            bt_cti2_whatthis.Text = "What's this?";
            bt_cti2_whatthis.UseVisualStyleBackColor = true;
            bt_cti2_whatthis.Click += new EventHandler(bt_cti2_whatthis_Click);
            // 
            // checkBox_cti2_showCharacter
            // 
            checkBox_cti2_showCharacter.AutoSize = true;
            checkBox_cti2_showCharacter.CheckAlign = ContentAlignment.TopLeft;
            checkBox_cti2_showCharacter.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox_cti2_showCharacter.ImageAlign = ContentAlignment.TopLeft;
            checkBox_cti2_showCharacter.Location = new Point(549, 13);
            checkBox_cti2_showCharacter.Name = "checkBox_cti2_showCharacter";
            checkBox_cti2_showCharacter.Size = new Size(112, 18);
            checkBox_cti2_showCharacter.TabIndex = 6;
            checkBox_cti2_showCharacter.Text = "Show Characters";
            checkBox_cti2_showCharacter.UseVisualStyleBackColor = true;
            // 
            // bt_cti2_hddid_get
            // 
            bt_cti2_hddid_get.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cti2_hddid_get.Location = new Point(538, 62);
            bt_cti2_hddid_get.Name = "bt_cti2_hddid_get";
            bt_cti2_hddid_get.Size = new Size(123, 23);
            bt_cti2_hddid_get.TabIndex = 5;
            bt_cti2_hddid_get.Text = "Use Hard Disk S/N";
            bt_cti2_hddid_get.UseVisualStyleBackColor = true;
            bt_cti2_hddid_get.Click += new EventHandler(bt_cti2_hddid_get_Click);
            // 
            // bt_cti2_cpuid_get
            // 
            bt_cti2_cpuid_get.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cti2_cpuid_get.Location = new Point(538, 33);
            bt_cti2_cpuid_get.Name = "bt_cti2_cpuid_get";
            bt_cti2_cpuid_get.Size = new Size(123, 23);
            bt_cti2_cpuid_get.TabIndex = 3;
            bt_cti2_cpuid_get.Text = "Use Processor ID";
            bt_cti2_cpuid_get.UseVisualStyleBackColor = true;
            bt_cti2_cpuid_get.Click += new EventHandler(bt_cti2_cpuid_get_Click);
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.Location = new Point(302, 64);
            label23.Name = "label23";
            label23.Size = new Size(38, 14);
            label23.TabIndex = 7;
            label23.Text = "Key 4:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label22.Location = new Point(302, 40);
            label22.Name = "label22";
            label22.Size = new Size(38, 14);
            label22.TabIndex = 6;
            label22.Text = "Key 3:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.Location = new Point(7, 65);
            label21.Name = "label21";
            label21.Size = new Size(38, 14);
            label21.TabIndex = 5;
            label21.Text = "Key 2:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.Location = new Point(7, 38);
            label20.Name = "label20";
            label20.Size = new Size(38, 14);
            label20.TabIndex = 4;
            label20.Text = "Key 1:";
            // 
            // textBox_CTI2HDDID
            // 
            textBox_CTI2HDDID.BackColor = Color.Lavender;
            textBox_CTI2HDDID.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_CTI2HDDID.Location = new Point(343, 63);
            textBox_CTI2HDDID.Name = "textBox_CTI2HDDID";
            textBox_CTI2HDDID.PasswordChar = '*';
            textBox_CTI2HDDID.Size = new Size(189, 20);
            textBox_CTI2HDDID.TabIndex = 4;
            // 
            // textBox_CTI2CPUID
            // 
            textBox_CTI2CPUID.BackColor = Color.Lavender;
            textBox_CTI2CPUID.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_CTI2CPUID.Location = new Point(343, 36);
            textBox_CTI2CPUID.Name = "textBox_CTI2CPUID";
            textBox_CTI2CPUID.PasswordChar = '*';
            textBox_CTI2CPUID.Size = new Size(189, 20);
            textBox_CTI2CPUID.TabIndex = 2;
            // 
            // textBox_cti2Key2
            // 
            textBox_cti2Key2.BackColor = Color.SeaShell;
            textBox_cti2Key2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_cti2Key2.Location = new Point(51, 64);
            textBox_cti2Key2.Name = "textBox_cti2Key2";
            textBox_cti2Key2.PasswordChar = '*';
            textBox_cti2Key2.Size = new Size(231, 20);
            textBox_cti2Key2.TabIndex = 1;
            // 
            // textBox_cti2Key1
            // 
            textBox_cti2Key1.BackColor = Color.SeaShell;
            textBox_cti2Key1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_cti2Key1.Location = new Point(51, 37);
            textBox_cti2Key1.Name = "textBox_cti2Key1";
            textBox_cti2Key1.PasswordChar = '*';
            textBox_cti2Key1.Size = new Size(231, 20);
            textBox_cti2Key1.TabIndex = 0;
            // 
            // lb_cti2_TextLength
            // 
            lb_cti2_TextLength.AutoSize = true;
            lb_cti2_TextLength.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_cti2_TextLength.Location = new Point(699, 58);
            lb_cti2_TextLength.Name = "lb_cti2_TextLength";
            lb_cti2_TextLength.Size = new Size(136, 15);
            lb_cti2_TextLength.TabIndex = 30;
            lb_cti2_TextLength.Text = "Text Length: 0 character";
            lb_cti2_TextLength.Visible = false;
            // 
            // bt_cti2_encrypt
            // 
            bt_cti2_encrypt.BackColor = Color.GreenYellow;
            bt_cti2_encrypt.Font = new Font("Arial Black", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            bt_cti2_encrypt.Location = new Point(0, 108);
            bt_cti2_encrypt.Name = "bt_cti2_encrypt";
            bt_cti2_encrypt.Size = new Size(75, 27);
            bt_cti2_encrypt.TabIndex = 7;
            bt_cti2_encrypt.Text = "Encrypt";
            bt_cti2_encrypt.UseVisualStyleBackColor = false;
            bt_cti2_encrypt.Click += new EventHandler(bt_cti2_encrypt_Click);
            // 
            // checkBox_cti2_WordWrap
            // 
            checkBox_cti2_WordWrap.AutoSize = true;
            checkBox_cti2_WordWrap.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox_cti2_WordWrap.Location = new Point(720, 94);
            checkBox_cti2_WordWrap.Name = "checkBox_cti2_WordWrap";
            checkBox_cti2_WordWrap.Size = new Size(87, 19);
            checkBox_cti2_WordWrap.TabIndex = 15;
            checkBox_cti2_WordWrap.Text = "Word Wrap";
            checkBox_cti2_WordWrap.UseVisualStyleBackColor = true;
            // 
            // bt_cti2_decrypt
            // 
            bt_cti2_decrypt.BackColor = Color.MediumBlue;
            bt_cti2_decrypt.Font = new Font("Arial Black", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            bt_cti2_decrypt.ForeColor = Color.White;
            bt_cti2_decrypt.Location = new Point(81, 108);
            bt_cti2_decrypt.Name = "bt_cti2_decrypt";
            bt_cti2_decrypt.Size = new Size(75, 27);
            bt_cti2_decrypt.TabIndex = 8;
            bt_cti2_decrypt.Text = "Decrypt";
            bt_cti2_decrypt.UseVisualStyleBackColor = false;
            bt_cti2_decrypt.Click += new EventHandler(bt_cti2_decrypt_Click);
            // 
            // bt_cti2_input_paste
            // 
            bt_cti2_input_paste.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cti2_input_paste.Location = new Point(243, 108);
            bt_cti2_input_paste.Name = "bt_cti2_input_paste";
            bt_cti2_input_paste.Size = new Size(75, 27);
            bt_cti2_input_paste.TabIndex = 10;
            bt_cti2_input_paste.Text = "Paste";
            bt_cti2_input_paste.UseVisualStyleBackColor = true;
            bt_cti2_input_paste.Click += new EventHandler(bt_cti2_input_paste_Click);
            // 
            // bt_cti2_loadTxtFile
            // 
            bt_cti2_loadTxtFile.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cti2_loadTxtFile.Location = new Point(486, 108);
            bt_cti2_loadTxtFile.Name = "bt_cti2_loadTxtFile";
            bt_cti2_loadTxtFile.Size = new Size(75, 27);
            bt_cti2_loadTxtFile.TabIndex = 13;
            bt_cti2_loadTxtFile.Text = "Open";
            bt_cti2_loadTxtFile.UseVisualStyleBackColor = true;
            bt_cti2_loadTxtFile.Click += new EventHandler(bt_cti2_loadTxtFile_Click);
            // 
            // bt_cti2_input_copy
            // 
            bt_cti2_input_copy.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cti2_input_copy.Location = new Point(162, 108);
            bt_cti2_input_copy.Name = "bt_cti2_input_copy";
            bt_cti2_input_copy.Size = new Size(75, 27);
            bt_cti2_input_copy.TabIndex = 9;
            bt_cti2_input_copy.Text = "Copy";
            bt_cti2_input_copy.UseVisualStyleBackColor = true;
            bt_cti2_input_copy.Click += new EventHandler(bt_cti2_input_copy_Click);
            // 
            // bt_cit2_save_txt
            // 
            bt_cit2_save_txt.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cit2_save_txt.Location = new Point(567, 108);
            bt_cit2_save_txt.Name = "bt_cit2_save_txt";
            bt_cit2_save_txt.Size = new Size(75, 27);
            bt_cit2_save_txt.TabIndex = 14;
            bt_cit2_save_txt.Text = "Save as";
            bt_cit2_save_txt.UseVisualStyleBackColor = true;
            bt_cit2_save_txt.Click += new EventHandler(bt_cit2_save_txt_Click);
            // 
            // bt_cti2_reset
            // 
            bt_cti2_reset.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cti2_reset.Location = new Point(405, 108);
            bt_cti2_reset.Name = "bt_cti2_reset";
            bt_cti2_reset.Size = new Size(75, 27);
            bt_cti2_reset.TabIndex = 12;
            bt_cti2_reset.Text = "Reset";
            bt_cti2_reset.UseVisualStyleBackColor = true;
            bt_cti2_reset.Click += new EventHandler(bt_cti2_reset_Click);
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(lb_cit2_timeused);
            groupBox4.Location = new Point(688, 5);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(203, 50);
            groupBox4.TabIndex = 25;
            groupBox4.TabStop = false;
            groupBox4.Text = "Time used";
            groupBox4.Visible = false;
            // 
            // lb_cit2_timeused
            // 
            lb_cit2_timeused.AutoSize = true;
            lb_cit2_timeused.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_cit2_timeused.Location = new Point(11, 20);
            lb_cit2_timeused.Name = "lb_cit2_timeused";
            lb_cit2_timeused.Size = new Size(0, 15);
            lb_cit2_timeused.TabIndex = 17;
            // 
            // bt_cti2_input_clear
            // 
            bt_cti2_input_clear.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            bt_cti2_input_clear.Location = new Point(324, 108);
            bt_cti2_input_clear.Name = "bt_cti2_input_clear";
            bt_cti2_input_clear.Size = new Size(75, 27);
            bt_cti2_input_clear.TabIndex = 11;
            bt_cti2_input_clear.Text = "Clear";
            bt_cti2_input_clear.UseVisualStyleBackColor = true;
            bt_cti2_input_clear.Click += new EventHandler(bt_cti2_input_clear_Click);
            // 
            // tabPage2
            // 
            tabPage2.BackColor = SystemColors.Control;
            tabPage2.Controls.Add(cb_CTI1_showOutputChar);
            tabPage2.Controls.Add(checkBox_cti1_showInputText);
            tabPage2.Controls.Add(groupBox1);
            tabPage2.Controls.Add(label18);
            tabPage2.Controls.Add(label13);
            tabPage2.Controls.Add(button_GetHDDID);
            tabPage2.Controls.Add(button_GetCpuID);
            tabPage2.Controls.Add(label15);
            tabPage2.Controls.Add(checkBox_enableTypeSafe);
            tabPage2.Controls.Add(textBox_EncryptKey2);
            tabPage2.Controls.Add(label14);
            tabPage2.Controls.Add(groupBox2);
            tabPage2.Controls.Add(button_reset);
            tabPage2.Controls.Add(label9);
            tabPage2.Controls.Add(checkBox_disableCopyNotify);
            tabPage2.Controls.Add(label_loadingProcessorID);
            tabPage2.Controls.Add(textBox_HardDriveSerial);
            tabPage2.Controls.Add(textBox_ProcessorId);
            tabPage2.Controls.Add(numericUpDown8);
            tabPage2.Controls.Add(numericUpDown7);
            tabPage2.Controls.Add(numericUpDown6);
            tabPage2.Controls.Add(numericUpDown5);
            tabPage2.Controls.Add(numericUpDown4);
            tabPage2.Controls.Add(numericUpDown3);
            tabPage2.Controls.Add(numericUpDown2);
            tabPage2.Controls.Add(textBox_Separator);
            tabPage2.Controls.Add(label7);
            tabPage2.Controls.Add(numericUpDown1);
            tabPage2.Controls.Add(label6);
            tabPage2.Controls.Add(numericUpDown_NumberOfBlocks);
            tabPage2.Controls.Add(label5);
            tabPage2.Controls.Add(label4);
            tabPage2.Controls.Add(comboBox1);
            tabPage2.Controls.Add(textBox_output);
            tabPage2.Controls.Add(label3);
            tabPage2.Controls.Add(textBox_EncryptKey);
            tabPage2.Controls.Add(textBox_usernamePassword);
            tabPage2.Controls.Add(label2);
            tabPage2.Controls.Add(label1);
            tabPage2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(912, 586);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "One Way Encryption";
            // 
            // cb_CTI1_showOutputChar
            // 
            cb_CTI1_showOutputChar.AutoSize = true;
            cb_CTI1_showOutputChar.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cb_CTI1_showOutputChar.Location = new Point(429, 354);
            cb_CTI1_showOutputChar.Name = "cb_CTI1_showOutputChar";
            cb_CTI1_showOutputChar.Size = new Size(106, 18);
            cb_CTI1_showOutputChar.TabIndex = 104;
            cb_CTI1_showOutputChar.Text = "Show Character";
            cb_CTI1_showOutputChar.UseVisualStyleBackColor = true;
            // 
            // checkBox_cti1_showInputText
            // 
            checkBox_cti1_showInputText.AutoSize = true;
            checkBox_cti1_showInputText.Checked = true;
            checkBox_cti1_showInputText.CheckState = CheckState.Checked;
            checkBox_cti1_showInputText.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox_cti1_showInputText.Location = new Point(484, 31);
            checkBox_cti1_showInputText.Name = "checkBox_cti1_showInputText";
            checkBox_cti1_showInputText.Size = new Size(104, 18);
            checkBox_cti1_showInputText.TabIndex = 21;
            checkBox_cti1_showInputText.Text = "Show Input Text";
            checkBox_cti1_showInputText.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(button_CopyOutput);
            groupBox1.Controls.Add(button_CopyInputOutput);
            groupBox1.Controls.Add(button_CopyAll);
            groupBox1.Location = new Point(450, 410);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(246, 71);
            groupBox1.TabIndex = 18;
            groupBox1.TabStop = false;
            groupBox1.Text = "Copy to clipboard";
            // 
            // button_CopyOutput
            // 
            button_CopyOutput.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_CopyOutput.Location = new Point(10, 19);
            button_CopyOutput.Name = "button_CopyOutput";
            button_CopyOutput.Size = new Size(56, 40);
            button_CopyOutput.TabIndex = 1;
            button_CopyOutput.Text = "Copy Output";
            button_CopyOutput.UseVisualStyleBackColor = true;
            button_CopyOutput.Click += new EventHandler(button_CopyOutput_Click);
            // 
            // button_CopyInputOutput
            // 
            button_CopyInputOutput.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_CopyInputOutput.Location = new Point(75, 19);
            button_CopyInputOutput.Name = "button_CopyInputOutput";
            button_CopyInputOutput.Size = new Size(88, 40);
            button_CopyInputOutput.TabIndex = 2;
            button_CopyInputOutput.Text = "Copy Input/Output";
            button_CopyInputOutput.UseVisualStyleBackColor = true;
            button_CopyInputOutput.Click += new EventHandler(button_CopyInputOutput_Click);
            // 
            // button_CopyAll
            // 
            button_CopyAll.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_CopyAll.Location = new Point(169, 19);
            button_CopyAll.Name = "button_CopyAll";
            button_CopyAll.Size = new Size(64, 40);
            button_CopyAll.TabIndex = 3;
            button_CopyAll.Text = "Copy All";
            button_CopyAll.UseVisualStyleBackColor = true;
            button_CopyAll.Click += new EventHandler(button_CopyAll_Click);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.Location = new Point(43, 308);
            label18.Name = "label18";
            label18.Size = new Size(187, 15);
            label18.TabIndex = 101;
            label18.Text = "Encrypt with Hard Disk Serial No.";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.Location = new Point(43, 276);
            label13.Name = "label13";
            label13.Size = new Size(184, 15);
            label13.TabIndex = 100;
            label13.Text = "Encrypt with Processor (CPU) ID";
            // 
            // button_GetHDDID
            // 
            button_GetHDDID.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_GetHDDID.Location = new Point(236, 304);
            button_GetHDDID.Name = "button_GetHDDID";
            button_GetHDDID.Size = new Size(34, 23);
            button_GetHDDID.TabIndex = 17;
            button_GetHDDID.Text = "Get";
            button_GetHDDID.UseVisualStyleBackColor = true;
            button_GetHDDID.Click += new EventHandler(button_GetHDDID_Click);
            // 
            // button_GetCpuID
            // 
            button_GetCpuID.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_GetCpuID.Location = new Point(236, 272);
            button_GetCpuID.Name = "button_GetCpuID";
            button_GetCpuID.Size = new Size(34, 23);
            button_GetCpuID.TabIndex = 16;
            button_GetCpuID.Text = "Get";
            button_GetCpuID.UseVisualStyleBackColor = true;
            button_GetCpuID.Click += new EventHandler(button_GetCpuID_Click);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(277, 237);
            label15.Name = "label15";
            label15.Size = new Size(238, 15);
            label15.TabIndex = 93;
            label15.Text = "\"I\", \"l\", \"i\", \"1\", \"0\", \"O\", \"o\"";
            // 
            // checkBox_enableTypeSafe
            // 
            checkBox_enableTypeSafe.AutoSize = true;
            checkBox_enableTypeSafe.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox_enableTypeSafe.Location = new Point(46, 237);
            checkBox_enableTypeSafe.Name = "checkBox_enableTypeSafe";
            checkBox_enableTypeSafe.Size = new Size(225, 19);
            checkBox_enableTypeSafe.TabIndex = 15;
            checkBox_enableTypeSafe.Text = "Enable type-safe Character, exclude:";
            checkBox_enableTypeSafe.UseVisualStyleBackColor = true;
            // 
            // textBox_EncryptKey2
            // 
            textBox_EncryptKey2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_EncryptKey2.Location = new Point(208, 106);
            textBox_EncryptKey2.Name = "textBox_EncryptKey2";
            textBox_EncryptKey2.Size = new Size(380, 21);
            textBox_EncryptKey2.TabIndex = 3;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.Location = new Point(160, 110);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(37, 15);
            label14.TabIndex = 90;
            label14.Text = "Key 2";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label10);
            groupBox2.Font = new Font("Arial Narrow", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBox2.Location = new Point(6, 6);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(424, 36);
            groupBox2.TabIndex = 89;
            groupBox2.TabStop = false;
            groupBox2.Text = "Note:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(8, 16);
            label10.Name = "label10";
            label10.Size = new Size(393, 14);
            label10.TabIndex = 37;
            label10.Text = "This is a one way encryption. Code encrypted is not reversible or be decrypted.";
            // 
            // button_reset
            // 
            button_reset.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_reset.Location = new Point(632, 66);
            button_reset.Name = "button_reset";
            button_reset.Size = new Size(56, 40);
            button_reset.TabIndex = 20;
            button_reset.Text = "Reset";
            button_reset.UseVisualStyleBackColor = true;
            button_reset.Click += new EventHandler(button_reset_Click);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(296, 165);
            label9.Name = "label9";
            label9.Size = new Size(89, 15);
            label9.TabIndex = 79;
            label9.Text = "(Max=8, Min=1)";
            // 
            // checkBox_disableCopyNotify
            // 
            checkBox_disableCopyNotify.AutoSize = true;
            checkBox_disableCopyNotify.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox_disableCopyNotify.Location = new Point(543, 354);
            checkBox_disableCopyNotify.Name = "checkBox_disableCopyNotify";
            checkBox_disableCopyNotify.Size = new Size(153, 18);
            checkBox_disableCopyNotify.TabIndex = 71;
            checkBox_disableCopyNotify.Text = "Disable Copied Notification";
            checkBox_disableCopyNotify.UseVisualStyleBackColor = true;
            // 
            // label_loadingProcessorID
            // 
            label_loadingProcessorID.AutoSize = true;
            label_loadingProcessorID.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_loadingProcessorID.Location = new Point(276, 256);
            label_loadingProcessorID.Name = "label_loadingProcessorID";
            label_loadingProcessorID.Size = new Size(259, 15);
            label_loadingProcessorID.TabIndex = 76;
            label_loadingProcessorID.Text = "Loading Processor ID (will take some time) ....";
            label_loadingProcessorID.Visible = false;
            // 
            // textBox_HardDriveSerial
            // 
            textBox_HardDriveSerial.BackColor = Color.FromArgb(192, 192, 255);
            textBox_HardDriveSerial.Location = new Point(276, 306);
            textBox_HardDriveSerial.Name = "textBox_HardDriveSerial";
            textBox_HardDriveSerial.Size = new Size(420, 22);
            textBox_HardDriveSerial.TabIndex = 75;
            textBox_HardDriveSerial.TabStop = false;
            // 
            // textBox_ProcessorId
            // 
            textBox_ProcessorId.BackColor = Color.FromArgb(192, 192, 255);
            textBox_ProcessorId.Location = new Point(276, 274);
            textBox_ProcessorId.Name = "textBox_ProcessorId";
            textBox_ProcessorId.Size = new Size(420, 22);
            textBox_ProcessorId.TabIndex = 74;
            textBox_ProcessorId.TabStop = false;
            // 
            // numericUpDown8
            // 
            numericUpDown8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numericUpDown8.Location = new Point(598, 186);
            numericUpDown8.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown8.Name = "numericUpDown8";
            numericUpDown8.Size = new Size(43, 21);
            numericUpDown8.TabIndex = 13;
            numericUpDown8.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // numericUpDown7
            // 
            numericUpDown7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numericUpDown7.Location = new Point(541, 186);
            numericUpDown7.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown7.Name = "numericUpDown7";
            numericUpDown7.Size = new Size(43, 21);
            numericUpDown7.TabIndex = 12;
            numericUpDown7.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // numericUpDown6
            // 
            numericUpDown6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numericUpDown6.Location = new Point(484, 186);
            numericUpDown6.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown6.Name = "numericUpDown6";
            numericUpDown6.Size = new Size(43, 21);
            numericUpDown6.TabIndex = 11;
            numericUpDown6.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // numericUpDown5
            // 
            numericUpDown5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numericUpDown5.Location = new Point(432, 186);
            numericUpDown5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown5.Name = "numericUpDown5";
            numericUpDown5.Size = new Size(43, 21);
            numericUpDown5.TabIndex = 10;
            numericUpDown5.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // numericUpDown4
            // 
            numericUpDown4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numericUpDown4.Location = new Point(375, 186);
            numericUpDown4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown4.Name = "numericUpDown4";
            numericUpDown4.Size = new Size(43, 21);
            numericUpDown4.TabIndex = 9;
            numericUpDown4.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // numericUpDown3
            // 
            numericUpDown3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numericUpDown3.Location = new Point(318, 186);
            numericUpDown3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown3.Name = "numericUpDown3";
            numericUpDown3.Size = new Size(43, 21);
            numericUpDown3.TabIndex = 8;
            numericUpDown3.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // numericUpDown2
            // 
            numericUpDown2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numericUpDown2.Location = new Point(266, 186);
            numericUpDown2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown2.Name = "numericUpDown2";
            numericUpDown2.Size = new Size(43, 21);
            numericUpDown2.TabIndex = 7;
            numericUpDown2.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // textBox_Separator
            // 
            textBox_Separator.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_Separator.Location = new Point(208, 210);
            textBox_Separator.Name = "textBox_Separator";
            textBox_Separator.Size = new Size(36, 21);
            textBox_Separator.TabIndex = 14;
            textBox_Separator.Text = "-";
            textBox_Separator.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(144, 212);
            label7.Name = "label7";
            label7.Size = new Size(61, 15);
            label7.TabIndex = 63;
            label7.Text = "Separator";
            // 
            // numericUpDown1
            // 
            numericUpDown1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numericUpDown1.Location = new Point(208, 186);
            numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(43, 21);
            numericUpDown1.TabIndex = 6;
            numericUpDown1.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(40, 188);
            label6.Name = "label6";
            label6.Size = new Size(161, 15);
            label6.TabIndex = 61;
            label6.Text = "Output Length of Each Block";
            // 
            // numericUpDown_NumberOfBlocks
            // 
            numericUpDown_NumberOfBlocks.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numericUpDown_NumberOfBlocks.Location = new Point(208, 162);
            numericUpDown_NumberOfBlocks.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            numericUpDown_NumberOfBlocks.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown_NumberOfBlocks.Name = "numericUpDown_NumberOfBlocks";
            numericUpDown_NumberOfBlocks.Size = new Size(85, 21);
            numericUpDown_NumberOfBlocks.TabIndex = 5;
            numericUpDown_NumberOfBlocks.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(43, 165);
            label5.Name = "label5";
            label5.Size = new Size(159, 15);
            label5.TabIndex = 59;
            label5.Text = "Separate Output into Blocks";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.Location = new Point(112, 139);
            label4.Name = "label4";
            label4.Size = new Size(85, 15);
            label4.TabIndex = 58;
            label4.Text = "Output Format";
            // 
            // comboBox1
            // 
            comboBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "All", "Text Only", "Number Only", "Symbol Only", "Lower Case Text", "Lower Case Text Number", "Upper Case Text", "Upper Case Text Number", "Text Symbol", "Text Number", "Number Symbol" });
            comboBox1.Location = new Point(208, 135);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(178, 23);
            comboBox1.TabIndex = 4;
            // 
            // textBox_output
            // 
            textBox_output.BackColor = Color.FromArgb(255, 255, 192);
            textBox_output.BorderStyle = BorderStyle.FixedSingle;
            textBox_output.Font = new Font("Courier New", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_output.Location = new Point(40, 378);
            textBox_output.Name = "textBox_output";
            textBox_output.PasswordChar = '*';
            textBox_output.ReadOnly = true;
            textBox_output.Size = new Size(656, 26);
            textBox_output.TabIndex = 56;
            textBox_output.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(40, 354);
            label3.Name = "label3";
            label3.Size = new Size(166, 16);
            label3.TabIndex = 55;
            label3.Text = "Encrypted Code (Output):";
            // 
            // textBox_EncryptKey
            // 
            textBox_EncryptKey.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_EncryptKey.Location = new Point(208, 80);
            textBox_EncryptKey.Name = "textBox_EncryptKey";
            textBox_EncryptKey.Size = new Size(380, 21);
            textBox_EncryptKey.TabIndex = 2;
            // 
            // textBox_usernamePassword
            // 
            textBox_usernamePassword.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_usernamePassword.Location = new Point(208, 55);
            textBox_usernamePassword.Name = "textBox_usernamePassword";
            textBox_usernamePassword.Size = new Size(380, 21);
            textBox_usernamePassword.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(160, 84);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(37, 15);
            label2.TabIndex = 52;
            label2.Text = "Key 1";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(140, 59);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(57, 15);
            label1.TabIndex = 51;
            label1.Text = "Main Text";
            // 
            // tabPageBenchmark
            // 
            tabPageBenchmark.Controls.Add(label25);
            tabPageBenchmark.Controls.Add(label19);
            tabPageBenchmark.Controls.Add(bt_BM_Reset);
            tabPageBenchmark.Controls.Add(bt_BM_RunTest);
            tabPageBenchmark.Controls.Add(bt_BM_SelectNone);
            tabPageBenchmark.Controls.Add(bt_BM_SelectAll);
            tabPageBenchmark.Controls.Add(dgvBM);
            tabPageBenchmark.Controls.Add(groupBox5);
            tabPageBenchmark.Location = new Point(4, 22);
            tabPageBenchmark.Name = "tabPageBenchmark";
            tabPageBenchmark.Padding = new Padding(3);
            tabPageBenchmark.Size = new Size(912, 586);
            tabPageBenchmark.TabIndex = 4;
            tabPageBenchmark.Text = "Benchmark";
            tabPageBenchmark.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(339, 60);
            label25.Name = "label25";
            label25.Size = new Size(238, 13);
            label25.TabIndex = 7;
            label25.Text = "(The test might take several minutes to complete)";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(154, 94);
            label19.Name = "label19";
            label19.Size = new Size(137, 13);
            label19.TabIndex = 6;
            label19.Text = "Time used to encrypt with...";
            // 
            // bt_BM_Reset
            // 
            bt_BM_Reset.Location = new Point(176, 55);
            bt_BM_Reset.Name = "bt_BM_Reset";
            bt_BM_Reset.Size = new Size(76, 23);
            bt_BM_Reset.TabIndex = 5;
            bt_BM_Reset.Text = "Reset";
            bt_BM_Reset.UseVisualStyleBackColor = true;
            bt_BM_Reset.Click += new EventHandler(bt_BM_Reset_Click);
            // 
            // bt_BM_RunTest
            // 
            bt_BM_RunTest.BackColor = Color.Yellow;
            bt_BM_RunTest.Location = new Point(258, 55);
            bt_BM_RunTest.Name = "bt_BM_RunTest";
            bt_BM_RunTest.Size = new Size(75, 23);
            bt_BM_RunTest.TabIndex = 4;
            bt_BM_RunTest.Text = "Run Test";
            bt_BM_RunTest.UseVisualStyleBackColor = false;
            bt_BM_RunTest.Click += new EventHandler(bt_BM_RunTest_Click);
            // 
            // bt_BM_SelectNone
            // 
            bt_BM_SelectNone.Location = new Point(94, 55);
            bt_BM_SelectNone.Name = "bt_BM_SelectNone";
            bt_BM_SelectNone.Size = new Size(76, 23);
            bt_BM_SelectNone.TabIndex = 3;
            bt_BM_SelectNone.Text = "Select None";
            bt_BM_SelectNone.UseVisualStyleBackColor = true;
            bt_BM_SelectNone.Click += new EventHandler(bt_BM_SelectNone_Click);
            // 
            // bt_BM_SelectAll
            // 
            bt_BM_SelectAll.Location = new Point(12, 54);
            bt_BM_SelectAll.Name = "bt_BM_SelectAll";
            bt_BM_SelectAll.Size = new Size(76, 23);
            bt_BM_SelectAll.TabIndex = 2;
            bt_BM_SelectAll.Text = "Select All";
            bt_BM_SelectAll.UseVisualStyleBackColor = true;
            bt_BM_SelectAll.Click += new EventHandler(bt_BM_SelectAll_Click);
            // 
            // dgvBM
            // 
            dgvBM.AllowUserToAddRows = false;
            dgvBM.AllowUserToDeleteRows = false;
            dgvBM.AllowUserToResizeColumns = false;
            dgvBM.AllowUserToResizeRows = false;
            dgvBM.BackgroundColor = Color.White;
            dgvBM.BorderStyle = BorderStyle.None;
            dgvBM.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBM.Columns.AddRange(new DataGridViewColumn[] { colnSelect, colnTextLength, colnKey1, colnKey2, colnKey3, colnKey4 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvBM.DefaultCellStyle = dataGridViewCellStyle1;
            dgvBM.Location = new Point(12, 110);
            dgvBM.Name = "dgvBM";
            dgvBM.RowHeadersVisible = false;
            dgvBM.Size = new Size(568, 299);
            dgvBM.TabIndex = 1;
            // 
            // colnSelect
            // 
            colnSelect.HeaderText = "";
            colnSelect.Name = "colnSelect";
            colnSelect.ReadOnly = true;
            colnSelect.Width = 40;
            // 
            // colnTextLength
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colnTextLength.DefaultCellStyle = dataGridViewCellStyle2;
            colnTextLength.HeaderText = "Text Length";
            colnTextLength.Name = "colnTextLength";
            colnTextLength.ReadOnly = true;
            colnTextLength.Resizable = DataGridViewTriState.True;
            colnTextLength.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colnKey1
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colnKey1.DefaultCellStyle = dataGridViewCellStyle3;
            colnKey1.HeaderText = "1 Key";
            colnKey1.Name = "colnKey1";
            colnKey1.ReadOnly = true;
            colnKey1.Resizable = DataGridViewTriState.True;
            colnKey1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colnKey2
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colnKey2.DefaultCellStyle = dataGridViewCellStyle4;
            colnKey2.HeaderText = "2 Keys";
            colnKey2.Name = "colnKey2";
            colnKey2.ReadOnly = true;
            colnKey2.Resizable = DataGridViewTriState.True;
            colnKey2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colnKey3
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colnKey3.DefaultCellStyle = dataGridViewCellStyle5;
            colnKey3.HeaderText = "3 Keys";
            colnKey3.Name = "colnKey3";
            colnKey3.ReadOnly = true;
            colnKey3.Resizable = DataGridViewTriState.True;
            colnKey3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colnKey4
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colnKey4.DefaultCellStyle = dataGridViewCellStyle6;
            colnKey4.HeaderText = "4 Keys";
            colnKey4.Name = "colnKey4";
            colnKey4.ReadOnly = true;
            colnKey4.Resizable = DataGridViewTriState.True;
            colnKey4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(label8);
            groupBox5.Location = new Point(3, 6);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(637, 42);
            groupBox5.TabIndex = 0;
            groupBox5.TabStop = false;
            groupBox5.Text = "What's this?";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(6, 16);
            label8.Name = "label8";
            label8.Size = new Size(601, 13);
            label8.TabIndex = 0;
            label8.Text = "Test the performance of \"Two Way Encryption\" and the required time for encrypting various length of text and number of keys.";
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(panel_About);
            tabPage6.Location = new Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(912, 586);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "About";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // panel_About
            // 
            panel_About.AutoScroll = true;
            panel_About.Controls.Add(textBox1);
            panel_About.Controls.Add(pictureBox1);
            panel_About.Controls.Add(label32);
            panel_About.Controls.Add(label31);
            panel_About.Dock = DockStyle.Fill;
            panel_About.Location = new Point(3, 3);
            panel_About.Name = "panel_About";
            panel_About.Size = new Size(906, 580);
            panel_About.TabIndex = 1;
            // 
            // textBox1
            // 
            textBox1.BackColor = Color.White;
            textBox1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox1.Location = new Point(140, 286);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(183, 21);
            textBox1.TabIndex = 7;
            textBox1.Text = "http://project.example/";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = ctiencrypt.Properties.Resources.logo;
            pictureBox1.Location = new Point(29, 22);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(158, 158);
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label32.Location = new Point(126, 199);
            label32.Name = "label32";
            label32.Size = new Size(268, 135);
            label32.TabIndex = 1;
            label32.Text = ":  CTI Text Encryption\r\n\r\n:  A Text Encryption Utilities\r\n\r\n:  3.0\r\n\r\n:  \r\n\r\n:  Freeware (Open Source - Apache License 2.0)";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label31.Location = new Point(25, 199);
            label31.Name = "label31";
            label31.Size = new Size(70, 135);
            label31.TabIndex = 0;
            label31.Text = "Software\r\n\r\nDescription\r\n\r\nVersion\r\n\r\nWebsite\r\n\r\nDistribution";
            // 
            // fontDialog1
            // 
            fontDialog1.AllowVerticalFonts = false;
            fontDialog1.MaxSize = 36;
            fontDialog1.ScriptsOnly = true;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { activateBenckmarkToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(181, 26);
            // 
            // activateBenckmarkToolStripMenuItem
            // 
            activateBenckmarkToolStripMenuItem.Name = "activateBenckmarkToolStripMenuItem";
            activateBenckmarkToolStripMenuItem.Size = new Size(180, 22);
            activateBenckmarkToolStripMenuItem.Text = "Activate Benchmark";
            activateBenckmarkToolStripMenuItem.Click += new EventHandler(activateBenckmarkToolStripMenuItem_Click);
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(920, 612);
            Controls.Add(tabControl1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(730, 550);
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CTI Text Encryption 3.0";
            Load += new EventHandler(Form1_Load);
            tabControl1.ResumeLayout(false);
            tabPageTwoWay.ResumeLayout(false);
            tabPageTwoWay.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBoxKey2.ResumeLayout(false);
            groupBoxKey2.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numericUpDown8).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown7).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown6).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown5).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown4).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown3).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown2).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown_NumberOfBlocks).EndInit();
            tabPageBenchmark.ResumeLayout(false);
            tabPageBenchmark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvBM).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            tabPage6.ResumeLayout(false);
            panel_About.ResumeLayout(false);
            panel_About.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
