/*
 * Renders small calendar-date badges as images and applies decoration effects to them. Two
 * builders make the base badge. One starts from a colored sheet bitmap picked by name. The other
 * fills a blank bitmap with an HTML color and rounds its corners. Both render the year, day and
 * month text as separate bitmaps and place them on a Canvas at fixed pixel offsets. Each remaining
 * method copies one settings object onto one imaging action and runs it, so a caller can chain
 * them by passing each returned image into the next. Every effect method casts its input to
 * Bitmap.
 */
using System;
using Objects;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using Imaging.SDK.Actions;
using Imaging.SDK.Actions.LL;
using Imaging.SDK;
using Imaging.SDK.Elements;

namespace CalSheet
{
    public class CalSheetFX
    {
        public CalSheetFX()
        {

        }

        public Image MakeSimpleSheetCalender(CalSimple cal)
        {
            // Red is the default. Any Bgc that does not exactly equal one of the five names below
            // (case-sensitive) keeps the red sheet.
            Bitmap img = Properties.Resources.sheet_red;
            if (cal.Bgc == "blue") { img = Properties.Resources.sheet_blue; }
            if (cal.Bgc == "gold") { img = Properties.Resources.sheet_gold; }
            if (cal.Bgc == "green") { img = Properties.Resources.sheet_green; }
            if (cal.Bgc == "lime") { img = Properties.Resources.sheet_lime; }
            if (cal.Bgc == "black") { img = Properties.Resources.sheet_black; }
            // Sets the sheet to 96 DPI before it becomes the first layer of the canvas.
            img.SetResolution(96, 96);
            Canvas c = new Canvas();
            c.AutoCenter = false;
            c.Add(img);

            TextElement y = new TextElement();
            y.Text = cal.Year;
             Font yFont = new Font("Arial", 9, FontStyle.Bold);
            y.TextQuality = TextRenderingHint.AntiAlias;
            y.Font = yFont;
            y.FontColor = Color.White;
            y.StrokeWidth = 1;
            y.StrokeColor = Color.Black;
            Bitmap yImg = y.DoAction();
            CanvasElement ye = new CanvasElement();
            ye.Image = yImg;
            ye.Y = 3;
            int x = 29;
            // Centers the text bitmap on column 29. For example, a 21-pixel-wide year bitmap gives
            // 21/2 = 10 under integer division, so X = 19.
            ye.X = x - (yImg.Width / 2);
            c.Add(ye);

            TextElement d = new TextElement();
            d.Text = cal.Day;
            Font dFont = new Font("Arial", 19, FontStyle.Bold);
            d.TextQuality = TextRenderingHint.AntiAlias;
            d.Font = dFont;
            d.FontColor = Color.Black;
            Bitmap dImg = d.DoAction();
            CanvasElement de = new CanvasElement();
            de.Image = dImg;
            de.Y = 19;
            x = 29;
            de.X = x - (dImg.Width / 2);
            c.Add(de);

            TextElement m = new TextElement();
            m.Text = cal.Mon;
            Font mFont = new Font("Arial", 8, FontStyle.Regular);
            // Month names longer than three characters drop from 8 to 7 point. Day and year sizes
            // never change.
            if (cal.Mon.Length>3)
                mFont = new Font("Arial", 7, FontStyle.Regular);
            m.Font = mFont;
            m.FontColor = Color.Black;
            Bitmap mImg = m.DoAction();
            CanvasElement me = new CanvasElement();
            me.Image = mImg;
            me.Y = 41;
            x = 29;
            me.X = x - (mImg.Width / 2);
            c.Add(me);
            // Flattens the sheet and the three text layers into one image, reusing img for the
            // result.
            img = c.GetImage();
            return img;
        }

        public Image MakeSimpleCalender(CalSimple cal)
        {
            int height = 50;
            int width = 60;

            int dy = 0;
            int dx = 0;

            // The base size is 60x50, or 60x60 when Quadrat is set. Stretch adds to both sides,
            // and half of it offsets the contents. For example, Stretch 10 with Quadrat gives
            // 70x70, dx 5 and dy 5+5 = 10. An odd Stretch such as 7 gives dx 3.
            if (cal.Quadrat)
                height = 60;
            height += cal.Stretch;
            width += cal.Stretch;
            dy = cal.Stretch / 2;
            dx = cal.Stretch / 2;
            if (cal.Quadrat)
                dy += 5;

            Bitmap mask = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(mask);
            // Unlike the sheet builder, Bgc here is parsed as an HTML color string rather than
            // matched against names.
            g.Clear(ColorTranslator.FromHtml(cal.Bgc));

            TextElement day = new TextElement();
            day.Text = cal.Day;
            Font dayFont = new Font("Arial", 19, FontStyle.Bold);
            day.Font = dayFont;
            day.FontColor = ColorTranslator.FromHtml(cal.Foc);
            Bitmap dayImg = day.DoAction();

            TextElement month = new TextElement();
            month.Text = cal.Mon;
            Font monFont = new Font("Arial", 12, FontStyle.Bold);
            if (cal.Mon.Length>3)
                monFont = new Font("Arial", 10, FontStyle.Bold);
            month.Font = monFont;
            month.FontColor = ColorTranslator.FromHtml(cal.Foc);
            Bitmap monImg = month.DoAction();

            TextElement year = new TextElement();
            year.Text = cal.Year;
            year.Font = new Font("Arial", 13);
            year.FontColor = ColorTranslator.FromHtml(cal.Foc);
            Bitmap yearImg = year.DoAction();
            // The year is turned 90 degrees so it runs vertically at X 37+dx, right of the month
            // and day, which are centered near 22 and 21.
            yearImg = _Rotate.Rotate(yearImg, 90, InterpolationMode.HighQualityBilinear);

            // A zero-width Border with Radius set from Roundness is applied to the filled
            // background before any text is placed on it.
            Border b = new Border();
            b.Radius = cal.Roundness;
            b.Width = 0;
            mask = b.DoAction(mask);


            Canvas c = new Canvas();
            c.AutoCenter = false;
            c.Add(mask);

            //YEAR
            CanvasElement year1 = new CanvasElement();
            year1.Image = yearImg;
            year1.X = 37 + dx;
            // With Stretch 0 and Quadrat off, dy is 0, so the rotated year starts 2 pixels above
            // the top edge.
            year1.Y = (dy) - 2;
            c.Add(year1);

            //MONTH
            CanvasElement month1 = new CanvasElement();
            month1.Image = monImg;
            int hx = 22;
            month1.X = hx - (monImg.Width / 2) + dx;
            month1.Y = 3 + dy;
            c.Add(month1);

            //DAY
            CanvasElement day1 = new CanvasElement();
            day1.Image = dayImg;
            hx = 21;
            day1.X = hx - (dayImg.Width / 2) + dx;
            day1.Y = 20 + dy;
            c.Add(day1);

            mask = c.GetImage();
            return mask;
        }

        public Image MakeBorder(Image img, CalRound deco)
        {
            Border b = new Border();
            b.Width = deco.Width;
            b.Color = ColorTranslator.FromHtml(deco.Color);
            b.Radius = deco.Roundness;
            return b.DoAction((Bitmap)img);
        }

        public Image MakeScale(Image img, CalScale r)
        {
            // Width and height are both set to r.Size, so a non-square image is scaled into a
            // square, changing its proportions.
            img = _Scale.Scale((Bitmap)img, r.Size, r.Size, InterpolationMode.HighQualityBilinear);
            return img;
        }

        public Image MakePolaroid(Image img, CalDecoPolaroid deco)
        {
            Console.WriteLine("plo");
            Polaroid c = new Polaroid();

            Fill f = new Fill();
            f.FillMode = FillModes.Color;
            f.Color = ColorTranslator.FromHtml(deco.BackGround);
            c.Background = f;

            c.BorderColor = ColorTranslator.FromHtml(deco.Border);
            c.BorderWidth = 1;

            // Frame size is the image plus deco.Width on each side, plus 2 for the 1-pixel border
            // line, with BoWidth added at the bottom only. For example, a 60x50 image with Width 5
            // and BoWidth 10 gives 72 by 50+12+10 = 72.
            c.Width = img.Width + deco.Width * 2 + 2;
            c.Height = img.Height + (deco.Width * 2 + 2) + deco.BoWidth;
            c.Roundness = deco.Roundness;

            // The bottom padding takes the extra BoWidth strip plus 3 pixels, and the right
            // padding is one pixel more than the left.
            c.ImagePadding.Bottom = deco.Width + deco.BoWidth + 3;
            c.ImagePadding.Left = deco.Width;
            c.ImagePadding.Top = deco.Width;
            c.ImagePadding.Right = deco.Width + 1;

            Image i = c.DoAction((Bitmap)img);
            return i;
        }

        public Image MakeGlasTable(Image img, CalDecoGlastable deco)
        {
            GlasTable gt = new GlasTable();
            gt.Percentage = deco.Size;
            gt.Opacity = deco.Opacity;
            return gt.DoAction((Bitmap)img);
        }

        public Image MakeGlow(Image img, CalDecoGlow d)
        {
            Glow g = new Glow();
            g.Color = ColorTranslator.FromHtml(d.Color);
            g.Opacity = d.Opacity;
            g.Softness = d.Size;
            return g.DoAction((Bitmap)img);
        }

        public Image MakePerspectiveReflection(Image img, CalPerspetiveReflection deco)
        {
            PerspectiveReflection p = new PerspectiveReflection();
            p.Angle = deco.Angel;
            p.Opacity = deco.Opacity;
            p.Length = deco.Size;
            return p.DoAction((Bitmap)img);
        }

        public Image MakeResize(Image img, Size size)
        {
            Resize r = new Resize();
            r.Width = size.Width;
            // Only the width is set, and WidthBased derives the height from the aspect ratio, so
            // size.Height has no effect.
            r.AspectRatio = AspectRatio.WidthBased;
            return r.DoAction((Bitmap)img);
        }

        public Image MakeShadow(Image img, CalDecoShadow s)     
        {
            DropShadow d = new DropShadow();
            d.Distance = s.Size;
            d.Opacity = s.Opacity;
            // Softness is multiplied by 5, so a setting of 2 becomes 10.
            d.Softness = s.Softness * 5;
            d.Color = ColorTranslator.FromHtml(s.Color);
            d.Angel = s.Angel;
            img = d.DoAction((Bitmap)img);
            // The shadowed result is passed through RemoveTransparent with RemoveTypes.All before
            // it is returned.
            img = _RemoveTransparent.RemoveTransparent((Bitmap)img, RemoveTypes.All);
            return img;
        }

        public Image MakeSpotLight(Image img, CalSpotLight a)
        {
            Spotlight s = new Spotlight();
            s.OriginalBrightness = a.B1;
            s.OverlayBrightness = a.B2;
            // The same Offset feeds both X and Y, so the spotlight position always lies on the
            // diagonal.
            s.X = a.Offset;
            s.Y = a.Offset;
            return s.DoAction((Bitmap)img);
        }

    }
}
