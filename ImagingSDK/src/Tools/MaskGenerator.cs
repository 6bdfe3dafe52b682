using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Imaging.SDK.Tools
{
    /// <summary>
    /// Erstellt diverse Maskenbilder
    /// </summary>
    public static class MaskGenerator
    {

        /// <summary>
        /// Erstellt Maske mit einem gefederten Rechteck
        /// </summary>
        /// <param name="Width">Breite</param>
        /// <param name="Height">Höhe</param>
        /// <param name="Size">Federungs-Breite</param>
        /// <returns></returns>
        public static Bitmap FeatherRectancle(int Width, int Height, int Size)
        {

            
            // A feather width below 1 would make the step 255 / Size divide by zero, so it is
            // raised to 1.
            if (Size < 1) Size = 1;
            Bitmap _SourceImage = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(_SourceImage);
            // The solid white core is inset by Size on every side, and the feather rings fill the
            // border band. If Width or Height is not above 2 * Size, the core has no positive
            // size.
            g.FillRectangle(new SolidBrush(Color.White), Size, Size, Width - Size * 2, Height - Size * 2);

            // Each grey step is integer division, for example Size 10 gives 25 per ring. After 10
            // rings the value reaches 250, so the innermost ring sits just below the white core.
            int k = 255 / Size;
            int kleur = 0;
            int inw = 0;
            int inh = 0;


            // Ring i is drawn i pixels in from the edge, starting black at the outer border and
            // getting brighter toward the centre.
            for (int i = 0; i < Size; i++)
            {
                inw = Width - i * 2;
                inh = Height - i * 2;
                // DrawRectangle covers width + 1 pixels, so inw - 1 keeps ring i inside the bitmap
                // and its opposite edge at Width - 1 - i.
                g.DrawRectangle(new Pen(Color.FromArgb(kleur, kleur, kleur)), i, i,inw - 1, inh - 1);
                kleur = kleur + k;
                // This clamp keeps the value a legal colour component when Size is 1, where k is
                // 255.
                if (kleur > 255) kleur = 255;
            }

            


            return _SourceImage;
        }
        /// <summary>
        /// Erstellt Maske mit einem gefederten Kreis
        /// </summary>
        /// <param name="Width">Breite</param>
        /// <param name="Height">Höhe</param>
        /// <param name="Size">Federungs-Breite</param>
        /// <returns></returns>
        public static Bitmap FeatherCircle(int Width, int Height, int Size)
        {
            // Size is mapped onto the 0 to 1 blend scale by dividing by 500, so Size 250 puts the
            // blend breakpoint at 0.5. Values above 500 give a position above 1.
            float center = Size / 500f;

            Bitmap _SourceImage = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(_SourceImage);
            // Pixels outside the ellipse stay black, which means fully masked.
            g.FillRectangle(new SolidBrush(Color.Black), 0, 0, Width, Height);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            Rectangle r = new Rectangle(0, 0, Width, Height);

            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddEllipse(r);
                using(PathGradientBrush pgb = new PathGradientBrush(gp))
                {
                    // The gradient centre is the middle of the ellipse, which here fills the whole
                    // bitmap.
                    pgb.CenterPoint = new PointF(r.Width / 2f, r.Height / 2f);
                    pgb.CenterColor = Color.White;
                    pgb.SurroundColors = new Color[] { Color.Black };

                    Blend bl = new Blend();
                    // In a PathGradientBrush blend, position 0 is the outer path and 1 is the
                    // centre. From the edge up to "center" the colour ramps from black to white,
                    // and it stays fully white from there inward.
                    bl.Positions = new float[] { 0.0f, center, 1.0f };
                    bl.Factors = new float[] { 0.0f, 1.0f, 1.0f };

                    pgb.Blend = bl;
                    g.FillRectangle(pgb, r);
                }
            }





            return _SourceImage;
        }
        /// <summary>
        /// Erstellt Maske mit einem gefederten Kreis
        /// </summary>
        /// <param name="Width">Breite</param>
        /// <param name="Height">Höhe</param>
        /// <param name="Diameter">Durchmesser des Kreises</param>
        /// <param name="Size">Federungs-Breite</param>
        /// <returns></returns>
        public static Bitmap FeatherCircle(int Width, int Height, int Diameter, int Size)
        {
            // The blend breakpoint is Size / 500, the same as in the two-argument overload.
            float center = Size / 500f;

            Bitmap _SourceImage = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(_SourceImage);
            g.FillRectangle(new SolidBrush(Color.Black), 0, 0, Width, Height);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // The circle is anchored at the top-left corner, and any bitmap area beyond Diameter
            // stays black.
            Rectangle r = new Rectangle(0, 0, Diameter, Diameter);

            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddEllipse(r);
                using (PathGradientBrush pgb = new PathGradientBrush(gp))
                {
                    pgb.CenterPoint = new PointF(r.Width / 2f, r.Height / 2f);
                    pgb.CenterColor = Color.White;
                    pgb.SurroundColors = new Color[] { Color.Black };

                    Blend bl = new Blend();
                    bl.Positions = new float[] { 0.0f, center, 1.0f };
                    bl.Factors = new float[] { 0.0f, 1.0f, 1.0f };

                    pgb.Blend = bl;
                    g.FillRectangle(pgb, r);
                }
            }





            return _SourceImage;
        }
        /// <summary>
        /// Erstellt Maskenbild mit einem gefederten Kreis
        /// </summary>
        /// <param name="Width">Breite</param>
        /// <param name="Height">Höhe</param>
        /// <param name="Diameter">Durchmesser des Kreises</param>
        /// <param name="Size">Federungs-Breite</param>
        /// <param name="Position">Poistion des Kreises</param>
        /// <returns></returns>
        public static Bitmap FeatherCircle(int Width, int Height, int Diameter, int Size, Point Position)
        {
            // The blend breakpoint is Size / 500; for example Size 100 gives 0.2 of the way from
            // the edge to the centre.
            float center = Size / 500f;

            Bitmap _SourceImage = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(_SourceImage);
            g.Clear(Color.Black);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // The ellipse bounds are offset by Position, so the centre point below must add the
            // same offset to stay in the middle of the circle.
            Rectangle r = new Rectangle(Position.X, Position.Y, Diameter, Diameter);

            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddEllipse(r);
                using (PathGradientBrush pgb = new PathGradientBrush(gp))
                {
                    pgb.CenterPoint = new PointF(r.Width / 2f + Position.X, r.Height / 2f + Position.Y);
                    pgb.CenterColor = Color.White;
                    pgb.SurroundColors = new Color[] { Color.Black };

                    Blend bl = new Blend();
                    bl.Positions = new float[] { 0.0f, center, 1.0f };
                    bl.Factors = new float[] { 0.0f, 1.0f, 1.0f };

                    pgb.Blend = bl;
                    g.FillRectangle(pgb, r);
                }
            }





            return _SourceImage;
        }

        /// <summary>
        /// Erstellt Maske mit weißem Verlauf
        /// </summary>
        /// <param name="Width">Breite</param>
        /// <param name="Height">Höhe</param>
        /// <param name="dir">Richtung in die der Verlauf geht</param>
        /// <returns></returns>
        public static Bitmap Fade(int Width, int Height, Directions dir)
        {
            // Begin and End of 0 make the gradient run across the whole bitmap, from white to
            // black.
            return Fade(Width, Height, 0, 0, 255, dir);
        }
        /// <summary>
        /// Erstellt Maske mit grauem Verlauf
        /// </summary>
        /// <param name="Width">Breite</param>
        /// <param name="Height">Höhe</param>
        /// <param name="Begin">Startbreite in der graue Felder entstehen</param>
        /// <param name="End">Endbreite in der graue Felder entstehen</param>
        /// <param name="dir">Richtung in die der Verlauf geht</param>
        /// <returns></returns>
        public static Bitmap Fade(int Width, int Height, int Begin, int End, Directions dir)
        {
            return Fade(Width, Height, Begin, End, 255, dir);
        }

        /// <summary>
        /// Erstellt Maske mit grauem Verlauf
        /// </summary>
        /// <param name="Width">Breite</param>
        /// <param name="Height">Höhe</param>
        /// <param name="Begin">Startbreite in der graue Felder entstehen</param>
        /// <param name="End">Endbreite in der graue Felder entstehen</param>
        /// <param name="fadeStart">Grau-Wert des Verlaufs zu Beginn</param>
        /// <param name="dir">Richtung in die der Verlauf geht</param>
        /// <returns></returns>
        public static Bitmap Fade(int Width, int Height, int Begin, int End, int fadeStart, Directions dir)
        {
            Bitmap _SourceImage = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(_SourceImage);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            if (Directions.Horizontal == dir)
            {
                // The fill rectangle has width Width - End, while the brush rectangle also
                // subtracts Begin. The brush tiles past its own rectangle, and that overshoot is
                // painted over by the black End band below.
                Rectangle r = new Rectangle(Begin, 0, Width - End, Height);
                // At angle 0 the gradient runs left to right, from the fadeStart grey at Begin to
                // black at Width - End. The brush rectangle must have a positive width, so Begin +
                // End must stay below Width.
                LinearGradientBrush lg = new LinearGradientBrush(new Rectangle(Begin, 0, Width - End - Begin, Height), Color.FromArgb(255, fadeStart, fadeStart, fadeStart), Color.Black, 0.0f, false);

                g.FillRectangle(lg, r);

                // The extra pixel overlaps the gradient's first column, so the white band meets
                // the gradient with no one-pixel gap.
                if(Begin > 0)
                    g.FillRectangle(new SolidBrush(Color.White), 0, 0, Begin + 1, Height);
                // Everything from Width - End onward is forced to solid black.
                if(End > 0)
                    g.FillRectangle(new SolidBrush(Color.Black), Width - End, 0, End, Height);
            }
            else
            {
                Rectangle r = new Rectangle(0, Begin, Width, Height - End);
                // At 90 degrees the gradient runs top to bottom. Begin + End must stay below
                // Height so the brush rectangle has a positive height.
                LinearGradientBrush lg = new LinearGradientBrush(new Rectangle(0, Begin, Width, Height - End - Begin), Color.FromArgb(255, fadeStart, fadeStart, fadeStart), Color.Black, 90.0f, false);

                g.FillRectangle(lg, r);

                // This band overlaps the gradient's first row by one pixel, for the same reason as
                // the horizontal case.
                if (Begin > 0)
                    g.FillRectangle(new SolidBrush(Color.White), 0, 0, Width, Begin + 1);

                if(End > 0)
                    g.FillRectangle(new SolidBrush(Color.Black), 0, Height - End, Width, End);
            }

            return _SourceImage;
        }
    }
}
