/*
 * Unit tests for the shared helpers: hex validation and conversion, and the width-based scaling of
 * a form's controls, checked with concrete inputs and expected outputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace UHFReader.Tests
{
    public class RuleTests
    {
        [Fact]
        public void HexChecksAndConversion()
        {
            Assert.True(PDA_Common.CheckData.isHex("12 ab EF"));
            // An empty string matches, since the pattern allows zero characters.
            Assert.True(PDA_Common.CheckData.isHex(""));
            Assert.False(PDA_Common.CheckData.isHex("12G4"));
            Assert.Equal(new byte[] { 0x0A, 0x1B, 0xFF }, PDA_Common.DataConvert.HexStringToByteArray("0A1bFF"));
            Assert.Throws<FormatException>(() => PDA_Common.DataConvert.HexStringToByteArray("12G4"));
        }

        [Fact]
        public void ControlsScaleWithTheFormWidth()
        {
            using (Form form = new Form())
            {
                form.ClientSize = new Size(480, 400);
                Panel panel = new Panel { Location = new Point(10, 20), Size = new Size(100, 50) };
                Button button = new Button { Location = new Point(4, 6), Size = new Size(20, 10) };
                panel.Controls.Add(button);
                form.Controls.Add(panel);
                // A 480-wide client area gives scale 480 / 240 = 2, so the panel at (10,20,100,50)
                // becomes (20,40,200,100), and the nested button, placed relative to its panel,
                // becomes (8,12,40,20).
                PDA_Controls.ChangeControls_Size.SetControl_Point_Size(form);
                Assert.Equal(new Rectangle(20, 40, 200, 100), panel.Bounds);
                Assert.Equal(new Rectangle(8, 12, 40, 20), button.Bounds);
            }
        }
    }
}
