using System;
using System.Windows.Forms;

namespace TelveTia
{
    /// <summary>
    /// A slider from 0 to 100. ValueChanged is raised for every change of Value, whether the user
    /// moves the slider or the code sets it.
    /// </summary>
    public class str100Slider : UserControl
    {
        public delegate void ValueChangedHandler(object sender, IntChangedArgs e);
        public event ValueChangedHandler ValueChanged;

        public str100Slider(Orientation orientation)
        {
            InitializeComponent();
            trackBar1.Orientation = orientation;
        }

        public int Value
        {
            get { return trackBar1.Value; }
            set { trackBar1.Value = Math.Max(0, Math.Min(100, value)); }
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                IntChangedArgs i = new IntChangedArgs();
                i.Value = trackBar1.Value;
                ValueChanged(this, i);
            }
        }

        private System.ComponentModel.IContainer components = null;
        private TrackBar trackBar1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBar1.LargeChange = 10;
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // str100Slider
            // 
            this.Controls.Add(this.trackBar1);
            this.Name = "str100Slider";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The upright 0..100 slider; the gradient editor has one for each blend point.
    /// </summary>
    public class strVert100Slider : str100Slider
    {
        public strVert100Slider() : base(Orientation.Vertical) { }
    }

    /// <summary>
    /// The level 0..100 slider; the main window shows its loading progress with one.
    /// </summary>
    public class strHor100Slider : str100Slider
    {
        public strHor100Slider() : base(Orientation.Horizontal) { }
    }
}
