/*
 * Static helpers that each build one modal dialog form, copy the caller's arguments onto its
 * properties, and block in ShowDialog until the user closes it. Results are then read back from
 * the form. Overloads differ only in which optional properties they set: mouse positioning, extra
 * info text, the OK timer or the button set. Properties they leave unset keep the form's own
 * defaults. Only Confirm turns "<br>" markers into line breaks, and only InfoBox disposes its
 * form.
 */
using System;
using MyDialogs;
using System.Windows.Forms;

namespace MyDialogs
{
    public static class cForm
    {
        /// <summary>
        /// The result pairs the closing DialogResult with the form's Message as read after the
        /// dialog closes, so the caller gets whatever text the form holds at that point.
        /// </summary>
        public static RenameResult Rename(string message, ButtonSets buttonset)
        {
            RenameForm dlg = new RenameForm();
            dlg.ButtonSet = buttonset;
            dlg.Message = message;
            // ShowDialog blocks until the form closes, and the reads below depend on that.
            dlg.ShowDialog();
            RenameResult result = new RenameResult();
            result.Result = dlg.DialogResult;
            result.Message = dlg.Message;
            return result;
        }

        /// <summary>
        /// openByMouse is copied to the form's MousePos property. The DialogResult is read once the
        /// modal loop ends.
        /// </summary>
        public static DialogResult TriState(string message, ConfirmIcons icon, bool openByMouse)
        {
            TriState tri = new TriState();
            tri.ConfirmIcon = icon;
            tri.MousePos = openByMouse;
            tri.Message = message;
            tri.ShowDialog();
            return tri.DialogResult;
        }

        /// <summary>
        /// Same as the overload above, but MousePos keeps the form's default.
        /// </summary>
        public static DialogResult TriState(string message, ConfirmIcons icon)
        {
            TriState tri = new TriState();
            tri.ConfirmIcon = icon;
            tri.Message = message;
            tri.ShowDialog();
            return tri.DialogResult;
        }

        /// <summary>
        /// Also hands info to the form's Info property, assigned before Message.
        /// </summary>
        public static DialogResult TriState(string message, string info, ConfirmIcons icon, bool openByMouse)
        {
            TriState tri = new TriState();
            tri.ConfirmIcon = icon;
            tri.MousePos = openByMouse;
            tri.Info = info;
            tri.Message = message;
            tri.ShowDialog();
            return tri.DialogResult;
        }

        public static DialogResult TriState(string message, string info, ConfirmIcons icon)
        {
            TriState tri = new TriState();
            tri.ConfirmIcon = icon;
            tri.Info = info;
            tri.Message = message;
            tri.ShowDialog();
            return tri.DialogResult;
        }

        /// <summary>
        /// No result is read, so the form is disposed as soon as ShowDialog returns.
        /// </summary>
        public static void InfoBox(string message, ConfirmIcons icon)
        {
            InfoForm dlg = new InfoForm();
            dlg.ConfirmIcon = icon;
            dlg.Message = message;
            dlg.ShowDialog();
            dlg.Dispose();
        }

        public static void InfoBox(string message, ConfirmIcons icon, bool openByMouse)
        {
            InfoForm dlg = new InfoForm();
            dlg.ConfirmIcon = icon;
            dlg.Message = message;
            dlg.MousePos = openByMouse;
            dlg.ShowDialog();
            dlg.Dispose();
        }

        public static void InfoBox(string message, ConfirmIcons icon, bool openByMouse, bool useOkTimer)
        {
            InfoForm dlg = new InfoForm();
            dlg.ConfirmIcon = icon;
            dlg.Message = message;
            dlg.MousePos = openByMouse;
            // useOkTimer is copied to UseTimer, and the timer's behaviour is up to InfoForm.
            dlg.UseTimer = useOkTimer;
            dlg.ShowDialog();
            dlg.Dispose();
        }


        public static DialogResult Confirm(string message, ConfirmIcons icon, ButtonSets buttonset)
        {
            ConfirmForm dlg = new ConfirmForm();
            dlg.ConfirmIcon = icon;
            // Each "<br>" becomes Environment.NewLine, so "Save?<br>Now" shows as two lines. A
            // null message throws here, after the form is built but before it is shown.
            dlg.Message = message.Replace(@"<br>", Environment.NewLine);
            dlg.ButtonSet = buttonset;
            dlg.ShowDialog();
            return dlg.DialogResult;
        }

        public static DialogResult Confirm(string message, ConfirmIcons icon, ButtonSets buttonset, bool openByMouse)
        {
            ConfirmForm dlg = new ConfirmForm();
            dlg.ConfirmIcon = icon;
            dlg.MousePos = openByMouse;
            dlg.Message = message.Replace(@"<br>", Environment.NewLine);
            dlg.ButtonSet = buttonset;
            dlg.ShowDialog();
            return dlg.DialogResult;
        }

        /// <summary>
        /// With no buttonset argument, the form's default ButtonSet applies.
        /// </summary>
        public static DialogResult Confirm(string message, ConfirmIcons icon, bool openByMouse)
        {
            ConfirmForm dlg = new ConfirmForm();
            dlg.ConfirmIcon = icon;
            dlg.MousePos = openByMouse;
            dlg.Message = message.Replace(@"<br>", Environment.NewLine);
            dlg.ShowDialog();
            return dlg.DialogResult;
        }

        public static DialogResult Confirm(string message, ConfirmIcons icon)
        {
            ConfirmForm dlg = new ConfirmForm();
            dlg.ConfirmIcon = icon;
            dlg.Message = message.Replace(@"<br>", Environment.NewLine);
            dlg.ShowDialog();
            return dlg.DialogResult;
        }

    }
}
