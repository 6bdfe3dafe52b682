/*
 * Tests the colour picker dialog. Each ColorChange event is recorded as state and CSS colour while
 * WhenShown drives the open dialog. Colors.LastTenInit resets the shared LastTen list before each
 * test, because the assertions read fixed entries of it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StrColorPicker;
using Utilities;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class StrColorPickerTests
    {
        static string Pick(frmColorPicker pick, Action<frmColorPicker> act)
        {
            var events = new List<string>();
            // Subscribing before ShowDialog also catches the Started event for the starting
            // colour. All events are joined with ", " into one string that is compared whole.
            pick.ColorChange += (s, e) => events.Add(e.ColorPickerState + " " + e.CssColor);
            MyDialogsTests.WhenShown(act);
            pick.ShowDialog();
            return string.Join(", ", events);
        }

        [Fact]
        public void Ok_ReportsEachPickAndPutsTheColourFirstInLastTen()
        {
            Colors.LastTenInit();
            using (var pick = new frmColorPicker(Color.Red))
            {
                string events = Pick(pick, f =>
                {
                    // the palette's last cell is the white of the grey row
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(f.Controls.OfType<PictureBox>().First(), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 11 * 16 + 8, 6 * 16 + 8, 0) });
                    f.Controls.OfType<TextBox>().First().Text = "#336699";
                    // The first button found acts as OK here; in the cancel test, the second acts
                    // as Cancel.
                    MyDialogsTests.Buttons(f)[0].PerformClick();
                });
                Assert.Equal("Started #FF0000, Selected #FFFFFF, Selected #336699", events);
                // & 0xFFFFFF drops the alpha byte so only the RGB value is compared.
                Assert.Equal(0x336699, pick.PrimaryColor.ToArgb() & 0xFFFFFF);
                Assert.Equal(0x336699, Colors.LastTen[0].ToArgb() & 0xFFFFFF);
                Assert.Equal(Color.White.ToArgb(), Colors.LastTen[9].ToArgb());
            }
        }

        [Fact]
        public void Cancel_ReportsAndKeepsTheStartingColour()
        {
            Colors.LastTenInit();
            using (var pick = new frmColorPicker(Color.Red))
            {
                string events = Pick(pick, f =>
                {
                    f.Controls.OfType<TextBox>().First().Text = "#00FF00";
                    MyDialogsTests.Buttons(f)[1].PerformClick();
                });
                // After the typed colour is reported as Selected, Cancel reports the starting
                // colour again.
                Assert.Equal("Started #FF0000, Selected #00FF00, Canceled #FF0000", events);
                Assert.Equal(Color.Red.ToArgb(), pick.PrimaryColor.ToArgb());
                // Cancel adds nothing to the list, so the first entry is still the white found
                // after LastTenInit.
                Assert.Equal(Color.White.ToArgb(), Colors.LastTen[0].ToArgb());
            }
        }
    }
}
