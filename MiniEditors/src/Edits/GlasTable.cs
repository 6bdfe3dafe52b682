/*
 * Edits the Opacity and Size of a CalDecoGlastable with two sliders. Each move is written straight
 * into the object held in SdData and passed on through GlasTableChange. SdData and Lg must be set
 * before the form is shown, because Load reads both. Load clones SdData first. OK leaves SdData
 * pointing at the edited object, and Cancel points it back at that clone, so callers should read
 * SdData after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Objects;

namespace MiniEditors.Edits {
    /// <summary>
    /// Tool window that edits a CalDecoGlastable in place and reports every slider change through
    /// GlasTableChange.
    /// </summary>
    public class GlasTable : Form {
        /// <summary>
        /// Subscribers get the live object that is being edited, not a copy, so they see each value
        /// as it is set.
        /// </summary>
        public delegate void GlasTableChangeHandler(object sender, CalDecoGlastable e);
        public event GlasTableChangeHandler GlasTableChange;

        private bool _mousepos = false;
        private CalDecoGlastable _sddata = null;
        /// <summary>
        /// Filled only in Load. SdData returns it only after Cancel has been pressed.
        /// </summary>
        private CalDecoGlastable Orgdata = null;
        private LangCtrl.LangCtrl _lg = null;

        private TelveTia.strNumericSlider strNumericSlider1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private TelveTia.strNumericSlider strNumericSlider2;
        private Button button2;
        private Button button1;
        private IContainer components = null;
        
        public GlasTable() { InitializeComponent(); }

        /// <summary>
        /// When set before showing, Load places the window beside the cursor instead of centring it
        /// on the parent.
        /// </summary>
        public bool MousePos {
            set { _mousepos = value; }
        }

        public CalDecoGlastable SdData {
            get { return _sddata; }
            set { _sddata = value; }
        }

        public LangCtrl.LangCtrl Lg {
            get { return _lg; }
            set { _lg = value; }
        }

        /// <summary>
        /// The snapshot is taken before any slider can change _sddata. Values are assigned before
        /// the handlers are attached, so loading the current settings raises no GlasTableChange.
        /// </summary>
        private void Border_Load(object sender, EventArgs e) {
            // If Lg is still null here, this line throws before anything else on the form is set
            // up.
            Text = _lg.GetMessage("Glastable");
            Orgdata = _sddata.Clone();
            // The window goes 10 px right of and 10 px above the cursor, e.g. a cursor at (500,
            // 300) gives Left 510 and Top 290.
            if (_mousepos) {
                int x, y;
                x = Control.MousePosition.X;
                y = Control.MousePosition.Y;

                Top = y - 10;
                Left = x + 10;
            }
            // Both sliders run from 0 to 100.
            strNumericSlider1.Value = _sddata.Opacity;
            this.strNumericSlider1.NumericSliderChanged += new TelveTia.strNumericSlider.NumericSliderChangedHandler(strNumericSlider1_NumericSliderChanged);
            
            this.strNumericSlider2.Value = _sddata.Size;
            this.strNumericSlider2.NumericSliderChanged += new TelveTia.strNumericSlider.NumericSliderChangedHandler(strNumericSlider2_NumericSliderChanged);
        }

        /// <summary>
        /// Fires on every slider step. A single drag therefore writes Size and raises
        /// GlasTableChange many times.
        /// </summary>
        private void strNumericSlider2_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e) {
            _sddata.Size = e.Value;
            SendEvents();
        }

        private void strNumericSlider1_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e) {
            _sddata.Opacity = e.Value;
            SendEvents();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The handler receives the same instance the dialog edits, so changes it makes show up in
        /// _sddata.
        /// </summary>
        private void SendEvents()
        {
            if (GlasTableChange != null) {
                CalDecoGlastable v = _sddata;
                GlasTableChange(this, v);
            }
        }

        /// <summary>
        /// Because button2 is the form's CancelButton, pressing Escape also runs this handler.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) {
            // SdData now returns the snapshot taken at load, so the caller reads the original
            // settings.
            _sddata = Orgdata;
            // Setting DialogResult closes a modal form, so no explicit Close is needed here.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The edited _sddata stays in SdData, keeping every change that listeners have already
        /// seen.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.strNumericSlider1 = new TelveTia.strNumericSlider();
            this.strNumericSlider2 = new TelveTia.strNumericSlider();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.button2 = new Button();
            this.button1 = new Button();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // strNumericSlider1
            // 
            this.strNumericSlider1.AutoSize = true;
            this.strNumericSlider1.BackColor = Color.Transparent;
            this.strNumericSlider1.Location = new Point(34, 18);
            this.strNumericSlider1.Margin = new Padding(0);
            this.strNumericSlider1.Maximum = 100;
            this.strNumericSlider1.Minimum = 0;
            this.strNumericSlider1.Name = "strNumericSlider1";
            this.strNumericSlider1.Size = new Size(108, 31);
            this.strNumericSlider1.TabIndex = 2;
            this.strNumericSlider1.Value = 0;
            // 
            // strNumericSlider2
            // 
            this.strNumericSlider2.AutoSize = true;
            this.strNumericSlider2.BackColor = Color.Transparent;
            this.strNumericSlider2.Location = new Point(34, 69);
            this.strNumericSlider2.Margin = new Padding(0);
            this.strNumericSlider2.Maximum = 100;
            this.strNumericSlider2.Minimum = 0;
            this.strNumericSlider2.Name = "strNumericSlider2";
            this.strNumericSlider2.Size = new Size(108, 31);
            this.strNumericSlider2.TabIndex = 14;
            this.strNumericSlider2.Value = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Image = MiniEditors.Properties.Resources.CanvasScaleHS;
            this.pictureBox2.Location = new Point(12, 69);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(16, 16);
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = MiniEditors.Properties.Resources._43;
            this.pictureBox1.Location = new Point(12, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 16);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Image = MiniEditors.Properties.Resources.led_active;
            this.button2.Location = new Point(102, 119);
            this.button2.Name = "button2";
            this.button2.Size = new Size(40, 24);
            this.button2.TabIndex = 22;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Image = MiniEditors.Properties.Resources.led_active_green_version;
            this.button1.Location = new Point(12, 119);
            this.button1.Name = "button1";
            this.button1.Size = new Size(40, 24);
            this.button1.TabIndex = 23;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click_1);
            // 
            // GlasTable
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(160, 157);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.strNumericSlider2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.strNumericSlider1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "GlasTable";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Glastable";
            this.Load += new EventHandler(this.Border_Load);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
