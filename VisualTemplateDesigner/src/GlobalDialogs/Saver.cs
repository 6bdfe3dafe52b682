using System;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// The invisible Modal under the name the save uses: once it has loaded it raises ExeStart;
    /// the handler saves, names each step through setState and ends the dialog with doClose.
    /// </summary>
    public class Saver : Modal
    {
        public delegate void StartHandler(object sender, EventArgs e);
        public event StartHandler ExeStart;

        public Saver()
        {
            ModalStart += (sender, e) => { if (ExeStart != null) ExeStart(this, e); };
        }

        /// <summary>The step the save is at, e.g. "image", kept as the dialog's title.</summary>
        public void setState(string state)
        {
            Text = state;
        }

        public void doClose()
        {
            DoClose();
        }
    }
}
