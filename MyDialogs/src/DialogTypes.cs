using System.Windows.Forms;

namespace MyDialogs
{
    /// <summary>
    /// The picture a dialog shows beside its message. The upper-case and short names are the
    /// same pictures under the spellings the callers use.
    /// </summary>
    public enum ConfirmIcons
    {
        Info, Question, Warning, MsgStop, Kick,
        INFORM = Info, QUESTION = Question, Quest = Question
    }

    /// <summary>
    /// The buttons a dialog offers; Yes_No and YES_NO_CANCEL are the callers' other spellings.
    /// </summary>
    public enum ButtonSets
    {
        OkCancel, YesNo, YesNoCancel,
        Yes_No = YesNo, YES_NO_CANCEL = YesNoCancel
    }

    /// <summary>
    /// What cForm.Rename hands back: the button that closed the dialog and the text as edited.
    /// </summary>
    public class RenameResult
    {
        private DialogResult _result = DialogResult.None;
        private string _message = "";

        public DialogResult Result
        {
            get { return _result; }
            set { _result = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
}
