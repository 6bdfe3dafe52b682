namespace ObroRa
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A message with one button: Header is the window title, OK the button text.
    /// </summary>
    public class InfoForm : Form
    {
        private Label label1;
        private Button button1;

        public InfoForm()
        {
            InitializeComponent();
        }

        public string Header
        {
            get { return Text; }
            set { Text = value; }
        }

        public string OK
        {
            get { return button1.Text; }
            set { button1.Text = value; }
        }

        public string Message
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            button1 = new Button();
            SuspendLayout();
            label1.Location = new Point(16, 16);
            label1.Name = "label1";
            label1.Size = new Size(318, 70);
            button1.DialogResult = DialogResult.OK;
            button1.Location = new Point(126, 96);
            button1.Name = "button1";
            button1.Size = new Size(100, 25);
            button1.Text = "OK";
            AcceptButton = button1;
            ClientSize = new Size(350, 134);
            Controls.Add(label1);
            Controls.Add(button1);
            Font = new Font("Arial", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InfoForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
