using System.Windows.Forms;

namespace FX_Dialogs
{
    /// <summary>
    /// Asks for the caption of a frame; with ShowPadding it also asks whether the frame gets a
    /// padding (xPadding).
    /// </summary>
    public class InsertText : FxDialog
    {
        private TextBox text;
        private CheckBox padding;

        public InsertText() : base("_insert_text")
        {
            text = AddText("_text");
        }

        public string Message
        {
            get { return text.Text; }
            set { text.Text = value; }
        }

        public bool ShowPadding
        {
            get { return padding != null; }
            set { if (value && padding == null) padding = AddCheck("_padding"); }
        }

        public bool xPadding
        {
            get { return padding != null && padding.Checked; }
        }
    }
}
