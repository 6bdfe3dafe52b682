/*
 * Shows a borderless pop-up window holding a numeric slider next to the mouse pointer, and reports
 * the chosen number through NumericSliderChanged. The caller sets Value, Min, Max, Default, Reset
 * and DontSend before showing it, and Load copies them into the slider. With DontSend false, each
 * slider change and each reset-icon click is forwarded at once. With DontSend true, a single
 * report goes out while the form closes, and only if the value differs from the one it opened
 * with. The form closes on Escape, on the cancel icon, or when a MouseDetector reports the pointer
 * outside the client area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PopUps
{
    public class numPopUp : Form
    {
        public delegate void NumericSliderChangedHandler(object sender, TelveTia.IntChangedArgs e);
        private NumericSliderChangedHandler numericSliderChanged;
        /// <summary>
        /// The Synchronized accessors lock on this form instance, so handlers added or removed from
        /// different threads are not lost.
        /// </summary>
        public event NumericSliderChangedHandler NumericSliderChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                numericSliderChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                numericSliderChanged -= value;
            }
        }
        public numPopUp()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        /// <summary>
        /// These fields are copied into the slider only during Load, so changing them after the
        /// form is shown does not move the slider.
        /// </summary>
        private int _value = 50;
        private int _min = 0;
        private int _max = 100;
        private int _default = 0;
        private bool _reset = false;
        private bool _dontsend = false;
        private MouseDetector mouseDetector = new MouseDetector();
                
        

        public int Value { get { return _value; } set { _value = value; } }
        public int Min { get { return _min; } set { _min = value; } }
        public int Max { get { return _max; } set { _max = value; } }
        public int Default { get { return _default; } set { _default = value; } }
        public bool Reset { get { return _reset; } set { _reset = value; } }
        public bool DontSend { get { return _dontsend; } set { _dontsend = value; } }

        /// <summary>
        /// Holds the value the form opened with: closing compares against it and the cancel icon
        /// restores it.
        /// </summary>
        int incoming;


        private System.Windows.Forms.Panel panel1;
        private TelveTia.strNumericSlider strNumericSlider1;
        private Timer timer1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private ImageList imageList1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(numPopUp));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.strNumericSlider1 = new TelveTia.strNumericSlider();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.strNumericSlider1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(211, 77);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::TelveTia.Properties.Resources.Cancel;
            this.pictureBox2.Location = new System.Drawing.Point(195, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::TelveTia.Properties.Resources.Target;
            this.pictureBox1.Location = new System.Drawing.Point(181, 31);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // strNumericSlider1
            // 
            this.strNumericSlider1.AutoSize = true;
            this.strNumericSlider1.BackColor = System.Drawing.Color.Transparent;
            this.strNumericSlider1.EnableAutoUpdate = true;
            this.strNumericSlider1.Location = new System.Drawing.Point(14, 28);
            this.strNumericSlider1.Margin = new System.Windows.Forms.Padding(0);
            this.strNumericSlider1.Maximum = 100000;
            this.strNumericSlider1.Minimum = -100000;
            this.strNumericSlider1.Name = "strNumericSlider1";
            this.strNumericSlider1.OwnContextMenu = false;
            this.strNumericSlider1.Size = new System.Drawing.Size(163, 31);
            this.strNumericSlider1.TabIndex = 0;
            this.strNumericSlider1.Value = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "0.png");
            this.imageList1.Images.SetKeyName(1, "Reset.png");
            // 
            // numPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(213, 79);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "numPopUp";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "PopUp";
            this.Load += new System.EventHandler(this.PopUp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private void PopUp_Load(object sender, EventArgs e)
        {
            incoming = _value;
            // Centres the form horizontally on the pointer and places its top 50 pixels above it.
            this.Left = Control.MousePosition.X - this.Width / 2;
            this.Top = Control.MousePosition.Y - 50;
            mouseDetector.MouseMove += new MouseDetector.MouseMoveDLG(mouseDetector_MouseMove);
            this.KeyDown += new KeyEventHandler(PopUp_KeyDown);
            pictureBox1.Visible = _reset;
            pictureBox1.Image = imageList1.Images[0];
            // Image 0 is shown when the default is zero and image 1 (key "Reset.png") for any
            // other default.
            if (_default != 0)            
                pictureBox1.Image = imageList1.Images[1];          
            if (!_reset)
                this.Width -= 22;
            else
                if (DataObjects.ProgramSettings.Setup.ShowTooltips)
                {
                    ToolTip ttip = new ToolTip();
                    string txt = LangCtrl.Language.GetComText("_reset_to");
                    // For example, a default of 25 appends " (25)" to the localized text.
                    txt = txt + " (" + _default.ToString() + ")";
                    ttip.SetToolTip(pictureBox1, txt);
                }
           
            strNumericSlider1.Value = 0;
            strNumericSlider1.Minimum = 0;
            strNumericSlider1.Maximum = 100;
            strNumericSlider1.NumericSliderChanged += new TelveTia.strNumericSlider.NumericSliderChangedHandler(strNumericSlider1_NumericSliderChanged);
            strNumericSlider1.NumericCloseChanged += new TelveTia.strNumericSlider.NumericCloseHandler(strNumericSlider1_NumericCloseChanged);
            // Minimum is first lowered to _min - 1 so that _value - 1 lies in range even when
            // _value equals _min; the last assignment then moves Value from _value - 1 to _value,
            // so it always differs from the value set just before it.
            strNumericSlider1.Minimum = _min - 1;
            strNumericSlider1.Maximum = _max;
            strNumericSlider1.Value = _value - 1;
            strNumericSlider1.Minimum = _min;
            strNumericSlider1.Value = _value;
            strNumericSlider1.Invalidate();
            strNumericSlider1.CancelRequest();
            this.FormClosing += new FormClosingEventHandler(numPopUp_FormClosing);

           
        }

        private void numPopUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is dimmed and pending messages are processed before any final report is
            // sent.
            this.Opacity = 0.5;
            Application.DoEvents();
            // DontSend mode: for example, opening at 40 and closing at 55 sends 55 once, while
            // closing at 40 sends nothing.
            if (numericSliderChanged != null && _dontsend)
            {
                if (incoming != strNumericSlider1.Value)
                {
                    TelveTia.IntChangedArgs s = new TelveTia.IntChangedArgs();
                    s.Value = strNumericSlider1.Value;
                    numericSliderChanged(this, s);
                }
            }
        }

        private void strNumericSlider1_NumericCloseChanged(object sender, EventArgs e)
        {
            
        }

        private void strNumericSlider1_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            // Live mode: each slider change is copied into fresh arguments and passed on while the
            // form is dimmed to half opacity, then restored.
            if (numericSliderChanged != null && !_dontsend)
            {
                
                TelveTia.IntChangedArgs s =new TelveTia.IntChangedArgs();
                s.Value = e.Value;
                this.Opacity = 0.5;
                Application.DoEvents();                
                numericSliderChanged(this, s);
                this.Opacity = 1;
            }
        }

        private void PopUp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Removing a new delegate instance still detaches the earlier one, because
                // delegates compare equal by target and method.
                mouseDetector.MouseMove -= new MouseDetector.MouseMoveDLG(mouseDetector_MouseMove);
                this.Close();                
            }
        }

        bool alreadyClosed = false;
        void mouseDetector_MouseMove(object sender, System.Drawing.Point p)
        {
            // The pointer counts as outside on a zero coordinate too; for a 213 by 79 client area,
            // a point at x = 0 or x = 214 closes the form.
            Point pl = this.PointToClient(p);
            if (this.ClientSize.Width < pl.X || this.ClientSize.Height < pl.Y ||
                pl.X <= 0 || pl.Y <= 0)
            {
                mouseDetector.MouseMove -= new MouseDetector.MouseMoveDLG(mouseDetector_MouseMove);
                // Set only by the cancel icon, so a mouse move arriving after that click does not
                // call Close a second time.
                if (!alreadyClosed)
                    this.Close();
                return;
            }
           
        }

        bool Expanded = false;
        /// <summary>
        /// Grows the form by 50 pixels on one call and shrinks it by 50 on the next, flipping
        /// Expanded each time.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!Expanded)
            {
                this.Height += 50;

            }
            else
                this.Height -= 50;
            Expanded = !Expanded;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Clamps the default into the range first; with Min 0, Max 100 and Default 150, the
            // slider is set to 100.
            if (_default < _min)
                _default = _min;
            if (_default > _max)
                _default = _max;
            strNumericSlider1.Value = _default;
            if (numericSliderChanged != null && !_dontsend)
            {
                TelveTia.IntChangedArgs s = new TelveTia.IntChangedArgs();
                // The reset report carries the default value.
                s.Value = _default;
                numericSliderChanged(this, s);
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Puts the opening value back on the slider before closing, so in DontSend mode the
            // closing comparison finds no change and sends nothing.
            strNumericSlider1.Value = incoming;
            strNumericSlider1.CancelRequest();

            alreadyClosed = true;
            this.Close();
        }

    }
}
