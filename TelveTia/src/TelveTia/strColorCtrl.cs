using System;
using System.Drawing;
using System.Windows.Forms;
using DataObjects;
using Utilities;

namespace TelveTia
{
    /// <summary>
    /// A colour swatch: it shows its colour as its BackColor, and a click opens the colour
    /// picker. ColorChange passes on what the picker reports (Started when it opens, Selected for
    /// each colour picked, Canceled with the starting colour); the swatch takes each colour at
    /// once.
    /// </summary>
    public class strColorCtrl : UserControl
    {
        public delegate void ColorChangeHandler(object sender, StrColorPicker.ColorChangedArgs e);
        public event ColorChangeHandler ColorChange;

        public strColorCtrl()
        {
            InitializeComponent();
        }

        private string _csscolor = "#000000";
        private int _opacity = 100;
        private bool _allowopacity = false;
        private bool _allowtransparent = false;
        private bool _showpalettes = true;

        /// <summary>
        /// The colour, shown as BackColor.
        /// </summary>
        public Color Color
        {
            get { return BackColor; }
            set
            {
                BackColor = value;
                _csscolor = Colors.ColorToHexString(value);
            }
        }

        /// <summary>
        /// The colour as CSS text, e.g. "#FF0000".
        /// </summary>
        public string CssColor
        {
            get { return _csscolor; }
            set
            {
                BackColor = ColorTranslator.FromHtml(value);
                _csscolor = value;
            }
        }

        public int Opacity
        {
            get { return _opacity; }
            set { _opacity = value; }
        }
        public bool AllowOpacity
        {
            get { return _allowopacity; }
            set { _allowopacity = value; }
        }
        public bool AllowTransparent
        {
            get { return _allowtransparent; }
            set { _allowtransparent = value; }
        }
        public bool ShowPalettes
        {
            get { return _showpalettes; }
            set { _showpalettes = value; }
        }

        /// <summary>
        /// Colour, opacity and transparency in one; setting null changes nothing.
        /// </summary>
        public ColorData ColorData
        {
            get
            {
                ColorData cd = new ColorData();
                cd.Color = _csscolor;
                cd.Opacity = _opacity;
                cd.AllowTransparent = _allowtransparent;
                return cd;
            }
            set
            {
                if (value == null) return;
                CssColor = value.Color;
                _opacity = value.Opacity;
                _allowtransparent = value.AllowTransparent;
            }
        }

        private void strColorCtrl_Click(object sender, EventArgs e)
        {
            StrColorPicker.frmColorPicker picker = new StrColorPicker.frmColorPicker(BackColor);
            picker.MousePos = true;
            picker.ColorChange += new StrColorPicker.frmColorPicker.ColorChangeHandler(picker_ColorChange);
            picker.ShowDialog(this);
            picker.Dispose();
        }

        private void picker_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            if (e.ColorPickerState != StrColorPicker.ColorPickerStates.Started)
                CssColor = e.CssColor;
            e.Opacity = _opacity;
            e.ColorData = ColorData;
            if (ColorChange != null) ColorChange(this, e);
        }

        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // strColorCtrl
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "strColorCtrl";
            this.Size = new System.Drawing.Size(13, 13);
            this.Click += new System.EventHandler(this.strColorCtrl_Click);
            this.ResumeLayout(false);
        }
    }
}
