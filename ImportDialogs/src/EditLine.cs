/*
 * Shows a small fixed dialog with one text box and two buttons. The caller fills Message, Header,
 * Yes and No before showing it, then reads Message and Ret afterwards.
 */
namespace ObroRa
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Edits one line of text. Message holds the text before and after; Ret is "ok" only when
    /// the Yes button closed the dialog.
    /// </summary>
    public class EditLine : Form
    {
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        private string _ret = "cancel";

        public EditLine()
        {
            InitializeComponent();
        }

        public string Message
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        public string Header
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Yes
        {
            get { return button1.Text; }
            set { button1.Text = value; }
        }

        public string No
        {
            get { return button2.Text; }
            set { button2.Text = value; }
        }

        public string Ret
        {
            get { return _ret; }
        }

        /// <summary>
        /// Runs on the Yes button, and also on Enter because button1 is the AcceptButton. No and
        /// Escape close through DialogResult.Cancel without touching _ret, so Ret stays "cancel".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _ret = "ok";
            Close();
        }

        private void InitializeComponent()
        {
            textBox1 = new TextBox();
            button1 = new Button();
            button2 = new Button();
            SuspendLayout();
            textBox1.Location = new Point(16, 16);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(318, 20);
            button1.Location = new Point(128, 50);
            button1.Name = "button1";
            button1.Size = new Size(100, 25);
            button1.Click += new EventHandler(button1_Click);
            button2.DialogResult = DialogResult.Cancel;
            button2.Location = new Point(234, 50);
            button2.Name = "button2";
            button2.Size = new Size(100, 25);
            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new Size(350, 88);
            Controls.Add(textBox1);
            Controls.Add(button1);
            Controls.Add(button2);
            Font = new Font("Arial", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditLine";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
