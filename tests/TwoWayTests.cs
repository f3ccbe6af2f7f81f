namespace ctiencrypt.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using Xunit;

    public class TwoWayTests : FormTest
    {
        private TextBox Main { get { return Get<TextBox>("textBox_cti2_MainText"); } }

        /// <summary>
        /// Clicks Encrypt or Decrypt and waits for the form's timers to offer the buttons again.
        /// </summary>
        private void Run(string button)
        {
            Click(button);
            // Encrypt and decrypt finish through the form's timers, which keep the buttons
            // disabled until then.
            Pump(() => Get<Button>("bt_cti2_encrypt").Enabled && Get<Button>("bt_cti2_decrypt").Enabled);
        }

        private void AssertOffered(bool encrypt, bool decrypt)
        {
            // Visible tells which action is offered: after encrypting only decrypt, and after
            // decrypting only encrypt.
            Assert.Equal(encrypt, Get<Button>("bt_cti2_encrypt").Visible);
            Assert.Equal(decrypt, Get<Button>("bt_cti2_decrypt").Visible);
        }

        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Types the path into Mono's file dialog as its file name and presses the button.
        /// </summary>
        private static Action<Form> Choose(string path, string button)
        {
            return dialog =>
            {
                // The file name box is the plain ComboBox that is still empty. The exact type
                // check leaves out ComboBox subclasses.
                All(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                All(dialog).OfType<Button>().Single(b => b.Text == button).PerformClick();
            };
        }

        [Fact]
        public void EncryptThenDecryptWithTheSameKeys()
        {
            Get<TextBox>("textBox_cti2Key1").Text = "first";
            Get<TextBox>("textBox_cti2Key2").Text = "second";
            Main.Text = "Hello, wörld";
            Run("bt_cti2_encrypt");
            Assert.NotEqual("Hello, wörld", Main.Text);
            AssertOffered(false, true);
            Run("bt_cti2_decrypt");
            Assert.Equal("Hello, wörld", Main.Text);
            AssertOffered(true, false);
        }

        [Fact]
        public void ProcessorIdAndDiskSerialAreKeysThreeAndFour()
        {
            Click("bt_cti2_cpuid_get");
            Click("bt_cti2_hddid_get");
            TextBox cpu = Get<TextBox>("textBox_CTI2CPUID");
            TextBox disk = Get<TextBox>("textBox_CTI2HDDID");
            Assert.NotEqual("", cpu.Text);
            Assert.NotEqual("", disk.Text);
            Main.Text = "text";
            Run("bt_cti2_encrypt");
            // Each ID cleared on its own must make decrypting fail, which shows both are keys. The
            // ID is then put back.
            foreach (TextBox hardware in new[] { cpu, disk })
            {
                string id = hardware.Text;
                hardware.Clear();
                Run("bt_cti2_decrypt");
                hardware.Text = id;
            }
            Assert.Equal(new[] { "Cannot Decrypt", "Cannot Decrypt" }, dialogs);
            Run("bt_cti2_decrypt");
            Assert.Equal("text", Main.Text);
        }

        [Fact]
        public void WrongKeysCannotDecryptAndBothButtonsReturn()
        {
            TextBox key = Get<TextBox>("textBox_cti2Key1");
            key.Text = "right";
            Main.Text = "text";
            Run("bt_cti2_encrypt");
            string encrypted = Main.Text;
            key.Text = "wrong";
            Run("bt_cti2_decrypt");
            Assert.Equal(new[] { "Cannot Decrypt" }, dialogs);
            // A failed decrypt leaves the text as it was and offers both buttons.
            Assert.Equal(encrypted, Main.Text);
            AssertOffered(true, true);
        }

        [Fact]
        public void EmptyTextIsNeitherEncryptedNorDecrypted()
        {
            // Text of only spaces counts as empty: it is cleared and no timer starts.
            Main.Text = "  ";
            Click("bt_cti2_encrypt");
            Click("bt_cti2_decrypt");
            Assert.Equal("", Main.Text);
            Assert.False(Get<Timer>("timer1").Enabled);
            Assert.False(Get<Timer>("timer2").Enabled);
            Assert.True(Get<Button>("bt_cti2_encrypt").Enabled);
        }

        [Fact]
        public void CopyPasteClearAndReset()
        {
            Main.Text = "some text";
            Click("bt_cti2_input_copy");
            Assert.Equal("some text", Clipboard.GetText());
            Click("bt_cti2_input_clear");
            Assert.Equal("", Main.Text);
            Click("bt_cti2_input_paste");
            Assert.Equal("some text", Main.Text);
            Get<CheckBox>("checkBox_cti2_WordWrap").Checked = true;
            Run("bt_cti2_encrypt");
            // The main box stays locked after encrypting until reset.
            Assert.False(Main.Enabled);
            Click("bt_cti2_reset");
            Assert.True(Main.Enabled);
            // Reset also turns word wrap off and empties the time label.
            Assert.False(Main.WordWrap);
            Assert.Equal("", Get<Label>("lb_cit2_timeused").Text);
            AssertOffered(true, true);
        }

        [Fact]
        public void SaveAsAndOpenTextFiles()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Main.Text = "ünïcode text";
            answer = Choose(path, "Save");
            Click("bt_cit2_save_txt");
            // The file starts with the UTF-8 byte order mark.
            Assert.Equal(Encoding.UTF8.GetPreamble(), File.ReadAllBytes(path).Take(3));
            Main.Clear();
            // A trailing line break is added to the file, and the text loaded back must not carry
            // it.
            File.AppendAllText(path, "\r\n");
            answer = Choose(path, "Open");
            Click("bt_cti2_loadTxtFile");
            // The file is deleted before the assert, so a failure leaves nothing behind.
            File.Delete(path);
            Assert.Equal("ünïcode text", Main.Text);
        }

        [Fact]
        public void ShowCharactersWordWrapFontHelpAndClearKeys()
        {
            TextBox key = Get<TextBox>("textBox_cti2Key1");
            key.Text = "key";
            Get<TextBox>("textBox_CTI2CPUID").Text = "cpu";
            Get<CheckBox>("checkBox_cti2_showCharacter").Checked = true;
            Assert.Equal('\0', key.PasswordChar);
            Assert.Equal('\0', Get<TextBox>("textBox_CTI2HDDID").PasswordChar);
            Get<CheckBox>("cb_CTI2_ShowCharMain").Checked = true;
            Assert.Equal('\0', Main.PasswordChar);
            Get<CheckBox>("checkBox_cti2_WordWrap").Checked = true;
            Assert.True(Main.WordWrap);
            Click("bt_cti2_MainFont");
            Click("bt_cti2_whatthis");
            // By caption, the two dialogs are the font dialog and the help message box.
            Assert.Equal(new[] { "Font", "What is Keys? - CTI Text Encryption" }, dialogs);
            Click("bt_cti2_clearKey");
            Assert.Equal("", key.Text);
            Assert.Equal("", Get<TextBox>("textBox_CTI2CPUID").Text);
            // Clearing the keys also masks them again.
            Assert.Equal('*', key.PasswordChar);
        }
    }

    public class CTI2Tests
    {
        private readonly CTI2 cti = new CTI2();

        [Fact]
        public void RoundTripsAnyTextWithNoKeysOrSeveral()
        {
            // Spaces at both ends, CRLF, accents, CJK and an emoji that takes two UTF-16 units
            // must all come back exactly.
            string text = " Zeilen\r\nmit Ümlauten, 中文 and 🙂 ";
            // An empty key list also round-trips.
            foreach (List<string> keys in new[] { new List<string>(), new List<string> { "a", "b", "c", "d" } })
            {
                string encrypted = cti.Encrypt(text, keys);
                Assert.Matches("^[A-Za-z0-9+/]+=*$", encrypted);
                Assert.Equal(text, cti.Decrypt(encrypted, keys));
            }
        }

        [Fact]
        public void OtherKeysOrAnotherOrderAreRefused()
        {
            string encrypted = cti.Encrypt("text", new List<string> { "one", "two" });
            // Reversed order, a changed key, one key fewer, and the two joined into one are all
            // refused. The last shows the length prefix at work.
            foreach (string[] keys in new[] { new[] { "two", "one" }, new[] { "one", "three" }, new[] { "one" }, new[] { "onetwo" } })
            {
                Assert.ThrowsAny<CryptographicException>(() => cti.Decrypt(encrypted, keys.ToList()));
            }
        }

        [Fact]
        public void CutOrChangedTextIsRefused()
        {
            List<string> keys = new List<string> { "key" };
            string encrypted = cti.Encrypt("a longer text to encrypt", keys);
            // Base64 character 20 holds the top bits of byte 15, the last salt byte, so the
            // derived keys and the seal no longer match.
            char changed = encrypted[20] == 'A' ? 'B' : 'A';
            // The text is 24 bytes, which pad to one 32 byte cipher, so 96 bytes in all. Cutting 4
            // characters removes 3 seal bytes, and 8 characters are only 6 bytes, under the 80
            // minimum.
            foreach (string damaged in new[] { encrypted.Substring(0, encrypted.Length - 4), encrypted.Substring(0, 8), encrypted.Remove(20, 1).Insert(20, changed.ToString()) })
            {
                Assert.ThrowsAny<CryptographicException>(() => cti.Decrypt(damaged, keys));
            }
            // Spaces and ! are not Base64, so this throws FormatException before any check of
            // Decrypt's own.
            Assert.Throws<FormatException>(() => cti.Decrypt("not encrypted!", keys));
        }
    }
}
