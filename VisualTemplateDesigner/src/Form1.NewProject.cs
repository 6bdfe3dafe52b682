/*
 * Glue code for the main designer window: browser clicks, shutdown, project creation and rename,
 * and a few test and tool actions. Every action that changes the PHP backend builds a CommandData,
 * queues it on PHP_Procedure and executes the buffer. Many steps talk to the backend through small
 * files under Settings.MyFlagPath or the project work path (memory.ini, result.ini, selected.xml,
 * console, shutdown) rather than through return values. New projects, either empty or made from a
 * preset or single project, all pass through project.dat in the work path, then SetProject and a
 * rebuild of the structure tree.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Gecko;
using ComponentAce.Compression.Archiver;
using ComponentAce.Compression.ZipForge;
using AwesomeSelector;
using Utilities;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Structures;
using VisualTemplateDesigner.GlobalDialogs;
using VisualTemplateDesigner.MainDialogs;
using DataObjects;
using LangCtrl;
using MyDialogs;


namespace VisualTemplateDesigner
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		//---------------------------
		// Interne Browser Rightklick
		//---------------------------

		private void geckoWebBrowser1_DomMouseUp(object sender, Gecko.DomMouseEventArgs e)
		{
            // Any failure here is swallowed, including a null ParentElement when the click lands
            // near the top of the DOM, so a click that matches nothing does nothing.
            try
            {
                if (e.Button == Gecko.GeckoMouseButton.Left)
                {
                    // Searches the clicked element, then up to two ancestors, for a data-pageid. A
                    // click on a span inside a link inside the tagged element is still found. A
                    // fourth level is not.
                    GeckoElement elem = e.Target.CastToGeckoElement();
                    string pid = "";

                    if (elem.HasAttribute("data-pageid"))
                        pid = elem.GetAttribute("data-pageid");
                    else
                    {
                        // elem always ends as the last element checked, so the data-toggle test
                        // below applies to that element and not only to the one that held the id.
                        elem = elem.ParentElement;
                        if (elem.HasAttribute("data-pageid"))
                            pid = elem.GetAttribute("data-pageid");
                        else
                        {
                            elem = elem.ParentElement;
                            if (elem.HasAttribute("data-pageid"))
                                pid = elem.GetAttribute("data-pageid");
                        }
                    }

                    //data-toggle
                    if (elem.HasAttribute("data-toggle"))
                        pid = "";


                    // A non-empty id is persisted to selected.xml so the PHP side can read the
                    // selection. The navigation is then rebuilt and the browser reloaded to show
                    // it.
                    if (pid != "")
                    {
                        Navigation.selectedPage = pid;
                        TextWriter file = new StreamWriter(Settings.MyProjectWorkPath + @"\selected.xml");
                        file.Write(Navigation.selectedPage);
                        file.Close();
                        file.Dispose();

                        CommandData data = new CommandData();
                        data.Command = "UpdateNavi";
                        data.Modul = "False";
                        data.Copy2Work = false;
                        data.Mode = CommandMode.simple;

                        
                        Instances.PHP_Procedure.CmdBufferAdd(data);
                        // Passes true, the same flag SendCommand forwards as NoReload. The browser
                        // is reloaded explicitly on the next line instead.
                        Instances.PHP_Procedure.CmdBufferExec(true);
                        
                        geckoWebBrowser1.Reload();
                        if (navigationChancer != null)
                            navigationChancer.UpdateSelection();

                    }
                }
            }
            catch { }
		}

		private void geckoWebBrowser1_ShowContextMenu(object sender,  Gecko.GeckoContextMenuEventArgs e)
		{
		}

		private void item_Click(object sender, EventArgs e)
		{
			// Shows the clicked menu text, opens the page source, then reloads while bypassing the
			// cache so the view is not stale.
			MenuItem mnu = (MenuItem) sender;
			MessageBox.Show(mnu.Text);
			geckoWebBrowser1.ViewSource();
			geckoWebBrowser1.Reload(GeckoLoadFlags.BypassCache);
		}

		private void timer2_Tick(object sender, System.EventArgs e)
		{
			// gibt den belegten Speicher aus
			timer2.Enabled=false;

			// While the backend is busy the tick only re-arms the timer, so memory.ini is never
			// read during a running command.
			if (PHP_Procedure.isBusy())
			{
				timer2.Enabled=true;
			}
			else
			{
				if (File.Exists(Settings.MyFlagPath + @"\memory.ini"))
				{
					// mehr als 80 MB belegt?
					TextReader file = new StreamReader(Settings.MyFlagPath + @"\memory.ini");
					string _data=file.ReadToEnd().Trim();
					file.Close();
					file.Dispose();
					// memory.ini holds two integers separated by '-'; the first is compared
					// against the limit and shown second on the label. Example:
					// "120000000-85000000" gives php=120000000 > 80000000, so Reset is set.
					string[] memValues = _data.Split(new Char [] {'-'});
					long php=Convert.ToInt64(memValues[0].Trim());

					if (php > 80000000)    PHP_Procedure.Reset=true; 

					// The format "0,." divides by 1000, so 85000000 is shown as 85000. The label
					// reads first-value - php-value.
					toolStripLabel1.Text=string.Format("{0:0,.}",Convert.ToInt64(memValues[1].Trim())) + " - " + string.Format("{0:0,.}",php); 
				}
				timer2.Enabled=true;
			}
		}

        /// <summary>
        /// Returns false only when the user cancels. Yes and No both return true, Yes after
        /// triggering the save menu items. If no save is required or the structure tree is empty,
        /// it returns true without asking.
        /// </summary>
        private bool SaveCheck()
        {
            if (!Instances.SaveRequired)
                return true;

            if (InitLanguage.DesignForm.treeView1.Nodes.Count > 0)
            {
                // SkipSaveDialog is one-shot: it suppresses the question once and is cleared right
                // away.
                if (Instances.SkipSaveDialog)
                {
                    Instances.SkipSaveDialog = false;
                    return true;
                }

                TriState saveQuestion = new TriState();
                saveQuestion.ConfirmIcon = ConfirmIcons.Question;
                saveQuestion.Message = Language.GetComText("_save_current_design");
                saveQuestion.ShowDialog();

                if (saveQuestion.DialogResult == DialogResult.Cancel)
                {
                    return false;
                }
                else
                if (saveQuestion.DialogResult == DialogResult.Yes)
                {
                    //save singles data
                    if (InitLanguage.DesignForm.toolStripMenuItem1.Enabled)
                        InitLanguage.DesignForm.toolStripMenuItem1.PerformClick();

                    //save project
                    InitLanguage.DesignForm.saveToolStripMenuItem.PerformClick();
                }
            }

            return true;

        }

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is refused outright while a load or save is running.
			if(LoadSaveActive)
			{
				e.Cancel=true;
			}
			else
			{
                // The skip flag is cleared first so the user is always asked on close. The check
                // runs before any teardown, so a Cancel leaves the app fully intact.
                Instances.SkipSaveDialog = false;

                if (!SaveCheck())
                {
                    e.Cancel = true;
                    return;
                }



				if (Instances.htmlViewer!=null)
				{
					Instances.htmlViewer.Dispose();
					Instances.htmlViewer=null;
				}


				// Window setup is written before the backend and browser are shut down.
				RunTimeSettings.WinSetup.Write();
				

                // The PHP process is killed first, then the Apache instance named
                // "Apache-Designer" is stopped.
                PHP_Procedure.Kill();
                ApacheCtrl.Apache ap = new ApacheCtrl.Apache();
                ap.Apachename = "Apache-Designer";
                ap.Stop();


				// The form is disabled so no UI event reaches the browser while it is shut down.
				// Gecko errors are ignored so the close can still finish.
				this.Enabled=false;

                try
                {
                    geckoWebBrowser1.Navigate("about:blank");
                    geckoWebBrowser1.Dispose();
                    Xpcom.Shutdown();
                }
                catch { }

                // The shutdown flag file gets "2" as the last step of a normal close.
                TextWriter file = new StreamWriter(Settings.MyFlagPath + @"\shutdown");
				file.Write("2");
				file.Close();
				file.Dispose();

			}
		}

		/// <summary>
		/// The buffer is cleared first, so only this one command runs. Modul and Container both get
		/// the container name.
		/// </summary>
		private void SendCommand(object data, string container, string cmd, bool NoReload)
		{
			CommandData prd = new CommandData();
			prd.Mode=CommandMode.advanced;
			prd.Command=cmd;
			prd.Modul=container;
			prd.Container=container;
			prd.Data=data;
			PHP_Procedure.CmdBufferClear();
			PHP_Procedure.CmdBufferAdd(prd);
			PHP_Procedure.CmdBufferExec(NoReload);
		}

		private void SendObject(object obj)
		{
			try
			{
				CommandData prd = new CommandData();
				prd.Mode=CommandMode.advanced;
				prd.Command="CSS-Update";
				// The current tick count is used as the container name, giving each CSS update a
				// distinct container. Any exception is swallowed.
				prd.Container=DateTime.Now.Ticks.ToString();
				prd.Data=obj;
				PHP_Procedure.CmdBufferClear();
				PHP_Procedure.CmdBufferAdd(prd);
				PHP_Procedure.CmdBufferExec();
			}
			catch{}
		}

		private void processFensterAnzeigenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Toggling the console option restarts the PHP process so the new ShowWindow value
			// takes effect, then reapplies the project with SetProject.
			processFensterAnzeigenToolStripMenuItem.Checked=!processFensterAnzeigenToolStripMenuItem.Checked;
			PHP_Procedure.Kill();
			PHP_Procedure.ShowWindow=processFensterAnzeigenToolStripMenuItem.Checked;
			if (File.Exists(Settings.MyFlagPath + @"console")) File.Delete(Settings.MyFlagPath + @"console");
			// The console flag file exists only while the option is checked. It is deleted first
			// and recreated with "1" when the option is on.
			if (processFensterAnzeigenToolStripMenuItem.Checked)
			{
				TextWriter file = new StreamWriter(Settings.MyFlagPath + @"console");
				file.Write("1");
				file.Close();
				file.Dispose();
			}
			PHP_Procedure.StartProcess();
			SetProject();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// Sends the picked colour as a hex string to the "harmony" tool. The result is then
			// read from result.ini and split on '|'.
			StrColorPicker.frmColorPicker pick=new StrColorPicker.frmColorPicker(Color.Red);
			pick.ShowDialog();
			execData cd=new execData();
			CommandData cmd=new CommandData();
			cmd.Command="ToolExec";
			cmd.Mode=CommandMode.advanced;
			cd.Tool="harmony";
			harmonyData hd=new harmonyData();
			hd.Color=Colors.ColorToHexString(pick.PrimaryColor);
			cd.Data=hd;
			cmd.Data=cd;
			PHP_Procedure.CmdBufferAdd(cmd);
			PHP_Procedure.CmdBufferExec();
			//Programm wartet auf Fertigmeldung
			TextReader file = new StreamReader(Settings.MyFlagPath + @"/result.ini");
			string _data=file.ReadToEnd().Trim();
			file.Close();
			file.Dispose();
			string[] Ar=_data.Split('|');
		}

		private void button3_Click(object sender, EventArgs e)
		{
			// Loads the body style from "datfile0" and sends it as a structure update for
			// container "body".
			BodyData data=new BodyData().FillData("datfile0", false);
			BodyData data2=data.Clone();
			data2.Background.BackColor.Color="#777777";
			//Ausführen des nodes
			CommandData cmd=new CommandData();
			cmd.Mode=CommandMode.advanced;
			cmd.Command="CSS-Update-Structure";
			cmd.Modul="Minja";
			cmd.Container="body";
			cmd.Data=data;
			PHP_Procedure.CmdBufferClear();
			PHP_Procedure.CmdBufferAdd(cmd);
			PHP_Procedure.CmdBufferExec();

		}

		private void button1_Click_1(object sender, EventArgs e)
		{
			// Same flow as button2_Click, but with the "brightness" tool and a fixed offset of
			// "0.075".
			StrColorPicker.frmColorPicker pick=new StrColorPicker.frmColorPicker(Color.Red);
			pick.ShowDialog();
			execData cd=new execData();
			CommandData cmd=new CommandData();
			cmd.Command="ToolExec";
			cmd.Mode=CommandMode.advanced;
			cd.Tool="brightness";
			lightnessData hd=new lightnessData();
			hd.Color=Colors.ColorToHexString(pick.PrimaryColor);
			hd.Offset="0.075";
			cd.Data=hd;
			cmd.Data=cd;
			PHP_Procedure.CmdBufferAdd(cmd);
			PHP_Procedure.CmdBufferExec();
			//Programm wartet auf Fertigmeldung
			TextReader file = new StreamReader(Settings.MyFlagPath + @"/result.ini");
			string _data=file.ReadToEnd().Trim();
			file.Close();
			file.Dispose();
			string[] Ar=_data.Split('|');
		}

		private void gradientEditorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Gradients bearbeiten
			PaletsManager dlg=new PaletsManager();
			// The window state is captured before the modal dialog and restored after it, so the
			// dialog cannot leave the main window minimised or resized.
			FormWindowState winState=this.WindowState;
			dlg.ShowDialog();
			WindowState=winState;
            // Only a ready project is marked as needing a save.
            if (RunTimeSettings.ProjectReady)
                VisualTemplateDesigner.InternClasses.Functions.SetSave(true);
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // One-shot timer: it disables itself, drops TopMost and gives focus to the structure
            // tree.
            timer1.Enabled=false;
            this.TopMost=false;
            treeView1.Focus();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateDevice(false);
        }


        private void SetupforNew()
        {
        }
        



        /// <summary>
        /// Resets all editor state and rebuilds the structure tree for the given structure. If
        /// saveProjectFile is set, it also writes new project settings from newInfo first.
        /// </summary>
        private void InitNewProject(string Structure, bool saveProjectFile, NewProjectData newInfo)
        {
            // Backend commands are ignored while the selection is moved to the root node, so
            // selection events do not fire backend work.
            Instances.PHP_Procedure.IgnoreCmd = true;
            SubDesigns.InitSubNames();
            Settings.PrjStructure = Structure;

            TreeNode node;

            if (treeView1.SelectedNode != null)
            {
                // Walks up from the selected node to its top-level ancestor.
                node = treeView1.SelectedNode;
                while (node.Parent != null)
                {
                    node = node.Parent;
                }
                treeView1.SelectedNode = node;
                Instances.SelectedStructureNode = node;

            }


            //force selection events bubble
            Application.DoEvents();
            // DoEvents is called twice so the queued selection events run while IgnoreCmd is still
            // true.
            Application.DoEvents();


            //end selection events
            Instances.PHP_Procedure.IgnoreCmd = false;


            // neue Webpage, alten Editor schließen
            if (Instances.CurrentEditor != null)
            {
                // An open editor belongs to the old project, so it is disposed and the editor
                // state is cleared.
                Instances.CurrentEditor.Dispose();
                Instances.CurrentEditor = null;
                Instances.EditorOpen = false;
                Instances.currentModul = "";
                Instances.SelectedStructureNode = null;
            }


            
            if (saveProjectFile)
            {
                ProjectSettings ps = new ProjectSettings();
                ps.Structure = Structure;
                ps.DesignName = newInfo.Design;
                ps.DesignSubName = newInfo.SubDesign;
                // The global container file name is built from the structure. Example: Structure
                // "shop" with global container "header" gives "shop.header.dat".
                ps.StructureGlobal = Structure + "." + StructureSelector.GetGlobalContainer() + ".dat";

                Utils.SavePhpSerialized(ps, Settings.MyProjectWorkPath + @"\project.dat");
                // An encrypted copy, project.idat, is written next to the serialized project.dat.
                Utils.EncryptFile(Settings.MyProjectWorkPath + @"\project.dat", Settings.MyProjectWorkPath + @"\project.idat", "KEY_PLACEHOLDER_");
                Utils.SavePhpSerialized(ps, Settings.MyProjectWorkPath + "project.dat");

                // The in-memory setting mirrors the design names just saved.
                setting.DesignName = ps.DesignName;
                setting.DesignSubName = ps.DesignSubName;
            }

            //set Projectdata

            SetProject();
            

            Instances.MustSave = false;
            Instances.isModulEdit = false;
            Instances.currentControl = "";
            Instances.SelectedModulNode = null;
           
            Application.DoEvents();
            
            // neu initialisieren
            treeView1.Enabled = false;
            // Both trees and both project data stores are cleared before StructureSelector.Init
            // refills treeView1.
            treeView2.Nodes.Clear();
            ProjectData.Clear();
            this.treeView1.Nodes.Clear();
            Instances.ProjectData.Clear();
            // The structure texts come from language\<Settings.Language>\<Structure>.ini under the
            // exe folder.
            Instances.StructLang = new LangCtrl.LangCtrl(Settings.MyExePath + @"\language\" + Settings.Language + @"\" + Structure + ".ini");





            Functions.CopyStructFiles(setting.Structure, Settings.MyProjectWorkPath, Settings.MyProjectTempPath);
            StructureSelector.Init(this.treeView1, StructureSelector.InitModes.Init, "");

            Instances.PHP_Procedure.IgnoreCmd = false;
            // HideEvent is cleared after the tree is rebuilt, so events from the refill are not
            // reported.
            HideEvent = false;

            //force selection events bubble
            Application.DoEvents();
            treeView2.Nodes.Clear();
            treeView1.Focus();
        }

        /// <summary>
        /// ProjectName is swapped to Name only for StartLoading and then restored. The loaded
        /// project serves as a template without taking over its file name.
        /// </summary>
        private bool NewFromProjectSingle(string Name)
        {
            ClearHeaderText();
            HideHeaderUpdate = true;

            // Both creation paths call SetPrivateEdit before loading.
            Instances.MySeldariaInterface.SetPrivateEdit();

            string backup = ProjectName;
            ProjectName = Name;
            StartLoading();
            ProjectName = backup;

            HideHeaderUpdate = false;
            return true;
        }

        private bool NewFromPreset(string Name)
        {
            ClearHeaderText();
            HideHeaderUpdate = true;

            Instances.MySeldariaInterface.SetPrivateEdit();

            string backup = ProjectName;
            // Presets are .vtd archives in the system projects folder, e.g. Name "Blue" gives
            // Settings.SysProjects + "Blue.vtd".
            ProjectName = Settings.SysProjects + Name + ".vtd";

			ZipForge archiver=new ZipForge();
			archiver.FileName=ProjectName;
			archiver.OpenArchive(FileMode.Open);
			string haveSub="";
			try
			{
				// If havesub.ini is absent, the exception is swallowed and haveSub stays empty,
				// which means the preset is accepted.
				archiver.ExtractToString("havesub.ini", out haveSub);
			}
			catch{}
			archiver.CloseArchive();

			// A preset with sub designs is refused. The warning gets the preset name in place of
			// {0}, and ProjectName and the header are restored.
			if (haveSub!="")
			{
				LangCtrl.LangCtrl pmg=new LangCtrl.LangCtrl(LangCtrl.Language.LanguagePath + "program.ini");
				cForm.InfoBox(pmg.GetMessage("_cannot_load_designpreset").Replace("{0}",Name),ConfirmIcons.Warning);
				ProjectName = backup;
				HideHeaderUpdate=false;
				SetHeaderText();
				return false;
			} 

            // The palettes are reset so the preset's own palettes load without mixing with the
            // current ones.
            Colors.Palettes.Clear();
            Colors.PaletteID1 = "";
            Colors.PaletteID2 = "";
            Colors.PaletteID3 = "";
            // DateTouch stays false while the preset loads and is set back to true afterwards.
            DateTouch = false;
           


            StartLoading();
            ProjectName = backup;

            HideHeaderUpdate = false;
            DateTouch = true;

            return true;
        }


        /// <summary>
        /// Changes only the design name and keeps the stored sub-design name. Only project.dat is
        /// rewritten, then Settings, setting and the header are synced to it.
        /// </summary>
        private void RenameProjectMulti(NewProjectData newName)
        {
            ProjectSettings data = new ProjectSettings();
            data = data.FillData(Settings.MyProjectWorkPath + @"\project.dat");

            data.DesignName = newName.Design;

            Utils.SavePhpSerialized(data, Settings.MyProjectWorkPath + @"\project.dat");

            Settings.CurrentDesign = data.DesignName;
            Settings.CurrentSubDesign = data.DesignSubName;



            setting.DesignName = data.DesignName;
            setting.DesignSubName = data.DesignSubName;

            this.SetHeaderText();

        }

        private void RenameProject(NewProjectData newName)
        {
            ProjectSettings data = new ProjectSettings();
            data = data.FillData(Settings.MyProjectWorkPath + @"\project.dat");

            data.DesignName = newName.Design;
            // An empty sub-design name becomes "Default". The caller's newName object is changed
            // too.
            if (newName.SubDesign == "") newName.SubDesign = "Default";
            data.DesignSubName = newName.SubDesign;

             Utils.SavePhpSerialized(data, Settings.MyProjectWorkPath + @"\project.dat");

             Settings.CurrentDesign = data.DesignName;
             Settings.CurrentSubDesign = data.DesignSubName;

             
             
             setting.DesignName = data.DesignName;
             setting.DesignSubName = data.DesignSubName;

             this.SetHeaderText();
			
        }


	}
}
