/*
 * Menu and toolbar handlers for the designer's main form. Most of them open modal dialogs or
 * forward to another item through PerformClick. The project and demo loaders swap ProjectName
 * around a StartLoading call and then restore it. The largest path is the switch between structure
 * and paragraph editing: toolStripMenuItem1/2 and the split button call ChangeEditMode, which
 * swaps the root of treeView1 with a saved clone, rewrites inject.css and enables or disables the
 * file menu and toolbars, and the callers then compare treeView1's root to learn whether the
 * switch took place. NodeSave, columnDataSave, ProjectEditEnabled and ColumnSelectorWasActive are
 * written on the way into paragraph mode and read on the way back, so the structure branch relies
 * on an earlier paragraph switch.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

// cached storage
using System.Collections.Generic;

// zxing QR Code
using ZXing.Common;
using ZXing.QrCode;

// apache css editor...
using ApacheCtrl;

// Script + Color Engine

namespace VisualTemplateDesigner
{
    public partial class Form1 : Form
    {

        private void toolsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void qrcodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Encodes the text of ipToolStripMenuItem as a QR matrix; both sizes are 200, so the
            // image is square.
            var w = new ZXing.QrCode.QRCodeWriter();
            ZXing.Common.BitMatrix bm;

            int imageHeight = 200;
            int imageWidth = 200;

            bm = w.encode(ipToolStripMenuItem.Text, ZXing.BarcodeFormat.QR_CODE, imageHeight, imageWidth);

            // BitmapRenderer turns the module matrix into a Bitmap, which the QrCode dialog then
            // shows modally.
            Bitmap bt = new ZXing.Rendering.BitmapRenderer().Render(bm, ZXing.BarcodeFormat.QR_CODE, ipToolStripMenuItem.Text);

            GlobalDialogs.QrCode f = new GlobalDialogs.QrCode();
            f.QrCodeImage = bt;
            f.ShowDialog();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Puts on the clipboard the same text that the QR code encodes.
            Clipboard.SetText(ipToolStripMenuItem.Text);
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void timer5_Tick_1(object sender, EventArgs e)
        {
            // One-shot timer: on its first tick it disables itself and clears SaveWait, so each
            // start of timer5 yields a single tick that ends the SaveWait period.
            timer5.Enabled = false;
            SaveWait = false;
        }

        private void demo3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // StartLoading runs while ProjectName points at the demo3 preset. The earlier name is
            // put back afterwards, overwriting whatever StartLoading left in ProjectName.
            string t = ProjectName;
            InternClasses.Instances.MySeldariaInterface.SetPrivateEdit();
            ProjectName = Settings.MyExePath + "\\presets\\demo3.vtd";
            StartLoading();
            ProjectName = t;
        }

        private void ipToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cleanupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes derived files from the project work folder in four passes: sub data, .dats
            // files, module files missing from their module list, and working files plus
            // design.vtd. It then asks the PHP process to run its own Cleanup command.
            Cursor = Cursors.WaitCursor;
            InternClasses.Functions.SetSave(true);
            // One directory listing serves both of the next loops. A name like x.sub.dats matches
            // both loops, and File.Delete does not throw for a file that is already gone.
            string[] fl = System.IO.Directory.GetFiles(Settings.MyProjectWorkPath, "*");
            for (int i = 0; i < fl.Length; i++)
            {
                FileInfo fi = new FileInfo(fl[i]);
                // This is a Contains test, not EndsWith, so any name with ".sub.dat" anywhere in
                // it, such as "a.sub.dat.bak", is deleted.
                if (fi.Name.Contains(".sub.dat")) File.Delete(fi.FullName);
            }
            for (int i = 0; i < fl.Length; i++)
            {
                FileInfo fi = new FileInfo(fl[i]);
                if (fi.Name.EndsWith(".dats")) File.Delete(fi.FullName);
            }
            string[] mpl = System.IO.Directory.GetFiles(Settings.MyProjectWorkPath, "modullist*");
            for (int i = 0; i < mpl.Length; i++)
            {
                FileInfo fi = new FileInfo(mpl[i]);
                // The Hashtable is read by the string keys "0", "1", and so on; each value is a
                // pipe-separated line.
                Hashtable ht = Utilities.Utils.ReadFile(fi.FullName);
                // The module name is the second dot-separated part of the list file's name. For
                // "modullist.header.ini", nw[1] is "header", so the files checked below match
                // "header.*". The name must contain a dot, or nw[1] throws.
                string[] nw = fi.Name.Split('.');
                Hashtable mht = new Hashtable();
                int k = 0;
                // Collects the third pipe field of every line into mht under int keys 0..n-1,
                // which is the key form fileInArray reads. For the line "a|b|c1" the kept entry is
                // "c1"; a line with fewer than three fields throws.
                for (int x = 0; x < ht.Count; x++)
                {
                    string line = (string)ht[x.ToString()];
                    string[] pt = line.Split('|');
                    mht[k] = pt[2];
                    k++;
                }
                // Each file of that module whose name contains none of the listed entries is
                // deleted.
                string[] inFiles = System.IO.Directory.GetFiles(Settings.MyProjectWorkPath, nw[1] + ".*");
                for (int h = 0; h < inFiles.Length; h++)
                {
                    FileInfo io = new FileInfo(inFiles[h]);
                    if (!fileInArray(io.Name, mht))
                    {
                        File.Delete(io.FullName);
                    }
                }
            }
            // Temporary ___working___ files and the work copy of design.vtd are removed next.
            string[] rmwork = System.IO.Directory.GetFiles(Settings.MyProjectWorkPath, "___working___*");
            for (int i = 0; i < rmwork.Length; i++)
            {
                FileInfo fi = new FileInfo(rmwork[i]);
                File.Delete(fi.FullName);
            }
            if (File.Exists(Settings.MyProjectWorkPath + "\\design.vtd")) File.Delete(Settings.MyProjectWorkPath + "\\design.vtd");
            // The command buffer is cleared first, so CmdBufferExec(true) runs only the Cleanup
            // command, sent in advanced mode with a sendBool payload.
            PHP_Procedure.CmdBufferClear();
            InternClasses.CommandData cd = new InternClasses.CommandData();
            cd.Mode = InternClasses.CommandMode.advanced;
            cd.Data = new sendBool();
            cd.Command = "Cleanup";
            PHP_Procedure.CmdBufferAdd(cd);
            PHP_Procedure.CmdBufferExec(true);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses a substring match, not equality: it returns true as soon as any entry occurs
        /// anywhere in the file name, so "nav.main.dat" matches the entry "main". An empty table
        /// gives false. Keys must be the ints 0..Count-1, as the cleanup handler builds them.
        /// </summary>
        private bool fileInArray(string file, Hashtable ht)
        {
            for (int i = 0; i < ht.Count; i++)
            {
                if (file.Contains((string)ht[i])) return true;
            }
            return false;
        }

        private void presetManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Until ModulPresetsReady is set, the click is silently ignored.
            if (!InternClasses.Instances.ModulPresetsReady) return;
            GlobalDialogs.ModulPresetManager f = new GlobalDialogs.ModulPresetManager();
            f.ShowDialog();
        }

        /// <summary>
        /// After the reload ProjectName is Settings.CurrentDesign, not its earlier value.
        /// </summary>
        private void ReloadTemplate()
        {
            // Captured before StartLoading, so the name restored below is the design that was
            // current when the reload began.
            string t = Settings.CurrentDesign;
            // fileLoading is false and isReload true only while StartLoading runs; afterwards
            // fileLoading is true whatever it was before.
            fileLoading = false;
            InternClasses.Instances.isReload = true;
            StartLoading();
            InternClasses.Instances.isReload = false;
            fileLoading = true;
            ProjectName = t;
        }

        private void toolStripButton12_Click_1(object sender, EventArgs e)
        {
            // IgnoreMigration is set and the menu disabled for the whole reload, and the PHP
            // process is killed before the template is reloaded.
            IgnoreMigration = true;
            InternClasses.Functions.SetMenu(false);
            InternClasses.Instances.PHP_Procedure.Kill();
            ReloadTemplate();
            InternClasses.Functions.SetMenu(true);
            IgnoreMigration = false;
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // timer2 is stopped before the import dialog and is not restarted here. DoEvents lets
            // pending window messages run before the modal dialog opens.
            timer2.Enabled = false;
            System.Windows.Forms.Application.DoEvents();
            ImportDialogs.Import f = new ImportDialogs.Import();
            f.LanguageFile = LangCtrl.Language.LanguagePath + "imageedits.ini";
            f.Importpath = DataObjects.ProgramPathes.UserImages;
            f.ShowDialog();
            // Unlike the category manager and image browser below, the import dialog is disposed
            // after it closes.
            f.Dispose();
        }

        private void catManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            ImportDialogs.CatManager f = new ImportDialogs.CatManager();
            f.LanguageFile = LangCtrl.Language.LanguagePath + "imageedits.ini";
            f.Importpath = DataObjects.ProgramPathes.UserImages;
            f.ShowDialog();
        }

        private void grafikBrowserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            ImportDialogs.ImageBrowser f = new ImportDialogs.ImageBrowser();
            f.LanguageFile = LangCtrl.Language.LanguagePath + "imageedits.ini";
            // The image browser gets the folder with a trailing backslash; the import and category
            // dialogs get it without one.
            f.Importpath = DataObjects.ProgramPathes.UserImages + "\\";
            f.MultipleSelect = true;
            f.EnableDelete = true;
            f.ShowDialog();
        }

        private void toolStripButton15_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swaps the designer between structure editing and paragraph editing; any value other than
        /// Paragraphs takes the structure branch. A module edit with unsaved changes is settled
        /// first by a Yes/No/Cancel prompt. Cancel or a set HideEvent leaves without switching; No
        /// flags the editor's UpdateInfo as cancelled; Yes flags it Ok and clears MustSave.
        /// SetSave(true) at the end runs only when no early return happened.
        /// </summary>
        private void ChangeEditMode(EditModes editmode)
        {
            if (editmode == EditModes.Paragraphs) // Structure -> Paragraphs
            {
                if (InternClasses.Instances.MustSave && InternClasses.Instances.isModulEdit)
                {
                    if (HideEvent) return;
                    DialogResult dr = MyDialogs.cForm.Confirm(LangCtrl.Language.GetComText("_report") + " " + treeView2.SelectedNode.Text, MyDialogs.ConfirmIcons.QUESTION, MyDialogs.ButtonSets.YES_NO_CANCEL, true);
                    Application.DoEvents();
                    if (dr == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (dr == DialogResult.No)
                    {
                        Structures.UpdateInfo rsd = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
                        rsd.Cancel = true;
                        InternClasses.Instances.CurrentEditor.Invalidate();
                    }
                    if (dr == DialogResult.Yes)
                    {
                        Structures.UpdateInfo rsd = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
                        rsd.Ok = true;
                        InternClasses.Instances.CurrentEditor.Invalidate();
                        InternClasses.Instances.MustSave = false;
                    }
                }
                // Handles unsaved changes outside a module edit. If CheckSaveRequired(true)
                // returns false, the switch is abandoned and any open popup editor is kept.
                if (InternClasses.Instances.MustSave && !InternClasses.Instances.isModulEdit)
                {
                    if (HideEvent) return;
                    if (!CheckSaveRequired(true))
                    {
                        return;
                    }
                    // An open popup editor is disposed before paragraph mode takes over.
                    if (Settings.PopupEditor)
                    {
                        Settings.PopupEditor = false;
                        Settings.PopupEditorControl.Dispose();
                        Settings.PopupEditorControl = null;
                    }

                }
                // A clone of the structure root is kept in NodeSave, and the structure branch
                // later puts it back as the root.
                NodeSave = (TreeNode)treeView1.Nodes[0].Clone();
                treeView1.Nodes[0].Remove();
                treeView1.Nodes.Clear();
                treeView1.Nodes.Add(InternClasses.Instances.ParagraphStruct);
                treeView1.SelectedNode = treeView1.Nodes[0];
                treeView2.Scrollable = true;
                {
                    // inject.css hides the header element in the preview. The Gecko browser is
                    // reloaded next so the style applies.
                    StreamWriter sw = new StreamWriter(Settings.MyHtmlPath + "\\inject.css");
                    sw.Write("header { display:none; }");
                    sw.Close(); sw.Dispose();
                }
                geckoWebBrowser1.Reload();
                // The current fills are backed up to currentFills.tmp.dat. The structure branch
                // does not read this copy; it restores the presets file instead.
                if (File.Exists(Settings.MyProjectWorkPath + "\\currentFills.dat")) File.Copy(Settings.MyProjectWorkPath + "\\currentFills.dat", Settings.MyProjectWorkPath + "\\currentFills.tmp.dat", true);
                ColumnSelectorWasActive = false;
                // An open column selector is closed, and ColumnSelectorWasActive records this so
                // the structure branch can reopen it.
                if (columnActivator != null)
                {
                    columnActivator.Close();
                    columnActivator = null;
                    VisualTemplateDesigner.InternClasses.Instances.columnActivator = null;
                    ColumnSelectorWasActive = true;
                }
                // The column data is cloned so the structure branch can hand it back through
                // edit_ColumnChanged.
                columnDataSave = Structures.StructureSelector.GetTcs().Clone();
                // Stores toolStripButton6's Enabled state before disabling it, so returning to
                // structure mode restores that state instead of forcing true.
                ProjectEditEnabled = toolStripButton6.Enabled;
                columnSelectorToolStripMenuItem.Enabled = false;
                toolStripButton6.Enabled = false;
                toolStripButton12.Enabled = false;
                dateiToolStripMenuItem.Enabled = false;
                // The file menu and main toolbar stay disabled throughout paragraph mode. Open and
                // properties check dateiToolStripMenuItem.Enabled, so they do nothing meanwhile.
                toolStrip1.Enabled = false;
            }
            else           // Paragraphs -> Structure
            {
                // Same prompt as in the paragraph branch: Cancel or a set HideEvent keeps
                // paragraph mode.
                if (InternClasses.Instances.MustSave && InternClasses.Instances.isModulEdit)
                {
                    if (HideEvent) return;
                    DialogResult dr = MyDialogs.cForm.Confirm(LangCtrl.Language.GetComText("_report") + " " + treeView2.SelectedNode.Text, MyDialogs.ConfirmIcons.QUESTION, MyDialogs.ButtonSets.YES_NO_CANCEL, true);
                    Application.DoEvents();
                    if (dr == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (dr == DialogResult.No)
                    {
                        Structures.UpdateInfo rsd = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
                        rsd.Cancel = true;
                        InternClasses.Instances.CurrentEditor.Invalidate();
                    }
                    if (dr == DialogResult.Yes)
                    {
                        Structures.UpdateInfo rsd = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
                        rsd.Ok = true;
                        InternClasses.Instances.CurrentEditor.Invalidate();
                        InternClasses.Instances.MustSave = false;
                    }
                }
                // Restores the column data saved on entry before the tree is rebuilt.
                Structures.Paragraphs.ParaModuls.edit_ColumnChanged(null, columnDataSave);
                HideBeforeSelect = true;
                treeView2.Nodes.Clear();
                // The paragraph editor is disposed and the saved structure root is reinserted
                // inside BeginUpdate/EndUpdate, with HideBeforeSelect set while the tree changes.
                InternClasses.Instances.CurrentEditor.Dispose();
                treeView1.BeginUpdate();
                treeView1.Nodes[0].Remove();
                treeView1.Nodes.Add(NodeSave);
                Application.DoEvents();
                {
                    // Shows the header in the preview again.
                    StreamWriter sw = new StreamWriter(Settings.MyHtmlPath + "\\inject.css");
                    sw.Write("header { display:block; }");
                    sw.Close(); sw.Dispose();
                }
                UpdateDevice(false);
                Structures.StructureSelector.DefaultExpansion(treeView1);
                treeView1.EndUpdate();
                HideBeforeSelect = false;
                // currentFills.dat is overwritten with the presets copy from the program folder,
                // and Fillbars(true) then runs on it.
                File.Copy(Settings.MyExePath + "\\presets\\currentFills.dat", Settings.MyProjectWorkPath + "\\currentFills.dat", true);
                InternClasses.ParagraphFunctions.Fillbars(true);
                treeView1.SelectedNode = treeView1.Nodes[0];
                columnSelectorToolStripMenuItem.Enabled = true;
                // Restores the Enabled state that toolStripButton6 had when paragraph mode began.
                toolStripButton6.Enabled = ProjectEditEnabled;
                toolStripButton12.Enabled = true;
                dateiToolStripMenuItem.Enabled = true;
                toolStrip1.Enabled = true;
                // Reopens the column selector by calling its click handler directly when it was
                // open on entry. toolStripMenuItem1 enables the windows menu beforehand for this.
                if (ColumnSelectorWasActive) columnSelectorToolStripMenuItem_Click(null, null);
            }
            InternClasses.Functions.SetSave(true);
        }

        private void rToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the project and returns to the start screen. CheckEditSave and SaveCheck must
            // both return true; otherwise nothing changes.
            if (!InternClasses.Functions.CheckEditSave(treeView1, treeView2)) return;
            if (!SaveCheck()) { }
            else
            {
                InternClasses.Instances.CurrentEditor.Dispose();
                InternClasses.Instances.CurrentEditor = null;
                treeView2.Nodes.Clear();
                treeView1.Nodes.Clear();
                InternClasses.InitLanguage.LoadSplash();
                geckoWebBrowser1.Reload(Gecko.GeckoLoadFlags.BypassCache);
                InternClasses.Functions.SetMenu(false);
                // Start Screen aktivieren
                InternClasses.IniReader Ini = new InternClasses.IniReader(Settings.MySeldariaDesigns + "\\vtd.ini");
                // Records Mode=started under ROOT in vtd.ini. The sub-style controls are then
                // hidden and the sub style mode is written as -1.
                Ini.AddSetting("ROOT", "Mode", "started");
                Ini.SaveSettings();
                toolStripComboBox3.Visible = false;
                toolStripSeparator12.Visible = false;
                toolStripButton17.Visible = false;
                InternClasses.SubDesigns.WriteSubStyleMode(-1);
                InternClasses.Functions.SetMenu(true);
                InternClasses.Functions.InitMenu();
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ignored in paragraph mode, where dateiToolStripMenuItem is disabled.
            if (!dateiToolStripMenuItem.Enabled) return;
            MainDialogs.OpenProject f = new MainDialogs.OpenProject();
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                // SaveCheck runs only after the user has picked a project; if it fails, the choice
                // is dropped. SkipSaveDialog is still reset below in every case.
                if (!SaveCheck()) return;
                InternClasses.Functions.SetMenu(false);
                InternClasses.Instances.MySeldariaInterface.SetPrivateEdit();
                // Same ProjectName swap as the demo loaders, but here the menu is disabled during
                // the load and SetSave(false) follows it.
                string t = ProjectName;
                ProjectName = f.Filename;
                StartLoading();
                ProjectName = t;
                InternClasses.Functions.SetSave(false);
                InternClasses.Functions.SetMenu(true);
            }
            InternClasses.Instances.SkipSaveDialog = false;
        }

        private void saveasToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Two modes; ChangeEditMode tests only for Paragraphs.
        /// </summary>
        private enum EditModes { Structure, Paragraphs };

        private void toolStripButton16_Click_2(object sender, EventArgs e)
        {
            // Loads sub style 1, then raises the Click event of toolStripButton12.
            InternClasses.SubDesigns.LoadSubStyle(1);
            toolStripButton12.PerformClick();
        }


        private void ConvertToSubStyleMode()
        {
            // Conversion runs only while the save folder has no havesub.ini. A project that
            // already has sub styles skips straight to the new-sub-style step at the end.
            if (!File.Exists(Settings.MyProjectSave + "\\havesub.ini"))
            {
                Settings.SubDesignMode = toolStripButton13.Checked;
                Application.DoEvents();
                InternClasses.Functions.SetSave(true);
                // Removes the work folder's havesub.ini and the old sub styles. The whole work
                // folder is then copied into save\0\, which becomes the master sub design.
                if (File.Exists(Settings.MyProjectWorkPath + "\\havesub.ini")) File.Delete(Settings.MyProjectWorkPath + "\\havesub.ini");
                InternClasses.SubDesigns.WipeSubStyles();
                if (!Directory.Exists(Settings.MyProjectSave + "\\0\\")) Directory.CreateDirectory(Settings.MyProjectSave + "\\0\\");
                InternClasses.Functions.CopyFolder(Settings.MyProjectWorkPath, Settings.MyProjectSave + "\\0\\");
                InternClasses.SubDesigns.SubDesignMode = true;
                InternClasses.SubDesigns.SubDesignMaster = true;
                // havesub.ini in the save folder holds DesignSubName, and its presence makes later
                // calls skip the conversion.
                File.WriteAllText(Settings.MyProjectSave + "\\havesub.ini", setting.DesignSubName);
                InternClasses.SubDesigns.InitSubSelector(setting.DesignSubName);
                InternClasses.InitLanguage.DesignForm.toolStrip1.Focus();
                Cursor = Cursors.Default;
            }
            // Raises toolStripButton17's Click whether or not a conversion took place.
            toolStripButton17.PerformClick();
        }

        private void converttoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConvertToSubStyleMode();
            // The all-previews item is enabled once more than one sub design name exists, for
            // example the master plus one new sub style.
            if (InternClasses.SubDesigns.SubNames.Count > 1) allpreviewsToolStripMenuItem.Enabled = true;
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // SetSave(true) is called before the new-sub-style dialog opens, whatever the user
            // then does in it.
            InternClasses.Functions.SetSave(true);
            MainDialogs.NewSubStyle f = new MainDialogs.NewSubStyle();
            f.ShowDialog();
        }

        private void allpreviewsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // AllEyeCatcher is true only while the previews dialog is open.
            AllEyeCatcher = true;
            MainDialogs.NewPreviews f = new MainDialogs.NewPreviews();
            f.TopMost = true;
            f.ShowDialog(this);
            AllEyeCatcher = false;
            // Save state is set after the dialog closes, regardless of how it was closed.
            InternClasses.Functions.SetSave(true);
        }

        private void demoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string t = ProjectName;
            InternClasses.Instances.MySeldariaInterface.SetPrivateEdit();
            ProjectName = Settings.MyExePath + "\\presets\\demo4.vtd";
            StartLoading();
            ProjectName = t;
        }

        private void colorPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Started by a relative file name, so the executable must be findable from the working
            // directory or the search path.
            System.Diagnostics.Process.Start("Str-ColorPicker.exe");
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void startupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the help file at its table of contents first, then jumps to the topic id; the
            // other topic handlers follow the same two steps.
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, startupID);
        }

        private void firststepsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, firstStepsID);
        }

        private void glossarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, glossarID);
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpFile, HelpNavigator.Find, "");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VisualTemplateDesigner.GlobalDialogs.AboutBox1 p = new VisualTemplateDesigner.GlobalDialogs.AboutBox1();
            p.ShowDialog();
        }

        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpFile, HelpNavigator.Index, "");
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, previewID);
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guarded like open: ignored in paragraph mode.
            if (!dateiToolStripMenuItem.Enabled) return;
            editProjectProperties();
        }

        private void resetprocessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Kills the PHP process without reloading, unlike toolStripButton12's handler.
            PHP_Procedure.Kill();
        }

        private void toolStripButton22_Click(object sender, EventArgs e)
        {
            // These toolbar buttons forward to the matching menu items, so each action keeps a
            // single handler.
            newToolStripMenuItem.PerformClick();
        }

        private void toolStripButton23_Click(object sender, EventArgs e)
        {
            openToolStripMenuItem.PerformClick();
        }

        private void toolStripButton24_Click(object sender, EventArgs e)
        {
            saveToolStripMenuItem.PerformClick();
        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton25_Click_1(object sender, EventArgs e)
        {
            Structures.Modules.Handies.SlickNavEdit f = new VisualTemplateDesigner.Structures.Modules.Handies.SlickNavEdit();
            f.ShowDialog();
            // SetSave(true) follows the SlickNav editor regardless of its result.
            InternClasses.Functions.SetSave(true);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (InternClasses.Instances.CurrentEditor != null)
            {
                // Resets both flags before the switch; the prompt in ChangeEditMode may set one of
                // them again.
                Structures.UpdateInfo rsd = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
                rsd.Ok = false;
                rsd.Cancel = false;
                InternClasses.Instances.CurrentEditor.Invalidate();
            }
            // The split button is disabled while ChangeEditMode runs, since it can show a prompt
            // and pump messages with DoEvents. This keeps the button from being clicked again
            // meanwhile.
            toolStripSplitButton1.Enabled = false;
            LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl(LangCtrl.Language.LanguagePath + "program.ini");
            ChangeEditMode(EditModes.Paragraphs);
            toolStripSplitButton1.Enabled = true;
            // ChangeEditMode puts the paragraph tree in only when the switch really happened.
            if (treeView1.Nodes[0] != InternClasses.Instances.ParagraphStruct) return;
            toolStripSplitButton1.Text = lc.GetMessage("_mode_paragraphs");
            toolStripSplitButton1.Image = toolStripMenuItem2.Image;
            toolStripMenuItem1.Enabled = true;
            toolStripMenuItem2.Enabled = false;
            fensterToolStripMenuItem.Enabled = false;
            // The paragraph mode info appears on each switch until the user ticks ShowNever, and
            // the setting is saved right away.
            if (DataObjects.ProgramSettings.Setup.ShowParaModeInfo)
            {
                MyDialogs.InfoCheckForm f = new MyDialogs.InfoCheckForm();
                f.ConfirmIcon = MyDialogs.ConfirmIcons.QUESTION;
                f.Message = lc.GetMessage("_para_mode_info");
                f.ShowDialog();
                DataObjects.ProgramSettings.Setup.ShowParaModeInfo = !f.ShowNever;
                DataObjects.ProgramSettings.Setup.Save(DataObjects.ProgramSettings.Setup);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Resets both flags on the paragraph editor's UpdateInfo before the prompt in
            // ChangeEditMode can set one of them.
            Structures.UpdateInfo rsd = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
            rsd.Ok = false;
            rsd.Cancel = false;
            InternClasses.Instances.CurrentEditor.Invalidate();
            toolStripSplitButton1.Enabled = false;
            LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl(LangCtrl.Language.LanguagePath + "program.ini");
            // The windows menu is enabled first, so ChangeEditMode can reopen the column selector.
            fensterToolStripMenuItem.Enabled = true;
            ChangeEditMode(EditModes.Structure);
            toolStripSplitButton1.Enabled = true;
            // ChangeEditMode puts NodeSave back into the tree only when the switch really happened.
            if (treeView1.Nodes[0] != NodeSave) { fensterToolStripMenuItem.Enabled = false; return; }
            toolStripSplitButton1.Text = lc.GetMessage("_mode_structure");
            toolStripSplitButton1.Image = toolStripMenuItem1.Image;
            toolStripMenuItem1.Enabled = false;
            toolStripMenuItem2.Enabled = true;
        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            // Menu item 1 is enabled after a switch to paragraphs and disabled after the return.
            // The button therefore toggles: from paragraph mode it goes back to structure,
            // otherwise it switches to paragraphs.
            if (toolStripMenuItem1.Enabled) toolStripMenuItem1.PerformClick(); else toolStripMenuItem2.PerformClick();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void managefontsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalDialogs.FontManager f = new GlobalDialogs.FontManager();
            f.ShowDialog();
        }

        private void WaitTimer_Tick(object sender, EventArgs e)
        {
            // One-shot: the first tick sets waitTimerReady and stops the timer.
            waitTimerReady = true;
            WaitTimer.Enabled = false;
        }

        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            // Forwards to the render menu item.
            renderToolStripMenuItem.PerformClick();
        }
    }
}
