/*
 * A dialog that adds one category name to a collection the caller owns. The caller sets Cats and
 * LanguageFile before showing it, and Load localizes the texts from that file. OK adds a new name
 * under a generated id and sets Imported; an existing name closes the dialog with no change.
 * Cancel closes through button2's DialogResult.
 */
namespace ImportDialogs
{
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the name of a new image category and adds it to Cats (id → name), the collection
    /// the caller handed in. A name that is there already is not added twice.
    /// </summary>
    public class AddCat : Form
    {
        private Label label1;
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        /// <summary>
        /// Replaced through Cats; additions go into whatever collection object is set, so the
        /// caller sees them in its own instance.
        /// </summary>
        private NameValueCollection _cats = new NameValueCollection();
        private string _languagefile = "";
        private bool _imported = false;

        public AddCat()
        {
            InitializeComponent();
        }

        public NameValueCollection Cats
        {
            get { return _cats; }
            set { _cats = value; }
        }

        public string LanguageFile
        {
            get { return _languagefile; }
            set { _languagefile = value; }
        }

        /// <summary>
        /// True once a category was added, so the caller writes the category file again.
        /// </summary>
        public bool Imported
        {
            get { return _imported; }
        }

        private void AddCat_Load(object sender, EventArgs e)
        {
            // Read at Load, so LanguageFile must be set before the dialog is shown.
            LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl(_languagefile);
            Text = lc.GetMessages("_new_cat");
            label1.Text = lc.GetMessages("_name");
            button1.Text = lc.GetMessages("_ok");
            button2.Text = lc.GetMessages("_cancel");
            lc.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string name = textBox1.Text.Trim();
            // An empty or all-blank name keeps the dialog open.
            if (name == "") return;
            foreach (string key in _cats.AllKeys)
            {
                // Values (names) are compared, not ids, with an exact case-sensitive match; a
                // duplicate closes without setting Imported.
                if (_cats.Get(key) == name)
                {
                    Close();
                    return;
                }
            }
            // Same id form as Import.AddCat2Name: the ids become XML element names, hence the "n".
            _cats.Add("n" + DateTime.Now.Ticks.ToString(), name);
            _imported = true;
            Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            textBox1 = new TextBox();
            button1 = new Button();
            button2 = new Button();
            SuspendLayout();
            label1.Location = new Point(16, 16);
            label1.Name = "label1";
            label1.Size = new Size(318, 16);
            textBox1.Location = new Point(16, 36);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(318, 20);
            button1.Location = new Point(128, 70);
            button1.Name = "button1";
            button1.Size = new Size(100, 25);
            button1.Click += new EventHandler(button1_Click);
            button2.DialogResult = DialogResult.Cancel;
            button2.Location = new Point(234, 70);
            button2.Name = "button2";
            button2.Size = new Size(100, 25);
            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new Size(350, 108);
            Controls.Add(label1);
            Controls.Add(textBox1);
            Controls.Add(button1);
            Controls.Add(button2);
            Font = new Font("Arial", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddCat";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(AddCat_Load);
            ResumeLayout(false);
        }
    }
}
