/*
 * Loads every non-blank "name=code" line of the glyph_array resource into two parallel lists:
 * names go into listBox1 and trimmed codes into codes, so one list index finds both. OnLoad sets
 * the captions from Messages and preselects GlyphName. Every selection change stores the name and
 * redraws the preview with the current GlyphCat. The OK click builds a GlyphData from the name,
 * the category and the code at the selected index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AwesomeSelector
{
    /// <summary>
    /// The select dialog: the glyph list with a preview; OK reports the chosen glyph through
    /// GlyphChanged before the dialog closes.
    /// </summary>
    public class Selector : Form
    {
        private string _glyphname = "fa-search";
        private string _glyphcat = "all";
        private MessageData _messages = new MessageData();
        /// <summary>
        /// Kept index-aligned with listBox1.Items, because both are appended only in the
        /// constructor loop, one entry each per line.
        /// </summary>
        private List<string> codes = new List<string>();

        public event GlyphButton.GlyphChangedHandler GlyphChanged;

        public Selector()
        {
            InitializeComponent();
            // The same "name=hex" lines that the button reads; the hex text is what is reported.
            foreach (string line in Properties.Resources.glyph_array.Split('\n'))
            {
                if (line.Trim() == "") continue;
                // A line without '=' yields a one-element array, so glp[1] throws and the dialog
                // cannot be built.
                string[] glp = line.Split('=');
                listBox1.Items.Add(glp[0]);
                codes.Add(glp[1].Trim());
            }
        }

        public string GlyphName
        {
            get { return _glyphname; }
            set { _glyphname = value; }
        }

        public string GlyphCat
        {
            get { return _glyphcat; }
            set { _glyphcat = value; }
        }

        public MessageData Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            Text = _messages.SelectHeader;
            button1.Text = _messages.OK;
            button2.Text = _messages.Cancel;
            // Assigning the item raises SelectedIndexChanged, which stores the name and draws the
            // preview before the form first shows.
            listBox1.SelectedItem = _glyphname;
            base.OnLoad(e);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _glyphname = (string)listBox1.SelectedItem;
            glyphButton1.SetIcon(_glyphname, _glyphcat);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With no listener or no selection nothing is reported, but button1's DialogResult
            // still closes the dialog with OK.
            if (GlyphChanged != null && listBox1.SelectedIndex >= 0)
            {
                GlyphData dat = new GlyphData();
                dat.Name = _glyphname;
                dat.Cat = _glyphcat;
                dat.Code = codes[listBox1.SelectedIndex];
                GlyphChanged(this, dat);
            }
        }

        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.glyphButton1 = new AwesomeSelector.GlyphButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(12, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 290);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // glyphButton1
            // 
            this.glyphButton1.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.JustSendEvent;
            this.glyphButton1.Location = new System.Drawing.Point(228, 12);
            this.glyphButton1.Name = "glyphButton1";
            this.glyphButton1.Size = new System.Drawing.Size(64, 64);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(228, 250);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(228, 279);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            // 
            // Selector
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(316, 314);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.glyphButton1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Selector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private ListBox listBox1;
        private GlyphButton glyphButton1;
        private Button button1;
        private Button button2;
    }
}
