/*
 * Restores a saved design project into the editor, the tree views and the PHP preview through one
 * long method, StartLoading. It unpacks the project archive into the save folder, checks the
 * stored project password and picks plain or sub-design mode. It then rebuilds shared static state
 * (Instances.ProjectData, ModulInfos, the bootstrap and single module registries, the colour
 * palettes) from the files in the work path. Every step toward the preview is queued with
 * PHP_Procedure.CmdBufferAdd and sent in batches by CmdBufferExec, bracketed by "SetLoading"
 * commands carrying true and later false. Module lists are read in two passes: lists for which
 * CheckListFile is true wait until the first pass has been sent, because their entries attach to
 * parent entries looked up in ModulInfos.
 */
using ComponentAce.Compression.ZipForge;
using DataObjects;
using LangCtrl;
using MyDialogs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Utilities;
using VisualTemplateDesigner.GlobalDialogs;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.MainDialogs;
using VisualTemplateDesigner.Properties;
using VisualTemplateDesigner.Structures;
using VisualTemplateDesigner.Structures.Modules;
using VisualTemplateDesigner.Structures.Modules.Container;
using VisualTemplateDesigner.Structures.Modules.EyeCatcher;
using VisualTemplateDesigner.Structures.Modules.Forms;
using VisualTemplateDesigner.Structures.Modules.Handies;
using VisualTemplateDesigner.Structures.Modules.HorNavi;
using VisualTemplateDesigner.Structures.Modules.Vernavi;
using VisualTemplateDesigner.Structures.Modules.Youarehere;
using ZipForge = ComponentAce.Compression.ZipForge.ZipForge;

namespace VisualTemplateDesigner
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Runs the whole load for ProjectName. After a password prompt it calls itself once more,
        /// and AlreadyExtracted makes that second run skip unpacking. On cancel it restores the
        /// editor controls and returns without loading. The fields fileLoading, DateTouch,
        /// Migration, IgnoreMigration and HideHeaderUpdate are read here without being assigned
        /// first, and they choose which optional steps run.
        /// </summary>
        private void StartLoading()
        {
            // Nothing happens when the project file is missing unless Instances.isReload is set,
            // so a reload goes ahead even without the archive on disk.
            if (!File.Exists(ProjectName) && !Instances.isReload) return;
            ClearHeaderText();
            // SkipSaveDialog and LoadSaveActive are raised before anything else. LoadSaveActive is
            // lowered again only on password cancel and at the end of a completed load.
            Instances.SkipSaveDialog = true;
            LoadSaveActive = true;
////// Resets/Wipes
            strVert100Slider1.Value = 0;
            strHor100Slider1.Value = 0;
            strHor100Slider1.Visible = false;
            Application.DoEvents();
            // MustSave is cleared before CheckEditSave, which ends the load when it returns false.
            // At that point the progress panel has not been shown and no project data has been
            // cleared.
            Instances.MustSave = false;
            if (!Functions.CheckEditSave(treeView1, treeView2)) return;
            strVert100Slider1.Value = 5;
            Application.DoEvents();
            // The progress panel fills the form and is raised above the other controls while
            // loading. It is hidden again on cancel, before the retry call and at the very end.
            panel1.Dock = DockStyle.Fill;
            label3.Text = PrgLg.GetMessage("_load_file");
            panel1.Visible = true;
            panel1.BringToFront();
            strVert100Slider1.Value  = 5;
            Application.DoEvents();
            // ModulInfos is emptied here. Both module passes add to it, and the deferred pass
            // reads parent entries from it by container name.
            ModulInfos.Clear();
            Application.DoEvents();
            // PHP_Procedure.Kill runs here and again after the reset block, just before the
            // project data is cleared.
            PHP_Procedure.Kill();
            editPanel.Visible = false;
            // NoReload stays true through the loading work and is cleared just before the tcs
            // structure update is sent, or on password cancel. treeView1 stays disabled until the
            // preview step near the end, or until cancel.
            Instances.NoReload = true;
            treeView1.Enabled = false;
            // The archive is unpacked and the password checked only when fileLoading is set;
            // otherwise loading goes on with the files already in the work path.
            if (fileLoading) 
            {
                // AlreadyExtracted stops the recursive retry after a password prompt from
                // unpacking the archive a second time. It is cleared once the password block has
                // been passed, and on cancel.
                if (!AlreadyExtracted)
                {
                    ZipForge arch = new ZipForge();
                    
                    // The archive object is new, so the removal finds no handler; the pair still
                    // leaves arch_OnOverallProgress attached exactly once, and strHor100Slider1 is
                    // shown to display that progress.
                    arch.OnOverallProgress -= arch_OnOverallProgress;
                    arch.OnOverallProgress += arch_OnOverallProgress;
                    
                    strHor100Slider1.Visible = true;
                    arch.FileName = ProjectName;
                    arch.Password = Password;
                    arch.OpenArchive(FileMode.Open);
                    // BaseDir sends the extracted files into Settings.MyProjectSave. The work,
                    // HTML and save folders and the sub-styles are wiped after the archive is
                    // opened and before "*.*" is extracted, which refills the save folder.
                    arch.BaseDir = Settings.MyProjectSave;
                    Functions.WipeWorkFolder();
                    Functions.WipeHTMLFolder();
                    Functions.WipeFolder(Settings.MyProjectSave);
                    SubDesigns.WipeSubStyles();
                    arch.ExtractFiles("*.*");
                    arch.CloseArchive();
                    AlreadyExtracted = true;
                }
                // With DateTouch set, Functions.touchFile is applied to the project file after
                // unpacking.
                if (DateTouch)
                {
                    FileInfo projectFile = new FileInfo(ProjectName);
                    Functions.touchFile(projectFile);
                }
                strHor100Slider1.Visible = false;
                // Whether havesub.ini exists among the extracted files decides the mode. Without
                // it, the save folder is copied to the work path, sub-design mode and its toolbar
                // items are switched off, and mode -1 is written.
                if (!File.Exists(Settings.MyProjectSave + "\\havesub.ini"))
                {
                    Functions.CopyFolder(Settings.MyProjectSave, Settings.MyProjectWorkPath);
                    SubDesigns.SubDesignMode = false;
                    converttoToolStripMenuItem.Enabled = true;
                    toolStripComboBox3.Visible = false;
                    toolStripSeparator12.Visible = false;
                    toolStripButton17.Visible = false;
                    SubDesigns.WriteSubStyleMode(-1);
                }
                else
                {
                    // In sub-design mode index 0 is used, unless the interface reports edit mode
                    // "sentraedit"; then the index of the sub-design it names is looked up. The
                    // chosen index is loaded, written and shown in the selector. The selector
                    // stays disabled until late in the load, and conversion is disabled.
                    int subIndex = 0;
                    string editMode = Instances.MySeldariaInterface.GetEditMode();
                    SubDesigns.SubDesignIndex = -1;
                    SubDesigns.LoadSubSelector();
                    if (editMode == "sentraedit")
                    {
                        string subDesign = Instances.MySeldariaInterface.GetSubDesign();
                        subIndex = SubDesigns.GetStyleIndex(subDesign);
                    }
                    SubDesigns.LoadSubStyle(subIndex);
                    SubDesigns.WriteSubStyleMode(subIndex);
                    SubDesigns.SetSubSelector(subIndex);
                    toolStripComboBox3.Enabled = false;
                    SubDesigns.SubDesignMode = true;
                    converttoToolStripMenuItem.Enabled = false;
                } 
                // Cached usedImages.ser and navigation.ser are removed from the work path before
                // anything reads it.
                if (File.Exists(Settings.MyProjectWorkPath + "\\usedImages.ser"))
                {
                    File.Delete(Settings.MyProjectWorkPath + "\\usedImages.ser");
                }
                if (File.Exists(Settings.MyProjectWorkPath + "\\navigation.ser"))
                {
                    File.Delete(Settings.MyProjectWorkPath + "\\navigation.ser");
                }
                // A missing project.idat shows a "Corrupt File" message but does not stop the
                // load. Further down, project.idat is created from project.dat by encryption when
                // it is still absent.
                if (!File.Exists(Settings.MyProjectWorkPath + "\\project.idat"))
                {
                    MessageBox.Show("Corrupt File");
                }
                else
                {
                    // project.idat is decrypted to ptemp.dat in the temp path, read into
                    // ProjectSettings and deleted at once, so the decrypted copy exists only
                    // around the FillData call. ps1 only serves to call FillData, whose result
                    // replaces the instance first put in ps2.
                    ProjectSettings ps1 = new ProjectSettings();
                    ProjectSettings ps2 = new ProjectSettings();
                    Utils.DecryptFile(Settings.MyProjectWorkPath + "\\project.idat", Settings.MyProjectTempPath + "\\ptemp.dat", "KEY_PLACEHOLDER_");
                    ps2 = ps1.FillData(Settings.MyProjectTempPath + "\\ptemp.dat");
                    File.Delete(Settings.MyProjectTempPath + "\\ptemp.dat");
                    // The stored ProjectPassword is compared with Password. The prompt is skipped
                    // when they match or when Password equals the second literal.
                    if ((ps2.ProjectPassword != Password) && (Password != "MASTER_PASSWORD_PLACEHOLDER"))
                    {
                        // RenameForm is used as a masked, single-field password prompt with OK and
                        // Cancel buttons and an empty starting text.
                        RenameForm myrenamedialog = new RenameForm();
                        myrenamedialog.ButtonSet = ButtonSets.OkCancel;
                        myrenamedialog.MousePos = false;
                        myrenamedialog.Header = Language.GetComText("_password_required");
                        myrenamedialog.UseHeader = true;
                        myrenamedialog.textBox1.UseSystemPasswordChar = true;
                        myrenamedialog.Message = "";
                        myrenamedialog.ShowDialog();
                        // On OK the typed text becomes Password and the whole method runs again.
                        // Extraction is skipped, but the resets, the sub-design selection and the
                        // password check run once more; a wrong entry leads to another prompt one
                        // call deeper. When the inner call returns, Password is emptied and this
                        // outer call ends.
                        if (myrenamedialog.DialogResult == DialogResult.OK)
                        {
                            panel1.Visible = false;
                            this.Password = myrenamedialog.Message;
                            StartLoading();
                            Password = "";
                            return;
                        }
                        else
                        {
                            // Cancel re-enables the controls hidden or disabled above. It clears
                            // AlreadyExtracted so the next load unpacks again, and it ends
                            // LoadSaveActive.
                            panel1.Visible = false;
                            AlreadyExtracted = false;
                            Instances.NoReload = false;
                            editPanel.Visible = true;
                            treeView1.Enabled = true;
                            LoadSaveActive = false;
                            return;
                        }
                    }
                }
            }
            // From here the path is shared by archive loads and loads run without fileLoading.
            label3.Text = PrgLg.GetMessage("_prepare_settings");
            AlreadyExtracted = false;
            DesignLoaded = true;
            // Any edit mode other than "sentraedit" is switched to private edit through the
            // interface.
            if (Instances.MySeldariaInterface.GetEditMode()!=  "sentraedit" ) Instances.MySeldariaInterface.SetPrivateEdit();
            Instances.EyeCatcher = false;
            // An open column selector window is closed and both references to it cleared;
            // ColumnSelectorWasActive records that it had been open.
            if (columnActivator!=null)
            {
                columnActivator.Close();
                columnActivator = null;
                Instances.columnActivator = null;
                ColumnSelectorWasActive = true;
            }
            editPanel.Enabled = false;
////// Resets/Wipes -end
            PasteBuffers.ClearAll();
            PHP_Procedure.Kill();
            Instances.ProjectData.Clear();
            Instances.BootstrapModules.BtRemove();
            Instances.SingleModules.SingleRemove();
            // LoadNavigation runs before structure init. A temporary SlickNavEdit is created only
            // to run PrepareAll and is disposed right after.
            LoadNavigation();
            SlickNavEdit sne = new SlickNavEdit();
            sne.PrepareAll();
            sne.Dispose();
            strVert100Slider1.Value = 20;
            // In this method commands are queued first and then sent by CmdBufferExec. Clearing
            // the buffer here keeps earlier commands out of this batch.
            PHP_Procedure.CmdBufferClear();
            // A migration load sends MigrationOn and StructInitOn in one batch before the loading
            // flag. StructInitOff is sent after structure init on every load, and MigrationOff is
            // sent near the end.
            if (Migration)
            {
                CommandData cm = new CommandData();
                cm.Mode = CommandMode.simple;
                cm.Index = 0;
                cm.Modul = " ";
                cm.Container = " ";
                cm.Data = new object();
                cm.Command = "MigrationOn";
                PHP_Procedure.CmdBufferAdd(cm);
                CommandData cm2 = new CommandData();
                cm2.Mode = CommandMode.simple;
                cm2.Index = 0;
                cm2.Modul = " ";
                cm2.Container = " ";
                cm2.Data = new object();
                cm2.Command = "StructInitOn";
                PHP_Procedure.CmdBufferAdd(cm2);
                PHP_Procedure.CmdBufferExec(true);
            }
            // SetLoading carries a sendBool flag. It is true here, false again after the fonts are
            // loaded, and false once more after the background design refresh starts.
            CommandData cc = new CommandData();
            cc.Mode = CommandMode.advanced;
            sendBool sb = new sendBool();
            sb.Flag = true;
            cc.Data = sb;
            cc.Command = "SetLoading";
            PHP_Procedure.CmdBufferAdd(cc);
            PHP_Procedure.CmdBufferExec(true);
            // Sub-design files under "ti" and the project fonts are copied from the work path into
            // the matching folders under the HTML assets path.
            Functions.CopyStructFiles("", Settings.MyProjectWorkPath + Settings.SubDesignPath + "\\ti\\", Settings.MyHtmlPath + "\\assets\\ti\\");
            Functions.CopyStructFiles("", Settings.MyProjectWorkPath + "\\fonts\\", Settings.MyHtmlPath + "\\assets\\fonts\\");
            // Cached animation, JS insert, eye-catcher image, navigation and fill files are
            // deleted here, and the same set is deleted again after the structure files are
            // restored.
            if (File.Exists(Settings.MyProjectWorkPath + "animations.ser")) File.Delete(Settings.MyProjectWorkPath + "animations.ser");
            if (File.Exists(Settings.MyProjectWorkPath + "js.inserts.dat")) File.Delete(Settings.MyProjectWorkPath + "js.inserts.dat");
            if (File.Exists(Settings.MyProjectWorkPath + "eyeImageInfo.ser")) File.Delete(Settings.MyProjectWorkPath + "eyeImageInfo.ser");
            if (File.Exists(Settings.MyProjectWorkPath + "navigations.ser")) File.Delete(Settings.MyProjectWorkPath + "navigations.ser");
            if (File.Exists(Settings.MyProjectWorkPath + "currentFills.dat")) File.Delete(Settings.MyProjectWorkPath + "currentFills.dat");
            if (File.Exists(Settings.MyProjectWorkPath + "currentFills.tmp.dat")) File.Delete(Settings.MyProjectWorkPath + "currentFills.tmp.dat");
            // SetProject runs before the settings file is read. DesignName and DesignSubName from
            // the settings become the current design names.
            SetProject();
            setting = Functions.LoadProjectSettings();
            Settings.CurrentDesign = setting.DesignName;
            Settings.CurrentSubDesign = setting.DesignSubName;
            // In sub-design mode the sub-design name comes from SubNames at SubDesignIndex
            // instead, so SubDesignIndex must point inside SubNames by this point.
            if (SubDesigns.SubDesignMode)
            {
                Settings.CurrentSubDesign = SubDesigns.SubNames[SubDesigns.SubDesignIndex];
            }
            if (!HideHeaderUpdate) SetHeaderText();
            strVert100Slider1.Value = 20;
            // The loaded structure files are copied from the work path into the temp path before
            // InitNewProject runs, and copied back afterwards. A migration load also keeps a
            // second copy in migrate.tmp and restores from that one.
            Functions.DeleteStructFiles(setting.Structure, Settings.MyProjectTempPath);
            Functions.CopyStructFiles(setting.Structure, Settings.MyProjectWorkPath, Settings.MyProjectTempPath);
            if (Migration)
            {
                if (!Directory.Exists(Settings.MyProjectTempPath + "\\migrate.tmp")) Directory.CreateDirectory(Settings.MyProjectTempPath + "\\migrate.tmp");
                Functions.DeleteStructFiles(setting.Structure, Settings.MyProjectTempPath + "\\migrate.tmp");
                Functions.CopyStructFiles(setting.Structure, Settings.MyProjectWorkPath, Settings.MyProjectTempPath + "\\migrate.tmp");
            }
            label3.Text = PrgLg.GetMessage("_init_structure");
            // InitNewProject rebuilds the structure named in the settings, with false as its
            // second argument and an empty NewProjectData.
            InitNewProject(setting.Structure, false, new NewProjectData());
            strVert100Slider1.Value = 20;
            // project.idat is produced from project.dat by encryption only when it is absent,
            // which covers the missing-file case reported earlier.
            if (!File.Exists(Settings.MyProjectWorkPath + "\\project.idat"))
            {
                Utils.EncryptFile(Settings.MyProjectWorkPath + "\\project.dat", Settings.MyProjectWorkPath + "\\project.idat", "KEY_PLACEHOLDER_");
            }
            // StructInitOff ends the structure-init phase and is sent at once in its own batch.
            CommandData ss = new CommandData();
            ss.Mode = CommandMode.simple;
            ss.Index = 0;
            ss.Modul = " ";
            ss.Container = " ";
            ss.Data = new object();
            ss.Command = "StructInitOff";
            PHP_Procedure.CmdBufferAdd(ss);
            PHP_Procedure.CmdBufferExec(true);
////// Init complete
            string fileName = "";
////// Fill structure files
            label3.Text = PrgLg.GetMessage("_fill_structure");
            // The saved structure files come back into the work path: from migrate.tmp on a
            // migration load, and from the temp path otherwise.
            if (!Migration)
            {
                Functions.CopyStructFiles(setting.Structure,Settings.MyProjectTempPath,Settings.MyProjectWorkPath);
            }
            else
            {
                Functions.CopyStructFiles(setting.Structure, Settings.MyProjectTempPath + "\\migrate.tmp", Settings.MyProjectWorkPath);
            }
            // structFiles holds the files whose names start with the structure name.
            // Each "<Structure>.<name>.dat" yields <name>; with structure "main",
            // "main.header.dat" gives "header". Replace removes every occurrence of "<Structure>."
            // and ".dat", not only the prefix and the extension.
            string[] structFiles = Directory.GetFiles(Settings.MyProjectWorkPath, setting.Structure + "*");
            PHP_Procedure.CmdBufferClear();
            // This second round of cache deletion comes after the restore and before the globals
            // command is queued.
            if (File.Exists(Settings.MyProjectWorkPath + "animations.ser")) File.Delete(Settings.MyProjectWorkPath + "animations.ser");
            if (File.Exists(Settings.MyProjectWorkPath + "js.inserts.dat")) File.Delete(Settings.MyProjectWorkPath + "js.inserts.dat");
            if (File.Exists(Settings.MyProjectWorkPath + "eyeImageInfo.ser")) File.Delete(Settings.MyProjectWorkPath + "eyeImageInfo.ser");
            if (File.Exists(Settings.MyProjectWorkPath + "navigations.ser")) File.Delete(Settings.MyProjectWorkPath + "navigations.ser");
            if (File.Exists(Settings.MyProjectWorkPath + "currentFills.dat")) File.Delete(Settings.MyProjectWorkPath + "currentFills.dat");
            if (File.Exists(Settings.MyProjectWorkPath + "currentFills.tmp.dat")) File.Delete(Settings.MyProjectWorkPath + "currentFills.tmp.dat");
            // LoadGlobals is queued first in the structure batch. Its content joins the structure
            // name, a dot and Instances.designGlobals.
            CommandData cs3 = new CommandData();
            cs3.Mode = CommandMode.advanced;
            cs3.Index = 0;
            cs3.Modul = setting.Structure;
            cs3.Container = fileName;
            ContentData data = new ContentData();
            data.Content = setting.Structure + "." + Instances.designGlobals;
            cs3.Data = data;
            cs3.Command = "LoadGlobals";
            PHP_Procedure.CmdBufferAdd(cs3);
            // fract spreads 20 slider points over the files by integer division. With 4 files each
            // non-footer file adds 5, taking the slider from 20 toward 40; 7 files add 2 each;
            // more than 20 files add 0, so the slider stays at 20 until it is set to 40.
            int fract = 20 / structFiles.Length;
            for (int i = 0; i < structFiles.Length; i++)
            {
                FileInfo fi = new FileInfo(structFiles[i]);
                fileName = fi.Name.Replace(setting.Structure + ".", "");
                fileName = fileName.Replace(".dat", "");
                // The structure part named footer is skipped here; the footer is read from its own
                // data file in the module pass.
                if (fileName == "footer"){}
                else
                {
                    // StructureSelector.Init in Fill mode returns the data for one structure part.
                    // That data is stored under the part name by indexer, replacing any existing
                    // key, and a CssStructureUpdate for the part is queued.
                    object mydata = StructureSelector.Init(treeView1, StructureSelector.InitModes.Fill, fileName);
                    Instances.ProjectData[fileName] = mydata;
                    CommandData cs = new CommandData();
                    cs.Mode = CommandMode.advanced;
                    cs.Index = 0;
                    cs.Modul = setting.Structure;
                    cs.Container = fileName;
                    cs.Data = mydata;
                    cs.Command = "CssStructureUpdate";
                    PHP_Procedure.CmdBufferAdd(cs);
                    strVert100Slider1.Value += fract;
                    Application.DoEvents();
                }
            }
////// Fill modules and container
            label3.Text = PrgLg.GetMessage("_load_modules");
            strVert100Slider1.Value = 40;
            // The structure batch, headed by LoadGlobals, is sent before any module list is read.
            // This call passes no argument, unlike the calls that pass true.
            PHP_Procedure.CmdBufferExec();
            // Each "modullist.<name>.ini" file lists the modules of one container, and
            // Functions.FileToContainer turns the file name into that container's name.
            string[] modules = Directory.GetFiles(Settings.MyProjectWorkPath, "modullist.*.ini");
            string fillcontain = "";
            string selector2 = "";
            string selector = "";
            // Lists for which CheckListFile is true are put in LoadTheLast and handled only after
            // this pass has been sent.
            List<string> LoadTheLast = new List<string>();
            // The same integer spreading moves the slider from 40 toward 60. Only lists handled in
            // this pass add fract, and the slider is set to 60 afterwards.
            fract = 20 / modules.Length;
            for (int i = 0; i < modules.Length; i++)
            {
                FileInfo fil = new FileInfo(modules[i]);
                fillcontain = Functions.FileToContainer(fil.Name);
                if (CheckListFile(fil.Name))
                {
                    LoadTheLast.Add(fil.FullName);
                }
                else
                {
                    // selector2 is the container's tree name, searched for in treeView1. The list
                    // file is read into a Hashtable keyed "0", "1" and so on, which the loop reads
                    // in order.
                    selector2 = StructureSelector.TranslateContainer(fillcontain);
                    Hashtable modulEntries = Utils.ReadFile(fil.FullName);
                    for (int j = 0; j < modulEntries.Count; j++)
                    {
                        string line = (string)modulEntries[j.ToString()];
                        // Each entry has at least four '|'-separated fields: module selector,
                        // category, hash, and an enabled flag written as "True" or "False". An
                        // example is "logodiv|cat.container|a1b2|True".
                        string[] parts = line.Split('|');
                        selector = parts[0];
                        TreeNode itm = new TreeNode();
                        // FindRecursive runs over each root node with selector2, and FoundedNode's
                        // Tag is read afterwards as the container's ModultreeStruct (mts). The new
                        // module entry mts2 is added to that struct's ModulList.
                        TreeNodeCollection tmpcol = treeView1.Nodes;
                        foreach (TreeNode t in tmpcol)
                        {
                            FindRecursive(t, selector2);
                        }
                        ModultreeStruct mts = (ModultreeStruct)FoundedNode.Tag;
                        object mydata = new object();
                        ModultreeStruct mts2 = new ModultreeStruct();
                        // The container struct's Hash is overwritten with each entry's hash, and
                        // that hash names the data file. Container "header" with hash "a1b2" gives
                        // MyProjectWorkPath + "header.a1b2.dat", with no separator added after the
                        // work path.
                        mts.Hash = parts[2];
                        // Each selector has its own data class whose FillData reads that file, and
                        // the result goes into ProjectData with Add under the hash. Several types
                        // also set UpdateHtml: false for most of them, true for allinone.
                        if (parts[0] == "youarehere")
                        {
                            YouAreHereData ydata = new YouAreHereData();
                            mydata = ydata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "eyecatcher")
                        {
                            imgCatcherData icdata = new imgCatcherData();
                            mydata = icdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                            // A loaded eye-catcher turns Instances.EyeCatcher back on; it was set
                            // to false during the reset.
                            Instances.EyeCatcher = true;
                        }
                        if (parts[0] == "styleablediv")
                        {
                            styleabledivData isdata = new styleabledivData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "logodiv")
                        {
                            logodivData isdata = new logodivData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "twocolumns")
                        {
                            TwoColumnsData isdata = new TwoColumnsData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "stdsearch")
                        {
                            StdSearchData isdata = new StdSearchData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "h1div")
                        {
                            H1divData isdata = new H1divData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "dd6")
                        {
                            dd6Data isdata = new dd6Data();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            ((dd6Data)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "css3hornavi")
                        {
                            css3naviData isdata = new css3naviData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            ((css3naviData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "mtnavi")
                        {
                            mtNaviData isdata = new mtNaviData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "SlickNav")
                        {
                            SlickNav isdata = new SlickNav();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "SlideIn")
                        {
                            SlideInData isdata = new SlideInData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            // SlideIn registers itself in the single module registry, and allinone
                            // and sfvernavi register in the bootstrap registry. For a disabled
                            // entry, SingleRemove or BtRemove is called further down.
                            Instances.SingleModules.SingleAdd("SlideIn");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "commonpages")
                        {
                            CommonPagesData isdata = new CommonPagesData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "bootstrapclick")
                        {
                            bootstrapclickData isdata = new bootstrapclickData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            ((bootstrapclickData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "allinone")
                        {
                            AllInOneData isdata = new AllInOneData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            ((AllInOneData)mydata).UpdateHtml = true;
                            Instances.BootstrapModules.BtAdd("allinone");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "sfvernavi")
                        {
                            sfverticalData isdata = new sfverticalData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            ((sfverticalData)mydata).UpdateHtml = false;
                            Instances.BootstrapModules.BtAdd("sfvernavi");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "bsverdropdown")
                        {
                            bsverdropdownData isdata = new bsverdropdownData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            ((bsverdropdownData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        if (parts[0] == "bootstrapbc")
                        {
                            bootsTrapBcData isdata = new bootsTrapBcData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            ((bootsTrapBcData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(mts.Hash, mydata);
                        }
                        // An entry with selector "content" is rewritten to selector and hash
                        // "tcs", so the tcs branch below handles it. The local selector still
                        // holds "content", and the Modul choice for the AddContainer command
                        // relies on that.
                        if (parts[0] == "content")
                        {
                            parts[0] = "tcs";
                            parts[2] = "tcs";
                        }
                        // top and bottom entries load ColumnItem data and are marked not removable
                        // and not disabled.
                        if (parts[0] == "top" || parts[0] == "bottom")
                        {
                            ColumnItem isdata = new ColumnItem();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData.Add(mts.Hash, mydata);
                            mts2.Removeable = false;
                            mts2.Disable = false;
                        }                        
                        // The footer file is named with Settings.PrjStructure instead of the
                        // container name. Unlike the other branches, an existing key is replaced
                        // here rather than added.
                        if (parts[0] == "footer")
                        {
                            FooterData isdata = new FooterData();
                            mydata = isdata.FillData(Settings.MyProjectWorkPath + Settings.PrjStructure + "." + mts.Hash + ".dat");
                            if (Instances.ProjectData.ContainsKey(mts.Hash)) Instances.ProjectData[mts.Hash] = mydata; else Instances.ProjectData.Add(mts.Hash, mydata);
                            mts2.Removeable = false;
                            mts2.Disable = false;
                            mts2.Fillable = false;
                        }
                        // tcs data is read from fillcontain + "." + hash + ".dat" without the work
                        // path prefix, stored by indexer, and the entry gets ModulMode "tcs".
                        // MakeModulInfo is called for "tc", "cc" and "sc", and a container named
                        // "content" is renamed "tcs" for the commands below.
                        if (parts[0] == "tcs")
                        {
                            ColumnData cdat = new ColumnData();
                            mydata = cdat.FillData(fillcontain + "." + mts.Hash + ".dat");
                            Instances.ProjectData[mts.Hash] = mydata;
                            mts2.ModulMode = "tcs";
                            mts2.Removeable = false;
                            mts2.Disable = false;
                            MakeModulInfo("tc");
                            MakeModulInfo("cc");
                            MakeModulInfo("sc");
                            if (fillcontain == "content") fillcontain = "tcs";
                        }
                        // AddContainer uses Modul "tcs" for top, bottom and content entries and
                        // the selector otherwise. The footer entry is not queued here; it gets a
                        // CssStructureUpdate below instead.
                        CommandData cs4 = new CommandData();
                        cs4.Mode = CommandMode.advanced;
                        cs4.Index = 0;
                        if (selector == "top" || selector == "bottom" || selector == "content")
                            cs4.Modul = "tcs";
                        else
                            cs4.Modul = selector;
                        cs4.Hash = parts[2];
                        cs4.Category = parts[1];
                        cs4.Container = fillcontain;
                        cs4.Data = mydata;
                        cs4.Command = "AddContainer";
                        cs4.Copy2Work = true;
                        if (selector!="footer") PHP_Procedure.CmdBufferAdd(cs4);
                        // The form's own Name property is set to the selector and used to find the
                        // language file and key. Selector "logodiv" reads
                        // language\<Settings.Language>\logodiv.ini and key "_logodiv". Name keeps
                        // the last selector until it is set to "tcs" later.
                        this.Name = selector;
                        mts2.Selector = this.Name;
                        mts2.Enabled = Convert.ToBoolean(parts[3]);
                        // mts2 takes the container, hash and category. Enabled comes from
                        // Convert.ToBoolean on the fourth field, which throws a FormatException on
                        // text that is not a boolean.
                        mts2.Container = mts.Container;
                        mts2.Hash = mts.Hash;
                        mts2.Category = parts[1];
                        LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\" + this.Name + ".ini");
                        mts2.Text = lc.GetMessage("_" + this.Name); ;
                        TreeNode tn = new TreeNode();
                        tn.Text = mts2.Text;
                        tn.Tag = mts2;
                        // The entry is added to the container's ModulList, and the container's
                        // whole list is written to "<container>.ini" again after every entry.
                        mts.ModulList.Add(mts2);
                        Functions.ModulsToFile(mts.ModulList, mts.Container + ".ini");
                        // An entry whose hash is "footer" sends its CssStructureUpdate under
                        // Settings.PrjStructure.
                        if (parts[2] == "footer")
                        {
                            cs3 = new CommandData();
                            cs3.Mode = CommandMode.advanced;
                            cs3.Index = 0;
                            cs3.Modul = Settings.PrjStructure;
                            cs3.Hash = parts[2];
                            cs3.Category = parts[1];
                            cs3.Container = parts[2];
                            cs3.Data = mydata;
                            cs3.Command = "CssStructureUpdate";
                            PHP_Procedure.CmdBufferAdd(cs3);
                        }
                        // Every other entry gets a CssUpdate. The hashes tcs, top, bottom and
                        // footer are left out, which also covers rewritten content entries.
                        if (parts[2] != "tcs" && parts[2] != "top" && parts[2] != "bottom" && parts[2] != "footer")
                        {
                            cs3 = new CommandData();
                            cs3.Mode = CommandMode.advanced;
                            cs3.Index = 0;
                            cs3.Modul = selector;
                            cs3.Hash = parts[2];
                            cs3.Category = parts[1];
                            cs3.Container = fillcontain;
                            cs3.Data = mydata;
                            cs3.Command = "CssUpdate";
                            PHP_Procedure.CmdBufferAdd(cs3);
                        }
                        // A disabled entry queues DisableModul with an empty data object. If its
                        // selector is a bootstrap or single module, BtRemove or SingleRemove is
                        // called with no argument.
                        if (parts[3] != "True")
                        {
                            CommandData cs = new CommandData();
                            cs.Mode = CommandMode.simple;
                            cs.Index = 0;
                            cs.Modul = selector;
                            cs.Hash = parts[2];
                            cs.Category = parts[1];
                            cs.Container = fillcontain;
                            if (Instances.BootstrapModules.BtIsModul(selector)) Instances.BootstrapModules.BtRemove();
                            if (Instances.SingleModules.SingleIsModul(selector)) Instances.SingleModules.SingleRemove();
                            cs.Data = new object();
                            cs.Command = "DisableModul";
                            PHP_Procedure.CmdBufferAdd(cs);
                        }
                    }
                    // Progress moves once per list file, not once per entry, and only for lists
                    // handled in this pass.
                    strVert100Slider1.Value += fract;
                    Application.DoEvents();
                }
            }
            strVert100Slider1.Value = 60;
            // All container, CSS and disable commands from the first pass are sent together before
            // the deferred lists are read.
            PHP_Procedure.CmdBufferExec(true);
////// load externals
            for (int i = 0; i < LoadTheLast.Count; i++)
            {
                FileInfo fil = new FileInfo(LoadTheLast[i]);
                fillcontain = Functions.FileToContainer(fil.Name);
                Hashtable modulEntries = Utils.ReadFile(fil.FullName);
                for (int j = 0; j < modulEntries.Count; j++)
                {
                    ModultreeStruct mtss2 = new ModultreeStruct();
                    string line = (string)modulEntries[j.ToString()];
                    string[] parts = line.Split('|');

                    selector = parts[0];
                    object mydata = new object();
                    ModultreeStruct mts;
                    ModultreeStruct mts2;
                    // Module selectors get their data and a new "inner" ModultreeStruct with a
                    // fixed category. The column selectors tcs, cc, tc and sc take the branch at
                    // the end instead.
                    if (selector != "tcs" && selector != "cc" && selector != "tc" && selector != "sc")
                    {
                        if (selector == "footer")
                        {
                            FooterData isdata = new FooterData();
                        }
                        // Each module branch follows the same steps. It reads FillData from
                        // MyProjectWorkPath + fillcontain + "." + hash + ".dat" and adds the
                        // result to ProjectData under the hash. It then builds the struct, appends
                        // it to the ModulList of ModulInfos[fillcontain], and registers it in
                        // ModulInfos under the hash. ModulInfos must already hold an entry for
                        // fillcontain.
                        if (selector == "youarehere")
                        {
                            YouAreHereData ydata = new YouAreHereData();
                            mydata = ydata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.youare";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "youarehere";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "eyecatcher")
                        {
                            imgCatcherData ydata = new imgCatcherData();
                            mydata = ydata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            ((imgCatcherData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.eyecatcher";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "eyecatcher";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        // bootstrapbc uses the category "cat.youare", the same as youarehere.
                        if (selector == "bootstrapbc")
                        {
                            bootsTrapBcData ydata = new bootsTrapBcData();
                            mydata = ydata.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            ((bootsTrapBcData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.youare";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "bootstrapbc";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector=="mtnavi")
                        {
                            mtNaviData md = new mtNaviData();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.ver.navi";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "mtnavi";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "SlickNav")
                        {
                            SlickNav md = new SlickNav();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.mobil.navi";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "SlickNav";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "sfvernavi")
                        {
                            sfverticalData md = new sfverticalData();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.ver.navi";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "sfvernavi";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                            // sfvernavi is also registered in the bootstrap registry in this pass.
                            Instances.BootstrapModules.BtAdd("sfvernavi");
                        }
                        if (selector == "bsverdropdown")
                        {
                            bsverdropdownData md = new bsverdropdownData();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.ver.navi";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "bsverdropdown";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "styleablediv")
                        {
                            styleabledivData md = new styleabledivData();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            ((styleabledivData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.container";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "styleablediv";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "logodiv")
                        {
                            logodivData md = new logodivData();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            ((logodivData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.container";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "logodiv";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "h1div")
                        {
                            H1divData md = new H1divData();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            ((H1divData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.container";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "h1div";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        // twocolumns and stdsearch set UpdateHtml to true; the other branches that
                        // set it here choose false.
                        if (selector == "twocolumns")
                        {
                            TwoColumnsData md = new TwoColumnsData();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            ((TwoColumnsData)mydata).UpdateHtml = true;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.container";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = selector;
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "stdsearch")
                        {
                            StdSearchData md = new StdSearchData();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            ((StdSearchData)mydata).UpdateHtml = true;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.forms";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = selector;
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "css3hornavi")
                        {
                            css3naviData md = new css3naviData();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            ((css3naviData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.hor.navi";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "css3hornavi";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "dd6")
                        {
                            dd6Data md = new dd6Data();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            ((dd6Data)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.hor.navi";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = "dd6";
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "allinone")
                        {
                            AllInOneData md = new AllInOneData();
                            // allinone data is read only when its file exists and is longer than
                            // 10 bytes. An 8-byte file, or no file, leaves a fresh AllInOneData.
                            // UpdateHtml is false either way.
                            if (File.Exists(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat") && new FileInfo(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat").Length > 10)
                            {
                                md = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            }
                            md.UpdateHtml = false;
                            mydata = md;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.hor.navi";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = selector;
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                        if (selector == "commonpages")
                        {
                            CommonPagesData md = new CommonPagesData();
                            mydata = md.FillData(Settings.MyProjectWorkPath + fillcontain + "." + parts[2] + ".dat");
                            ((CommonPagesData)mydata).UpdateHtml = false;
                            Instances.ProjectData.Add(parts[2], mydata);
                            mts = new ModultreeStruct();
                            mts.Enabled = Convert.ToBoolean(parts[3]);
                            mts.ModulMode = "inner";
                            mts.Category = "cat.hor.navi";
                            mts.Hash = parts[2];
                            mts.Container = fillcontain;
                            mts.Selector = selector;
                            mts2 = (ModultreeStruct)ModulInfos[fillcontain];
                            mts2.ModulList.Add(mts);
                            ModulInfos.Add(parts[2], mts);
                        }
                    }
                    else
                    {
                        // Column entries read ColumnData by relative path and are sent as "tcs".
                        // Their struct has container and hash equal to the entry hash, and it is
                        // appended to ModulInfos[hash] rather than registered under its own key.
                        ColumnData cdat = new ColumnData();
                        mydata = cdat.FillData(fillcontain + "." + parts[2] + ".dat");
                        selector = "tcs";
                        mts = new ModultreeStruct();
                        mts.ModulMode = "inner";
                        mts.Container = parts[2];
                        mts.Category = "cat.container";
                        mts.Disable = false;
                        mts.Selector = "tcs";
                        mts.Hash = parts[2];
                        mts2 = (ModultreeStruct)ModulInfos[parts[2]];
                        mts2.ModulList.Add(mts);
                    }
                    mtss2 = (ModultreeStruct)ModulInfos[parts[2]];
                    // Every deferred entry queues AddContainer and CssUpdate, with Copy2Work set
                    // on the CssUpdate. A disabled entry also queues DisableModul and calls
                    // BtRemove when its selector is a bootstrap module; SingleRemove is not called
                    // here.
                    CommandData cs4 = new CommandData();
                    cs4.Mode = CommandMode.advanced;
                    cs4.Index = 0;
                    cs4.Modul = selector;
                    cs4.Hash = parts[2];
                    cs4.Category = parts[1];
                    cs4.Container = fillcontain;
                    cs4.Data = mydata;
                    cs4.Command = "AddContainer";
                    PHP_Procedure.CmdBufferAdd(cs4);
                    cs3 = new CommandData();
                    cs3.Mode = CommandMode.advanced;
                    cs3.Index = 0;
                    cs3.Modul = selector;
                    cs3.Hash = parts[2];
                    cs3.Category = parts[1];
                    cs3.Container = fillcontain;
                    cs3.Data = mydata;
                    cs3.Command = "CssUpdate";
                    cs3.Copy2Work = true;
                    PHP_Procedure.CmdBufferAdd(cs3);
                    if (parts[3] != "True")
                    {
                        CommandData cs = new CommandData();
                        cs.Mode = CommandMode.simple;
                        cs.Index = 0;
                        cs.Modul = selector;
                        cs.Hash = parts[2];
                        cs.Category = parts[1];
                        cs.Container = fillcontain;
                        cs.Data = new object();
                        if (Instances.BootstrapModules.BtIsModul(selector)) Instances.BootstrapModules.BtRemove();
                        cs.Command = "DisableModul";
                        PHP_Procedure.CmdBufferAdd(cs);
                    }
                }
            }
////// last done
            strVert100Slider1.Value = 70;
            // The deferred commands are still in the buffer and are sent together with the basics
            // CssUpdate for the wrapper container.
            label3.Text = PrgLg.GetMessage("_load_basics");
            CommandData cs22 = new CommandData();
            cs22.Mode = CommandMode.advanced;
            cs22.Index = 0;
            cs22.Modul = "basics";
            cs22.Container = StructureSelector.GetWrapperName();
            cs22.Category = "com.modules";
            cs22.Hash = "basic";
            cs22.Data = new object();
            cs22.Command = "CssUpdate";
            PHP_Procedure.CmdBufferAdd(cs22);
            PHP_Procedure.CmdBufferExec();
////// tcs basics
            label3.Text = PrgLg.GetMessage("_load_tcs");
            // The form's Name is set to "tcs" before the wrapper's CssStructureUpdate. Its data
            // comes from ProjectData under the wrapper name, which must exist as a key by now.
            Name = "tcs";
            CommandData cs2 = new CommandData();
            cs2.Mode = CommandMode.advanced;
            cs2.Index = 0;
            cs2.Modul = Settings.PrjStructure;
            cs2.Container = StructureSelector.GetWrapperName();
            cs2.Category = "cat.container";
            cs2.Hash = "tcs";
            cs2.Data = Instances.ProjectData[cs2.Container];
            cs2.Command = "CssStructureUpdate";
            PHP_Procedure.CmdBufferAdd(cs2);
            // NoReload is cleared before this batch is sent, and the current editor's UpdateInfo
            // is marked Ok after it.
            Instances.NoReload = false;
            PHP_Procedure.CmdBufferExec();
            UpdateInfo ei1 = (UpdateInfo)Instances.CurrentEditor.Tag;
            ei1.Ok = true;
            label3.Text = PrgLg.GetMessage("_start_copy");
            // The root's first child is selected before the root, so selecting the root is always
            // a change and raises the tree's selection events even if the root was selected
            // before. The root must have at least one child.
            treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];
            treeView1.SelectedNode = treeView1.Nodes[0];
            editPanel.Visible = true;
            Functions.ResetHtmlHandler();
            strVert100Slider1.Value = 75;
////// Load palettes
            label3.Text = PrgLg.GetMessage("_load_palettes");
            
            // The recent-colours list is loaded and ProjectReady is set before the palettes are
            // read.
            Colors.LastTenLoad(Settings.MyProjectWorkPath + "\\lastten.dat");
            RunTimeSettings.ProjectReady = true;
            // Palettes are keyed "1" to "3", and each loads only if its file exists. PaletteID1 to
            // PaletteID3 are assigned only for the files found.
            Colors.Palettes.Clear();
            if (File.Exists(Settings.MyProjectWorkPath + "\\palette1.dat"))
            {
                ColorPalette cpx = new ColorPalette();
                Colors.Palettes.Add("1", cpx.Read(Settings.MyProjectWorkPath + "\\palette1.dat"));
                Colors.PaletteID1 = "1";
            }
            if (File.Exists(Settings.MyProjectWorkPath + "\\palette2.dat"))
            {
                ColorPalette cpx = new ColorPalette();
                Colors.Palettes.Add("2", cpx.Read(Settings.MyProjectWorkPath + "\\palette2.dat"));
                Colors.PaletteID2 = "2";
            }
            if (File.Exists(Settings.MyProjectWorkPath + "\\palette3.dat"))
            {
                ColorPalette cpx = new ColorPalette();
                Colors.Palettes.Add("3", cpx.Read(Settings.MyProjectWorkPath + "\\palette3.dat"));
                Colors.PaletteID3 = "3";
            }
            strVert100Slider1.Value = 98;
            Application.DoEvents();
////// Load Paragraph Styles
            label3.Text = PrgLg.GetMessage("_load_paras");
            // After LoadParagraphs, the loop pumps window messages until PHP_Procedure is no
            // longer busy, so the font loading and the next SetLoading wait for it.
            LoadParagraphs();
            while (PHP_Procedure.isBusy()) 
            { 
                Application.DoEvents(); 
            }
            label3.Text = PrgLg.GetMessage("_load_fonts");
            // Web fonts load from webFonts.ser in the project work path.
            WebFonts.ExtFontFile = Settings.MyProjectWorkPath + "\\webFonts.ser";
            WebFonts.Load();
            label3.Text = PrgLg.GetMessage("_load_preview");
            // The buffer is cleared and SetLoading false is sent. Then any inject.css in the HTML
            // folder is deleted and the cleanup menu item's click is performed.
            PHP_Procedure.CmdBufferClear();
            cc = new CommandData();
            cc.Mode = CommandMode.advanced;
            sb = new sendBool();
            sb.Flag = false;
            cc.Data = sb;
            cc.Command = "SetLoading";
            PHP_Procedure.CmdBufferAdd(cc);
            PHP_Procedure.CmdBufferExec(true);
            if (File.Exists(Settings.MyHtmlPath + "\\inject.css")) File.Delete(Settings.MyHtmlPath + "\\inject.css");
            cleanupToolStripMenuItem.PerformClick();
            // The tree and the edit panel are enabled again, and MigrateDesign runs unless
            // IgnoreMigration is set.
            treeView1.Enabled = true;
            editPanel.Enabled = true;
            if (!IgnoreMigration) MigrateDesign();
            Functions.SetMenu(true);
            label3.Text = PrgLg.GetMessage("_end_preview");
            // A new DirectoryInfo on the projects folder is refreshed and then dropped.
            DirectoryInfo d = new DirectoryInfo(Settings.MyProjects);
            d.Refresh();
            // refreshDesigns_DoWork runs on a BackgroundWorker with no completion handler, so the
            // rest of the load continues beside it. SetLoading false is sent once more after it
            // starts.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(refreshDesigns_DoWork);
            bw.RunWorkerAsync();
            PHP_Procedure.CmdBufferClear();
            CommandData cc2 = new CommandData();
            cc2.Mode = CommandMode.advanced;
            sendBool sb2 = new sendBool();
            sb2.Flag = false;
            cc2.Data = sb2;
            cc2.Command = "SetLoading";
            PHP_Procedure.CmdBufferAdd(cc2);
            PHP_Procedure.CmdBufferExec(true);
            // LoadSaveActive ends and the sub-design selector is enabled. Then a simple WebFonts
            // command with no data is sent in its own batch.
            LoadSaveActive = false;
            toolStripComboBox3.Enabled = true;
            CommandData cc4 = new CommandData();
            cc4.Mode = CommandMode.simple;
            cc4.Command = "WebFonts";
            PHP_Procedure.CmdBufferClear();
            PHP_Procedure.CmdBufferAdd(cc4);
            PHP_Procedure.CmdBufferExec();
            // A migration load sends MigrationOff. Every load then performs the cleanup click
            // again. After that a migration load clears Migration and opens DesignChanger modally
            // in migration message mode, with ExeStart wired to dd_ExeStart.
            if (Migration)
            {
                cs3 = new CommandData();
                cs3.Mode = CommandMode.simple;
                cs3.Index = 0;
                cs3.Modul = setting.Structure;
                cs3.Container = "";
                cs3.Data = new object();
                cs3.Command = "MigrationOff";
                PHP_Procedure.CmdBufferAdd(cs3);
                PHP_Procedure.CmdBufferExec(true);
            }
            label3.Text = PrgLg.GetMessage("_finished");
            cleanupToolStripMenuItem.PerformClick();
            if (Migration)
            {
                Migration = false;
                DesignChanger dd = new DesignChanger();
                dd.ExeStart += new DesignChanger.StartHandler(dd_ExeStart);
                dd.MessagesMode = DesignChanger.MessagesModes.Migration;
                dd.ShowDialog();
            }
            // Last, the properties menu is enabled, the progress panel is hidden and the browser
            // is shown.
            propertiesToolStripMenuItem.Enabled = true;
            panel1.Visible = false;
            geckoWebBrowser1.Visible = true;
        }
    }
}
