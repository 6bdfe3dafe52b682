/*
 * Writes Gradient with XmlSerializer to "<UserPreset>/<name>.xml", where the name is the trimmed
 * text of the text box. When the form loads it shows the gradient's Base64 picture as a preview.
 * OK stays disabled until the name can be used as a file name, and the form closes with OK only
 * after the write succeeds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using LangCtrl;

namespace Gradient16
{
    /// <summary>
    /// Saves a gradient with its picture as a user preset: the name typed becomes the file
    /// name (name.xml) in the UserPreset folder, where ThumbLoad finds it.
    /// </summary>
    public class ThumbSave : Form
    {
        private ThumbData _gradient = new ThumbData();
        private string _userpreset = string.Empty;

        public ThumbData Gradient
        {
            get { return _gradient; }
            set { _gradient = value; }
        }
        public string UserPreset
        {
            get { return _userpreset; }
            set { _userpreset = value; }
        }

        public ThumbSave()
        {
            InitializeComponent();
        }

        private void ThumbSave_Load(object sender, EventArgs e)
        {
            Text = Language.GetComText("_save");
            button1.Text = Language.GetComText("_ok");
            button2.Text = Language.GetComText("_cancel");
            if (_gradient.Base64 != "") pictureBox1.Image = Utilities.Graphic.GetImageFromString(_gradient.Base64);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string name = textBox1.Text.Trim();
            // For example "dusk" enables OK, while "a/b" or a name of only spaces keeps it
            // disabled.
            button1.Enabled = name != "" && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // StreamWriter replaces an existing preset of the same name. If the write throws,
            // DialogResult is never set and the dialog stays open.
            using (StreamWriter w = new StreamWriter(Path.Combine(_userpreset, textBox1.Text.Trim() + ".xml")))
                new XmlSerializer(typeof(ThumbData)).Serialize(w, _gradient);
            DialogResult = DialogResult.OK;
        }

        private TextBox textBox1;
        private PictureBox pictureBox1;
        private Button button1;
        private Button button2;

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(88, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(160, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(88, 53);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(173, 53);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            // 
            // ThumbSave
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(260, 88);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ThumbSave";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ThumbSave_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
