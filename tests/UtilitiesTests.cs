/*
 * Exercises the Utilities library through xUnit facts: the PHP-format serializer, the Utils
 * helpers that save, read and map objects through hashtables, colour palettes and the
 * recent-colour list, the edge fading filter, the image helpers and the Wait form. Most facts
 * check by round trip: they write something, often to a file under TestUtil.TempDir(), and read it
 * back, so a failure points at either the writer or the reader. The only state shared between
 * facts is the static Colors.LastTen list, which is reset with LastTenInit before it is used.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using Utilities;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    // In turn with DataObjectsTests, not beside it: forms built on two threads at once crash
    // libgdiplus under Mono.
    [Collection("Settings")]
    public class UtilitiesTests
    {
        /// <summary>
        /// Gives the serializer and the hashtable mapping an object with one property on the ignore
        /// list.
        /// </summary>
        [SerializableWithIgnore(new string[] { "UpdateHtml" })]
        public class Flagged
        {
            // The CRLF default lets the serializer fact see XMLSafe reduce it to LF.
            public string Name { get; set; } = "a\r\nb";
            public bool UpdateHtml { get; set; } = true;
        }

        [Fact]
        public void PHPserializer_WritesPhpFormatAndReadsItBack()
        {
            var ser = new PHPserializer();
            var ht = new Hashtable { { 0, "#FFFFFF" } };
            // The integer key is written as i:0, and the string gets length 7 because "#FFFFFF" is
            // plain ASCII, so bytes and characters match.
            Assert.Equal("a:1:{i:0;s:7:\"#FFFFFF\";}", ser.Serialize(ht));
            // lengths count UTF-8 bytes, as PHP's do
            Assert.Equal("s:7:\"Größe\";", ser.Serialize("Größe"));

            var inner = new Hashtable { { "Color", "#00ff00" }, { "Opacity", 50 }, { "AllowTransparent", true } };
            // The Name value holds a quote followed by a semicolon, which only a reader that goes
            // by the length prefix can pass. The table also mixes a nested table, a double, a
            // decimal, a null and an integer key.
            var data = new Hashtable { { "BackColor", inner }, { "Width", 1.5 }, { "Size", 400m }, { "Name", "Größe \"x\";" }, { "None", null }, { 7, "seven" } };
            var back = (Hashtable)ser.Deserialize(ser.Serialize(data));
            Assert.Equal("#00ff00", ((Hashtable)back["BackColor"])["Color"]);
            Assert.Equal(50, ((Hashtable)back["BackColor"])["Opacity"]);
            Assert.Equal(true, ((Hashtable)back["BackColor"])["AllowTransparent"]);
            Assert.Equal(1.5, back["Width"]);
            // The decimal 400m comes back as the double 400.0, so decimals do not keep their own
            // type.
            Assert.Equal(400.0, back["Size"]);
            Assert.Equal("Größe \"x\";", back["Name"]);
            // ContainsKey is checked as well, because a missing key also reads as null from a
            // Hashtable.
            Assert.True(back.ContainsKey("None") && back["None"] == null);
            Assert.Equal("seven", back[7]);

            // objects as PHP writes them come back as tables too
            var obj = (Hashtable)ser.Deserialize("O:8:\"stdClass\":1:{s:1:\"a\";i:-3;}");
            Assert.Equal(-3, obj["a"]);
            // An unknown type letter must throw FormatException rather than return a value.
            Assert.Throws<FormatException>(() => ser.Deserialize("x:1;"));
        }

        [Fact]
        public void PHPserializer_ObjectsLeaveOutIgnoredPropertiesAndXmlSafeNormalisesLineBreaks()
        {
            var ser = new PHPserializer();
            // UpdateHtml is left out and the object is written as an array of its properties.
            // XMLSafe is on by default, so CRLF becomes LF and the length is 3.
            Assert.Equal("a:1:{s:4:\"Name\";s:3:\"a\nb\";}", ser.Serialize(new Flagged()));
            ser.XMLSafe = false;
            // With XMLSafe off the CRLF stays, giving length 4.
            Assert.Equal("a:1:{s:4:\"Name\";s:4:\"a\r\nb\";}", ser.Serialize(new Flagged()));
        }

        [Fact]
        public void Utils_SaveReadAndMapObjects()
        {
            string file = Path.Combine(TestUtil.TempDir(), "pal.dat");
            var pal = new ColorPalette { Name = "Sea", PreviewImage = "abc" };
            pal.Colors[3] = "#123456";
            Utils.SavePhpSerialized(pal, file);
            Hashtable h = Utils.ReadFile(file);
            var back = (ColorPalette)Utils.HashtableToObject(h, new ColorPalette());
            Assert.Equal("Sea", back.Name);

            using (var fs = File.OpenRead(file))
                Assert.Equal("#123456", ((Hashtable)Utils.ReadFile(fs)["Colors"])[3]);

            Hashtable flat = Utils.ObjectToHashtable(new Flagged());
            // ObjectToHashtable stores values as strings, so true becomes "True". UpdateHtml is
            // still present, so the ignore list affects only the serializer.
            Assert.Equal("True", flat["UpdateHtml"]);
            // Mapping back parses "True" over the false already set on the target instance.
            Assert.True((bool)((Flagged)Utils.HashtableToObject(flat, new Flagged { UpdateHtml = false })).UpdateHtml);
            // A null string maps to an empty string.
            Assert.Equal("", Utils.ObjectToHashtable(new Flagged { Name = null })["Name"]);

            Assert.Equal("ab.png", Utils.RemoveIllegalChar("a/b.png\0"));

            string plain = Path.Combine(TestUtil.TempDir(), "p.txt");
            File.WriteAllText(plain, "secret text");
            Utils.EncryptFile(plain, plain + ".enc", "0123456789abcdef");
            // The ciphertext must differ from the plaintext, and decrypting with the same key must
            // restore it exactly.
            Assert.NotEqual("secret text", File.ReadAllText(plain + ".enc"));
            Utils.DecryptFile(plain + ".enc", plain + ".dec", "0123456789abcdef");
            Assert.Equal("secret text", File.ReadAllText(plain + ".dec"));
        }

        [Fact]
        public void ColorPalette_AndLastTenColours_RoundTrip()
        {
            string dir = TestUtil.TempDir();
            var pal = new ColorPalette { Name = "Sun", PreviewImage = "img64" };
            pal.Colors[0] = "#FF0000";
            pal.Captions[0] = "Red";
            // Save writes the palette passed as its first argument.
            pal.Save(pal, Path.Combine(dir, "sun.pal"));
            var read = new ColorPalette().Read(Path.Combine(dir, "sun.pal"));
            Assert.Equal("Sun", read.Name);
            Assert.Equal("Red", read.Captions[0]);
            // The colours are compared by ToArgb, because a named Color and one built by FromArgb
            // are not Equal even when their channels match.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), new ColorPalette().ReadColors(Path.Combine(dir, "sun.pal"))[0].ToArgb());
            Assert.Equal("img64", new ColorPalette().ReadImage(Path.Combine(dir, "sun.pal")));

            Assert.Equal("transparent", Colors.ColorToHexString(Color.Transparent));
            Assert.Equal("#FF0080", Colors.ColorToHexString(Color.FromArgb(255, 0, 128)));
            Colors.LastTenInit();
            Colors.LastTen[9] = Color.FromArgb(1, 2, 3);
            Colors.LastTenSave(Path.Combine(dir, "last.ten"));
            Colors.LastTenInit();
            Colors.LastTenLoad(Path.Combine(dir, "last.ten"));
            Assert.Equal("#010203", Colors.ColorToHexString(Colors.LastTen[9]));
        }

        [Fact]
        public void FadeToColor_FadesTheSidesTheModeNamesToTheirColours()
        {
            var img = new Bitmap(100, 10);
            using (Graphics g = Graphics.FromImage(img)) g.Clear(Color.Lime);
            // The tolerance sums the RGB differences, so that rounding in the gradient is allowed.
            Func<Color, Color, bool> near = (a, b) => Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B) < 12;
            foreach (FadeToColor.FadeModes mode in Enum.GetValues(typeof(FadeToColor.FadeModes)))
            {
                var fade = new FadeToColor { FadeMode = mode, LeftWidth = 20, RightWidth = 30, LeftColor = "#FF0000", RightColor = "#0000FF" };
                var res = (Bitmap)fade.CreateFading(img);
                Assert.Equal(img.Size, res.Size);
                // Every mode except right fades the left side, and every mode except left fades
                // the right side.
                bool left = mode != FadeToColor.FadeModes.right, right = mode != FadeToColor.FadeModes.left;
                Assert.True(near(res.GetPixel(0, 5), left ? Color.Red : Color.Lime), mode + " " + res.GetPixel(0, 5));
                Assert.True(near(res.GetPixel(99, 5), right ? Color.Blue : Color.Lime), mode + " " + res.GetPixel(99, 5));
                // Pixel 10 is halfway through the 20-wide left band, so red and lime both stay
                // above 80. Pixel 85 does the same inside the right band, which covers 70 to 99.
                Assert.Equal(left, res.GetPixel(10, 5).R > 80 && res.GetPixel(10, 5).G > 80);
                Assert.Equal(right, res.GetPixel(85, 5).B > 80 && res.GetPixel(85, 5).G > 80);
                // Pixels 20 and 69 lie just outside both bands and must stay lime.
                Assert.True(near(res.GetPixel(20, 5), Color.Lime) && near(res.GetPixel(69, 5), Color.Lime), mode.ToString());
            }
        }

        [Fact]
        public void Graphic_ImagesAsTextFilesAndSizes()
        {
            var img = new Bitmap(8, 4);
            img.SetPixel(7, 3, Color.Blue);
            var back = (Bitmap)Graphic.GetImageFromString(Graphic.GetStringFromImage(img));
            Assert.Equal(Color.Blue.ToArgb(), back.GetPixel(7, 3).ToArgb());

            // a part reaching past the edge, as Form1 cuts buttons with a margin
            var part = (Bitmap)Graphic.CropImage(img, new Rectangle(6, 2, 4, 4));
            // The rectangle at (6,2) reaches past the 8x4 image. The blue pixel at (7,3) lands at
            // (1,1) of the part.
            Assert.Equal(Color.Blue.ToArgb(), part.GetPixel(1, 1).ToArgb());
            Assert.Equal(new Size(16, 16), Graphic.ResizeImage(img, new Size(16, 16)).Size);
            Assert.Equal(new Size(2, 1), Graphic.HqResizeImage(img, new Size(2, 1)).Size);

            string file = Path.Combine(TestUtil.TempDir(), "p.jpg");
            Graphic.SaveImage(file, img);
            byte[] head = File.ReadAllBytes(file);
            // A .jpg path must give JPEG data, which starts with the FF D8 start-of-image marker.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { head[0], head[1] });
        }

        [Fact]
        public void Wait_LoadsItsPictures()
        {
            // This passes only if Wait can be constructed and disposed, and if its Title equals
            // the value it sets.
            using (var w = new Wait())
                Assert.Equal("9001", w.Title);
        }
    }
}
