/*
 * Round-trip and behaviour tests for the designer's data objects. Each round-trip test writes an
 * object with Utils.SavePhpSerialized and reads it back with FillData, Read or Load. It then
 * checks the nested values and the whole structure through IsEqual. Several members are static,
 * such as Settings.MyProjectWorkPath, ProgramPathes.MyDocsFolder and WebFonts.ExtFontFile, so each
 * test points them at its own temp folder first. The two user-control tests check that edits and
 * change events carry a copy and leave the FontData they were given unchanged.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataObjects;
using Utilities;
using VisualTemplateDesigner.InternClasses;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection do not run in parallel, which keeps the static paths set
    /// by one test from changing under another.
    /// </summary>
    [Collection("Settings")]
    public class DataObjectsTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this setup runs before every test.
        /// </summary>
        public DataObjectsTests()
        {
            // as Form1 does at start
            Instances.PHP_Serializer = new PHPserializer();
        }

        /// <summary>
        /// Sets at least one value in each nested part, including the nested H2Data. A lost or
        /// shared sub-object then shows up in the round-trip and clone checks.
        /// </summary>
        static ColumnItem Styled()
        {
            var ci = new ColumnItem();
            ci.Background.Active = true;
            ci.Background.BackGroundMode = "Image";
            ci.Background.BackColor.Color = "#123456";
            ci.Background.BackDeco.HatchFile = "hatch.png";
            ci.Background.BackGroundImage.HashName = "ab12.jpg";
            ci.Radius.Active = true;
            ci.Radius.TopLeft = 7;
            ci.Radius.BottomRight = 3;
            ci.Border.Active = true;
            ci.Border.All.Color.Color = "#cccccc";
            ci.Border.Left.Size = 4;
            ci.Text.FontFamily = "Arial";
            ci.Text.FontSize.Unit = "em";
            ci.Text.TextShadow.ShadowColor.Color = "#ff0000";
            ci.H2Data.Radius.TopRight = 9;
            ci.H2Data.TitleFont.FontWeight = "bold";
            return ci;
        }

        [Fact]
        public void ColumnData_SaveAndLoad_KeepsBackgroundsRadiiBordersAndFonts()
        {
            // The file is written under the work path but read back by its bare name. The test
            // therefore relies on FillData resolving names against Settings.MyProjectWorkPath.
            Settings.MyProjectWorkPath = TestUtil.TempDir() + "/";
            var cd = new ColumnData();
            cd.SideBar = Styled();
            cd.Index = 2;
            cd.SynchHeight = false;
            Utils.SavePhpSerialized(cd, Settings.MyProjectWorkPath + "columns.dat");

            ColumnData back = new ColumnData().FillData("columns.dat");
            Assert.True(back.IsEqual(cd));
            Assert.Equal((2, false), (back.Index, back.SynchHeight));
            Assert.Equal("ab12.jpg", back.SideBar.Background.BackGroundImage.HashName);
            Assert.Equal("hatch.png", back.SideBar.Background.BackDeco.HatchFile);
            Assert.Equal(7, back.SideBar.Radius.TopLeft);
            Assert.Equal(9, back.SideBar.H2Data.Radius.TopRight);
            Assert.Equal(4, back.SideBar.Border.Left.Size);
            Assert.Equal("#ff0000", back.SideBar.Text.TextShadow.ShadowColor.Color);
            // ContentBar was never set, so it must come back with the default, inactive
            // background.
            Assert.False(back.ContentBar.Background.Active);
        }

        [Fact]
        public void ProjectSettingsAndProgramSetup_SaveAndLoad()
        {
            string dir = TestUtil.TempDir();
            var ps = new ProjectSettings { DesignName = "Blue", NaviDepth = 5, MaxWidth = 1200 };
            ps.Browser.Moz = true;
            Utils.SavePhpSerialized(ps, Path.Combine(dir, "project.dat"));
            ProjectSettings back = new ProjectSettings().FillData(Path.Combine(dir, "project.dat"));
            Assert.Equal("Blue", back.DesignName);
            Assert.Equal(5, back.NaviDepth);
            Assert.True(back.Browser.Moz);
            // Reads the same file again through the stream overload of FillData, and expects the
            // same values as the path overload.
            using (var fs = File.OpenRead(Path.Combine(dir, "project.dat")))
                Assert.Equal(1200, new ProjectSettings().FillData(fs).MaxWidth);

            ProgramPathes.MyDocsFolder = dir;
            var setup = new ProgramSetup();
            // Save writes the instance passed to it. Load is then expected to fill the static
            // ProgramSettings.Setup, which is what the assertions read.
            setup.Save(new ProgramSetup { Language = "en", SoundOn = false });
            new ProgramSetup().Load();
            Assert.Equal("en", ProgramSettings.Setup.Language);
            Assert.False(ProgramSettings.Setup.SoundOn);
        }

        [Fact]
        public void TextImageAndHtmlData_ReadTheirStyles()
        {
            Settings.MyProjectWorkPath = TestUtil.TempDir() + "/";
            string file = Settings.MyProjectWorkPath + "ti.dat";
            // a missing file is made with the defaults
            Assert.Equal(5, new ParagraphData.TextImage().Read(file).Margin.right);
            var ti = new ParagraphData.TextImage();
            ti.Radius.BottomLeft = 12;
            ti.Background.BackProMode = "image";
            ti.DescFont.LetterSpacing = 2;
            Utils.SavePhpSerialized(ti, file);
            var back = new ParagraphData.TextImage().Read(file);
            Assert.Equal(12, back.Radius.BottomLeft);
            Assert.Equal("image", back.Background.BackProMode);
            Assert.Equal(2, back.DescFont.LetterSpacing);

            var html = new HtmlData();
            html.Background.BackColor.Opacity = 40;
            Utils.SavePhpSerialized(html, Settings.MyProjectWorkPath + "html.dat");
            // Opacity lives two levels down, in the BackColor of the Background. It must survive
            // the round trip for the whole objects to compare equal.
            Assert.True(new HtmlData().FillData("html.dat").IsEqual(html));
        }

        [Fact]
        public void Clone_GivesAnIndependentCopy()
        {
            ColumnItem ci = Styled();
            // Each change below hits a different nested object. Comparing ci with a freshly built
            // Styled() afterwards proves none of them is shared, so the copy is deep.
            ColumnItem copy = ci.Clone();
            Assert.True(copy.IsEqual(ci));
            copy.Background.BackColor.Color = "#000001";
            copy.Background.BackDeco.Grad16File = "g.png";
            copy.Background.BackGroundImage.HashName = "other";
            copy.Radius.TopLeft = 1;
            copy.Border.All.Color.Color = "#000002";
            copy.Text.FontSize.SizePx = 99;
            copy.H2Data.Background.Active = true;
            Assert.True(Styled().IsEqual(ci));
            Assert.False(copy.IsEqual(ci));
        }

        [Fact]
        public void DataClasses_DefaultsAndFillRules()
        {
            var bg = new BackgroundData();
            Assert.False(bg.Active);
            Assert.Equal("Color", bg.BackGroundMode);
            Assert.Equal("#000000", bg.BackColor.Color);
            var r = new RadiusData();
            Assert.Equal("edit", r.EditMode);
            Assert.Equal(0, r.Mode);

            // nested tables come back as their own objects; keys that are missing keep defaults
            var ht = new Hashtable { { "Active", true }, { "BackDeco", new Hashtable { { "HatchBg", "#eeeeee" } } },
                { "BackColor", new Hashtable { { "Opacity", 30 } } } };
            // FillData returns a filled object and leaves bg itself untouched, as the later check
            // on bg.Active shows. Nested tables fill only the keys they hold, so BackColor keeps
            // Color "#000000" while its Opacity becomes 30.
            BackgroundData filled = bg.FillData(ht);
            Assert.True(filled.Active);
            Assert.Equal("#eeeeee", filled.BackDeco.HatchBg);
            Assert.Equal(30, filled.BackColor.Opacity);
            Assert.Equal("#000000", filled.BackColor.Color);
            Assert.False(bg.Active);
            // The value arrives as the string "4" and comes back as the number 4.
            Assert.Equal(4, r.FillData(new Hashtable { { "TopRight", "4" } }).TopRight);

            UserBackground.StringObject("3|#abcdef");
            Assert.Equal("3|#abcdef", UserBackground.ObjectString());
        }

        [Fact]
        public void WebFonts_CountUseAndSaveToTheirFile()
        {
            WebFonts.ExtFontFile = Path.Combine(TestUtil.TempDir(), "webFonts.ser");
            // Clearing first removes fonts that an earlier test may have left in the static list.
            WebFonts.Clear();
            WebFonts.Add(new ExtFontData { Name = "OpenSans" });
            WebFonts.Increment("OpenSans");
            WebFonts.Increment("OpenSans");
            WebFonts.Decrement("OpenSans");
            // The count goes 1, 2, then 1. Load rereads the file, so seeing 1 afterwards shows
            // each change was saved.
            WebFonts.Load();
            Assert.True(WebFonts.IsWebfont("OpenSans"));
            Assert.Equal(1, ((ExtFontData)WebFonts.ProjectWebFonts["OpenSans"]).InUse);
            WebFonts.Decrement("OpenSans");
            // Two decrements from 1 must stop at 0 and not go negative.
            WebFonts.Decrement("OpenSans");
            Assert.False(WebFonts.InUse("OpenSans"));
            Assert.Equal(0, ((ExtFontData)WebFonts.ProjectWebFonts["OpenSans"]).InUse);
        }

        [Fact]
        public void FontPreview_SendsItsOwnCopyWhenSwitched()
        {
            var fd = new FontData { Active = true, FontFamily = "Arial" };
            using (var fp = new UserControls.FontPreview())
            {
                FontData sent = null;
                fp.FontIcon = UserControls.FontPreview.FontIcons.LinkHover;
                fp.Data = fd;
                fp.FontDataChanged += (s, e) => sent = e;
                // Unchecking the single check box raises FontDataChanged. The data sent has Active
                // false, while fd keeps Active true.
                fp.Controls.OfType<CheckBox>().Single().Checked = false;
                Assert.False(sent.Active);
                Assert.Equal("Arial", sent.FontFamily);
                Assert.True(fd.Active);
            }
        }

        [Fact]
        public void FontEditor_EditsACopyAndShowsTheSizeOfEachUnit()
        {
            var fd = new FontData();
            fd.FontSize.SizeEm = 150;
            using (var ed = new UserControls.FontEditor())
            {
                FontData sent = null;
                ed.Data = fd;
                ed.FontDataChanged += (s, e) => sent = e;
                // The control is shown before the boxes are changed, because the checks rely on
                // its change handlers running.
                ed.Show();
                var boxes = ed.Controls.OfType<ComboBox>().ToDictionary(c => c.Name);
                var size = ed.Controls.OfType<NumericUpDown>().Single(n => n.Name == "numericUpDown1");
                boxes["comboBox5"].Text = "italic";
                Assert.Equal("italic", sent.FontStyle);
                boxes["comboBox2"].Text = "em";
                // With the unit switched to em, the number box shows the stored SizeEm, 150.
                Assert.Equal(150, size.Value);
                size.Value = 120;
                Assert.Equal(120, ed.Data.FontSize.SizeEm);
                // Setting 120 stores SizeEm 120, and the editor recomputes SizePx, here to 13. fd
                // keeps its default FontStyle "-", so all edits went to the editor's own copy.
                Assert.Equal(13, ed.Data.FontSize.SizePx);
                Assert.Equal("-", fd.FontStyle);
            }
        }
    }
}
