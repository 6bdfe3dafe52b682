using System.Windows.Forms;

namespace MyDialogs
{
    /// <summary>
    /// Asks for a line of text (a new name, a password); Message is the text in the box.
    /// </summary>
    public class RenameForm : DialogBase
    {
        public TextBox textBox1 = new TextBox();

        public RenameForm()
        {
            ButtonSet = ButtonSets.OkCancel;
            message.Visible = false;
            textBox1.Width = 240;
            body.Controls.Add(textBox1);
            body.Controls.SetChildIndex(textBox1, body.Controls.GetChildIndex(buttons));
        }

        public override string Message
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }
    }
}
