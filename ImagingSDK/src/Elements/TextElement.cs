/*
 * Renders one text string to a new bitmap. DoAction measures the text, sizes the bitmap to it plus
 * the stroke width, turns the text into a GraphicsPath, and outlines and fills that path. The
 * properties only store settings; nothing is drawn until DoAction, which returns a new bitmap for
 * the caller to own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Imaging.SDK.Elements
{
    public class TextElement
    {
        private string _Text = "";
        private int _strokewidth = 0;
        private Color _strokecolor = Color.White;
        private Color _fontcolor = Color.Black;
        private Color _fontGradientcolor1 = ColorTranslator.FromHtml("#444444");
        private Color _fontGradientcolor2 = ColorTranslator.FromHtml("#bbbbbb");
        private TextFillModes _TextFillMode = TextFillModes.Color;
        private Font _font = new Font("Courier New", 9.25f);
        private System.Drawing.Text.TextRenderingHint _TextQuality = System.Drawing.Text.TextRenderingHint.SystemDefault;
        private StringAlignment _TextAlignment = StringAlignment.Center;
        public string Text
        {
            get {
                return _Text;
            }
            set {
                _Text = value;
            }
        }

        public int StrokeWidth
        {
            get {
                return _strokewidth;
            }
            set {
                _strokewidth = value;
            }
        }

        public Color StrokeColor
        {
            get 
            { 
                return _strokecolor; 
            }
            set 
            { 
                _strokecolor = value; 
            }
        }

        public Color FontColor
        {
            get 
            {
                return _fontcolor; 
            }
            set 
            {
                _fontcolor = value;
            }
        }

        public Color FontGradientColor1
        {
            get
            {
                return _fontGradientcolor1;
            }
            set
            {
                _fontGradientcolor1 = value;
            }
        }
        public Color FontGradientColor2
        {
            get
            {

                return _fontGradientcolor2;
            }
            set
            {
                _fontGradientcolor2 = value;
            }
        }
        public TextFillModes TextFillMode
        {
            get
            {
                return _TextFillMode;
            }
            set
            {
                _TextFillMode = value;
            }
        }

        public Font Font
        {
            get
            {

                return _font;
            }
            set
            {
                _font = value;
            }
        }
        public System.Drawing.Text.TextRenderingHint TextQuality
        {
            get
            {

                return _TextQuality;
            }
            set
            {
                _TextQuality = value;
            }
        }
        public StringAlignment TextAlignment
        {
            get
            {

                return _TextAlignment;
            }
            set
            {
                _TextAlignment = value;
            }
        }

        public Bitmap DoAction()
        {
            Font f = (Font)_font.Clone();
            string t = _Text;
            int w = _strokewidth;
            // Text must not be null here, since calling ToString on it would throw.
            Console.WriteLine(t.ToString());
            // Measurement starts from a 200 × 30 proposed size with horizontal centring; adding
            // the stroke width on both axes leaves room for the outline.
            Size s = TextRenderer.MeasureText(t,f,new Size(200,30),TextFormatFlags.HorizontalCenter);
            Bitmap Image = new Bitmap(s.Width+w, s.Height+w);

            Graphics gra = Graphics.FromImage(Image);
            StringFormat format = new StringFormat();
            format.Alignment = _TextAlignment;
            format.LineAlignment = StringAlignment.Center;
            Pen p = new Pen(_strokecolor, w);
            p.LineJoin = LineJoin.Round;
                        
            // r starts one font height down and is one font height tall; it only sets the span of
            // the vertical gradient.
            Rectangle r = new Rectangle(0, f.Height, Image.Width, f.Height);
            Brush solidb = new SolidBrush(_fontcolor);
            // In Gradient mode the solid brush is replaced by a top-to-bottom blend (90 degrees)
            // from FontGradientColor1 to FontGradientColor2.
            if (_TextFillMode == TextFillModes.Gradient)
            {
                solidb = new LinearGradientBrush(r, _fontGradientcolor1, _fontGradientcolor2, 90f); 
            }
            Rectangle layout = new Rectangle(0, 0, Image.Width, Image.Height);
            GraphicsPath path = new GraphicsPath();
            // AddString takes an em size in pixels, so points are converted with the vertical DPI:
            // 9.25 pt at 96 dpi gives about 12.33 px.
            float fontSize = gra.DpiY * f.Size / 72;
            // The layout rectangle is the whole bitmap, so TextAlignment places the text
            // horizontally and it is centred vertically within it.
            path.AddString(t, f.FontFamily, (int)f.Style, fontSize, layout, format);
            gra.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            gra.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            gra.TextRenderingHint = _TextQuality;
            gra.FillRectangle(new SolidBrush(Color.Transparent), 0, 0, Image.Width, Image.Height);

            // The outline is drawn first so the fill covers its inner half. A width of 0 skips the
            // outline, and Transparent mode leaves only the outline, or nothing when the width is
            // also 0.
            if (w > 0) gra.DrawPath(p, path);
            if (_TextFillMode != TextFillModes.Transparent)
            {
                gra.FillPath(solidb, path);
            }
            path.Dispose();
            solidb.Dispose();            
            solidb.Dispose();
            f.Dispose();
            format.Dispose();           
            gra.Dispose();
            return Image;
        
        }
    }
}
