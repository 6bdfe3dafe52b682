/*
 * Exercises the calendar effects. Ini data is loaded into a CalSimple and drawn as a tile or a
 * sheet. Deco strings are parsed into effect objects, and each effect is applied to a plain 40x30
 * blue picture.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using CalSheet;
using Objects;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class CalSheetTests
    {
        /// <summary>
        /// The solid colour lets the asserts read known pixels after an effect adds margins or
        /// shading.
        /// </summary>
        static Bitmap Picture()
        {
            var b = new Bitmap(40, 30, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(b)) g.Clear(Color.Blue);
            return b;
        }

        [Fact]
        public void IniSettings_MakeTheCalendarTile()
        {
            string file = Path.Combine(TestUtil.TempDir(), "calsheet.dat");
            // Mon is absent and Year is blank in this file, yet the asserts expect Nov and 2013 on
            // the loaded object.
            File.WriteAllText(file, "; calendar\n[Data]\nBgc=#336699\nFoc=#FFFFFF\nDay=24\nQuadrat=True\nStretch=10\nYear=\n");
            var cal = (CalSimple)Objects.Tools.LoadFromIni(new IniHandler.IniParser(file), new CalSimple());

            Assert.Equal("24", cal.Day);
            Assert.Equal("Nov", cal.Mon);
            Assert.Equal("2013", cal.Year);
            var tile = (Bitmap)new CalSheetFX().MakeSimpleCalender(cal);
            Assert.Equal(new Size(70, 70), tile.Size);
            // Pixel (1,1) lies in the tile's background, so it must carry the Bgc colour.
            Assert.Equal(ColorTranslator.FromHtml("#336699").ToArgb(), tile.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void SheetCalendar_ReadsItsPicturesAndAddsTheText()
        {
            var cal = new CalSimple { Bgc = "green", Day = "24", Mon = "Dez", Year = "2024" };
            var sheet = (Bitmap)new CalSheetFX().MakeSimpleSheetCalender(cal);
            Assert.True(sheet.Width > 40 && sheet.Height > 50, sheet.Size.ToString());
        }

        [Fact]
        public void ParseDeco_KeepsWellFormedEffectsInOrder()
        {
            // Names and keys match regardless of case, and spaces around them are dropped.
            // shadow{size:abc} and border{width} are left out, so three decos remain: Shadow, peel
            // and left.
            var decos = Objects.Tools.ParseDeco("Shadow{ Size:8 ; soft:3 } shadow{size:abc} peel} left{angel:45} border{width}");

            Assert.Equal(3, decos.Count);
            var shadow = Assert.IsType<CalDecoShadow>(decos[0]);
            Assert.Equal(8, shadow.Size);
            Assert.Equal(3, shadow.Softness);
            // Color is not in the string, so the shadow comes back with #000000.
            Assert.Equal("#000000", shadow.Color);
            Assert.IsType<CalPeel>(decos[1]);
            // The expected Angel is 30, not the 45 written in the string.
            Assert.Equal(30, Assert.IsType<CalViewLeft>(decos[2]).Angel);
            Assert.Empty(Objects.Tools.ParseDeco(" None "));
        }

        [Fact]
        public void Effects_ApplyTheirSettingsToAPicture()
        {
            var fx = new CalSheetFX();
            // The decos come back in string order, so d[0] to d[7] are border, glastable,
            // polaroid, scale, spotlight, shadow, glow and reflection, each cast below to its
            // class.
            var d = Objects.Tools.ParseDeco("border{width:3;color:#f00}glastable{size:30}polaroid{width:5;bowidth:10}scale{size:50}spotlight{o:10}shadow{size:8}glow{size:5}reflection{size:40}");

            var b = (Bitmap)fx.MakeBorder(Picture(), (CalRound)d[0]);
            // A 3-pixel border goes on each side, so 40+2*3 by 30+2*3 gives 46x36, and pixel
            // (1,18) falls inside the red left edge.
            Assert.Equal(new Size(46, 36), b.Size);
            Assert.Equal(Color.Red.ToArgb(), b.GetPixel(1, 18).ToArgb());
            Assert.True(fx.MakeGlasTable(Picture(), (CalDecoGlastable)d[1]).Height > 30);
            b = (Bitmap)fx.MakePolaroid(Picture(), (CalDecoPolaroid)d[2]);
            Assert.Equal(new Size(52, 52), b.Size);
            Assert.Equal(ColorTranslator.FromHtml("#FCF6E6").ToArgb(), b.GetPixel(3, 3).ToArgb());
            // Scale 50 halves 40x30 to 20x15. MakeResize with height 0 keeps the ratio: 30*20/40 =
            // 15.
            Assert.Equal(new Size(20, 15), fx.MakeScale(Picture(), (CalScale)d[3]).Size);
            Assert.Equal(new Size(20, 15), fx.MakeResize(Picture(), new Size(20, 0)).Size);
            b = (Bitmap)fx.MakeSpotLight(Picture(), (CalSpotLight)d[4]);
            // Pixel (10,10) must end up redder than (35,25), so the light falls off toward that
            // corner.
            Assert.True(b.GetPixel(10, 10).R > b.GetPixel(35, 25).R);
            Assert.True(fx.MakeShadow(Picture(), (CalDecoShadow)d[5]).Width > 40);
            Assert.True(fx.MakeGlow(Picture(), (CalDecoGlow)d[6]).Width > 40);
            Assert.True(fx.MakePerspectiveReflection(Picture(), (CalPerspetiveReflection)d[7]).Height > 30);
        }
    }
}
