using System.Windows.Forms;

namespace ObroRa
{
    /// <summary>
    /// The Yes/No question of the language editors: MyDialogs' confirm dialog with the button
    /// texts given by the caller and the answer as "yes" or "no" in Ret.
    /// </summary>
    public class Confirm : MyDialogs.ConfirmForm
    {
        public Confirm()
        {
            ConfirmIcon = MyDialogs.ConfirmIcons.Question;
        }

        public string Yes
        {
            get { return buttons.Controls[0].Text; }
            set { buttons.Controls[0].Text = value; }
        }

        public string No
        {
            get { return buttons.Controls[1].Text; }
            set { buttons.Controls[1].Text = value; }
        }

        public string Ret
        {
            get { return DialogResult == DialogResult.Yes ? "yes" : "no"; }
        }
    }
}
