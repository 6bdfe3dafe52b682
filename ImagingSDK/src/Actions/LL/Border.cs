/*
 * Rounds the corners of a bitmap and frames it with an outline in GDI+. RoundExtention builds a
 * rounded-rectangle GraphicsPath in which each corner is rounded or square according to a
 * RectangleEdgeFilter. It exposes that path through Draw and Fill extension overloads, which all
 * forward to one float version. _Border.Border clips the image's corners with a texture-filled
 * path, places the result on a larger transparent canvas and strokes the outline through
 * DrawRoundedRectangle. The Border action class stores radius, width, color and corners and passes
 * them to _Border.Border with BorderBox set to false.
 */
using System;
using Imaging.SDK;
using Imaging.SDK.Actions.LL;
using System.Drawing;

namespace Imaging.SDK.Actions.LL
{
    /// <summary>
    /// Extension methods on Graphics; every public overload ends in the float DrawRoundedRectangle
    /// or FillRoundedRectangle that takes a filter.
    /// </summary>
    internal static class RoundExtention
    {
        /// <summary>
        /// Builds one closed figure clockwise from the top-left corner. Each corner gets a quarter
        /// arc when its bit is set in filter, or two straight lines meeting at the square corner
        /// otherwise. GraphicsPath joins consecutive segments, so the straight edges between
        /// corners are filled in automatically.
        /// </summary>
        private static System.Drawing.Drawing2D.GraphicsPath GenerateRoundedRectangle(this Graphics graphics, RectangleF rectangle, float radius, RectangleEdgeFilter filter)
        {

            float diameter;
            System.Drawing.Drawing2D.GraphicsPath path = new
            System.Drawing.Drawing2D.GraphicsPath();
            // A zero or negative radius gives a plain rectangle with no corner handling.
            if (radius <= 0.0F)
            {
                path.AddRectangle(rectangle);
                path.CloseFigure();
                return path;
            }
            else
            {

                // Clamps the radius to half the shorter side so opposite arcs cannot overlap; e.g.
                // a 100x40 rectangle with radius 30 gets radius 20, which makes the short sides
                // full semicircles.
                if (radius >= (System.Math.Min((double)rectangle.Width, (double)rectangle.Height) / 2.0))
                    radius = System.Math.Min(rectangle.Width, rectangle.Height) / 2.0F;

                // arc is the diameter-sized box in which each quarter arc is inscribed; it starts
                // at the top-left corner and is moved to each corner in turn before that corner is
                // added.
                diameter = radius * 2.0F;
                SizeF sizeF = new SizeF(diameter, diameter);
                RectangleF arc = new RectangleF(rectangle.Location, sizeF);

                // top left
                if ((RectangleEdgeFilter.TopLeft & filter) == RectangleEdgeFilter.TopLeft)
                { //default
                    path.AddArc(arc, 180, 90);
                }
                else
                {
                    // Square top-left corner: since arc.Height is the diameter, arc.Y + arc.Height
                    // - radius equals rectangle.Y + radius, so the lines run from radius below the
                    // corner up to it and then radius to the right, matching where an arc would
                    // have started and ended.
                    path.AddLine(arc.X, arc.Y + arc.Height - radius, arc.X, arc.Y); //left
                    path.AddLine(arc.X, arc.Y, arc.X + arc.Width - radius, arc.Y); //top
                }
                // top right
                arc.X = rectangle.Right - diameter;
                // A corner is rounded only when its own flag is wholly present in filter; a filter
                // with none of the four corner flags yields four square corners and so an ordinary
                // rectangle.
                if ((RectangleEdgeFilter.TopRight & filter) == RectangleEdgeFilter.TopRight)
                    path.AddArc(arc, 270, 90); //default
                else
                {
                    path.AddLine(arc.X + radius, arc.Y, arc.X + arc.Width, arc.Y); //top
                    path.AddLine(arc.X + arc.Width, arc.Y + arc.Height - radius, arc.X + arc.Width, arc.Y); //right
                }
                // bottom right
                arc.Y = rectangle.Bottom - diameter;
                if ((RectangleEdgeFilter.BottomRight & filter) == RectangleEdgeFilter.BottomRight)
                    path.AddArc(arc, 0, 90); //default
                else
                {
                    path.AddLine(arc.X + arc.Width, arc.Y + radius, arc.X + arc.Width, arc.Y + arc.Height); //right
                    path.AddLine(arc.X + radius, arc.Y + arc.Height, arc.X + arc.Width, arc.Y + arc.Height); //bottom
                }

                // bottom left
                arc.X = rectangle.Left;
                // Only X was reset before this corner, because Y already moved to the bottom for
                // the previous corner, so arc now frames the bottom-left corner.
                if ((RectangleEdgeFilter.BottomLeft & filter) == RectangleEdgeFilter.BottomLeft)
                    path.AddArc(arc, 90, 90); //default
                else
                {
                    path.AddLine(arc.X + arc.Width - radius, arc.Y + arc.Height, arc.X, arc.Y + arc.Height); //bottom
                    path.AddLine(arc.X, arc.Y + arc.Height, arc.X, arc.Y + radius); //left
                }
                // Closing the figure adds the final left edge back to the start of the top-left
                // corner.
                path.CloseFigure();
                return path;
            }
        }
        private static System.Drawing.Drawing2D.GraphicsPath GenerateCapsule(this Graphics graphics, RectangleF rectangle)
        {
            float diameter;
            RectangleF arc;
            System.Drawing.Drawing2D.GraphicsPath path = new
            System.Drawing.Drawing2D.GraphicsPath();
            try
            {
                if (rectangle.Width > rectangle.Height)
                {
                    diameter = rectangle.Height;
                    SizeF sizeF = new SizeF(diameter, diameter);
                    arc = new RectangleF(rectangle.Location, sizeF);
                    path.AddArc(arc, 90, 180);
                    arc.X = rectangle.Right - diameter;
                    path.AddArc(arc, 270, 180);
                }
                else if (rectangle.Width < rectangle.Height)
                {
                    diameter = rectangle.Width;
                    SizeF sizeF = new SizeF(diameter, diameter);
                    arc = new RectangleF(rectangle.Location, sizeF);
                    path.AddArc(arc, 180, 180);
                    arc.Y = rectangle.Bottom - diameter;
                    path.AddArc(arc, 0, 180);
                }
                else path.AddEllipse(rectangle);
            }
            catch
            {
                path.AddEllipse(rectangle);
            }
            finally
            {
                path.CloseFigure();
            }
            return path;
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, float x, float y, float width, float height, float radius, RectangleEdgeFilter filter)
        {
            // Create a rectangle
            RectangleF rectangle = new RectangleF(x, y, width, height);
            // Draw
            System.Drawing.Drawing2D.GraphicsPath path = GenerateRoundedRectangle(graphics, rectangle, radius, filter);
            // The caller's SmoothingMode is saved and restored after drawing, so antialiasing
            // applies only to this outline.
            System.Drawing.Drawing2D.SmoothingMode oldMode = graphics.SmoothingMode;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.DrawPath(pen, path);
            graphics.SmoothingMode = oldMode;
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, float x, float y, float width, float height, float radius)
        {
            DrawRoundedRectangle(graphics, pen, x, y, width, height, radius, RectangleEdgeFilter.All);
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, int x, int y, int width, int height, int radius)
        {
            // Each integer is converted to float and RectangleEdgeFilter.All is passed as the
            // corner filter.
            DrawRoundedRectangle(graphics, pen, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(width), Convert.ToSingle(height), Convert.ToSingle(radius));
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, Rectangle rectangle, int radius, RectangleEdgeFilter filter)
        {
            // The rectangle's int coordinates widen to float implicitly, so this reaches the float
            // overload that takes a filter.
            DrawRoundedRectangle(graphics, pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius, filter);
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, Rectangle rectangle, int radius)
        {
            DrawRoundedRectangle(graphics, pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius, RectangleEdgeFilter.All);
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, RectangleF rectangle, int radius, RectangleEdgeFilter filter)
        {
            DrawRoundedRectangle(graphics, pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius, filter);
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void DrawRoundedRectangle(this Graphics graphics, Pen pen, RectangleF rectangle, int radius)
        {
            DrawRoundedRectangle(graphics, pen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius, RectangleEdgeFilter.All);
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, float x, float y, float width, float height, float radius, RectangleEdgeFilter filter)
        {
            // Create a rectangle
            RectangleF rectangle = new RectangleF(x, y, width, height);
            // Draw
            System.Drawing.Drawing2D.GraphicsPath path = GenerateRoundedRectangle(graphics, rectangle, radius, filter);
            // Same save-and-restore of SmoothingMode as in the draw version, around FillPath.
            System.Drawing.Drawing2D.SmoothingMode oldMode = graphics.SmoothingMode;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.FillPath(brush, path);
            graphics.SmoothingMode = oldMode;
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, float x, float y, float width, float height, float radius)
        {
            // The Fill overloads mirror the Draw overloads one for one and end in the float
            // version with a filter.
            FillRoundedRectangle(graphics, brush, x, y, width, height, radius, RectangleEdgeFilter.All);
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, int x, int y, int width, int height, int radius)
        {
            FillRoundedRectangle(graphics, brush, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(width), Convert.ToSingle(height), Convert.ToSingle(radius));
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, Rectangle rectangle, int radius, RectangleEdgeFilter filter)
        {
            FillRoundedRectangle(graphics, brush, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius, filter);
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, Rectangle rectangle, int radius)
        {
            FillRoundedRectangle(graphics, brush, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius, RectangleEdgeFilter.All);
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, RectangleF rectangle, int radius, RectangleEdgeFilter filter)
        {
            FillRoundedRectangle(graphics, brush, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius, filter);
        }
        /// <summary>Draw a rounded rectangle</summary>
        public static void FillRoundedRectangle(this Graphics graphics, Brush brush, RectangleF rectangle, int radius)
        {
            FillRoundedRectangle(graphics, brush, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height, radius, RectangleEdgeFilter.All);
        }
    }


    /// <summary>
    /// Static implementation behind the Border action.
    /// </summary>
    public static class _Border
    {
        /// <summary>
        /// Returns a bitmap BorderWidth pixels larger on every side. The image sits inset, with its
        /// selected corners cut to a radius of Radius minus BorderWidth. A BorderColor outline
        /// BorderWidth wide follows the outer Radius.
        /// </summary>
        public static Bitmap Border(Bitmap Image, int Radius, int BorderWidth, Color BorderColor, bool BorderBox, RectangleEdgeFilter Corners)
        {
            SdkIntern.FreeImageMemory();


            // With neither rounding nor a border, the input bitmap itself is returned rather than
            // a copy, so callers may get back the same instance they passed in.
            if (Radius < 1 && BorderWidth < 1)
                return Image;
            else
            {



                // Integer halving of the shorter side caps Radius; e.g. a 100x75 image gets at
                // most 37.
                if (Radius >= System.Math.Min(Image.Width, Image.Height) / 2)
                    Radius = System.Math.Min(Image.Width, Image.Height) / 2;
                BorderBox = false;

                // The image's own corner radius is reduced by the border width so the rounded
                // image sits inside the stroked outline; e.g. Radius 20 and BorderWidth 5 round
                // the image at 15 while the outline uses 20.
                int radius = (Radius - BorderWidth);

                Bitmap b1 = new Bitmap(Image.Width, Image.Height);

                int edgesize;

                // Only a positive inner radius clips the image; otherwise the original bitmap is
                // used directly as b1.
                if (radius > 0)
                {
                    edgesize = radius;
                    // edgesize is the diameter of the inner corner arcs, twice the inner radius.
                    edgesize *= 2;
                    using (Graphics g2 = Graphics.FromImage(b1))
                    {

                        // Starting transparent means every pixel outside the filled path stays
                        // transparent, which is what cuts off the corners.
                        g2.Clear(Color.Transparent);
                        g2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                        //'delete unwanted pixels outside rectangle:

                        Brush bb = new TextureBrush(Image);

                        // The TextureBrush built from the image tiles from the canvas origin, so
                        // it paints each pixel in place and filling the path copies exactly the
                        // pixels inside the rounded outline.
                        System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                        // Each corner adds a quarter arc of size edgesize when selected in
                        // Corners, else a straight line into that square corner; the path connects
                        // consecutive segments and FillPath treats the figure as closed, so the
                        // filled area reaches the square corners.
                        if ((Corners & RectangleEdgeFilter.TopLeft) == RectangleEdgeFilter.TopLeft)
                            path.AddArc(0, 0, edgesize, edgesize, 180, 90);
                        else
                        {
                            path.AddLine(0, Image.Height - Radius, 0, 0);
                        }
                        if ((Corners & RectangleEdgeFilter.TopRight) == RectangleEdgeFilter.TopRight)
                            path.AddArc(b1.Width - edgesize, 0, edgesize, edgesize, 270, 90);
                        else
                        {
                            path.AddLine(Radius, 0, b1.Width, 0);
                        }
                        if ((Corners & RectangleEdgeFilter.BottomRight) == RectangleEdgeFilter.BottomRight)
                            path.AddArc(b1.Width - edgesize, b1.Height - edgesize, edgesize, edgesize, 0, 90);
                        else
                        {
                            path.AddLine(b1.Width, Radius, b1.Width, b1.Height);
                        }
                        if ((Corners & RectangleEdgeFilter.BottomLeft) == RectangleEdgeFilter.BottomLeft)
                            path.AddArc(0, b1.Height - edgesize, edgesize, edgesize, 90, 90);
                        else
                        {
                            path.AddLine(b1.Width - Radius, b1.Height, 0, b1.Height);
                        }
                        g2.FillPath(bb, path);
                    }
                }
                else
                {
                    // The blank bitmap is released before b1 takes the caller's image, which is
                    // then drawn unclipped.
                    b1.Dispose();
                    b1 = Image;
                }


                Bitmap b;
                // With BorderBox false the canvas grows by BorderWidth on each side; e.g. a 100x80
                // image with BorderWidth 10 gives a 120x100 result.
                if (BorderBox == false)
                    b = new Bitmap(b1.Width + (BorderWidth * 2), b1.Height + (BorderWidth * 2));
                else
                    b = new Bitmap(b1.Width, b1.Height);
                Graphics g = Graphics.FromImage(b);
                // Clearing to transparent keeps the cut-off corners and the area outside the
                // outline see-through.
                g.Clear(Color.Transparent);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;


                // Pen strokes are centred on the path, which is why the outline below is offset by
                // half the border width.
                Pen wpen = new Pen(BorderColor, BorderWidth);
                // A zero BorderWidth only reaches here when Radius is at least 1; a zero-width
                // GDI+ pen would still draw a one-pixel line, so a transparent 0.1-wide pen is
                // used and nothing visible is drawn.
                if (BorderWidth == 0)
                    wpen = new Pen(Color.Transparent, 0.1f);

                if (BorderBox == false)
                {
                    // The image is placed inside the border band. With BorderWidth 10 on a 100x80
                    // image the outline rectangle is (5, 5, 109, 89), so its 10-wide stroke covers
                    // roughly 0 to 10 and 109 to 119 horizontally, the full band on each side.
                    g.DrawImageUnscaled(b1, BorderWidth, BorderWidth);
                    g.DrawRoundedRectangle(wpen, BorderWidth / 2, BorderWidth / 2, b1.Width + (BorderWidth - 1), b1.Height + (BorderWidth - 1), Radius,Corners);
                }
                else
                {
                    g.DrawImageUnscaledAndClipped(b1, new Rectangle(BorderWidth, BorderWidth, b1.Width - (BorderWidth * 2), b1.Height - (BorderWidth * 2)));
                    g.DrawRoundedRectangle(wpen, BorderWidth / 2, BorderWidth / 2, b1.Width - (BorderWidth), b1.Height - (BorderWidth), Radius,Corners);

                }

                // Only a bitmap created here is disposed; when b1 is the caller's image it is left
                // alone.
                if (b1 != Image)
                    b1.Dispose();
                return b;
            }
        }
    }

}
namespace Imaging.SDK.Actions
{
    /// <summary>
    /// Border action: holds the settings and applies them in DoAction.
    /// </summary>
    public class Border
    {

        public int Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public RectangleEdgeFilter Edges
        {
            get { return _edges; }
            set { _edges = value; }
        }

        /// <summary>
        /// MemberwiseClone gives an independent copy here because the int and Color fields are
        /// copied by value.
        /// </summary>
        public Border Clone()
        {
            return (Border)MemberwiseClone();
        }

        public Bitmap DoAction(Bitmap Image)
        {
            // Always passes false for BorderBox, so the output is enlarged by Width on every side.
            return Imaging.SDK.Actions.LL._Border.Border(Image, _radius, _width, _color, false,_edges);
        }

        /// <summary>
        /// With the default Radius 0 and Width 5 the inner radius is -5, so the image is not
        /// clipped and the outline is a square-cornered rectangle 5 pixels wide, making the result
        /// 10 pixels larger in each dimension.
        /// </summary>
        private int _radius = 0;
        private int _width = 5;
        private Color _color = Color.Gainsboro;
        private RectangleEdgeFilter _edges = RectangleEdgeFilter.All;

        public Border()
        {
        }

    }
}
