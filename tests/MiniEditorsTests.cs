/*
 * Runs two effect editors over calendar data and shows the two ways they report edits. Spotlight
 * sends a fresh copy with every change, while GlasTable passes its own data object. In both,
 * Cancel puts the starting values back into SdData.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiniEditors.Edits;
using Objects;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class MiniEditorsTests
    {
        /// <summary>Types a number into the named slider of an editor, as the user does.</summary>
        static void Type(Form f, string slider, int value) =>
            f.Controls.Find(slider, true)[0].Controls.OfType<NumericUpDown>().First().Value = value;

        [Fact]
        public void Spotlight_SendsACopyOfEachChangeAndCancelHandsBackTheStart()
        {
            var data = new CalSpotLight { B1 = 10, B2 = 20, Offset = 3 };
            using (var f = new Spotlight { SdData = data, Lg = new LangCtrl.LangCtrl() })
            {
                var sent = new List<CalSpotLight>();
                f.SpotlightChange += (s, e) => sent.Add(e);
                f.Show();
                // On opening, slider 2 shows the B1 value of the data.
                Assert.Equal(10, f.Controls.Find("strNumericSlider2", true)[0].Controls.OfType<NumericUpDown>().First().Value);
                Type(f, "strNumericSlider2", -40);
                Type(f, "strNumericSlider3", 7);
                // Two edits give two events. The first copy still holds Offset 3 after the later
                // change, so each event carries its own object, while data itself also took the
                // new Offset.
                Assert.Equal(new[] { -40, -40 }, sent.Select(x => x.B1));
                Assert.Equal(new[] { 3, 7 }, sent.Select(x => x.Offset));
                Assert.Equal(7, data.Offset);
                MyDialogsTests.Buttons(f).First(b => b.DialogResult == DialogResult.Cancel).PerformClick();
                // Cancel restores all three starting values, even though data was changed along
                // the way.
                Assert.Equal(new[] { 10, 20, 3 }, new[] { f.SdData.B1, f.SdData.B2, f.SdData.Offset });
            }
        }

        [Fact]
        public void GlasTable_ChangesItsDataInPlaceAndCancelHandsBackTheStart()
        {
            var data = new CalDecoGlastable { Opacity = 40, Size = 25 };
            using (var f = new GlasTable { SdData = data, Lg = new LangCtrl.LangCtrl() })
            {
                CalDecoGlastable got = null;
                f.GlasTableChange += (s, e) => got = e;
                f.Show();
                Type(f, "strNumericSlider1", 70);
                Type(f, "strNumericSlider2", 12);
                // Here the event object is data itself, edited in place.
                Assert.Same(data, got);
                Assert.Equal(70, data.Opacity);
                Assert.Equal(12, data.Size);
                MyDialogsTests.Buttons(f).First(b => b.DialogResult == DialogResult.Cancel).PerformClick();
                // Cancel still hands back 40 and 25, although data held 70 and 12 a moment before.
                Assert.Equal(new[] { 40, 25 }, new[] { f.SdData.Opacity, f.SdData.Size });
            }
        }
    }
}
