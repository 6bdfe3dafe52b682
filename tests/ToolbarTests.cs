/*
 * Tests that click the main window's toolbar buttons and select nodes in its two trees, then check
 * the editor shown, the preview address, the files in the work folder and the commands sent. Each
 * test passes two callbacks to MainWindow.WithNewDesign: one acts on the window, and the other is
 * handed each dialog that appears, where it fills in the dialog or answers it by setting
 * DialogResult or calling Close. Item reads Form1's designer fields by name through reflection, so
 * tests depend on those field names. Order of steps matters: the module buttons act on the area
 * selected in the structure tree, and the dialog callback reads test variables that must be set
 * before the click that opens the dialog.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;
using Xunit;

namespace VisualTemplateDesigner.Tests
{
    /// <summary>
    /// The main window's toolbars and its two trees, clicked in the window the program creates
    /// (MainWindow.WithNewDesign). The preview is the Gecko stand-in: it keeps the address it was
    /// sent to. Commands handed to PHP are read from the last batch in the sync folder.
    /// </summary>
    [Collection("Language")]
    public class ToolbarTests
    {
        static T Item<T>(Form1 f, string name)
        {
            // Public | NonPublic reaches private designer fields. A missing name makes GetField
            // return null, so GetValue throws, and a wrong T makes the cast throw.
            return (T)typeof(Form1).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static void Click(Form1 f, string button) { Item<ToolStripItem>(f, button).PerformClick(); }

        /// <summary>The last command of the last batch handed to PHP.</summary>
        static Hashtable LastCommand()
        {
            // command.dat holds a PHP-serialized array, which deserializes to a Hashtable keyed by
            // index 0 to n-1, so the last command sits under key Count - 1.
            Hashtable b = (Hashtable)new Utilities.PHPserializer().Deserialize(File.ReadAllText(Settings.MyFlagPath + "command.dat"));
            return (Hashtable)b[b.Count - 1];
        }

        static string[] Selectors(TreeView t)
        {
            // Each node's Tag is a ModultreeStruct. Its Selector values are returned in top-level
            // node order.
            return t.Nodes.Cast<TreeNode>().Select(n => ((ModultreeStruct)n.Tag).Selector).ToArray();
        }

        /// <summary>Chooses a module in the module selector and accepts it.</summary>
        internal static void Pick(Form selector, string modul)
        {
            TreeView t = selector.Controls.OfType<TreeView>().First();
            // Searches only the second level of the selector's tree, below the group nodes, and
            // matches ModulItem.Modul. First throws if the module is not offered. The AcceptButton
            // then confirms the choice.
            t.SelectedNode = t.Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>()).First(n => ((GlobalDialogs.ModulSelector.ModulItem)n.Tag).Modul == modul);
            ((Button)selector.AcceptButton).PerformClick();
        }

        internal static TreeNode HeaderContent(TreeView structure)
        {
            return Structures.StructureSelector.FindMainContent(structure).Parent.PrevNode.Nodes[0];
        }

        static string Url(Form1 f) { return Item<Gecko.GeckoWebBrowser>(f, "geckoWebBrowser1").Url; }

        [Fact]
        public void FileButtons_RunTheirMenuItems()
        {
            var seen = new System.Collections.Generic.List<string>();
            // trial: true starts the program in trial mode, where the last two buttons clicked
            // only show the trial restriction notice.
            MainWindow.WithNewDesign(f =>
            {
                // the design open is another one, so the new one may be named "Test" again
                Item<DataObjects.ProjectSettings>(f, "setting").DesignName = "Before";
                // Makes a new design, which takes the name "Test".
                Click(f, "toolStripButton22");
                Assert.Equal("Test", Item<DataObjects.ProjectSettings>(f, "setting").DesignName);
                // Opens the OpenProject dialog. The next two buttons each show the restriction
                // InfoForm.
                Click(f, "toolStripButton23");
                Click(f, "toolStripButton24");
                Click(f, "toolStripButton20");
            }, d =>
            {
                // Hidden dialogs are skipped. Each visible dialog is recorded and then closed so
                // that the click that opened it can return.
                if (!d.Visible) return;
                if (d is MainDialogs.OpenProject) seen.Add("open");
                else if (d is MyDialogs.InfoForm) seen.Add(((MyDialogs.InfoForm)d).Message);
                else return;
                d.Close();
            }, trial: true);
            // The notice text is read through the language table, so the check holds in any
            // language.
            string restricted = LangCtrl.Language.GetComText("_trial_restriction");
            Assert.Equal(new[] { "open", restricted, restricted }, seen);
        }

        [Fact]
        public void DeviceButtons_ShowThePreviewAtTheDeviceSize_Rotated_AndOnTheDesktop()
        {
            string tablet = ProgramFolders.Bin + "/presets/mobiles/tablet.ini";
            // Adds a tablet preset so the device list offers two entries. The finally block
            // deletes it so later tests see the usual list.
            File.WriteAllText(tablet, "[ROOT]\nname=Tablet 768 x 1024\nwidth=768\nheight=1024\ndiagonal=970\n");
            try
            {
                MainWindow.WithNewDesign(f =>
                {
                    ToolStripComboBox devices = Item<ToolStripComboBox>(f, "toolStripComboBox2");
                    Assert.Equal(new object[] { "Tablet 768 x 1024", "Smartphone 320 x 480" }, devices.Items.Cast<object>());
                    // Switches the preview to the device selected in the list, with its width and
                    // height in the address.
                    Click(f, "toolStripButton5");
                    Assert.StartsWith("localhost:9002/__index.php?w=768&h=1024&", Url(f));
                    // Choosing another device reloads the preview at 320 by 480 and sets a zoom
                    // other than 1.
                    devices.SelectedIndex = 1;
                    Assert.StartsWith("localhost:9002/__index.php?w=320&h=480&", Url(f));
                    Assert.NotEqual(1f, Item<Gecko.GeckoWebBrowser>(f, "geckoWebBrowser1").GetMarkupDocumentViewer().FullZoom);
                    // clicked again: the device turns to landscape
                    Click(f, "toolStripButton5");
                    // Width and height change places: w=480&h=320.
                    Assert.StartsWith("localhost:9002/__index.php?w=480&h=320&", Url(f));
                    // Index 2 of the second list adds a=bottomofpage and the same anchor as
                    // fragment.
                    Item<ToolStripComboBox>(f, "toolStripComboBox1").SelectedIndex = 2;
                    Assert.EndsWith("&a=bottomofpage#bottomofpage", Url(f));
                    // The desktop button drops the size parameters, keeps the fragment and resets
                    // the zoom to 1.
                    Click(f, "toolStripButton4");
                    Assert.Equal("localhost:9002/index.php#bottomofpage", Url(f));
                    Assert.Equal(1f, Item<Gecko.GeckoWebBrowser>(f, "geckoWebBrowser1").GetMarkupDocumentViewer().FullZoom);
                    // After the browser has left the preview, the reload button returns it to the
                    // last preview address.
                    Item<Gecko.GeckoWebBrowser>(f, "geckoWebBrowser1").Navigate("about:blank");
                    Click(f, "toolStripButton1");
                    Assert.Equal("localhost:9002/index.php#bottomofpage", Url(f));
                });
            }
            finally
            {
                File.Delete(tablet);
            }
        }

        [Fact]
        public void ExternalBrowserPreview_WithNoBrowserFound_IsDisabled()
        {
            MainWindow.WithNewDesign(f =>
            {
                // With no browser detected, both external preview buttons are disabled and the
                // browser menu stays empty.
                Assert.Empty(DetectBrowser.BrowserList);
                Assert.False(Item<ToolStripItem>(f, "toolStripButton14").Enabled);
                Assert.False(Item<ToolStripItem>(f, "toolStripDropDownButton1").Enabled);
                Assert.Empty(Item<ContextMenuStrip>(f, "BrowserSelect").Items);
            });
        }

        [Fact]
        public void PreviewAddress_IsCopied_AndShownAsQrCode()
        {
            string shown = null;
            MainWindow.WithNewDesign(f =>
            {
                string address = f.ipToolStripMenuItem.Text;
                // The preview address is an IPv4 address on port 9002.
                Assert.Matches(@"^http://\d+\.\d+\.\d+\.\d+:9002$", address);
                f.copyToolStripMenuItem.PerformClick();
                Assert.Equal(address, Clipboard.GetText());
                f.qrcodeToolStripMenuItem.PerformClick();
                Assert.Equal(address, shown);
            }, d =>
            {
                if (!(d is GlobalDialogs.QrCode) || !d.Visible) return;
                // ZXing reads the QR code image back into text, so the test compares what the code
                // encodes rather than the image.
                var code = new ZXing.BarcodeReader().Decode((Bitmap)((GlobalDialogs.QrCode)d).QrCodeImage);
                shown = code.Text;
                d.Close();
            });
        }

        [Fact]
        public void Trees_SelectingAStructureOrModuleNode_OpensItsEditor()
        {
            MainWindow.WithNewDesign(f =>
            {
                TreeView structure = Item<TreeView>(f, "treeView1");
                TreeView modules = Item<TreeView>(f, "treeView2");
                // Selecting the main content area opens its editor inside editPanel and names its
                // stylesheet as the current control.
                structure.SelectedNode = Structures.StructureSelector.FindMainContent(structure);
                Assert.IsType<Structures.Fennevel.FennevelHeaderContent>(Instances.CurrentEditor);
                Assert.Same(Instances.editPanel, Instances.CurrentEditor.Parent);
                Assert.Equal("style-maincontent.css", Instances.currentControl);
                // a number field shows its value in place of the caption's {0}, also once the user changed it
                var top = MainWindow.Find<Components.PopupControl>(Instances.CurrentEditor, "popupControl2");
                Assert.Contains(top.Controls.OfType<Label>(), l => l.Text == "Abstand oben " + top.Value + "px");
                // Clicking opens a numPopUp. The dialog callback sets it to 37 and closes it.
                FileMenuTests.Click(top);
                Assert.Contains(top.Controls.OfType<Label>(), l => l.Text == "Abstand oben 37px");
                Assert.Equal(new[] { "tcs" }, Selectors(modules));
                modules.SelectedNode = modules.Nodes[0];
                // the change, refused (No) on leaving for a module, is dropped from the work copy
                Assert.Equal(0, new Structures.Fennevel.FennevelHeaderContentProps().FillData("Fennevel.style-maincontent.css.dat", false).MarginTop);
                // The module node opens the editor of its module type in the same panel.
                Assert.IsType<Structures.Modules.TcsStruct>(Instances.CurrentEditor);
                Assert.Same(Instances.editPanel, Instances.CurrentEditor.Parent);
            }, d =>
            {
                if (!(d is PopUps.numPopUp) || !d.Visible) return;
                MainWindow.Find<NumericUpDown>(d, "numericUpDown1").Value = 37;
                d.Close();
            });
        }

        [Fact]
        public void EditModeButton_ShowsTheParagraphTree_WhoseNodesOpenTheirEditors_AndSwitchesBack()
        {
            MainWindow.WithNewDesign(f =>
            {
                TreeView structure = Item<TreeView>(f, "treeView1");
                TreeView paragraphs = Item<TreeView>(f, "treeView2");
                var mode = Item<ToolStripSplitButton>(f, "toolStripSplitButton1");
                // PerformButtonClick clicks the button part of the split button and switches to
                // paragraph mode. The first structure node then carries the Tag "Paras", and
                // toolStrip1 is disabled.
                mode.PerformButtonClick();
                Assert.Equal("Paras", structure.Nodes[0].Tag);
                Assert.False(Item<ToolStrip>(f, "toolStrip1").Enabled);
                // Selecting the "common" node opens the paragraph header editor and fills the
                // second tree with paragraph types.
                structure.SelectedNode = structure.Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == "common");
                Assert.IsType<Structures.Paragraphs.ParagraphHeader>(Instances.CurrentEditor);
                paragraphs.SelectedNode = paragraphs.Nodes.Cast<TreeNode>().First(n => (string)n.Tag == "ButtonSet");
                Assert.IsType<ParaEditors.ButtonEdit>(Instances.CurrentEditor);
                Assert.Same(Instances.editPanel, Instances.CurrentEditor.Parent);
                // A second click returns to structure mode and enables toolStrip1 again.
                mode.PerformButtonClick();
                Assert.IsType<ModultreeStruct>(structure.Nodes[0].Tag);
                Assert.True(Item<ToolStrip>(f, "toolStrip1").Enabled);
            }, d => { if (d is MyDialogs.InfoCheckForm && d.Visible) d.Close(); });
        }

        [Fact]
        public void EditModeButton_CancelledAtTheSavePrompt_KeepsTheModeAndItsButton()
        {
            MainWindow.WithNewDesign(f =>
            {
                TreeView structure = Item<TreeView>(f, "treeView1");
                TreeView paragraphs = Item<TreeView>(f, "treeView2");
                var mode = Item<ToolStripSplitButton>(f, "toolStripSplitButton1");
                // The caption is kept so the test can check that a cancelled switch leaves it
                // unchanged.
                string structureText = mode.Text;
                // an unsaved structure edit: Cancel at the prompt stays in structure mode
                Instances.MustSave = true;
                // With MustSave set, the switch asks for confirmation first. The callback answers
                // Cancel, so the tree stays in structure mode.
                mode.PerformButtonClick();
                Assert.IsType<ModultreeStruct>(structure.Nodes[0].Tag);
                Assert.Equal(structureText, mode.Text);
                // With MustSave cleared, the click switches without asking.
                Instances.MustSave = false;
                mode.PerformButtonClick();
                Assert.Equal("Paras", structure.Nodes[0].Tag);
                string paragraphsText = mode.Text;
                structure.SelectedNode = structure.Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == "common");
                paragraphs.SelectedNode = paragraphs.Nodes.Cast<TreeNode>().First(n => (string)n.Tag == "ButtonSet");
                // an unsaved paragraph edit: Cancel at the prompt stays in paragraph mode
                Instances.MustSave = true;
                mode.PerformButtonClick();
                Assert.Equal("Paras", structure.Nodes[0].Tag);
                Assert.Equal(paragraphsText, mode.Text);
                Instances.MustSave = false;
                mode.PerformButtonClick();
                Assert.IsType<ModultreeStruct>(structure.Nodes[0].Tag);
                Assert.Equal(structureText, mode.Text);
            }, d =>
            {
                // Setting DialogResult on a modal form closes it with that result.
                if (d is MyDialogs.ConfirmForm && d.Visible) d.DialogResult = DialogResult.Cancel;
                if (d is MyDialogs.InfoCheckForm && d.Visible) d.Close();
            });
        }

        [Fact]
        public void ModuleButtons_AddMoveAndRemoveTheModulesOfTheSelectedArea()
        {
            string pick = null;
            MainWindow.WithNewDesign(f =>
            {
                TreeView structure = Item<TreeView>(f, "treeView1");
                TreeView modules = Item<TreeView>(f, "treeView2");
                // The module buttons act on the area selected here, the header content.
                structure.SelectedNode = HeaderContent(structure);
                Assert.Equal("style-headercontent.css", Instances.currentControl);
                string list = Settings.MyProjectWorkPath + "modullist.headercontent.ini";
                // modullist.headercontent.ini stores one entry per module under the keys "0", "1"
                // and so on. The part before the first | is the module name, read here in key
                // order.
                Func<string[]> stored = () =>
                {
                    Hashtable h = Utilities.Utils.ReadFile(list);
                    return Enumerable.Range(0, h.Count).Select(i => ((string)h[i.ToString()]).Split('|')[0]).ToArray();
                };
                foreach (string m in new[] { "logodiv", "h1div" })
                {
                    // pick must hold the module name before the click, because the ModulSelector
                    // callback reads it while the click is still running.
                    pick = m;
                    Click(f, "toolStripButton8");
                    // the new module's settings go to the preview after it was added there
                    Assert.Equal(m, LastCommand()["Modul"]);
                }
                Assert.Equal(new[] { "logodiv", "h1div" }, Selectors(modules));
                Assert.Equal(new[] { "logodiv", "h1div" }, stored());
                // Moves the selected module one place. The tree, the stored list and the MoveModul
                // command with Index 0 all change together.
                Click(f, "toolStripButton9");
                Assert.Equal(new[] { "h1div", "logodiv" }, Selectors(modules));
                Assert.Equal(new[] { "h1div", "logodiv" }, stored());
                Assert.Equal("MoveModul", LastCommand()["Command"]);
                Assert.Equal(0, LastCommand()["Index"]);
                // Moves the same module back, which restores the first order.
                Click(f, "toolStripButton11");
                Assert.Equal(new[] { "logodiv", "h1div" }, Selectors(modules));
                Assert.Equal(new[] { "logodiv", "h1div" }, stored());
                // Removes the selected module once the ConfirmForm is answered Yes. h1div goes
                // from the tree and from the stored list.
                Click(f, "toolStripButton10");
                Assert.Equal(new[] { "logodiv" }, Selectors(modules));
                Assert.Equal(new[] { "logodiv" }, stored());
                Assert.Equal("RemoveModul", LastCommand()["Command"]);
            }, d =>
            {
                if (!d.Visible) return;
                if (d is GlobalDialogs.ModulSelector) Pick(d, pick);
                if (d is MyDialogs.ConfirmForm) d.DialogResult = DialogResult.Yes;
            });
        }

        [Fact]
        public void HandyMenuButton_EditsTheMobileMenuModule()
        {
            var notices = new System.Collections.Generic.List<string>();
            MainWindow.WithNewDesign(f =>
            {
                // With no mobile menu module in the design, the button only shows a notice.
                Click(f, "toolStripButton25");
                Assert.Equal(new[] { LangCtrl.Language.GetComText("_no_mobile_menu") }, notices);
                TreeView structure = Item<TreeView>(f, "treeView1");
                structure.SelectedNode = HeaderContent(structure);
                // Adds SlickNav to the header through the selector callback. The hash of its node
                // is the key into ProjectData.
                Click(f, "toolStripButton8");
                string hash = ((ModultreeStruct)Item<TreeView>(f, "treeView2").Nodes[0].Tag).Hash;
                // The click now opens SlickNavEdit. The callback sets MenuText and accepts, so
                // ProjectData and the CssUpdate command both carry "Navigation".
                Click(f, "toolStripButton25");
                Assert.Equal("Navigation", ((Structures.Modules.Handies.SlickNav)Instances.ProjectData[hash]).MenuText);
                Hashtable c = LastCommand();
                Assert.Equal(new object[] { "CssUpdate", "SlickNav", hash, "Navigation" }, new[] { c["Command"], c["Modul"], c["Hash"], ((Hashtable)c["Data"])["MenuText"] });
            }, d =>
            {
                if (!d.Visible) return;
                if (d is GlobalDialogs.ModulSelector) Pick(d, "SlickNav");
                if (d is MyDialogs.InfoForm) { notices.Add(((MyDialogs.InfoForm)d).Message); d.Close(); }
                if (d is Structures.Modules.Handies.SlickNavEdit)
                {
                    // none while the notice of a design without mobile menu is up
                    var menu = (Structures.Modules.Handies.SlickNav)d.Controls.OfType<PropertyGrid>().First().SelectedObject;
                    // No object is selected while the no-menu notice is up, so the editor is left
                    // alone.
                    if (menu == null) return;
                    menu.MenuText = "Navigation";
                    ((Button)d.AcceptButton).PerformClick();
                }
            });
        }

        [Fact]
        public void ReloadButton_ReadsTheDesignAgainFromTheWorkFolder()
        {
            // The callback reads modul each time a selector appears, so changing it between clicks
            // picks a different module.
            string modul = "SlickNav";
            MainWindow.WithNewDesign(f =>
            {
                TreeView structure = Item<TreeView>(f, "treeView1");
                structure.SelectedNode = HeaderContent(structure);
                Click(f, "toolStripButton8");
                string hash = ((ModultreeStruct)Item<TreeView>(f, "treeView2").Nodes[0].Tag).Hash;
                // SlideIn, whose data reaches the work folder only with its AddContainer
                modul = "SlideIn";
                Click(f, "toolStripButton8");
                ((Structures.Modules.Handies.SlickNav)Instances.ProjectData[hash]).MenuText = "not kept";
                TreeNode before = structure.Nodes[0];
                // Reload rebuilds the structure tree from the work folder, so its first node is a
                // new object and the area has to be selected again.
                Click(f, "toolStripButton12");
                Assert.NotSame(before, structure.Nodes[0]);
                structure.SelectedNode = HeaderContent(structure);
                Assert.Equal(new[] { "SlickNav", "SlideIn" }, Selectors(Item<TreeView>(f, "treeView2")));
                // MenuText is back to the default of a new SlickNav, which shows that the
                // in-memory change was dropped.
                Assert.Equal(new Structures.Modules.Handies.SlickNav().MenuText, ((Structures.Modules.Handies.SlickNav)Instances.ProjectData[hash]).MenuText);
                // The SlideIn entry is read back as SlideInData.
                Assert.IsType<Structures.Modules.Handies.SlideInData>(Instances.ProjectData[((ModultreeStruct)Item<TreeView>(f, "treeView2").Nodes[1].Tag).Hash]);
            }, d => { if (d is GlobalDialogs.ModulSelector && d.Visible) Pick(d, modul); });
        }

        [Fact]
        public void SubStyleButtonAndSelector_AddASubStyle_AndSwitchToIt()
        {
            MainWindow.WithNewDesign(f =>
            {
                var styles = Item<ToolStripComboBox>(f, "toolStripComboBox3");
                // Converting the design makes the add sub-style button available.
                Item<ToolStripItem>(f, "converttoToolStripMenuItem").PerformClick();
                Assert.True(Item<ToolStripItem>(f, "toolStripButton17").Available);
                // Opens NewSubStyle. The callback names the new style and accepts it, so the list
                // then holds three entries.
                Click(f, "toolStripButton17");
                Assert.Equal(3, styles.Items.Count);
                // Selecting index 2 switches the current sub design, and the window title shows
                // the design and the sub name.
                styles.SelectedIndex = 2;
                Assert.Equal(2, SubDesigns.SubDesignIndex);
                Assert.Equal("Sub2", Settings.CurrentSubDesign);
                Assert.Equal("(Test/Sub2) VisualTemplateDesigner", f.Text);
                // Conversion is disabled while a sub style is selected and enabled again on the
                // main style.
                Assert.False(Item<ToolStripItem>(f, "converttoToolStripMenuItem").Enabled);
                styles.SelectedIndex = 0;
                Assert.Equal(0, SubDesigns.SubDesignIndex);
                Assert.True(Item<ToolStripItem>(f, "converttoToolStripMenuItem").Enabled);
            }, d =>
            {
                if (!d.Visible) return;
                if (d is MainDialogs.NewSubStyle)
                {
                    d.Controls.OfType<TextBox>().First().Text = "Sub" + SubDesigns.SubNames.Count;
                    d.Controls.OfType<Button>().First().PerformClick();
                    // Setting DialogResult closes the modal dialog with OK.
                    d.DialogResult = DialogResult.OK;
                }
                // asked whether to make new preview pictures on the switch
                if (d is MyDialogs.ConfirmForm) d.DialogResult = DialogResult.No;
            });
        }
    }
}
