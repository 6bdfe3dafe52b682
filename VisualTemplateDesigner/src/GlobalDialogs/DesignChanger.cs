using System;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// The invisible Modal under the name a design switch or migration uses: once it has loaded it
    /// raises ExeStart; the handler does the work and ends the dialog with doClose.
    /// </summary>
    public class DesignChanger : Modal
    {
        public delegate void StartHandler(object sender, EventArgs e);
        public event StartHandler ExeStart;

        public enum MessagesModes { Change, Migration }

        private MessagesModes _messagesmode = MessagesModes.Change;

        public DesignChanger()
        {
            ModalStart += (sender, e) => { if (ExeStart != null) ExeStart(this, e); };
        }

        public MessagesModes MessagesMode
        {
            get { return _messagesmode; }
            set { _messagesmode = value; }
        }

        public void doClose()
        {
            DoClose();
        }
    }
}
