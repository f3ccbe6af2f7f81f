namespace ctiencrypt.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class OneWayTests : FormTest
    {
        public OneWayTests()
        {
            ShowTab("tabPage2");
        }

        private TextBox Box(string name)
        {
            return Get<TextBox>(name);
        }

        private string Output { get { return Box("textBox_output").Text; } }

        [Fact]
        public void TypingShowsTheCodeAtOnceAndOnEveryChange()
        {
            Box("textBox_usernamePassword").Text = "main";
            string withText = Output;
            // The defaults are one block of 30 characters.
            Assert.Equal(30, withText.Length);
            Box("textBox_EncryptKey").Text = "one";
            string withKey1 = Output;
            Box("textBox_EncryptKey2").Text = "two";
            // Three distinct codes show that the text alone, then each key, changes the output.
            Assert.Equal(3, new HashSet<string> { withText, withKey1, Output }.Count);
            Box("textBox_usernamePassword").Text = "";
            // An empty text gives an empty output even with keys set.
            Assert.Equal("", Output);
        }

        [Fact]
        public void FormatBlocksSeparatorAndTypeSafeShapeTheCode()
        {
            Box("textBox_usernamePassword").Text = "main";
            Get<ComboBox>("comboBox1").SelectedItem = "Number Only";
            Assert.Matches("^[0-9]{30}$", Output);
            Get<NumericUpDown>("numericUpDown_NumberOfBlocks").Value = 3;
            Get<NumericUpDown>("numericUpDown2").Value = 7;
            // The first block keeps 30, the second takes 7, and the third shows 5.
            Assert.Matches("^[0-9]{30}-[0-9]{7}-[0-9]{5}$", Output);
            // numericUpDown4 stays hidden with three blocks.
            Assert.False(Get<NumericUpDown>("numericUpDown4").Visible);
            Box("textBox_Separator").Text = "::";
            Assert.Matches("^[0-9]{30}::[0-9]{7}::[0-9]{5}$", Output);
            // A 0 or 1 appears here, so the check after type-safe shows they are removed rather
            // than absent by chance.
            Assert.Matches("[01]", Output);
            Get<CheckBox>("checkBox_enableTypeSafe").CheckState = CheckState.Checked;
            // Type-safe number output uses only 2 to 9.
            Assert.Matches("^[2-9]{30}::[2-9]{7}::[2-9]{5}$", Output);
        }

        [Fact]
        public void GetButtonsFillTheirBoxesAndChangeTheCode()
        {
            Box("textBox_usernamePassword").Text = "main";
            string plain = Output;
            Click("button_GetCpuID");
            // The Get buttons read this machine's hardware, so these tests need a processor ID and
            // a disk serial to be reported.
            Assert.NotEqual("", Box("textBox_ProcessorId").Text);
            string withCpu = Output;
            Click("button_GetHDDID");
            Assert.NotEqual("", Box("textBox_HardDriveSerial").Text);
            Assert.Equal(3, new HashSet<string> { plain, withCpu, Output }.Count);
            Box("textBox_HardDriveSerial").Clear();
            // Clearing an ID gives back the earlier code, so an empty box counts as no ID.
            Assert.Equal(withCpu, Output);
            Box("textBox_ProcessorId").Clear();
            Assert.Equal(plain, Output);
        }

        [Fact]
        public void CopyButtonsPutTheCodeAndTheInputsOnTheClipboard()
        {
            // Braces check that the text is copied as typed.
            Box("textBox_usernamePassword").Text = "{main}";
            Box("textBox_EncryptKey").Text = "one";
            Box("textBox_ProcessorId").Text = "cpu";
            string code = Output;
            Click("button_CopyOutput");
            Assert.Equal(code, Clipboard.GetText());
            Click("button_CopyInputOutput");
            // Empty inputs, here key 2 and the disk serial, are left out, and lines end with CRLF.
            Assert.Equal("{main}\r\none\r\nAll\r\n1\r\n30\r\nFalse\r\ncpu\r\n" + code, Clipboard.GetText());
            Click("button_CopyAll");
            Assert.Equal("Main Input Text: {main}\r\nEncrypt Key 1: one\r\nOutput Format: All\r\nNumber of Output Blocks: 1\r\nSize of Each Block: 30\r\nEnable Type-Safe Character: False\r\nEncrypt with Processor ID: cpu\r\nEncrypted Code: " + code, Clipboard.GetText());
            // Copy notices are off as the form opens, so no dialog shows.
            Assert.Empty(dialogs);
        }

        [Fact]
        public void CopyNotifiesWhenAskedAndNotForABlankText()
        {
            Get<CheckBox>("checkBox_disableCopyNotify").Checked = false;
            Clipboard.SetDataObject("before", true);
            Click("button_CopyOutput");
            // A blank output is not copied, and the clipboard keeps its text.
            Assert.Equal("before", Clipboard.GetText());
            Box("textBox_usernamePassword").Text = "main";
            Click("button_CopyOutput");
            Assert.Equal(Output, Clipboard.GetText());
            // The blank text's message box has no caption.
            Assert.Equal(new[] { "", "Copy To Clipboard" }, dialogs);
        }

        [Fact]
        public void ShowInputTextShowCharacterAndReset()
        {
            string[] inputs = { "textBox_usernamePassword", "textBox_EncryptKey", "textBox_EncryptKey2", "textBox_ProcessorId", "textBox_HardDriveSerial" };
            Get<CheckBox>("checkBox_cti1_showInputText").Checked = true;
            // A PasswordChar of '\0' shows the text, while '*' masks it.
            Assert.All(inputs, name => Assert.Equal('\0', Box(name).PasswordChar));
            Get<CheckBox>("cb_CTI1_showOutputChar").Checked = true;
            Assert.Equal('\0', Box("textBox_output").PasswordChar);
            Box("textBox_usernamePassword").Text = "main";
            Box("textBox_EncryptKey").Text = "one";
            Box("textBox_Separator").Text = "+";
            Get<NumericUpDown>("numericUpDown_NumberOfBlocks").Value = 2;
            Click("button_reset");
            Assert.All(inputs, name => Assert.Equal("", Box(name).Text));
            // Reset masks the inputs again and restores the separator and block count.
            Assert.All(inputs, name => Assert.Equal('*', Box(name).PasswordChar));
            Assert.Equal("", Output);
            Assert.Equal("-", Box("textBox_Separator").Text);
            Assert.Equal(1, Get<NumericUpDown>("numericUpDown_NumberOfBlocks").Value);
            Assert.False(Get<NumericUpDown>("numericUpDown2").Visible);
        }
    }

    public class CTI1Tests
    {
        private static readonly List<string> Keys = new List<string> { "one", "two" };
        /// <summary>
        /// Eight blocks of 100 give 800 characters, enough for each class of a set to appear. The
        /// inputs are fixed, so the result is the same on every run.
        /// </summary>
        private static readonly int[] Long = Enumerable.Repeat(100, 8).ToArray();

        /// <summary>
        /// xUnit makes a new instance for each test, so this resets CTI1's statics before each one.
        /// </summary>
        public CTI1Tests()
        {
            CTI1.Separator = "-";
            CTI1.EnableTypeSafe = false;
            CTI1.OutputFormat = CTI1.OutputCharFormat.All;
            CTI1.CpuID = "";
            CTI1.HddID = "";
        }

        [Fact]
        public void BlocksHaveTheirSizesJoinedByTheSeparator()
        {
            CTI1.Separator = "::";
            // The 0 is StringSplitOptions.None.
            Assert.Equal(new[] { 1, 100, 7 }, CTI1.Encrypt("text", Keys, new[] { 1, 100, 7 }).Split(new[] { "::" }, 0).Select(b => b.Length));
            CTI1.Separator = "";
            // With no separator, the length is 1 + 100 + 7 = 108.
            Assert.Equal(108, CTI1.Encrypt("text", Keys, new[] { 1, 100, 7 }).Length);
        }

        [Theory]
        [InlineData(CTI1.OutputCharFormat.All, true, true, true, true)]
        [InlineData(CTI1.OutputCharFormat.TextOnly, true, true, false, false)]
        [InlineData(CTI1.OutputCharFormat.NumberOnly, false, false, true, false)]
        [InlineData(CTI1.OutputCharFormat.SymbolOnly, false, false, false, true)]
        [InlineData(CTI1.OutputCharFormat.TextSymbol, true, true, false, true)]
        [InlineData(CTI1.OutputCharFormat.NumberSymbol, false, false, true, true)]
        [InlineData(CTI1.OutputCharFormat.UpperCaseText, true, false, false, false)]
        [InlineData(CTI1.OutputCharFormat.UpperCaseTextNumber, true, false, true, false)]
        [InlineData(CTI1.OutputCharFormat.LowerCaseText, false, true, false, false)]
        [InlineData(CTI1.OutputCharFormat.LowerCaseTextNumber, false, true, true, false)]
        [InlineData(CTI1.OutputCharFormat.TextNumber, true, true, true, false)]
        public void EachFormatUsesAllAndOnlyItsCharacters(CTI1.OutputCharFormat format, bool upper, bool lower, bool digit, bool symbol)
        {
            CTI1.OutputFormat = format;
            // An empty separator keeps the dash out of the symbol check.
            CTI1.Separator = "";
            string code = CTI1.Encrypt("text", Keys, Long);
            Assert.Equal(upper, code.Any(char.IsUpper));
            Assert.Equal(lower, code.Any(char.IsLower));
            Assert.Equal(digit, code.Any(char.IsDigit));
            Assert.Equal(symbol, code.Any(c => !char.IsLetterOrDigit(c)));
        }

        [Fact]
        public void TypeSafeLeavesOutLookalikes()
        {
            Assert.Contains(CTI1.Encrypt("text", Keys, Long), c => "Il1i0Oo".Contains(c));
            CTI1.EnableTypeSafe = true;
            Assert.DoesNotContain(CTI1.Encrypt("text", Keys, Long), c => "Il1i0Oo".Contains(c));
        }

        [Fact]
        public void SameInputsGiveTheSameCodeAndEachInputChangesIt()
        {
            int[] sizes = { 30 };
            string code = CTI1.Encrypt("text", Keys, sizes);
            Assert.Equal(code, CTI1.Encrypt("text", new List<string> { "one", "two" }, sizes));
            // The same characters split differently, as onet and wo, must still differ because
            // each input is length-prefixed.
            List<string> codes = new List<string>
            {
                code,
                CTI1.Encrypt("texts", Keys, sizes),
                CTI1.Encrypt("text", new List<string> { "one", "" }, sizes),
                CTI1.Encrypt("text", new List<string> { "", "two" }, sizes),
                CTI1.Encrypt("text", new List<string> { "onet", "wo" }, sizes),
            };
            CTI1.CpuID = "cpu";
            codes.Add(CTI1.Encrypt("text", Keys, sizes));
            CTI1.HddID = "disk";
            codes.Add(CTI1.Encrypt("text", Keys, sizes));
            Assert.Equal(codes.Count, codes.Distinct().Count());
        }
    }
}
