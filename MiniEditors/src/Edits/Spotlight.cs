/*
 * Shows a small tool window for editing a CalSpotLight through three sliders. On load it takes a
 * Clone of the incoming data, optionally moves itself next to the mouse cursor, fills the sliders
 * and only then subscribes to their change events. Each slider change writes into the live data
 * object and raises SpotlightChange with a clone of it. Cancel swaps the load-time clone back into
 * SdData, so callers should read SdData after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Objects;

namespace MiniEditors.Edits {
    public class Spotlight : Form {
        public delegate void SpotlightChangeHandler(object sender, CalSpotLight e);
        public event SpotlightChangeHandler SpotlightChange;

        /// <summary>
        /// When true, Load moves the window next to the cursor instead of leaving it where
        /// StartPosition puts it.
        /// </summary>
        private bool _mousepos = false;
        private CalSpotLight _sddata = null;
        /// <summary>
        /// Snapshot taken in Load; Cancel restores it into _sddata.
        /// </summary>
        private CalSpotLight Orgdata = null;
        private LangCtrl.LangCtrl _lg = null;

        private PictureBox pictureBox2;
        private TelveTia.strNumericSlider strNumericSlider2;
        private Button button2;
        private Button button1;
        private PictureBox pictureBox1;
        private TelveTia.strNumericSlider strNumericSlider1;
        private PictureBox pictureBox3;
        private TelveTia.strNumericSlider strNumericSlider3;
        private IContainer components = null;
        
        public Spotlight() { InitializeComponent(); }

        public bool MousePos {
            set { _mousepos = value; }
        }

        /// <summary>
        /// Must be set before the form loads. After Cancel this returns the Load snapshot, not the
        /// object that was passed in.
        /// </summary>
        public CalSpotLight SdData {
            get { return _sddata; }
            set { _sddata = value; }
        }

        public LangCtrl.LangCtrl Lg {
            get { return _lg; }
            set { _lg = value; }
        }

        /// <summary>
        /// Lg and SdData must both be non-null here, because both are dereferenced without checks.
        /// </summary>
        private void Border_Load(object sender, EventArgs e) {
            Text = _lg.GetMessage("Spotlight");
            Orgdata = _sddata.Clone();
            if (_mousepos) {
                int x, y;
                x = Control.MousePosition.X;
                y = Control.MousePosition.Y;

                // With the cursor at (500, 300), the window gets Left 510 and Top 290.
                Top = y - 10;
                Left = x + 10;
            }
            this.strNumericSlider2.Value = _sddata.B1;
            this.strNumericSlider1.Value = _sddata.B2;
            this.strNumericSlider3.Value = _sddata.Offset;
            // Handlers are attached after the three Value assignments, so filling the sliders here
            // does not raise SpotlightChange.
            this.strNumericSlider2.NumericSliderChanged += new TelveTia.strNumericSlider.NumericSliderChangedHandler(strNumericSlider2_NumericSliderChanged);
            
            this.strNumericSlider1.NumericSliderChanged += new TelveTia.strNumericSlider.NumericSliderChangedHandler(strNumericSlider1_NumericSliderChanged);

            this.strNumericSlider3.NumericSliderChanged += new TelveTia.strNumericSlider.NumericSliderChangedHandler(strNumericSlider3_NumericSliderChanged);
        }

        private void strNumericSlider3_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e) {
            _sddata.Offset = e.Value;
            SendEvents();
        }

        private void strNumericSlider1_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e) {
            _sddata.B2 = e.Value;
            SendEvents();
        }

        private void strNumericSlider2_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e) {
            _sddata.B1 = e.Value;
            SendEvents();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void SendEvents()
        {
            // Does nothing without subscribers; otherwise it sends a Clone result, not the _sddata
            // reference itself.
            if (SpotlightChange != null) {
                CalSpotLight v = _sddata.Clone();
                SpotlightChange(this,v);
            }
        }

        private void button2_Click(object sender, EventArgs e) {
            _sddata = Orgdata;
            DialogResult = DialogResult.Cancel;
        }

        private void button1_Click_1(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void strNumericSlider3_Load(object sender, EventArgs e) {

        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Earlier slider edits were already sent through SpotlightChange, so subscribers may
            // need to reapply SdData after Cancel.
            _sddata = Orgdata;
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The sliders give B1 and B2 a range of -100 to 100 and Offset a range of 1 to 35.
        /// </summary>
        private void InitializeComponent() {
            this.strNumericSlider2 = new TelveTia.strNumericSlider();
            this.strNumericSlider1 = new TelveTia.strNumericSlider();
            this.strNumericSlider3 = new TelveTia.strNumericSlider();
            this.button1 = new Button();
            this.button2 = new Button();
            this.pictureBox3 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // strNumericSlider2
            // 
            this.strNumericSlider2.AutoSize = true;
            this.strNumericSlider2.BackColor = Color.Transparent;
            this.strNumericSlider2.EnableAutoUpdate = false;
            this.strNumericSlider2.Location = new Point(34, 23);
            this.strNumericSlider2.Margin = new Padding(0);
            this.strNumericSlider2.Maximum = 100;
            this.strNumericSlider2.Minimum = -100;
            this.strNumericSlider2.Name = "strNumericSlider2";
            this.strNumericSlider2.OwnContextMenu = false;
            this.strNumericSlider2.Size = new Size(108, 31);
            this.strNumericSlider2.TabIndex = 14;
            this.strNumericSlider2.Value = 70;
            // 
            // strNumericSlider1
            // 
            this.strNumericSlider1.AutoSize = true;
            this.strNumericSlider1.BackColor = Color.Transparent;
            this.strNumericSlider1.EnableAutoUpdate = false;
            this.strNumericSlider1.Location = new Point(34, 75);
            this.strNumericSlider1.Margin = new Padding(0);
            this.strNumericSlider1.Maximum = 100;
            this.strNumericSlider1.Minimum = -100;
            this.strNumericSlider1.Name = "strNumericSlider1";
            this.strNumericSlider1.OwnContextMenu = false;
            this.strNumericSlider1.Size = new Size(108, 31);
            this.strNumericSlider1.TabIndex = 24;
            this.strNumericSlider1.Value = 70;
            // 
            // strNumericSlider3
            // 
            this.strNumericSlider3.AutoSize = true;
            this.strNumericSlider3.BackColor = Color.Transparent;
            this.strNumericSlider3.EnableAutoUpdate = false;
            this.strNumericSlider3.Location = new Point(34, 126);
            this.strNumericSlider3.Margin = new Padding(0);
            this.strNumericSlider3.Maximum = 35;
            this.strNumericSlider3.Minimum = 1;
            this.strNumericSlider3.Name = "strNumericSlider3";
            this.strNumericSlider3.OwnContextMenu = false;
            this.strNumericSlider3.Size = new Size(108, 31);
            this.strNumericSlider3.TabIndex = 26;
            this.strNumericSlider3.Value = 3;
            this.strNumericSlider3.Load += new EventHandler(this.strNumericSlider3_Load);
            // 
            // button1
            // 
            this.button1.Image = MiniEditors.Properties.Resources.led_active_green_version;
            this.button1.Location = new Point(12, 192);
            this.button1.Name = "button1";
            this.button1.Size = new Size(40, 24);
            this.button1.TabIndex = 23;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Image = MiniEditors.Properties.Resources.led_active;
            this.button2.Location = new Point(102, 192);
            this.button2.Name = "button2";
            this.button2.Size = new Size(40, 24);
            this.button2.TabIndex = 22;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click_1);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.Transparent;
            this.pictureBox3.Cursor = Cursors.Hand;
            this.pictureBox3.Image = MiniEditors.Properties.Resources.pointer_four_way_arrow;
            this.pictureBox3.Location = new Point(12, 126);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(16, 16);
            this.pictureBox3.TabIndex = 27;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = MiniEditors.Properties.Resources.sun_minus1;
            this.pictureBox1.Location = new Point(12, 75);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 16);
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Image = MiniEditors.Properties.Resources.EditBrightContrastHS;
            this.pictureBox2.Location = new Point(12, 23);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(16, 16);
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            // 
            // Spotlight
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(160, 242);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.strNumericSlider3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.strNumericSlider1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.strNumericSlider2);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Spotlight";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Glastable";
            this.Load += new EventHandler(this.Border_Load);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
