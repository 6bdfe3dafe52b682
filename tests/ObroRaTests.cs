/*
 * Drives the crop control, the two language editors and the paragraph selector the way a user
 * would, then reads back what they report. The controls are reached through their events, through
 * menu items fetched by reflection from private fields, and through modal dialogs. Those dialogs
 * are answered by a polling timer or by MyDialogsTests.WhenShown, and each answer is armed before
 * the click that opens its dialog. Each language test writes a small de.ini into its own temp
 * folder with Language and loads it, so every editor starts from known texts. The selector tests
 * build a page dictionary and a paragraph XML file named after a page, then check the selector's
 * tree and list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObroRa;
using Pages;
using Structures;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    public class ObroRaTests
    {
        /// <summary>The "x|y|width|height|zoom" a CropControl reports after mode is set on a w x h picture.</summary>
        static string Crop(int w, int h, CropModes mode)
        {
            // Setting CropMode places the selection and raises ValueChange, whose Parameter is
            // kept in got. If the setter raises nothing, the method returns null. If it raises
            // several times, only the last report is returned.
            using (var c = new CropControl())
            {
                string got = null;
                c.ValueChange += (s, a) => got = a.Parameter();
                c.Init(new Bitmap(w, h));
                c.CropMode = mode;
                return got;
            }
        }

        /// <summary>
        /// Worked numbers. 800x600 square: side 600, x = (800 - 600) / 2 = 100. 1000x400 at 16:9:
        /// width 400 * 16 / 9 = 711, x = (1000 - 711) / 2 = 144. East-west on 800 wide: x 400,
        /// width 400.
        /// </summary>
        [Fact]
        public void CropControl_PlacesTheSelectionForEachMode()
        {
            // Square: the shorter side, centred on the longer one.
            Assert.Equal("100|0|600|600|100", Crop(800, 600, CropModes.ParagraphFix));
            // 16:9 on a wide, low picture falls back to the height.
            Assert.Equal("144|0|711|400|100", Crop(1000, 400, CropModes.FullHDView));
            // East-west: the right half.
            Assert.Equal("400|0|400|600|100", Crop(800, 600, CropModes.FullFreeEastWest));
            Assert.Equal("0|0|800|600|100", Crop(800, 600, CropModes.FullFree));
            // Free paragraph crop: the 500x500 default does not fit 400x300, so it zooms in 5% steps
            // until it does (170%) and adds 20% more.
            Assert.Equal("0|0|500|500|190", Crop(400, 300, CropModes.ParagraphFree));
        }

        [Fact]
        public void CropControl_ZoomsAPictureSetThroughImg()
        {
            // The picture comes through the Img property while Init gets null. The zoom of 190 is
            // the one Crop(400, 300, ParagraphFree) gives, so the selection is placed on the Img
            // picture.
            using (var c = new CropControl())
            {
                string got = null;
                c.ValueChange += (s, a) => got = a.Parameter();
                c.Img = new Bitmap(400, 300);
                c.Init(null);
                c.CropMode = CropModes.ParagraphFree;
                Assert.Equal("0|0|500|500|190", got);
            }
        }

        /// <summary>A folder holding the language file de.ini with two texts.</summary>
        static string Language(out string ini)
        {
            // Each call makes a fresh folder, so archives and presets written beside de.ini never
            // leak between tests. Language-Caption gives the file its caption, and _a and _b are
            // the two texts the tests edit.
            string dir = TestUtil.TempDir();
            ini = Path.Combine(dir, "de.ini");
            File.WriteAllText(ini, "Language-Caption=Deutsch\n_a=Alpha\n_b=Beta\n");
            return dir;
        }

        /// <summary>
        /// The menu items are private fields, so they are fetched by field name. A wrong name makes
        /// GetField return null and the cast call throw. PerformClick then runs the item's Click
        /// handler.
        /// </summary>
        static void Click(Control c, string item)
        {
            ((ToolStripItem)c.GetType().GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c)).PerformClick();
        }

        /// <summary>The user steps into the TextBox of row i, as a click into it does.</summary>
        static void EnterRow(Control ed, int i)
        {
            // The second subitem of a row hosts the row's edit control. OnEnter is protected, so
            // it is invoked by reflection to raise Enter without giving the control real focus.
            var lv = (LidorSystems.IntegralUI.Lists.ListView)ed.GetType().GetField("listView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ed);
            typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lv.Items[i].SubItems[1].Control, new object[] { System.EventArgs.Empty });
        }

        /// <summary>
        /// Flattens the control tree depth first: each child comes before its own descendants, at
        /// any nesting depth.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Answers the next file dialog with path.</summary>
        static void AnswerFileDialog(string path)
        {
            // A WinForms timer ticks on the message loop, so it keeps firing while the file dialog
            // runs its own modal loop after the next click. It stops itself on the first tick that
            // finds a visible DialogForm.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "DialogForm");
                // The dialog is not up yet, so the timer keeps polling every 50 ms.
                if (f == null) return;
                t.Stop(); t.Dispose();
                // Only the editable box qualifies: exactly type ComboBox with DropDown style, so
                // subclasses and list-only boxes are skipped. The path typed there is accepted
                // with Save or Open, whichever the dialog shows.
                All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            t.Start();
        }

        /// <summary>Picks slot in the preset dialog T once it shows, and confirms.</summary>
        static void PickSlot<T>(string slot) where T : PresetDialog
        {
            // Single throws unless the dialog holds exactly one ListBox. Selecting the entry equal
            // to slot and pressing the accept button answers the dialog.
            MyDialogsTests.WhenShown<T>(d => { All(d).OfType<ListBox>().Single().SelectedItem = slot; d.AcceptButton.PerformClick(); });
        }

        [Fact]
        public void LangEditor_ExportsTheTextsToAnArchiveAndImportsThemOnlyUnderTheSamePresetName()
        {
            string dir = Language(out string ini), zip = Path.Combine(dir, "texts.zip");
            // PreseFile drops the extension of the given project file and appends _langs.ini in
            // the same folder. For example, dir/a.cfg/proj.cfg becomes dir/a.cfg/proj_langs.ini,
            // and dir/proj becomes dir/proj_langs.ini.
            Assert.Equal(Path.Combine(dir, "a.cfg", "proj_langs.ini"), new LangEditor { PreseFile = Path.Combine(dir, "a.cfg", "proj.cfg") }.PreseFile);
            Assert.Equal(Path.Combine(dir, "proj_langs.ini"), new LangEditor { PreseFile = Path.Combine(dir, "proj") }.PreseFile);
            using (var ed = new LangEditor { PreseFile = Path.Combine(dir, "proj.cfg") })
            {
                ed.ForceLoad(ini);
                // Row _b is entered before the user text for _a is filled in, so the export runs
                // while an edit box is active.
                EnterRow(ed, ed.FindItemByTag("_b"));
                ed.FillUser(new Hashtable { { "_a", "Eins" } });
                // Armed before the click, because the click blocks in the modal save dialog until
                // the timer answers it.
                AnswerFileDialog(zip);
                Click(ed, "exportToolStripMenuItem");
            }
            Assert.True(File.Exists(zip));
            Assert.False(File.Exists(Path.Combine(dir, "proj_langs.ini.langctrfile")));

            // A different preset name refuses the archive. An info form is confirmed, and _a keeps
            // Alpha from de.ini instead of the exported Eins.
            using (var ed = new LangEditor { PreseFile = Path.Combine(dir, "other.cfg") })
            {
                ed.ForceLoad(ini);
                MyDialogsTests.WhenShown<InfoForm>(f => f.AcceptButton.PerformClick());
                AnswerFileDialog(zip);
                Click(ed, "importToolStripMenuItem");
                Assert.Equal("Alpha", ed.GetUserData()["_a"]);
            }
            // Under the same preset name the import restores Eins for _a. _b, which got no user
            // text, stays at Beta.
            using (var ed = new LangEditor { PreseFile = Path.Combine(dir, "proj.cfg") })
            {
                ed.ForceLoad(ini);
                AnswerFileDialog(zip);
                Click(ed, "importToolStripMenuItem");
                Assert.Equal("Eins", ed.GetUserData()["_a"]);
                Assert.Equal("Beta", ed.GetUserData()["_b"]);
            }
        }

        [Fact]
        public void UcpLangEditor_SavesAPresetAndLoadsItBack()
        {
            string dir = Language(out string ini), cfg = Path.Combine(dir, "proj.cfg");
            // The same naming rule as LangEditor.PreseFile: the extension is dropped and
            // _langs.ini is appended.
            Assert.Equal(Path.Combine(dir, "a.cfg", "proj_langs.ini"), new UcpLangEditor { PreseFile = Path.Combine(dir, "a.cfg", "proj.cfg") }.PreseFile);
            Assert.Equal(Path.Combine(dir, "proj_langs.ini"), new UcpLangEditor { PreseFile = Path.Combine(dir, "proj") }.PreseFile);
            using (var ed = new UcpLangEditor { PreseFile = cfg })
            {
                ed.ForceLoad(ini);
                EnterRow(ed, ed.FindItemByTag("_a"));
                ed.FillUser(new Hashtable { { "_b", "Zwei" } });
                // Slot 3 is chosen in the save dialog, which opens modally on the click below.
                PickSlot<PresetSave>("3");
                Click(ed, "saveToolStripMenuItem");
            }
            using (var ed = new UcpLangEditor { PreseFile = cfg })
            {
                // The editor is switched to language code en before loading. The preset then
                // brings back de along with the texts, so the preset stores the language code.
                ed.EnableMultiLang(dir, "en");
                ed.ForceLoad(ini);
                PickSlot<LoadPreset>("3");
                Click(ed, "loadToolStripMenuItem");
                Assert.Equal("Zwei", ed.GetUserData()["_b"]);
                Assert.Equal("Alpha", ed.GetUserData()["_a"]);
                Assert.Equal("de", ed.GetLangCode());
            }
        }

        [Fact]
        public void LangEditors_AfterRefusingAForeignArchive_StillShowTheirTexts()
        {
            string dir = Language(out string ini), zip = Path.Combine(dir, "foreign.zip");
            // The two added keys supply the header and message that the refusal is expected to
            // show.
            File.AppendAllText(ini, "_info=Hinweis\n_invalid_type=Falsches Archiv\n");
            // An empty archive whose comment is "other", which the import is expected to refuse.
            using (var z = new ComponentAce.Compression.ZipForge.ZipForge { FileName = zip }) { z.OpenArchive(FileMode.Create); z.Comment = "other"; }
            var ed1 = new LangEditor(); var ed2 = new UcpLangEditor();
            ed1.SetLanguage(ini); ed2.SetLanguage(ini);
            // Each editor is driven twice, alternating, so the second round shows that one refusal
            // leaves the editor's texts in place for the next.
            foreach (Control ed in new Control[] { ed1, ed2, ed1, ed2 })
            {
                string shown = null;
                MyDialogsTests.WhenShown<MyDialogs.InfoForm>(f => { shown = f.Header + ": " + f.Message; f.AcceptButton.PerformClick(); });
                AnswerFileDialog(zip);
                Click(ed, "importToolStripMenuItem");
                Assert.Equal("Hinweis: Falsches Archiv", shown);
            }
        }

        static Page NewPage(string parent, string caption, string sort)
        {
            // State "0" is the same state every paragraph in Para gets.
            return new Page { Parent = parent, Caption = caption, Sort = sort, State = "0" };
        }

        static string Para(string id, string caption, string sort, string mode, string modul = "1")
        {
            // The element is named after the id, and plugid is "plug-" + id so a raised PlugId can
            // be traced back to its paragraph.
            return "<" + id + "><caption>" + caption + "</caption><sort>" + sort + "</sort><state>0</state>"
                + "<contentmode>" + mode + "</contentmode><modulid>" + modul + "</modulid><plugid>plug-" + id + "</plugid></" + id + ">";
        }

        [Fact]
        public void ParagraphSelektor_ListsThePageAndRaisesTheChosenParagraph()
        {
            string dir = TestUtil.TempDir();
            // p3 carries module 100 and p4 is in the sidebar. The sort values give p2 before p1.
            File.WriteAllText(Path.Combine(dir, "n1.xml"), "<paras>" + Para("p1", "Second", "2", "content")
                + Para("p2", "First", "1", "content") + Para("p3", "Search", "3", "content", "100")
                + Para("p4", "Side", "1", "sidebar") + "</paras>");
            var pages = new Dictionary<string, Page> { { "n0", NewPage("", "Home", "0") }, { "n1", NewPage("n0", "About", "1") } };
            using (var form = new Form())
            using (var sel = new ParagraphSelektor())
            {
                form.Controls.Add(sel);
                form.Show();
                ParagraphChangeArgs got = null;
                sel.ParaChange += (s, a) => got = a;
                sel.PageStructure = pages;
                sel.Path2Paragraphs = dir;
                sel.PageId = "n1";
                sel.ParagraphId = "p1";
                // Drawing fills the page tree, selects n1 and p1, and raises ParaChange for that
                // selection, which got captures.
                sel.DrawPages();

                var list = sel.Controls.Find("listView1", true).OfType<ListView>().Single();
                // Sorted by sort value; the search paragraph (modul 100) stays out of the content group.
                Assert.Equal("p2,p1,p4", string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.Name)));
                Assert.Equal("Sidebar", list.Items[2].Group.Header);
                Assert.Equal("n1", got.PageId);
                Assert.Equal("p1", got.ParagraphId);
                Assert.Equal("plug-p1", got.PlugId);
                // Removing the selection reports no paragraph.
                got = null;
                // In the sorted list p2, p1, p4, index 1 is p1, the selected paragraph.
                list.Items[1].Selected = false;
                Assert.Null(got);
            }
        }

        [Fact]
        public void ParagraphSelektor_ListsPagesAndParagraphsSharingASortValue()
        {
            string dir = TestUtil.TempDir();
            // Both paragraphs, and below both pages n1 and n2, share sort value 1. The asserts
            // check that none of them is lost and that they keep the order they were given.
            File.WriteAllText(Path.Combine(dir, "n1.xml"), "<paras>" + Para("p1", "First", "1", "content") + Para("p2", "Also first", "1", "content") + "</paras>");
            var pages = new Dictionary<string, Page> { { "n0", NewPage("", "Home", "0") }, { "n1", NewPage("n0", "About", "1") }, { "n2", NewPage("n0", "Team", "1") } };
            using (var form = new Form())
            using (var sel = new ParagraphSelektor())
            {
                form.Controls.Add(sel);
                form.Show();
                sel.PageStructure = pages;
                sel.Path2Paragraphs = dir;
                sel.PageId = "n1";
                sel.ParagraphId = "p1";
                sel.DrawPages();

                TreeView tree = sel.Controls.Find("PageStruct", true).OfType<TreeView>().Single();
                Assert.Equal(new[] { "n1", "n2" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));
                var list = sel.Controls.Find("listView1", true).OfType<ListView>().Single();
                Assert.Equal("p1,p2", string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.Name)));
                // A page without a paragraph file lists none of the previous page's paragraphs.
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                Assert.Empty(list.Items);
            }
        }
    }
}
