/*
 * Shows an image, a caption and the current number. A click on the control, the image or the
 * number opens a modal numPopUp set up from the current range, default and value. Every change the
 * popup reports is written to Value and passed on through PopUpChanged, possibly many times before
 * the popup closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.Components
{
    /// <summary>
    /// A number with its picture and caption; a click opens the slider popup (PopUps.numPopUp)
    /// at the cursor, and each value chosen there becomes Value and is reported by PopUpChanged.
    /// </summary>
    public class PopupControl : UserControl
    {
        public delegate void PopUpChangedHandler(object sender, TelveTia.IntChangedArgs e);
        public event PopUpChangedHandler PopUpChanged;

        private int _value = 0;
        private int _min = 0;
        private int _max = 100;
        private int _default = 0;
        private bool _allowreset = false;
        private string _caption = "";

        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;

        public PopupControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.pictureBox1.Location = new Point(0, 1);
            this.pictureBox1.Size = new Size(16, 16);
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Click += new EventHandler(this.OpenPopup);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 3);
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Right;
            this.label2.Cursor = Cursors.Hand;
            this.label2.Click += new EventHandler(this.OpenPopup);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Size = new Size(184, 19);
            this.Click += new EventHandler(this.OpenPopup);
            this.label2.Text = _value.ToString();
        }

        /// <summary>
        /// Setting Value refreshes the number and the caption but raises no PopUpChanged, and the
        /// value is stored as given, even outside Min and Max.
        /// </summary>
        public int Value { get { return _value; } set { _value = value; label2.Text = value.ToString(); ShowCaption(); } }
        public int Min { get { return _min; } set { _min = value; } }
        public int Max { get { return _max; } set { _max = value; } }
        /// <summary>
        /// The value the popup's reset button stands for.
        /// </summary>
        public int Default { get { return _default; } set { _default = value; } }
        /// <summary>
        /// The popup shows its reset button.
        /// </summary>
        public bool AllowReset { get { return _allowreset; } set { _allowreset = value; } }
        public string Caption { get { return _caption; } set { _caption = value; ShowCaption(); } }
        public Image Image { get { return pictureBox1.Image; } set { pictureBox1.Image = value; } }

        /// <summary>
        /// Each "{0}" in the caption becomes the value, so "Width {0}px" with Value 25 reads "Width
        /// 25px"; a null caption shows nothing.
        /// </summary>
        private void ShowCaption() { label1.Text = (_caption ?? "").Replace("{0}", _value.ToString()); }

        /// <summary>
        /// Each click builds a new popup with copies of the current settings, subscribes to its
        /// changes, and disposes it after the modal dialog closes.
        /// </summary>
        private void OpenPopup(object sender, EventArgs e)
        {
            PopUps.numPopUp pop = new PopUps.numPopUp();
            pop.Reset = _allowreset;
            pop.Default = _default;
            pop.Min = _min;
            pop.Max = _max;
            pop.Value = _value;
            pop.NumericSliderChanged += new PopUps.numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged);
            pop.ShowDialog();
            pop.Dispose();
        }

        private void pop_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            // Value is set before the event, so handlers that read Value see the new number.
            Value = e.Value;
            if (PopUpChanged != null) PopUpChanged(this, e);
        }
    }
}
