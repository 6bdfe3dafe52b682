/*
 * Starts a new project from the File menu and handles the preview-device toolbar, the container
 * selector toggles and a few helpers that send commands. Nearly all project changes go as
 * CommandData objects through PHP_Procedure's buffer: it is cleared, filled with CmdBufferAdd and
 * run with CmdBufferExec. The from-scratch path builds the fixed top, bottom, footer and main
 * containers as ModultreeStruct entries, writes their .ini files, registers them in ModulInfos and
 * creates matching Instances.ProjectData entries before queuing the AddContainer and CSS commands.
 * UpdateDevice points the embedded Gecko browser at the local server on port 9002, either at full
 * size or scaled to a chosen handheld, using toolStripButton5.Tag as the rotation flag.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using Utilities;
using VisualTemplateDesigner.InternClasses;
using DataObjects;
using VisualTemplateDesigner.MainDialogs;
using VisualTemplateDesigner.Structures;
using VisualTemplateDesigner.Structures.Modules;
using VisualTemplateDesigner.Structures.Modules.Handies;

namespace VisualTemplateDesigner
{
    public partial class Form1 : Form
    {
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The command is ignored while the File menu is disabled, so nothing can reset the
            // project while that menu is locked.
            if (!dateiToolStripMenuItem.Enabled) return;
            MainDialogs.NewProject d = new MainDialogs.NewProject();
            d.CurrDesign = setting.DesignName;
            d.ShowDialog(this);
            // A cancelled dialog does nothing; all reset work below runs only on OK.
            if (d.DialogResult != System.Windows.Forms.DialogResult.OK)
			{
			}
			else if (d.DialogResult == DialogResult.OK)
            {
                // DoEvents lets the closed dialog repaint before the long reset starts.
                Application.DoEvents();
                // SaveCheck runs before any state is touched, so declining it leaves the current
                // project exactly as it was.
                if (!SaveCheck())
                    return;
                toolStripButton17.Enabled = true;
                Application.DoEvents();
                Functions.SetSave(true);
                toolStripComboBox3.Visible = false;
                toolStripSeparator12.Visible = false;
                toolStripButton17.Visible = false;
                // Sub-design mode is switched off before any new content is loaded, so loading
                // runs in master mode.
                SubDesigns.WriteSubStyleMode(-1);
                InternClasses.SubDesigns.SubDesignMode = false;
                // The used-images list sits in the shared project work folder, so it is deleted
                // here rather than left for the new project to inherit.
                if (File.Exists(Settings.MyProjectWorkPath + "\\usedImages.ser"))
                {
                    File.Delete(Settings.MyProjectWorkPath + "\\usedImages.ser");
                }
                ClearHeaderText();
                // Project mode rebuilds from an existing design; it either loads a single HTML
                // design directly or loads the CMS export from the temp folder.
                if (d.Mode == NewProjectMode.Project) //Reverse Engineering
                {
                    Functions.SetMenu(false);
					// The column activator window is closed and both references to it are cleared;
					// ColumnSelectorWasActive records that it had been open.
					if (columnActivator != null)
					{
						columnActivator.Close();
						columnActivator = null;
						Instances.columnActivator = null;
						ColumnSelectorWasActive = true;
					}
                    // The palette list and all three palette IDs are emptied so colours from the
                    // previous project do not carry over.
                    Colors.Palettes.Clear();
                    Colors.PaletteID1 = "";
                    Colors.PaletteID2 = "";
                    Colors.PaletteID3 = "";
                    PHP_Procedure.Kill();
                    if (d.ProjectInfo.SingleMode) //Single HTML Mode
                    {
                        // DateTouch is held false while the design loads and renaming runs, and is
                        // set true again once both are done.
                        DateTouch = false;
                        NewFromProjectSingle(d.ProjectInfo.Design);
                        RenameProject(d.NewInfo);
                        Functions.SetMenu(true);
                        Functions.SetSave(true);
                        Instances.SkipSaveDialog = false;
                        DateTouch = true;
                        Functions.SetMenu(true);
                        converttoToolStripMenuItem.Enabled = true;
                        SubDesigns.SubDesignMaster = true;
                        Instances.BootstrapModules.BtRemove();
                        Instances.SingleModules.SingleRemove();
                    }
                    else //CMS Mode
                    {
                        // Migration is true only while the temporary CMS project file is loaded
                        // and renamed, and false again right after.
                        Migration = true;
                        NewFromProjectSingle(Settings.MyProjectTempPath + "\\tmp.vtd");
                        RenameProject(d.NewInfo);
                        Functions.SetMenu(true);
                        Functions.SetSave(true);
                        Instances.SkipSaveDialog = false;
                        Migration = false;
                        Functions.SetMenu(true);
                        SubDesigns.SubDesignMaster = true;
                        Instances.BootstrapModules.BtRemove();
                        Instances.SingleModules.SingleRemove();
                    }
                }
                else
                {
                    converttoToolStripMenuItem.Enabled = true;
                    if (d.Mode == NewProjectMode.Preset) //From Preset
                    {
                        // If the preset cannot be loaded the method returns here; the resets done
                        // above (save flag, hidden sub-design controls, deleted usedImages.ser)
                        // are not undone.
                        if (!NewFromPreset(d.PresetName))
                        {
                            return;
                        }
						Functions.SetMenu (false);
						if (columnActivator != null)
						{
							columnActivator.Close();
							columnActivator = null;
							Instances.columnActivator = null;
							ColumnSelectorWasActive = true;
						}

						// As in project mode, DateTouch stays false during renaming and is set
						// true afterwards.
						DateTouch = false;
                        PHP_Procedure.Kill();
                        RenameProject(d.NewInfo);
                        Functions.SetMenu(true);
                        Functions.SetSave(true);
                        Instances.SkipSaveDialog = false;
                        Functions.SetMenu(true);
                        DateTouch = true;
                        SubDesigns.SubDesignMaster = true;
                        Instances.BootstrapModules.BtRemove();
                        Instances.SingleModules.SingleRemove();
                    }
                    else //From Scratch
                    {
                        // Only NewProjectMode.New runs the from-scratch setup; the finishing steps
                        // after this block run for presets as well.
                        if (d.Mode == NewProjectMode.New)
                        {

							label3.Text = "";
							Instances.BootstrapModules.BtRemove();
                            Instances.SingleModules.SingleRemove();
							if (columnActivator != null)
							{
								columnActivator.Close();
								columnActivator = null;
								Instances.columnActivator = null;
								ColumnSelectorWasActive = true;
							}
							Functions.SetMenu (false);
                            PHP_Procedure.Kill();
                            LoadNavigation();
                            // ProjectData and ModulInfos are emptied here, so the Add calls
                            // further down meet no duplicate keys on a fresh start.
                            Instances.ProjectData.Clear();
                            // newInit is true only while the palettes are cleared.
                            newInit = true;
                            Colors.Palettes.Clear();
                            Colors.PaletteID1 = "";
                            Colors.PaletteID2 = "";
                            Colors.PaletteID3 = "";
                            newInit = false;
                            ModulInfos.Clear();
                            Instances.MustSave = false;
                            // panel1 is docked to fill the form and kept visible while the folders
                            // are rebuilt; it is hidden again once the command buffer has run.
                            panel1.Dock = DockStyle.Fill;
                            panel1.Visible = true;
                            Application.DoEvents();
                            // The work, HTML and save folders and the sub-styles are all wiped
                            // before the new structure files are written into them.
                            Functions.WipeWorkFolder();
                            Functions.WipeHTMLFolder();
                            Functions.WipeFolder(Settings.MyProjectSave);
                            SubDesigns.WipeSubStyles();
                            PHP_Procedure.CmdBufferClear();
                            // The chosen structure is stored in both the instance setting and the
                            // static Settings.PrjStructure, which later entries read as their
                            // Category.
                            setting.Structure = d.Structure;
                            Settings.PrjStructure = setting.Structure;
                            Instances.designGlobals = StructureSelector.GetGlobalContainer();
                            StructureSelector.LoadDefaults();
                            // Loading globals
                            CommandData dat = new CommandData();
                            dat.Mode = CommandMode.advanced;
                            dat.Index = 0;
                            dat.Modul = setting.Structure;
                            dat.Container = "";
                            ContentData newdat = new ContentData();
                            newdat.Content = setting.Structure + "." + Instances.designGlobals;
                            dat.Data = newdat;
                            dat.Command = "LoadGlobals";
                            PHP_Procedure.CmdBufferClear();
                            PHP_Procedure.CmdBufferAdd(dat);
                            Application.DoEvents();
                            // InitNewProject has to run before the Find*Content calls below,
                            // because those search treeView1 for the nodes this setup fills.
                            InitNewProject(d.Structure, true, d.NewInfo);
                            Application.DoEvents();
                            // The footer node's Tag is cast to ModultreeStruct, so a missing
                            // footer node or a Tag of another type throws here.
                            TreeNode foot = StructureSelector.FindFooterContent(treeView1);
                            ModultreeStruct footmod = (ModultreeStruct)foot.Tag;
                            ModultreeStruct footamod = new ModultreeStruct();
                            // Unlike top and bottom, the footer entry takes the project structure
                            // as its Category rather than "cat.container".
                            footamod.Category = Settings.PrjStructure;
                            footamod.Hash = "footer";
                            footamod.ModulMode = "footer";
                            footamod.Selector = "footer";
                            footamod.Container = "footercontent";
                            footamod.Fillable = false;
                            footamod.Removeable = false;
                            footamod.Disable = false;
                            footmod.ModulList.Add(footamod);
                            // The footer node's module list, now with its new entry, is written to
                            // footercontent.ini.
                            Functions.ModulsToFile(footmod.ModulList, "footercontent.ini");
                            ModultreeStruct footcmod = new ModultreeStruct();
                            ModultreeStruct footbmod = new ModultreeStruct();
                            footbmod.Category = Settings.PrjStructure;
                            footbmod.Hash = "footer";
                            footbmod.ModulMode = "footer";
                            footbmod.Selector = "footer";
                            footbmod.Container = "footer";
                            footbmod.Removeable = false;
                            footamod.Fillable = false;
                            footbmod.Disable = false;
                            // footbmod is put into footcmod's list and then given that same list,
                            // so the entry's ModulList holds the entry itself.
                            footcmod.ModulList.Add(footbmod);
                            footbmod.ModulList = footcmod.ModulList;
                            // For footer, top and bottom the TreeNode itself is stored in
                            // ModulInfos, while cc, tc, tcs and sc store their ModultreeStruct.
                            ModulInfos.Add("footer", foot);
                            TreeNode top = StructureSelector.FindTopContent(treeView1);
                            ModultreeStruct topmod = (ModultreeStruct)top.Tag;
                            ModultreeStruct topamod = new ModultreeStruct();
                            topamod.Category = "cat.container";
                            topamod.Hash = "top";
                            topamod.ModulMode = "top";
                            topamod.Selector = "top";
                            topamod.Container = "topcontent";
                            topamod.Removeable = false;
                            topamod.Disable = false;
                            // The top node's list gets one "top" entry that targets "topcontent"
                            // and is saved as topcontent.ini.
                            topmod.ModulList.Add(topamod);
                            Functions.ModulsToFile(topmod.ModulList, "topcontent.ini");
                            ModultreeStruct topcmod = new ModultreeStruct();
                            ModultreeStruct topbmod = new ModultreeStruct();
                            topbmod.Category = "cat.container";
                            topbmod.Hash = "top";
                            topbmod.ModulMode = "top";
                            topbmod.Selector = "top";
                            topbmod.Container = "top";
                            topbmod.Removeable = false;
                            topbmod.Disable = false;
                            // As with the footer, topbmod ends up inside its own ModulList.
                            topcmod.ModulList.Add(topbmod);
                            topbmod.ModulList = topcmod.ModulList;
                            ModulInfos.Add("top", top);
                            TreeNode bottom = StructureSelector.FindBottomContent(treeView1);
                            ModultreeStruct bottommod = (ModultreeStruct)bottom.Tag;
                            ModultreeStruct bottomamod = new ModultreeStruct();
                            bottomamod.Category = "cat.container";
                            bottomamod.Hash = "bottom";
                            bottomamod.ModulMode = "bottom";
                            bottomamod.Selector = "bottom";
                            bottomamod.Container = "bottomcontent";
                            bottomamod.Removeable = false;
                            bottomamod.Disable = false;
                            // The bottom node gets the same treatment: a "bottomcontent" entry
                            // saved to bottomcontent.ini, and a self-listing "bottom" entry in
                            // ModulInfos.
                            bottommod.ModulList.Add(bottomamod);
                            Functions.ModulsToFile(bottommod.ModulList, "bottomcontent.ini");
                            ModultreeStruct bottomcmod = new ModultreeStruct();
                            ModultreeStruct bottombmod = new ModultreeStruct();
                            bottombmod.Category = "cat.container";
                            bottombmod.Hash = "bottom";
                            bottombmod.ModulMode = "bottom";
                            bottombmod.Selector = "bottom";
                            bottombmod.Container = "bottom";
                            bottombmod.Removeable = false;
                            bottombmod.Disable = false;
                            bottomcmod.ModulList.Add(bottombmod);
                            bottombmod.ModulList = bottomcmod.ModulList;
                            ModulInfos.Add("bottom", bottom);
                            TreeNode maincontent = StructureSelector.FindMainContent(treeView1);
                            // FullWidth gets only the main content entry and the "cc" container;
                            // every other structure also gets the tcs, tc and sidebar "sc"
                            // containers.
                            if (setting.Structure == "FullWidth")
                            {
                                ModultreeStruct mainmod = (ModultreeStruct)maincontent.Tag;
                                ModultreeStruct mainamod = new ModultreeStruct();
                                mainamod.Category = "cat.container";
                                mainamod.Hash = "tcs";
                                mainamod.ModulMode = "tcs";
                                mainamod.Selector = "tcs";
                                mainamod.Container = "maincontent";
                                mainamod.Removeable = false;
                                mainamod.Disable = false;
                                mainmod.ModulList.Add(mainamod);
                                Functions.ModulsToFile(mainmod.ModulList, "maincontent.ini");
                                ModultreeStruct ccmod = new ModultreeStruct();
                                ModultreeStruct ccbmod = new ModultreeStruct();
                                ccbmod.Category = "cat.container";
                                ccbmod.Hash = "cc";
                                ccbmod.ModulMode = "tcs";
                                ccbmod.Selector = "cc";
                                ccbmod.Container = "cc";
                                ccbmod.Removeable = false;
                                ccbmod.Disable = false;
                                ccmod.ModulList.Add(ccbmod);
                                Functions.ModulsToFile(ccmod.ModulList, "cc.ini");
                                ccbmod.ModulList = ccmod.ModulList;
                                // In FullWidth only "cc" is added to ModulInfos here; "tcs", "tc"
                                // and "sc" are not registered in this branch.
                                ModulInfos.Add("cc", ccbmod);
                            }
                            else
                            {
                                ModultreeStruct mainmod = (ModultreeStruct)maincontent.Tag;
                                ModultreeStruct mainamod = new ModultreeStruct();
                                mainamod.Category = "cat.container";
                                mainamod.Hash = "tcs";
                                mainamod.ModulMode = "tcs";
                                mainamod.Selector = "tcs";
                                mainamod.Container = "maincontent";
                                mainamod.Removeable = false;
                                mainamod.Disable = false;
                                mainmod.ModulList.Add(mainamod);
                                Functions.ModulsToFile(mainmod.ModulList, "maincontent.ini");
                                // one more TC
                                ModultreeStruct tsmod = new ModultreeStruct();
                                ModultreeStruct tsbmod = new ModultreeStruct();
                                tsbmod.Category = "cat.container";
                                tsbmod.Hash = "tcs";
                                tsbmod.ModulMode = "tcs";
                                tsbmod.Selector = "tc";
                                tsbmod.Container = "tc";
                                tsbmod.Removeable = false;
                                tsbmod.Disable = false;
                                tsmod.ModulList.Add(tsbmod);
                                tsbmod.ModulList = tsmod.ModulList;
                                // The "tcs" entry uses selector and container "tc" and is
                                // registered under "tcs"; it gets no .ini file of its own.
                                ModulInfos.Add("tcs", tsbmod);
                                ModultreeStruct tsmod1 = new ModultreeStruct();
                                ModultreeStruct tsbmod1 = new ModultreeStruct();
                                tsbmod1.Category = "cat.container";
                                tsbmod1.Hash = "tc";
                                tsbmod1.ModulMode = "tcs";
                                tsbmod1.Selector = "tc";
                                tsbmod1.Container = "tc";
                                tsbmod1.Removeable = false;
                                tsbmod1.Disable = false;
                                tsmod1.ModulList.Add(tsbmod1);
                                // The second tc entry is the one written to tc.ini and registered
                                // under "tc".
                                Functions.ModulsToFile(tsmod1.ModulList, "tc.ini");
                                tsbmod1.ModulList = tsmod1.ModulList;
                                ModulInfos.Add("tc", tsbmod1);
                                // CC
                                ModultreeStruct ccmod = new ModultreeStruct();
                                ModultreeStruct ccbmod = new ModultreeStruct();
                                ccbmod.Category = "cat.container";
                                ccbmod.Hash = "cc";
                                ccbmod.ModulMode = "tcs";
                                ccbmod.Selector = "cc";
                                ccbmod.Container = "cc";
                                ccbmod.Removeable = false;
                                ccbmod.Disable = false;
                                ccmod.ModulList.Add(ccbmod);
                                Functions.ModulsToFile(ccmod.ModulList, "cc.ini");
                                ccbmod.ModulList = ccmod.ModulList;
                                ModulInfos.Add("cc", ccbmod);
                                // Sidebar
                                ModultreeStruct scmod = new ModultreeStruct();
                                ModultreeStruct scbmod = new ModultreeStruct();
                                scbmod.Category = "cat.container";
                                scbmod.Hash = "sc";
                                scbmod.ModulMode = "tcs";
                                scbmod.Selector = "sc";
                                scbmod.Container = "sc";
                                scbmod.Removeable = false;
                                scbmod.Disable = false;
                                scmod.ModulList.Add(scbmod);
                                // The sidebar entry "sc" is saved to sc.ini and registered under
                                // "sc".
                                Functions.ModulsToFile(scmod.ModulList, "sc.ini");
                                scbmod.ModulList = scmod.ModulList;
                                ModulInfos.Add("sc", scbmod);
                            }
                            // The buffer is cleared again here, so whatever is still queued at
                            // this point, including the LoadGlobals command above, does not run
                            // with the container commands below.
                            PHP_Procedure.CmdBufferClear();
                            // Name is set to "tcs" before each command and passed as the Modul
                            // value.
                            Name = "tcs";
                            CommandData dat1a = new CommandData();
                            dat1a.Mode = CommandMode.advanced;
                            dat1a.Index = 0;
                            dat1a.Modul = Name;
                            dat1a.Container = "topcontent";
                            dat1a.Category = "cat.container";
                            dat1a.Hash = "top";
                            // Each AddContainer command creates a ProjectData entry keyed by its
                            // Hash and sends that same object as Data, so the stored entry and the
                            // sent data are one instance.
                            Instances.ProjectData.Add(dat1a.Hash, new ColumnItem());
                            dat1a.Data = Instances.ProjectData[dat1a.Hash];
                            dat1a.Command = "AddContainer";
                            dat1a.Copy2Work = true;
                            PHP_Procedure.CmdBufferAdd(dat1a);
                            Name = "tcs";
                            CommandData dat2a = new CommandData();
                            dat2a.Mode = CommandMode.advanced;
                            dat2a.Index = 0;
                            dat2a.Modul = Name;
                            dat2a.Container = "bottomcontent";
                            dat2a.Category = "cat.container";
                            dat2a.Hash = "bottom";
                            Instances.ProjectData.Add(dat2a.Hash, new ColumnItem());
                            dat2a.Data = Instances.ProjectData[dat2a.Hash];
                            dat2a.Command = "AddContainer";
                            dat2a.Copy2Work = true;
                            PHP_Procedure.CmdBufferAdd(dat2a);
                            Name = "tcs";
                            CommandData dat1 = new CommandData();
                            dat1.Mode = CommandMode.advanced;
                            dat1.Index = 0;
                            dat1.Modul = Name;
                            dat1.Container = "maincontent";
                            dat1.Category = "cat.container";
                            dat1.Hash = "tcs";
                            // Only the main "tcs" container gets a ColumnData; the other
                            // containers get a ColumnItem.
                            Instances.ProjectData.Add(dat1.Hash, new ColumnData());
                            dat1.Data = Instances.ProjectData[dat1.Hash];
                            dat1.Command = "AddContainer";
                            dat1.Copy2Work = true;
                            PHP_Procedure.CmdBufferAdd(dat1);
                            Name = "tcs";
                            CommandData dat2 = new CommandData();
                            dat2.Mode = CommandMode.advanced;
                            dat2.Index = 0;
                            dat2.Modul = Name;
                            // The tc, sc and cc containers are queued whatever the structure, even
                            // though FullWidth wrote no tc or sc entries above.
                            dat2.Container = "tc";
                            dat2.Category = "cat.container";
                            dat2.Hash = "tc";
                            Instances.ProjectData.Add(dat2.Hash, new ColumnItem());
                            dat2.Data = Instances.ProjectData[dat2.Hash];
                            dat2.Command = "AddContainer";
                            dat2.Copy2Work = true;
                            PHP_Procedure.CmdBufferAdd(dat2);
                            Name = "tcs";
                            CommandData dat0 = new CommandData();
                            dat0.Mode = CommandMode.advanced;
                            dat0.Index = 0;
                            dat0.Modul = Name;
                            dat0.Container = "sc";
                            dat0.Category = "cat.container";
                            dat0.Hash = "sc";
                            Instances.ProjectData.Add(dat0.Hash, new ColumnItem());
                            dat0.Data = Instances.ProjectData[dat0.Hash];
                            dat0.Command = "AddContainer";
                            dat0.Copy2Work = true;
                            PHP_Procedure.CmdBufferAdd(dat0);
                            Name = "tcs";
                            CommandData dat3 = new CommandData();
                            dat3.Mode = CommandMode.advanced;
                            dat3.Index = 0;
                            dat3.Modul = Name;
                            dat3.Container = "cc";
                            dat3.Category = "cat.container";
                            dat3.Hash = "cc";
                            Instances.ProjectData.Add(dat3.Hash, new ColumnItem());
                            dat3.Data = Instances.ProjectData[dat3.Hash];
                            dat3.Command = "AddContainer";
                            dat3.Copy2Work = true;
                            PHP_Procedure.CmdBufferAdd(dat3);
                            Name = "tcs";
                            CommandData dat4 = new CommandData();
                            dat4.Mode = CommandMode.advanced;
                            dat4.Index = 0;
                            dat4.Modul = Settings.PrjStructure;
                            // Data is looked up in ProjectData by the wrapper name, so that name
                            // has to be one of the keys added just above when this runs.
                            dat4.Container = StructureSelector.GetWrapperName();
                            dat4.Category = "cat.container";
                            dat4.Hash = "tcs";
                            dat4.Data = Instances.ProjectData[dat4.Container];
                            dat4.Command = "CssStructureUpdate";
                            PHP_Procedure.CmdBufferAdd(dat4);
                            Name = "tcs";
                            CommandData dat5 = new CommandData();
                            dat5.Mode = CommandMode.advanced;
                            dat5.Index = 0;
                            dat5.Modul = Name;
                            // Container "*" aims this CssUpdate at every container rather than
                            // one.
                            dat5.Container = "*";
                            dat5.Category = "cat.container";
                            dat5.Hash = "tcs";
                            dat5.Data = Instances.ProjectData["tcs"];
                            dat5.Command = "CssUpdate";
                            dat5.Copy2Work = true;
                            PHP_Procedure.CmdBufferAdd(dat5);
                            CommandData datBasics = new CommandData();
                            datBasics.Mode = CommandMode.advanced;
                            datBasics.Index = 0;
                            datBasics.Modul = "basics";
                            datBasics.Container = StructureSelector.GetWrapperName();
                            datBasics.Category = "com.modules";
                            datBasics.Hash = "basic";
                            // The basics CssUpdate carries an empty object as data and targets the
                            // wrapper container.
                            datBasics.Data = new object();
                            datBasics.Command = "CssUpdate";
                            PHP_Procedure.CmdBufferAdd(datBasics);
                            // The whole queue runs at once: six AddContainer commands, the
                            // structure CSS update and two CSS updates, in the order they were
                            // added.
                            PHP_Procedure.CmdBufferExec(true);
                            PHP_Procedure.CmdBufferClear();
                            Functions.ResetHtmlHandler();
                            panel1.Visible = false;
                            fensterToolStripMenuItem.Enabled = true;
                            Functions.SetSave(true);
                            cleanupToolStripMenuItem.Enabled = true;
                            columnSelectorToolStripMenuItem.Enabled = true;
                        }
                        // From here on the steps run for preset, new and any other non-project
                        // mode, once the project content is in place.
                        RunTimeSettings.ProjectReady = true;
                        // A SlickNavEdit is created only to call PrepareAll and is disposed right
                        // away.
                        Structures.Modules.Handies.SlickNavEdit snEx = new SlickNavEdit();
                        snEx.PrepareAll();
                        snEx.Dispose();
                        LoadParagraphs();
                        toolStrip4.Enabled = true;
                        // The web font list is read from the new project's work folder, so it has
                        // to be set after the folders above are ready.
                        WebFonts.ExtFontFile = Settings.MyProjectWorkPath + "\\webFonts.ser";
                        WebFonts.Load();
                        Instances.EyeCatcher = false;
                        Instances.MySeldariaInterface.SetPrivateEdit();
                        // inject.css is deleted from the HTML folder before the browser reloads,
                        // so the reloaded page does not pick it up.
                        if (File.Exists(Settings.MyHtmlPath + "\\inject.css")) File.Delete(Settings.MyHtmlPath + "\\inject.css");
                        // Any error from reloading the browser is swallowed, so a failed reload
                        // does not stop the rest of the setup.
                        try
                        {
                            geckoWebBrowser1.Reload();
                        }
                        catch { }
                        Functions.SetMenu(true);
                        // A ProjectSetting dialog is created only to call InitLock with an empty
                        // first argument and "VTD", then disposed without being shown.
                        MainDialogs.ProjectSetting ps = new ProjectSetting();
                        ps.InitLock("", "VTD");
                        ps.Dispose();
                        Settings.CurrentDesign = d.NewInfo.Design;
                        Settings.CurrentSubDesign = d.NewInfo.SubDesign;
                        // In sub-design mode the current sub-design becomes the name at
                        // SubDesignIndex instead of the one chosen in the dialog.
                        if (SubDesigns.SubDesignMode)
                        {
                            Settings.CurrentSubDesign = SubDesigns.SubNames[SubDesigns.SubDesignIndex];
                        }
                        SubDesigns.SubDesignMaster = true;
                        SetHeaderText();
                        treeView1.Enabled = true;
                        Instances.SkipSaveDialog = false;
                        Functions.SetMenu(true);
                        propertiesToolStripMenuItem.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Queues a simple LoadProject command and runs the buffer with false; unlike the other
        /// senders here, it does not clear the buffer first.
        /// </summary>
        private void SetProject()
        {
            CommandData dat = new CommandData();
            dat.Mode = CommandMode.simple;
            dat.Command = "LoadProject";
            PHP_Procedure.CmdBufferAdd(dat);
            PHP_Procedure.CmdBufferExec(false);
        }

        /// <summary>
        /// Queues an advanced command whose Data is a ContentData holding the given text, but does
        /// not run it; the caller must call CmdBufferExec. Index and Category are left unset.
        /// </summary>
        private void SendContent(string Command, string Container, string Modul, string Content)
        {
            CommandData dat = new CommandData();
            dat.Mode = CommandMode.advanced;
            dat.Command = Command;
            dat.Modul = Modul;
            dat.Container = Container;
            ContentData data = new ContentData();
            data.Content = Content;
            dat.Data = data;
            PHP_Procedure.CmdBufferAdd(dat);
        }

        /// <summary>
        /// timer3 is used as a one-shot: each tick only turns the timer off.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            timer3.Enabled = false;

        }

        /// <summary>
        /// Turns the container selector on or off. toolStripButton3 (inline select) can be used
        /// only while this button is checked.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStripButton2.Checked = !toolStripButton2.Checked;
            toolStripButton3.Enabled = toolStripButton2.Checked;
            if (toolStripButton2.Checked)
            {
                CONT_Selector.EnableSelector();
                if (Instances.isModulEdit)
                {
                    try
                    {
                        // In module edit mode the selection key is "<container>-<hash>", for
                        // example container "cc" and hash "a1" give "cc-a1".
                        SelectUpdate = Instances.currentContainer + "-" + Instances.currentHash;
                        timer3.Enabled = true;
                    }
                    catch { }
                }
                else
                {
                    // Outside module edit the key is the selected tree node's text with
                    // underscores removed, so "_top_" becomes "top". With no selected node, or a
                    // Tag that is not a ModultreeStruct, the exception is swallowed, SelectUpdate
                    // keeps its old value and timer3 does not start.
                    try
                    {
                        ModultreeStruct obj = (ModultreeStruct)treeView1.SelectedNode.Tag;
                        string conz = obj.Text.Replace("_", "");
                        SelectUpdate = conz;
                        timer3.Enabled = true;
                    }
                    catch { }
                }
            }
            else
            {
                CONT_Selector.DisableSelector();
            }
        }

        /// <summary>
        /// Toggles inline selection and pushes the new state to the selector at once.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStripButton3.Checked = !toolStripButton3.Checked;
            CONT_Selector.InlineSelect = toolStripButton3.Checked;
            CONT_Selector.UpdateSelector();
        }

        /// <summary>
        /// Points the preview browser at the handheld or the full-size page; when delete is true
        /// the stored size.dat is removed first.
        /// </summary>
        private void UpdateDevice(bool delete)
        {
            if (delete)
            {
                if (File.Exists(Settings.MyHtmlPath + "/size.dat")) File.Delete(Settings.MyHtmlPath + "/size.dat");
            }
            if (toolStripButton5.Checked)
            {
                // toolStripButton5.Tag is true when the handheld is rotated; the "o" parameter
                // sends the opposite of that flag.
                bool lan = !(bool)toolStripButton5.Tag;
                int x = 320;
                int y = 480;
                float Diag = 3.65f;
                // The starting 320×480 and 3.65 values are always replaced by the HandyData of the
                // handheld selected in the combo box.
                HandyData hData = (HandyData)Settings.MyHandies[toolStripComboBox2.SelectedItem];
                x = hData.Width;
                y = hData.Height;
                Diag = hData.Diag;
                // pyRes is the screen diagonal in pixels; for 320×480 it is about 576.9.
                float pyRes = (float)Math.Sqrt((x * x + y * y));
                // The scroll bar allowance is the system scroll bar width plus 20, for example 17
                // + 20 = 37.
                float scrollBar = System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 20;
                float scaleFactor = 1;
                // When ShowHandyInInch is true no scaling is done and the zoom stays 1.
                if (!DataObjects.ProgramSettings.Setup.ShowHandyInInch)
                {
                    Screen scr = Screen.PrimaryScreen;
                    // HorRes is the working-area width divided by Settings.ScreenDpi, for example
                    // 1920 / 96 = 20; a non-zero UserScreenWidth replaces it.
                    float HorRes = Screen.PrimaryScreen.WorkingArea.Width / Settings.ScreenDpi;
                    if (Settings.UserScreenWidth != 0)
                        HorRes = Settings.UserScreenWidth;
                    // Diag / pyRes is the size of one device pixel, so for 3.65 / 576.9 × 320 the
                    // device is about 2.02 wide, factor is 20 / 2.02 ≈ 9.88, factor2 is 1920 / 320
                    // = 6 and scaleFactor is 6 / 9.88 ≈ 0.61, which equals Diag × 96 / pyRes.
                    float factor = HorRes / ((Diag / pyRes) * x);
                    float factor2 = scr.WorkingArea.Width / (float)x;
                    scaleFactor = factor2 / factor;
                }
                string url = "?w=" + x.ToString() + "&h=" + y.ToString() + "&s=" + scrollBar + "&o=" + lan.ToString() + "&a=" + currentAnchor; ;
                // When rotated, width and height are swapped in the query, so 320×480 is sent as
                // w=480&h=320.
                if ((bool)toolStripButton5.Tag)
                {
                    url = "?w=" + y.ToString() + "&h=" + x.ToString() + "&s=" + scrollBar + "&o=" + lan.ToString() + "&a=" + currentAnchor;
                }
                // The zoom is set before navigating, and the cache is bypassed, so each device
                // change loads a fresh page at the new scale.
                geckoWebBrowser1.GetMarkupDocumentViewer().SetFullZoomAttribute(scaleFactor);
                geckoWebBrowser1.Navigate("localhost:9002/__index.php" + url + "#" + currentAnchor, Gecko.GeckoLoadFlags.BypassCache);
            }
            else
            {
				// The desktop view resets the zoom to 1 and loads the plain index page at the
				// current anchor.
				geckoWebBrowser1.GetMarkupDocumentViewer().SetFullZoomAttribute(1.0f);

				geckoWebBrowser1.Navigate("localhost:9002/index.php#" + currentAnchor, Gecko.GeckoLoadFlags.BypassCache);
            }
        }

        /// <summary>
        /// Switches to the desktop preview by unchecking the handheld button and reloading.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStripButton5.Checked = false;
            toolStripButton4.Checked = true;
            UpdateDevice(true);
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // A click while the handheld view is already active flips the rotation flag; the first
            // click from desktop only switches views. The Tag must already hold a bool, or the
            // cast throws.
            if (toolStripButton5.Checked) toolStripButton5.Tag = !(bool)toolStripButton5.Tag;
            toolStripButton4.Checked = false;
            toolStripButton5.Checked = true;
            // Image 1 is shown for the upright handheld and image 0 for the rotated one.
            toolStripButton5.Image = imageList1.Images[1];
            if ((bool)toolStripButton5.Tag) toolStripButton5.Image = imageList1.Images[0];
            UpdateDevice(true);
        }

		/// <summary>
		/// Sends changed body settings as a CSS-Update-Structure command for style-body.css. The
		/// buffer is cleared first, so any commands still queued are dropped, and the new one runs
		/// at once.
		/// </summary>
		void by_BodyChanged(object sender, BodyData e)
		{
			CommandData newData = new CommandData();
			newData.Command = "CSS-Update-Structure";
			newData.Modul = "Fennevel";
			newData.Container = "style-body.css";
			newData.Data = e;
			newData.Mode = CommandMode.advanced;
			newData.Copy2Work = true;
			PHP_Procedure.CmdBufferClear();
			PHP_Procedure.CmdBufferAdd(newData);
			PHP_Procedure.CmdBufferExec();
		}

        /// <summary>
        /// Resets the window title to the bare program name; SetHeaderText sets the project title
        /// again once a new project is ready.
        /// </summary>
        private void ClearHeaderText()
        {
            this.Text = @"VisualTemplateDesigner";
        }
    }
}
