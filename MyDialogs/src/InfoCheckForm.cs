using System.Windows.Forms;

namespace MyDialogs
{
    /// <summary>
    /// A notice with OK and a box to tick when it should not be shown again.
    /// </summary>
    public class InfoCheckForm : DialogBase
    {
        private CheckBox never = new CheckBox();

        public InfoCheckForm()
        {
            SetButtons(DialogResult.OK);
            never.AutoSize = true;
            never.Text = "Don't show again";
            body.Controls.Add(never);
            body.Controls.SetChildIndex(never, body.Controls.GetChildIndex(buttons));
        }

        public bool ShowNever
        {
            get { return never.Checked; }
            set { never.Checked = value; }
        }
    }
}
