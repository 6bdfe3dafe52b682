/*
 * Tests of the Imaging.SDK picture actions, of its ActionQueue and of two of its dialogs. Most
 * tests run an action's DoAction on a small picture filled with Base and marked by one red pixel
 * at the top left. They then check a pixel's channels, the result's size or where the red pixel
 * ended up. The queue tests poll with timeouts, because the handler runs away from the test
 * thread. The dialog tests simulate a slider click and pump the message loop until the preview
 * image is replaced. Then they press the first button and check that the value reached the element
 * or image.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using Imaging.SDK;
using Imaging.SDK.Actions;
using Imaging.SDK.Tools;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class ImagingSdkTests
    {
        /// <summary>
        /// Each channel differs and all sit well inside 0 to 255. A change to any single channel
        /// can be seen, and nothing clips at the edges.
        /// </summary>
        static readonly Color Base = Color.FromArgb(255, 100, 60, 20);

        /// <summary>A w x h picture in Base with one red pixel at the top left.</summary>
        static Bitmap Picture(int w = 20, int h = 10)
        {
            var b = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(b)) g.Clear(Base);
            b.SetPixel(0, 0, Color.Red);
            return b;
        }

        [Fact]
        public void ColourActions_ChangeTheChannelsTheyName()
        {
            // Brightness 50 adds 50 to each channel: 100, 60, 20 become 150, 110, 70.
            Color c = new AdjustBrightness { Brightness = 50 }.DoAction(Picture()).GetPixel(5, 5);
            Assert.Equal(Color.FromArgb(255, 150, 110, 70), c);

            c = new ConvertToGrayscale().DoAction(Picture()).GetPixel(5, 5);
            Assert.True(c.R == c.G && c.G == c.B, c.ToString());

            // 255 minus 100 is 155 and 255 minus 20 is 235. The ranges allow one step of rounding.
            c = new Negative().DoAction(Picture()).GetPixel(5, 5);
            Assert.InRange(c.R, 154, 155);
            Assert.InRange(c.B, 234, 235);
            // a half-transparent picture stays half-transparent
            var half = new Bitmap(4, 4, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(half)) g.Clear(Color.FromArgb(128, Base));
            Assert.InRange(new Negative().DoAction(half).GetPixel(1, 1).A, 127, 129);

            // Red 40 adds to the red channel only: 100 becomes 140, and green stays 60.
            c = new AdjustColor { Red = 40 }.DoAction(Picture()).GetPixel(5, 5);
            Assert.Equal(140, c.R);
            Assert.Equal(60, c.G);

            // Contrast 60 stretches away from the middle by 1.6 squared: 100 -> 57.
            c = new AdjustContrast { Contrast = 60 }.DoAction(Picture()).GetPixel(5, 5);
            Assert.Equal(57, c.R);
        }

        [Fact]
        public void HueAndSaturation_WorkThroughHsl()
        {
            Color red = Color.FromArgb(255, 200, 0, 0);
            var pic = new Bitmap(4, 4, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(pic)) g.Clear(red);

            // A 120 degree turn of hue takes pure red (200, 0, 0) to pure green (0, 200, 0) at the
            // same lightness.
            Color c = new AdjustHue { Angel = 120 }.DoAction(pic).GetPixel(1, 1);
            Assert.Equal(Color.FromArgb(255, 0, 200, 0), c);

            // A clone is passed because the hue test already used pic. Saturation -256 is expected
            // to leave no colour at all, so all three channels become equal.
            c = new AdjustSaturation { Saturation = -256 }.DoAction((Bitmap)pic.Clone()).GetPixel(1, 1);
            Assert.True(c.R == c.G && c.G == c.B, c.ToString());
        }

        [Fact]
        public void Tint_And_Sepia_ColourAGreyedPicture()
        {
            Color c = new Tint { TintColor = Color.Blue }.DoAction(Picture()).GetPixel(5, 5);
            Assert.True(c.B > c.R && c.B > c.G, c.ToString());

            c = new Sepia().DoAction(Picture()).GetPixel(5, 5);
            Assert.True(c.R >= c.G && c.G >= c.B && c.R > c.B, c.ToString());

            var half = new Bitmap(4, 4, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(half)) g.Clear(Color.FromArgb(128, Base));
            Assert.InRange(new Sepia().DoAction(half).GetPixel(1, 1).A, 127, 129);
        }

        [Fact]
        public void Opacity_LowersAlpha()
        {
            // Half opacity is expected to bring alpha from 255 to about 127 or 128, with the
            // colour channels unchanged.
            Bitmap b = new AdjustOpacity { Opacity = 50 }.DoAction(Picture());
            Assert.InRange(b.GetPixel(5, 5).A, 126, 129);
            Assert.Equal(Base.R, b.GetPixel(5, 5).R);
        }

        [Fact]
        public void Gamma_RaisedDarkensMidTones()
        {
            Color c = new AdjustGamma { Gamma = 50 }.DoAction(Picture()).GetPixel(5, 5);
            Assert.True(c.G < Base.G, c.ToString());
        }

        [Fact]
        public void Crop_GivesTheAskedArea()
        {
            // An area at the origin keeps the red pixel at (0, 0).
            Bitmap b = new Crop { CropArea = new Rectangle(0, 0, 8, 4) }.DoAction(Picture());
            Assert.Equal(new Size(8, 4), b.Size);
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(0, 0).ToArgb());

            // Centring 6 by 6 in 20 by 10 starts the crop at (7, 2), so its top-left pixel is Base
            // and not red.
            b = new Crop { Size = new Size(6, 6), CenterMode = CenterModes.Both }.DoAction(Picture());
            Assert.Equal(new Size(6, 6), b.Size);
            Assert.Equal(Base.ToArgb(), b.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void Resize_And_Scale_SetTheSize()
        {
            // Only Width is given, so the height follows the 2:1 ratio: 20 by 10 becomes 10 by 5.
            Assert.Equal(new Size(10, 5), new Resize { Width = 10 }.DoAction(Picture()).Size);
            Assert.Equal(new Size(30, 5), new Scale { WidthPercentage = 150, HeightPercentage = 50 }.DoAction(Picture()).Size);
        }

        [Fact]
        public void Rotate_And_Flip_MoveTheMarkedPixel()
        {
            // A quarter turn swaps the sides, so 20 by 10 becomes 10 by 20. The red top-left pixel
            // moves to the top-right, (9, 0).
            Bitmap b = new Rotate { RotateType = RotateTypes.Rotate90 }.DoAction(Picture());
            Assert.Equal(new Size(10, 20), b.Size);
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(9, 0).ToArgb());

            b = new Flip { FlipType = FlipTypes.Horizontal }.DoAction(Picture());
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(19, 0).ToArgb());
            b = new Flip { FlipType = FlipTypes.Vertical }.DoAction(Picture());
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(0, 9).ToArgb());

            // At 45 degrees, the bounding box of the turned picture is larger than the picture on
            // both axes.
            b = new Rotate { RotateType = RotateTypes.Manual, Angle = 45 }.DoAction(Picture());
            Assert.True(b.Width > 20 && b.Height > 10);
        }

        [Fact]
        public void Transform_WarpsOntoTheFourCorners()
        {
            var pic = new Bitmap(40, 40, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(pic)) g.Clear(Color.Blue);
            // The corners form a trapezoid, 20 wide at the top from x 10 to 30 and 40 wide at the
            // bottom.
            var t = new Transform { Points = new[] { new Point(10, 0), new Point(30, 0), new Point(40, 40), new Point(0, 40) } };
            Bitmap b = t.DoAction(pic);
            Transform copy = t.Clone();
            copy.TopLeft = new Point(5, 5);
            // Changing the clone's TopLeft must leave the original's Points unchanged.
            Assert.Equal(new Point(10, 0), t.Points[0]);

            Assert.InRange(b.Width, 38, 41);
            Assert.InRange(b.Height, 38, 41);
            Assert.Equal(Color.Blue.ToArgb(), b.GetPixel(b.Width / 2, b.Height / 2).ToArgb());
            // At y 2, the trapezoid's left edge lies near x 9.5, so (2, 2) is outside it and
            // transparent. Near the bottom the edge is close to x 1, so (4, height - 4) is inside.
            Assert.Equal(0, b.GetPixel(2, 2).A);
            Assert.True(b.GetPixel(4, b.Height - 4).A > 200);
        }

        [Fact]
        public void ShadowGlowAndReflection_ComposeOnACanvas()
        {
            Bitmap pic = Picture(30, 30);

            Bitmap b = new DropShadow { Distance = 5, Angel = 315 }.DoAction(pic);
            Assert.True(b.Width > 30 && b.Height > 30);
            // The canvas grows to hold the shadow. With angle 315, the picture itself stays at the
            // top left, so its red pixel is still at (0, 0).
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(0, 0).ToArgb());

            b = new Glow { Softness = 9 }.DoAction(pic);
            Assert.True(b.Width > 30);
            Assert.Equal(Base.ToArgb(), b.GetPixel(b.Width / 2, b.Height / 2).ToArgb());

            // The reflection is added below the picture. The width stays 30, the height grows, and
            // the picture keeps its top-left red pixel.
            b = new GlasTable { Percentage = 50 }.DoAction(pic);
            Assert.Equal(30, b.Width);
            Assert.True(b.Height > 30);
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(0, 0).ToArgb());

            b = new PerspectiveView { Angel = 20 }.DoAction(pic);
            Assert.True(b.Width < 30 && b.Height == 30);
            Assert.True(new PerspectiveReflection().DoAction(pic).Height > 30);
            Assert.True(new PerspetiveShadow().DoAction(pic).Height > 30);
            Assert.True(new Skew { Angle = 20 }.DoAction(pic).Width > 30);
            // 30 * tan 20 = 10: the left edge moves down by 10 at full height
            Assert.InRange(new Skew { Angle = 20, Direction = Directions.Vertical }.DoAction(pic).Height, 36, 42);
        }

        [Fact]
        public void Border_And_Polaroid_Frame()
        {
            Bitmap b = new Border { Width = 3, Color = Color.Lime }.DoAction(Picture());
            // A 3 pixel border on every side gives 20 + 6 by 10 + 6. Pixel (1, 8) lies in the left
            // band.
            Assert.Equal(new Size(26, 16), b.Size);
            Assert.Equal(Color.Lime.ToArgb(), b.GetPixel(1, 8).ToArgb());

            var p = new Polaroid { Width = 80, Height = 90 };
            p.Background.Color = Color.Yellow;
            b = p.DoAction(Picture(40, 40));
            Assert.Equal(new Size(80, 90), b.Size);
            // The 40 by 40 picture is placed on an 80 by 90 card, and (4, 4) shows the card's
            // yellow background.
            Assert.Equal(Color.Yellow.ToArgb(), b.GetPixel(4, 4).ToArgb());
        }

        [Fact]
        public void GaussianBlur_SoftensAnEdge()
        {
            var pic = new Bitmap(20, 20, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(pic)) { g.Clear(Color.Black); g.FillRectangle(Brushes.White, 10, 0, 10, 20); }
            Bitmap b = new GaussianBlur { Radius = 20 }.DoAction(pic);
            // Pixel 9 is the last black column beside the white half. After blurring it must be
            // neither pure black nor pure white.
            Assert.InRange(b.GetPixel(9, 10).R, 1, 254);
            // a flat area keeps its level
            Assert.Equal(Color.White.ToArgb(), b.GetPixel(15, 10).ToArgb());
        }

        [Fact]
        public void RemovePixel_CropsA24BitPictureToItsContent()
        {
            var pic = new Bitmap(20, 10, PixelFormat.Format24bppRgb);
            using (var g = Graphics.FromImage(pic)) { g.Clear(Color.White); g.FillRectangle(Brushes.Black, 5, 3, 10, 4); }
            // The black block is 10 by 4 at (5, 3) on white, so removing the white margins leaves
            // exactly 10 by 4.
            Assert.Equal(new Size(10, 4), new RemovePixel { Color = Color.White }.DoAction(pic).Size);
        }

        [Fact]
        public void ActionQueue_CollapsesRequestsAndRunsAgainForOneMadeDuringARun()
        {
            var q = new ActionQueue();
            int runs = 0;
            // The three Adds before the first run are expected to collapse into one run. The
            // single Add made inside that first run must cause exactly one more run.
            q.ActionFunction += (s, e) => { runs++; if (runs == 1) q.Add(); System.Threading.Thread.Sleep(50); };
            q.Add(); q.Add(); q.Add();
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 2000 && (runs < 2 || q.isBusy())) System.Threading.Thread.Sleep(20);
            // The extra wait gives any unexpected third run time to happen before the count is
            // checked.
            System.Threading.Thread.Sleep(200);
            q.Stop();
            Assert.Equal(2, runs);
        }

        [Fact]
        public void ActionQueue_RunsAgainAfterAHandlerThrew()
        {
            var q = new ActionQueue();
            int runs = 0;
            // The first run throws. The queue must still answer the second Add with a new run.
            q.ActionFunction += (s, e) => { runs++; if (runs == 1) throw new InvalidOperationException(); };
            q.Add();
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < 2000 && (runs < 1 || q.isBusy())) System.Threading.Thread.Sleep(20);
            q.Add();
            while (sw.ElapsedMilliseconds < 4000 && runs < 2) System.Threading.Thread.Sleep(20);
            q.Stop();
            Assert.Equal(2, runs);
        }

        /// <summary>
        /// OnMouseDown is protected, so it is called through reflection. The click goes at the
        /// slider's right end, which the dialog tests expect to raise the value by one step.
        /// </summary>
        static void ClickRightOfThumb(Control slider)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(slider, new object[] { new MouseEventArgs(MouseButtons.Left, 1, slider.Width - 1, 20, 0) });
        }

        /// <summary>
        /// Application.DoEvents keeps the message loop running while waiting, giving up after 5
        /// seconds.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 5000) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        [Fact]
        public void GammaDialog_SliderPreviewsAndOkAppliesTheValue()
        {
            var element = new Imaging.SDK.Elements.ImageElement(Picture());
            using (var d = new Imaging.SDK.Dialogs.Gamma { Element = element })
            {
                d.Show();
                var canvas = (FixedCanvas)d.Controls["fixedCanvas1"];
                Image first = canvas.Image;
                ClickRightOfThumb(d.Controls["integerSlider1"]);
                // One step right of the starting gamma is shown as "1.10". A raised gamma darkens
                // the green channel, as in Gamma_RaisedDarkensMidTones.
                Assert.Equal("1.10", d.Controls["label1"].Text);
                // The preview is replaced some time after the click, so the test waits until the
                // canvas holds a different image.
                WaitFor(() => canvas.Image != first);
                Assert.True(((Bitmap)canvas.Image).GetPixel(5, 5).G < Base.G);

                ((Button)d.Controls["button1"]).PerformClick();
                // Pressing the first button writes the adjusted picture into the element.
                Assert.True(element.Image.GetPixel(5, 5).G < Base.G);
            }
        }

        [Fact]
        public void SaturationDialog_SliderPreviewsAndOkChangeSaturationOnly()
        {
            Color orange = Color.FromArgb(200, 100, 50);
            var pic = new Bitmap(20, 10, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(pic)) g.Clear(orange);
            using (var d = new Imaging.SDK.Dialogs.Saturation { Image = pic })
            {
                d.Show();
                var canvas = (FixedCanvas)d.Controls["fixedCanvas1"];
                Image first = canvas.Image;
                ClickRightOfThumb(d.Controls["integerSlider1"]);
                WaitFor(() => canvas.Image != first);
                ((Button)d.Controls["button1"]).PerformClick();
                foreach (Color c in new[] { ((Bitmap)canvas.Image).GetPixel(5, 5), d.Image.GetPixel(5, 5) })
                {
                    // Both the preview and the applied image must keep orange's hue and brightness
                    // within a small tolerance, while their saturation goes up.
                    Assert.InRange(c.GetHue(), orange.GetHue() - 1, orange.GetHue() + 1);
                    Assert.InRange(c.GetBrightness(), orange.GetBrightness() - 0.01f, orange.GetBrightness() + 0.01f);
                    Assert.True(c.GetSaturation() > orange.GetSaturation() + 0.01f, c.ToString());
                }
            }
        }
    }
}
