/*
 * Tests that drive the TelveTia row controls, colour and font editors, sliders, selectors and
 * number pop-up through their own child controls, then check which events were raised and with
 * what values. All, Inner and Fields find child controls in the tree. Call fires protected
 * handlers such as OnClick, OnScroll and OnMouseUp by reflection, so no visible window or real
 * mouse input is needed. Editor combines the two to open a row's edit window. Where a click opens
 * a modal dialog, MyDialogsTests.WhenShown is registered before the click so its callback can fill
 * in and close the dialog while the click is still running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataObjects;
using StrColorPicker;
using TelveTia;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class TelveTiaTests
    {
        /// <summary>
        /// Walks the tree depth-first in pre-order, with each child followed by its own
        /// descendants. First of a type therefore finds the earliest match in Controls order, not
        /// the nearest one.
        /// </summary>
        static IEnumerable<Control> All(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// First throws InvalidOperationException when the control holds no child of type T, so a
        /// test fails at once if the layout lacks that field.
        /// </summary>
        static T Inner<T>(Control c) where T : Control => All(c).OfType<T>().First();

        /// <summary>
        /// NonPublic | Instance also finds protected handlers inherited from Control, such as
        /// OnClick. If no method has that name, GetMethod returns null and the Invoke throws.
        /// </summary>
        static void Call(Control c, string method, EventArgs e) =>
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        /// <summary>Clicks the row's icon and hands back the editor window it opens.</summary>
        static strEditForm Editor(strPropertyRow row)
        {
            // Clicking the row's first PictureBox opens its edit window.
            Call(Inner<PictureBox>(row), "OnClick", EventArgs.Empty);
            // Last takes the most recently opened strEditForm. The caller disposes it with using,
            // so it does not stay in OpenForms for later calls.
            return Application.OpenForms.OfType<strEditForm>().Last();
        }

        /// <summary>
        /// Reads only the direct children of the form's first control, in Controls order, so
        /// indexes such as [0] or [3] depend on the order in which the editor adds its fields.
        /// </summary>
        static List<T> Fields<T>(Form f) where T : Control => f.Controls[0].Controls.OfType<T>().ToList();

        [Fact]
        public void PropertyRows_ShowTheValueAndSendTheUsersSwitchOnACopy()
        {
            // Every data object starts Active, so each row's switch CheckBox must show checked.
            var bg = new BackgroundData { Active = true };
            var bd = new BorderData { Active = true };
            var rd = new RadiusData { Active = true };
            var sd = new ShadowData { Active = true };
            var pd = new PaddingData { Active = true };
            var fd = new FontData { Active = true };
            // For an event whose data is still Active, the handlers add null. A stray event that
            // still reports Active therefore shows up as null and breaks the sequence check.
            var sent = new List<object>();
            using (var c1 = new strBackground { Data = bg })
            using (var c2 = new strBorder { Data = bd })
            using (var c3 = new strRadius { Data = rd })
            using (var c4 = new strShadow { Data = sd })
            using (var c5 = new strDistances { Data = pd })
            using (var c6 = new TelveTia.FontPreview { Data = fd })
            {
                c1.BackgroundChanged += (s, e) => sent.Add(e.Active ? null : e);
                c2.BorderDataChanged += (s, e) => sent.Add(e.Active ? null : e);
                c3.RadiusDataChanged += (s, e) => sent.Add(e.Active ? null : e);
                c4.ShadowChanged += (s, e) => sent.Add(e.Active ? null : e);
                c5.PaddingChanged += (s, e) => sent.Add(e.Active ? null : e);
                c6.FontDataChanged += (s, e) => sent.Add(e.Active ? null : e);
                var rows = new strPropertyRow[] { c1, c2, c3, c4, c5, c6 };
                // Assigning Data checks each box without raising any change event, as the next
                // assert proves.
                Assert.All(rows, r => Assert.True(Inner<CheckBox>(r).Checked));
                Assert.Empty(sent);
                // Unchecking each row must raise exactly one event per row, in row order.
                foreach (var r in rows) Inner<CheckBox>(r).Checked = false;
                // The events carry the objects the rows now report as Data, six of them, in the
                // order c1 to c6.
                Assert.Equal(new object[] { c1.Data, c2.Data, c3.Data, c4.Data, c5.Data, c6.Data }, sent);
                // The objects first assigned keep Active true, so each row switches a copy and
                // leaves the caller's object untouched.
                Assert.True(bg.Active && bd.Active && rd.Active && sd.Active && pd.Active && fd.Active);
            }
        }

        [Fact]
        public void RowEditors_SendEachFieldAtOnce()
        {
            using (var border = new strBorder())
            using (var radius = new strRadius())
            using (var margin = new strDistances { MarginMode = true })
            using (var padding = new strDistances())
            using (var shadow = new strShadow())
            {
                // Each handler keeps only the latest event, so the asserts see the data as it
                // stood after the last field change.
                BorderData b = null; RadiusData r = null; PaddingData p = null; ShadowData s = null;
                border.BorderDataChanged += (o, e) => b = e;
                radius.RadiusDataChanged += (o, e) => r = e;
                margin.PaddingChanged += (o, e) => p = e;
                shadow.ShadowChanged += (o, e) => s = e;
                // The asserts after each using block see values already sent while the fields
                // changed, not values sent when the editor closed.
                using (var f = Editor(border))
                {
                    Fields<ComboBox>(f)[0].SelectedItem = "dashed";
                    Fields<NumericUpDown>(f)[0].Value = 3;
                }
                Assert.Equal("dashed", b.All.Style);
                Assert.Equal(3, b.All.Size);
                // The second NumericUpDown of the radius editor feeds TopRight.
                using (var f = Editor(radius)) Fields<NumericUpDown>(f)[1].Value = 8;
                Assert.Equal(8, r.TopRight);
                using (var f = Editor(margin))
                {
                    // In MarginMode the fourth NumericUpDown feeds left and accepts a negative
                    // value. The first ComboBox sets the unit.
                    Fields<NumericUpDown>(f)[3].Value = -5;
                    Fields<ComboBox>(f)[0].SelectedItem = "em";
                }
                Assert.Equal(-5, p.left);
                Assert.Equal("em", p.unit);
                // Without MarginMode the same field has Minimum 0, so a negative padding cannot be
                // entered.
                using (var f = Editor(padding)) Assert.Equal(0, Fields<NumericUpDown>(f)[3].Minimum);
                // Checking the shadow editor's first CheckBox sends Inset as the string "inset".
                using (var f = Editor(shadow)) Fields<CheckBox>(f)[0].Checked = true;
                Assert.Equal("inset", s.Inset);
            }
        }

        [Fact]
        public void ColorCtrl_TakesThePickedColourAndCancelRestoresIt()
        {
            using (var c = new strColorCtrl { CssColor = "#FF0000" })
            {
                var events = new List<string>();
                c.ColorChange += (s, e) => events.Add(e.ColorPickerState + " " + e.CssColor);
                // The callback types a colour into the picker's first TextBox and presses its
                // first button, which accepts the colour.
                MyDialogsTests.WhenShown<frmColorPicker>(f =>
                {
                    f.Controls.OfType<TextBox>().First().Text = "#336699";
                    MyDialogsTests.Buttons(f)[0].PerformClick();
                });
                // One click raises two events: Started with the old colour, then Selected with the
                // picked one.
                Call(c, "OnClick", EventArgs.Empty);
                Assert.Equal("Started #FF0000, Selected #336699", string.Join(", ", events));
                Assert.Equal("#336699", c.CssColor);
                // ToArgb puts alpha in the top byte, so the mask keeps only the RGB part:
                // 0x336699.
                Assert.Equal(0x336699, c.BackColor.ToArgb() & 0xFFFFFF);

                // In this pass the second button is pressed, which cancels the picker after a
                // different colour was typed.
                MyDialogsTests.WhenShown<frmColorPicker>(f =>
                {
                    f.Controls.OfType<TextBox>().First().Text = "#00FF00";
                    MyDialogsTests.Buttons(f)[1].PerformClick();
                });
                Call(c, "OnClick", EventArgs.Empty);
                // After the cancel, ColorData still holds the colour from the first pass, and the
                // last event reports Canceled with that colour.
                Assert.Equal("#336699", c.ColorData.Color);
                Assert.EndsWith("Canceled #336699", events.Last());
            }
        }

        [Fact]
        public void NumericSlider_SendsTypedNumbersAtOnceAndSliderMovesOnRelease()
        {
            using (var n = new strNumericSlider { Minimum = 0, Maximum = 50 })
            {
                var sent = new List<int>();
                n.NumericSliderChanged += (s, e) => sent.Add(e.Value);
                // 70 lies above Maximum 50, so the number field shows 50. No event is sent,
                // because the first entry in sent is 7.
                n.Value = 70;
                Assert.Equal(50, Inner<NumericUpDown>(n).Value);
                // A value typed into the number field is sent at once.
                Inner<NumericUpDown>(n).Value = 7;
                var bar = Inner<TrackBar>(n);
                bar.Value = 20;
                // Moving the track bar sends nothing while the drag lasts.
                Call(bar, "OnScroll", EventArgs.Empty);
                Assert.Equal(new[] { 7 }, sent);
                // Releasing the mouse sends the bar's value, 20.
                Call(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(new[] { 7, 20 }, sent);
                bar.Value = 30;
                Call(bar, "OnScroll", EventArgs.Empty);
                // CancelRequest between the scroll and the release drops the pending value, so the
                // release at 30 sends nothing.
                n.CancelRequest();
                Call(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(new[] { 7, 20 }, sent);
                // With EnableAutoUpdate on, every scroll step is sent at once.
                n.EnableAutoUpdate = true;
                bar.Value = 40;
                Call(bar, "OnScroll", EventArgs.Empty);
                Assert.Equal(new[] { 7, 20, 40 }, sent);
                // Text set directly is taken up only when UpdateSlider is called. That call sets
                // Value to 12 and sends it.
                Inner<NumericUpDown>(n).Text = "12";
                n.UpdateSlider();
                Assert.Equal(12, n.Value);
                Assert.Equal(12, sent.Last());
            }
        }

        [Fact]
        public void Sliders100_ReportEveryChangeWithinZeroToHundred()
        {
            using (var v = new strVert100Slider())
            {
                var sent = new List<int>();
                v.ValueChanged += (s, e) => sent.Add(e.Value);
                // 150 is above the 0 to 100 range, so the slider takes 100 and reports it. A
                // change made on the inner TrackBar is reported too.
                v.Value = 150;
                Inner<TrackBar>(v).Value = 30;
                Assert.Equal(new[] { 100, 30 }, sent);
                Assert.Equal(30, v.Value);
            }
        }

        [Fact]
        public void ZindexAndOverflow_ShowTheirValueAndSendTheUsersChoice()
        {
            var adv = new Advanced { zIndex = 3, zIndexActive = true };
            using (var z = new strZindex { Data = adv })
            using (var o = new strOverflow { Data = "hidden" })
            {
                Advanced got = null; string over = null;
                z.ZindexChanged += (s, e) => got = e;
                o.OverflowChanged += (s, e) => over = e;
                // Setting Data shows zIndex 3 and the active switch without raising ZindexChanged.
                Assert.Equal(3, Inner<NumericUpDown>(z).Value);
                Assert.True(Inner<CheckBox>(z).Checked);
                Assert.Null(got);
                // The change is sent as a new Advanced with zIndex 9, while the assigned object
                // keeps 3.
                Inner<NumericUpDown>(z).Value = 9;
                Assert.Equal(9, got.zIndex);
                Assert.Equal(3, adv.zIndex);
                // The overflow row shows its string Data as the selected item and sends the user's
                // choice as a plain string.
                Assert.Equal("hidden", Inner<ComboBox>(o).SelectedItem);
                Inner<ComboBox>(o).SelectedItem = "auto";
                Assert.Equal("auto", over);
            }
        }

        [Fact]
        public void FontPreview_EditsInTheFontEditorAndCancelSendsTheOldFont()
        {
            using (var p = new TelveTia.FontPreview { Data = new FontData { LetterSpacing = 1 } })
            {
                var sent = new List<int>();
                p.FontDataChanged += (s, e) => sent.Add(e.LetterSpacing);
                // The callback sets the editor's last NumericUpDown to 4 and presses the button
                // whose DialogResult is OK.
                MyDialogsTests.WhenShown<UserControls.FontEditor>(f =>
                {
                    f.Controls.OfType<NumericUpDown>().Last().Value = 4;
                    MyDialogsTests.Buttons(f).First(b => b.DialogResult == DialogResult.OK).PerformClick();
                });
                // Clicking the preview's PictureBox opens the FontEditor modally.
                Call(Inner<PictureBox>(p), "OnClick", EventArgs.Empty);
                Assert.Equal(4, p.Data.LetterSpacing);
                // In the second pass the value becomes 6, and the editor is then cancelled.
                MyDialogsTests.WhenShown<UserControls.FontEditor>(f =>
                {
                    f.Controls.OfType<NumericUpDown>().Last().Value = 6;
                    MyDialogsTests.Buttons(f).First(b => b.DialogResult == DialogResult.Cancel).PerformClick();
                });
                Call(Inner<PictureBox>(p), "OnClick", EventArgs.Empty);
                // The editor sends each change live (4, then 6), and Cancel sends the font as it
                // was before this edit (4). Data ends at 4.
                Assert.Equal(new[] { 4, 6, 4 }, sent);
                Assert.Equal(4, p.Data.LetterSpacing);
            }
        }
        [Fact]
        public void SwitchRowsAndSelectors_SendTheUsersPick()
        {
            using (var f = new Form())
            using (var sw = new strSwitches { SwitchCount = 3 })
            using (var bg = new strBgColors())
            using (var font = new strFontSelector())
            using (var style = new strBorderStyleSelector())
            {
                // Showing the host form creates the window handles of the four controls before
                // they are used.
                f.Controls.AddRange(new Control[] { sw, bg, font, style });
                f.Show();
                var sent = new List<string>();
                sw.SelectIndexChanged += (s, e) => sent.Add("switch " + e.Value);
                bg.SelectBgChanged += (s, e) => sent.Add("bg " + ((Bitmap)e.SelImage).GetPixel(5, 5).Name);
                font.FontFamilyChanged += (s, e) => sent.Add("font " + e.FontFamily);
                style.FontFamilyChanged += (s, e) => sent.Add("style " + e.FontFamily);
                // With three switches, index 9 becomes the last one, 2, and no event is sent for
                // it.
                sw.SelectedIndex = 9;
                Assert.Equal(2, sw.SelectedIndex);
                // Clicking the first switch sends index 0.
                Call(sw.Controls[0], "OnClick", EventArgs.Empty);
                // Clicking the second child of strBgColors sends its image. Color.Name of a pixel
                // read from a bitmap is its ARGB value in hex.
                Call(bg.Controls[1], "OnClick", EventArgs.Empty);
                // Setting FontFamily in code sends nothing. Only the pick in the ComboBox is sent.
                font.FontFamily = "Tahoma";
                Inner<ComboBox>(font).SelectedItem = "Verdana";
                // The border style selector reports the chosen style through an event named
                // FontFamilyChanged.
                Inner<ComboBox>(style).SelectedItem = "dashed";
                Assert.Equal(new[] { "switch 0", "bg ff000000", "font Verdana", "style dashed" }, sent);
                // A font name that is not installed turns the ComboBox MistyRose and sends no
                // event.
                font.FontFamily = "NoSuchFont";
                Assert.Equal(Color.MistyRose, Inner<ComboBox>(font).BackColor);
                Assert.Equal(4, sent.Count);
            }
        }
        [Fact]
        public void NumPopUp_SendsLiveOrOnceOnCloseAndCancelSendsNothing()
        {
            var sent = new List<string>();
            // live, then once on close, then once but cancelled
            for (int i = 0; i < 3; i++)
            {
                // Pass 0 sends each change live. Pass 1 sets DontSend and sends the last value
                // once when the pop-up closes. Pass 2 also sets DontSend but clicks the first
                // PictureBox, which cancels and sends nothing.
                var pop = new PopUps.numPopUp { Value = 5, Max = 50, DontSend = i > 0 };
                pop.NumericSliderChanged += (s, e) => sent.Add(e.Value.ToString());
                pop.Show();
                Inner<NumericUpDown>(pop).Value = 8;
                Inner<NumericUpDown>(pop).Value = 12;
                if (i == 2) Call(Inner<PictureBox>(pop), "OnClick", EventArgs.Empty);
                else pop.Close();
            }
            // The result is 8 and 12 from pass 0, then 12 from pass 1, and nothing from pass 2.
            Assert.Equal(new[] { "8", "12", "12" }, sent);
        }

        [Fact]
        public void NumPopUp_ResetSendsTheDefault()
        {
            var sent = new List<int>();
            // With Reset on, the pop-up offers a reset that sends Default, here 20.
            var pop = new PopUps.numPopUp { Value = 5, Max = 50, Default = 20, Reset = true };
            pop.NumericSliderChanged += (s, e) => sent.Add(e.Value);
            pop.Show();
            // The PictureBox is chosen by name, because the first PictureBox is the one the
            // previous test clicks to cancel.
            Call(All(pop).OfType<PictureBox>().First(p => p.Name == "pictureBox1"), "OnClick", EventArgs.Empty);
            Assert.Equal(20, sent.Last());
            pop.Close();
        }
    }
}
