/*
 * Offers a name for a file in a small dialog, and enables the accept button only for a name that
 * is valid and not yet taken in ImportPath.
 */
namespace ImportDialogs
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for a new name for a file that is to be copied into ImportPath. A name that is
    /// already taken there is not accepted. Ret is "ok" with the new name in Filename, else
    /// "cancel".
    /// </summary>
    public class Rename : Form
    {
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        private string _importpath = string.Empty;
        private string _ret = "cancel";

        public Rename()
        {
            InitializeComponent();
        }

        public string ImportPath
        {
            get { return _importpath; }
            set { _importpath = value; }
        }

        public string Filename
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        public string Acceptbutton
        {
            get { return button1.Text; }
            set { button1.Text = value; }
        }

        public string Cancelbutton
        {
            get { return button2.Text; }
            set { button2.Text = value; }
        }

        public string HeaderText
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Ret
        {
            get { return _ret; }
        }

        /// <summary>
        /// Checks the trimmed text. It must be non-empty, hold no character forbidden in file
        /// names, and not name an existing file. ImportPath is joined straight to the name, so it
        /// needs its trailing separator. Setting Filename runs this check too, so ImportPath must
        /// be set first.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string name = textBox1.Text.Trim();
            button1.Enabled = name != "" && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && !File.Exists(_importpath + name);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Stores the trimmed name, the same one that was checked.
            textBox1.Text = textBox1.Text.Trim();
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
            textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            button1.Enabled = false;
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
            Name = "Rename";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
