using System.Drawing;
using System.Windows.Forms;
using DataObjects;

namespace TelveTia
{
    /// <summary>
    /// Edits a FontData: the check box switches the font settings on and off, the icon or caption
    /// opens the font editor (ColorOnly: just the colour picker). The caption can show the size
    /// and line height and be drawn in the font's colour. It works on its own copy and sends that
    /// copy with every change; Cancel in the editor sends the copy as it was before.
    /// </summary>
    public class FontPreview : strPropertyRow
    {
        public delegate void FontChangedHandler(object sender, FontData e);
        public event FontChangedHandler FontDataChanged;

        public enum FontIcons
        {
            Empty, Font, Form, Heading1, Heading2, Hover, Normal, bold, italic, none, specialgradient
        }

        private FontData _data = new FontData();
        private bool _coloronly = false;
        private bool _pixelonly = false;
        private bool _showcolor = false;
        private bool _showheightsize = false;
        private bool _showlineheight = false;
        private FontIcons _fonticon = FontIcons.Font;

        public FontPreview()
        {
            FontIcon = FontIcons.Font;
            label1.Paint += new PaintEventHandler(label1_Paint);
        }

        /// <summary>
        /// Setting takes a copy; null leaves the value as it is.
        /// </summary>
        public FontData Data
        {
            get { return _data; }
            set
            {
                if (value == null) return;
                _data = value.Clone();
                ShowValue();
                label1.Invalidate();
            }
        }

        public bool ColorOnly
        {
            get { return _coloronly; }
            set { _coloronly = value; }
        }
        /// <summary>
        /// Sizes in the caption are shown in pixels whatever their unit.
        /// </summary>
        public bool PixelOnly
        {
            get { return _pixelonly; }
            set { _pixelonly = value; label1.Invalidate(); }
        }
        /// <summary>
        /// The caption is drawn in the font's colour.
        /// </summary>
        public bool ShowColor
        {
            get { return _showcolor; }
            set { _showcolor = value; label1.Invalidate(); }
        }
        public bool ShowHeightSize
        {
            get { return _showheightsize; }
            set { _showheightsize = value; label1.Invalidate(); }
        }
        public bool ShowLineHeight
        {
            get { return _showlineheight; }
            set { _showlineheight = value; label1.Invalidate(); }
        }

        public FontIcons FontIcon
        {
            get { return _fonticon; }
            set
            {
                _fonticon = value;
                Image img = global::TelveTia.Properties.Resources.Text_Plus;
                if (value == FontIcons.Empty || value == FontIcons.none) img = null;
                if (value == FontIcons.bold) img = global::TelveTia.Properties.Resources.boldhs;
                if (value == FontIcons.Form) img = global::TelveTia.Properties.Resources.Write2;
                pictureBox1.Image = img;
            }
        }

        protected override bool Active
        {
            get { return _data.Active; }
            set { _data.Active = value; }
        }

        protected override void Edit()
        {
            if (_coloronly)
            {
                PickColor(_data.Color, delegate(string c) { _data.Color = c; });
                label1.Invalidate();
                return;
            }
            UserControls.FontEditor ed = new UserControls.FontEditor();
            FontData save = _data.Clone();
            ed.Data = _data;
            ed.Caption = Caption;
            ed.FontDataChanged += delegate(object sender, FontData e)
            {
                _data = e;
                Send();
            };
            if (ed.ShowDialog(this) == DialogResult.OK)
                _data = ed.Data;
            else
            {
                _data = save;
                Send();
            }
            ed.Dispose();
            ShowValue();
            label1.Invalidate();
        }

        protected override void Send()
        {
            if (FontDataChanged != null) FontDataChanged(this, _data);
        }

        /// <summary>
        /// The caption, followed by size and line height where asked for, e.g. "Text 13px/18px".
        /// </summary>
        private void label1_Paint(object sender, PaintEventArgs e)
        {
            string txt = Caption;
            if (_showheightsize) txt += " " + SizeText(_data.FontSize);
            if (_showlineheight) txt += "/" + SizeText(_data.LineHeight);
            Color c = label1.ForeColor;
            if (_showcolor)
                try { c = ColorTranslator.FromHtml(_data.Color); } catch { }
            if (!Enabled) c = Color.LightGray;
            e.Graphics.Clear(BackColor);
            TextRenderer.DrawText(e.Graphics, txt, Font, label1.ClientRectangle, c, TextFormatFlags.EndEllipsis);
        }

        private string SizeText(FontSizeData size)
        {
            if (_pixelonly || size.Unit == "px") return size.SizePx + "px";
            if (size.Unit == "em") return size.SizeEm + "em";
            if (size.Unit == "%") return size.SizePercent + "%";
            if (size.Unit == "vw") return size.SizeVw + "vw";
            return "-";
        }
    }
}
