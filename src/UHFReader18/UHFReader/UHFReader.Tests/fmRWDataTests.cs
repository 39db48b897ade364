/*
 * Drives the read/write form through its named controls as a user would, against the tag that the
 * UHF class keeps in static arrays. Helpers find controls by name, fill the bank, address and
 * length fields, click buttons and raise key presses. Tests check results against texts loaded
 * through ModelAdapter for the current UI language. The module type, UI culture and QT choice are
 * global, so a test that changes one sets it back before it ends.
 */
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The screen and the reader stand-in are shared state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UHFReader.Tests
{
    public class fmRWDataTests
    {
        /// <summary>
        /// Created with each test class instance under the UI culture current at that moment, so it
        /// holds that language's texts.
        /// </summary>
        readonly ModelForUI.UHF.m_fmRWData ui = Repository.ModelAdapter.ToModel<ModelForUI.UHF.m_fmRWData>();

        /// <summary>
        /// Show raises the form's Load event, so the form's setup has run before a test touches its
        /// controls.
        /// </summary>
        static fmRWData Open()
        {
            fmRWData form = new fmRWData();
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches nested controls too and takes the first match; a missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static string Text(Form form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        static void Press(Form form, Keys key)
        {
            // OnKeyDown is protected, so reflection calls it on the form directly, the way a
            // hardware key reaches the form's own key handling.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>Sets bank, address and length (words of data) as the settings panel does.</summary>
        static void Select(Form form, int bank, int addr, int length)
        {
            Find<ComboBox>(form, "cbBankMemory").SelectedIndex = bank;
            Find<TextBox>(form, "txtAddr").Text = addr.ToString();
            Find<TextBox>(form, "txtLength").Text = length.ToString();
        }

        static void Write(Form form, int bank, int addr, string data)
        {
            // The length is in words of four hex digits each, so 24 digits give 6.
            Select(form, bank, addr, data.Length / 4);
            Find<TextBox>(form, "txtWriteData").Text = data;
            Click(form, "btWriteData");
        }

        static string Read(Form form, int bank, int addr, int length)
        {
            Select(form, bank, addr, length);
            // The same box holds written and read data, so clearing it first makes a read that
            // fills nothing return an empty string rather than the previous text.
            Find<TextBox>(form, "txtWriteData").Text = "";
            Click(form, "btReadData");
            return Text(form, "txtWriteData");
        }

        [Fact]
        public void ReadEpcShowsTheEpcWithoutItsPcWord()
        {
            using (fmRWData form = Open())
            {
                // The tag's PC word 0x3000 counts 0x3000 >> 11 = 6 EPC words, so 24 hex digits
                // written from word 2 fill exactly the EPC. The inventory returns the PC plus the
                // EPC, 7 words, and only the EPC is expected in the box.
                Write(form, 1, 2, "1122334455667788990A0B0C");
                Click(form, "btnReadEpc");
                Assert.Equal("1122334455667788990A0B0C", Text(form, "txtReadData"));
                Assert.Equal(ui.EPCRead_S, Text(form, "labwritemsg"));
            }
        }

        [Fact]
        public void AnEpcOfZerosIsNotRead()
        {
            using (fmRWData form = Open())
            {
                Write(form, 1, 2, "000000000000000000000000");
                Click(form, "btnReadEpc");
                Assert.Equal("", Text(form, "txtReadData"));
                Assert.Equal(ui.EPCRead_F, Text(form, "labwritemsg"));
            }
        }

        [Theory]
        [InlineData(UHF.UHF_TYPE.R2000, "0102A0B0C0D0")]
        [InlineData(UHF.UHF_TYPE.SLR5100, "F1E2D3C4B5A6")]
        public void WordsWrittenToUserReadBack(UHF.UHF_TYPE type, string data)
        {
            // uhf_type is a static field, so the previous module type is restored in finally for
            // the tests that follow.
            UHF.UHF_TYPE old = UHF.uhf_type;
            UHF.uhf_type = type;
            try
            {
                using (fmRWData form = Open())
                {
                    Write(form, 3, 4, data);
                    Assert.Equal(string.Format(ui.WriteAny_S, data), Text(form, "labwritemsg"));
                    // Bank 3 is USER; 12 hex digits are 3 words, written from word 4 and read back
                    // as 3 words.
                    Assert.Equal(data, Read(form, 3, 4, 3));
                    Assert.Equal(ui.Read_S, Text(form, "labwritemsg"));
                }
            }
            finally
            {
                UHF.uhf_type = old;
            }
        }

        [Fact]
        public void QtWritesReadBackOnlyWithQt()
        {
            using (fmRWData form = Open())
            {
                CheckBox qt = Find<CheckBox>(form, "checkQT");
                Assert.True(qt.Enabled);
                qt.Checked = true;
                // The UHF class keeps a separate set of banks for the QT calls, so the data is
                // expected back only when reading with QT again.
                Write(form, 3, 10, "0A0B0C0D");
                Assert.Equal("0A0B0C0D", Read(form, 3, 10, 2));
                qt.Checked = false;
                Assert.NotEqual("0A0B0C0D", Read(form, 3, 10, 2));
            }
        }

        [Fact]
        public void WriteChecksItsInput()
        {
            using (fmRWData form = Open())
            {
                Find<TextBox>(form, "txtpwd").Text = "";
                Write(form, 3, 0, "1234");
                Assert.Equal(ui.InputPWD, Text(form, "labwritemsg"));
                Find<TextBox>(form, "txtpwd").Text = "00000000";
                Write(form, 3, 0, "12G4");
                Assert.Equal(ui.Msg_IsHex, Text(form, "labwritemsg"));
                Write(form, 3, 0, "");
                Assert.Equal(ui.WriteNotNull, Text(form, "labwritemsg"));
                // Two words need 2 × 4 = 8 hex digits; "12 34" has four digits and a space, so the
                // message names 8.
                Select(form, 3, 0, 2);
                Find<TextBox>(form, "txtWriteData").Text = "12 34";
                Click(form, "btWriteData");
                Assert.Equal(string.Format(ui.InputDataLen, 8), Text(form, "labwritemsg"));
            }
        }

        [Fact]
        public void PastTheEndOfABankIsMemoryOverrun()
        {
            using (fmRWData form = Open())
            {
                // USER has 32 words, so 31 + 2 = 33 runs past its end and the tag answers with
                // error code 0x03.
                Assert.Equal("", Read(form, 3, 31, 2));
                Assert.Equal(ui.Error + "0x03", Text(form, "labwritemsg"));
                // TID has 6 words, and 8 hex digits are 2 words, so 5 + 2 = 7 runs past the end.
                Write(form, 2, 5, "12345678");
                Assert.Equal(ui.Error + "0x03", Text(form, "labwritemsg"));
            }
        }

        [Fact]
        public void TypingShowsTheCurrentLength()
        {
            using (fmRWData form = Open())
            {
                Find<TextBox>(form, "txtWriteData").Text = "12 34";
                // The count is of characters, spaces included, so "12 34" gives 5.
                Assert.Equal(string.Format(ui.CurrentLength, 5), Text(form, "labwritemsg"));
                Find<TextBox>(form, "txtWriteData").Text = "";
                Assert.Equal("", Text(form, "labwritemsg"));
            }
        }

        [Fact]
        public void SettingsPanelReturnsDoneAndKeepsQt()
        {
            using (fmRWData form = Open())
            {
                Panel panel = Find<Panel>(form, "plSetting");
                Click(form, "btnSetting");
                Assert.True(panel.Visible);
                string addr = Text(form, "txtAddr");
                Find<TextBox>(form, "txtAddr").Text = "7";
                // Return discards the edited address, while Hide below keeps it.
                Click(form, "btnReturn");
                Assert.False(panel.Visible);
                Assert.Equal(addr, Text(form, "txtAddr"));

                Click(form, "btnSetting");
                Find<TextBox>(form, "txtAddr").Text = "7";
                Find<ComboBox>(form, "cmbQT").SelectedIndex = 1;
                Click(form, "btnHide");
                Assert.False(panel.Visible);
                Assert.Equal("7", Text(form, "txtAddr"));
            }
            using (fmRWData form = Open())
            {
                Click(form, "btnSetting");
                ComboBox qt = Find<ComboBox>(form, "cmbQT");
                Assert.Equal(1, qt.SelectedIndex);
                // Set back to 0 because the choice outlives the form and would change later tests.
                qt.SelectedIndex = 0;
            }
        }

        [Theory]
        [InlineData("zh-CN", "数据读写", "读EPC")]
        [InlineData("en-US", "Read/Write Data", "EPC")]
        public void TextsFollowTheUiLanguage(string culture, string title, string readEpc)
        {
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            // ModelAdapter picks General.xml for Chinese and English.xml otherwise, from this
            // thread's UI culture, which is restored in finally.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                using (fmRWData form = Open())
                {
                    Assert.Equal(title, form.Text);
                    Assert.Equal(readEpc, Text(form, "btnReadEpc"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }

        [Fact]
        public void HardwareKeys()
        {
            using (fmRWData form = Open())
            {
                Write(form, 1, 2, "ABCDEF012345678900112233");
                // Enter reads the EPC and Down copies it into the write box; Escape first hides
                // the settings panel, and only a second Escape closes the form.
                Press(form, Keys.Enter);
                Assert.Equal("ABCDEF012345678900112233", Text(form, "txtReadData"));
                Find<TextBox>(form, "txtWriteData").Text = "";
                Press(form, Keys.Down);
                Assert.Equal("ABCDEF012345678900112233", Text(form, "txtWriteData"));
                Click(form, "btnSetting");
                Press(form, Keys.Escape);
                Assert.False(Find<Panel>(form, "plSetting").Visible);
                Assert.False(form.IsDisposed);
                Press(form, Keys.Escape);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
