/*
 * Drives GlyphButton through both of its actions inside a shown form and catches every
 * GlyphChanged event in a list. With JustSendEvent the button reports name, code and category from
 * the second click on. With Select it opens the Selector dialog, whose OK or Cancel decides
 * whether the pick is taken.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AwesomeSelector;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class AwesomeSelectorTests
    {
        /// <summary>
        /// Clicks go to the first TransparentPanel in panel1; OnClick is protected, so reflection
        /// raises it there.
        /// </summary>
        static void ClickButton(GlyphButton b) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(b.panel1.Controls.OfType<VisualHelpers.TransparentPanel>().First(), new object[] { EventArgs.Empty });

        static void WithButton(GlyphButtonActions action, Action<GlyphButton, List<GlyphData>> act)
        {
            // The form is shown so that the button has its handle before act runs, and disposing
            // the form disposes the button with it.
            using (var form = new Form())
            {
                var b = new GlyphButton { GlyphButtonAction = action };
                var got = new List<GlyphData>();
                b.GlyphChanged += (s, e) => got.Add(e);
                form.Controls.Add(b);
                form.Show();
                act(b, got);
            }
        }

        [Fact]
        public void JustSendEvent_ReportsHexCodeAfterTheFirstClick()
        {
            WithButton(GlyphButtonActions.JustSendEvent, (b, got) =>
            {
                b.SetIcon("fa-home", "all");
                ClickButton(b);
                Assert.Empty(got);                       // the first click is used up
                ClickButton(b);
                Assert.Equal("fa-home|f015|all", got.Select(g => g.Name + "|" + g.Code + "|" + g.Cat).Single());
                b.SetIcon("fa-envelop", "all");          // unknown name: the first entry's code
                ClickButton(b);
                Assert.Equal("f000", got[1].Code);
            });
        }

        [Fact]
        public void SelectDialog_OkReportsThePickCancelKeepsTheOld()
        {
            WithButton(GlyphButtonActions.Select, (b, got) =>
            {
                // WhenShown answers the modal Selector as it opens: it selects fa-home and presses
                // the first button, OK.
                MyDialogsTests.WhenShown<Selector>(s => { s.Controls.OfType<ListBox>().First().SelectedItem = "fa-home"; MyDialogsTests.Buttons(s)[0].PerformClick(); });
                ClickButton(b);
                Assert.Equal("fa-home", b.GlyphName);
                Assert.Equal("fa-home|f015", got.Select(g => g.Name + "|" + g.Code).Single());

                // This time the second button, Cancel, is pressed, so fa-tag must leave both
                // GlyphName and the event list as they were.
                MyDialogsTests.WhenShown<Selector>(s => { s.Controls.OfType<ListBox>().First().SelectedItem = "fa-tag"; MyDialogsTests.Buttons(s)[1].PerformClick(); });
                ClickButton(b);
                Assert.Equal("fa-home", b.GlyphName);
                Assert.Single(got);
            });
        }
    }
}
