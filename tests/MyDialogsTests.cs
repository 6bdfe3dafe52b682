/*
 * Tests the dialog library's modal dialogs. A Windows Forms timer is started before the blocking
 * call. From inside the dialog's own message loop, it finds the visible dialog, reads what it
 * shows and presses one of its buttons. WhenShown polls for the dialog, Buttons gathers the
 * buttons of the whole control tree, and Click presses the one carrying the wanted DialogResult.
 * The blocking call then returns that answer, and the test checks it along with what was captured.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using MyDialogs;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class MyDialogsTests
    {
        /// <summary>Runs act on the dialog once it is on screen (from the dialog's own message loop).</summary>
        internal static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop that ShowDialog runs, and the callback may touch the form directly.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                // While the dialog is not yet visible, the tick returns and the timer tries again
                // 50 ms later.
                if (f == null) return;
                // Stopping and disposing the timer before act runs keeps it from firing again
                // while act closes the dialog.
                t.Stop(); t.Dispose(); act(f);
            };
            t.Start();
        }

        /// <summary>
        /// Recursive: the direct Button children come first, then those of each child control at
        /// any depth, so buttons inside panels are found too.
        /// </summary>
        internal static List<Button> Buttons(Control c) =>
            c.Controls.OfType<Button>().Concat(c.Controls.Cast<Control>().SelectMany(Buttons)).ToList();

        /// <summary>
        /// First throws if no button carries r, so a missing answer fails the test instead of
        /// leaving the dialog open.
        /// </summary>
        static void Click(Form f, DialogResult r) => Buttons(f).First(b => b.DialogResult == r).PerformClick();

        [Fact]
        public void Confirm_ShowsBrAsLineBreakAndReturnsTheAnswer()
        {
            string shown = null, offered = null;
            // The dialog is expected to turn <br> into Environment.NewLine and to offer its
            // buttons in the order Yes, No, Cancel.
            WhenShown<ConfirmForm>(f => { shown = f.Message; offered = string.Join(",", Buttons(f).Select(b => b.DialogResult)); Click(f, DialogResult.No); });
            DialogResult r = cForm.Confirm("one<br>two", ConfirmIcons.QUESTION, ButtonSets.YES_NO_CANCEL, true);
            Assert.Equal(DialogResult.No, r);
            Assert.Equal("one" + Environment.NewLine + "two", shown);
            Assert.Equal("Yes,No,Cancel", offered);
        }

        [Fact]
        public void TriState_OffersThreeAnswersAndShowsTheInfo()
        {
            string info = null; int count = 0;
            WhenShown<TriState>(f => { info = f.Header; count = Buttons(f).Count; Click(f, DialogResult.Cancel); });
            Assert.Equal(DialogResult.Cancel, cForm.TriState("Save changes?", "Node 1", ConfirmIcons.INFORM));
            Assert.Equal("Node 1", info);
            Assert.Equal(3, count);
        }

        [Fact]
        public void Rename_HandsBackTheEditedText()
        {
            WhenShown<RenameForm>(f => { f.textBox1.Text = "new name"; Click(f, DialogResult.OK); });
            RenameResult res = cForm.Rename("old name", ButtonSets.OkCancel);
            Assert.Equal(DialogResult.OK, res.Result);
            Assert.Equal("new name", res.Message);
        }

        [Fact]
        public void InfoBox_WithTimerClosesByItself()
        {
            bool forced = false;
            // Closes the dialog after 10 s so a dialog that never closes cannot hang the run;
            // forced records that this was needed.
            var guard = new Timer { Interval = 10000 };
            guard.Tick += (s, e) => { guard.Stop(); forced = true; Application.OpenForms.OfType<InfoForm>().First().Close(); };
            guard.Start();
            var watch = Stopwatch.StartNew();
            cForm.InfoBox("saved", ConfirmIcons.Info, false, true);
            guard.Stop(); guard.Dispose();
            Assert.False(forced);
            // The dialog must have closed on its own, taking between 1 and 9 seconds.
            Assert.InRange(watch.ElapsedMilliseconds, 1000, 9000);
        }

        [Fact]
        public void InfoCheckForm_ReportsTheNeverTick()
        {
            using (var f = new InfoCheckForm())
            {
                // The check box is searched one level down, among the children of the form's
                // direct children.
                WhenShown<InfoCheckForm>(d => { d.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<CheckBox>()).First().Checked = true; Click(d, DialogResult.OK); });
                f.ShowDialog();
                Assert.True(f.ShowNever);
            }
        }
    }
}
