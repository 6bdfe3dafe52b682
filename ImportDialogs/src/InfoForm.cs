namespace ObroRa
{
    using System.Windows.Forms;

    /// <summary>
    /// MyDialogs.InfoForm with the text of its OK button settable, as the import and language
    /// dialogs set it.
    /// </summary>
    public class InfoForm : MyDialogs.InfoForm
    {
        public string OK
        {
            get { return ((Button)AcceptButton).Text; }
            set { ((Button)AcceptButton).Text = value; }
        }
    }
}
