/*
 * Manages the form's two linked tree views. treeView1 holds structure and paragraph nodes, and
 * treeView2 lists the modules of the selected structure node. Selecting a node in either tree
 * switches Structures.StructureSelector to the matching editor mode. Checking a module writes its
 * enabled state to the container's .ini file and sends one DisableModul or EnableModul command
 * through PHP_Procedure's command buffer. Shared state in InternClasses.Instances (MustSave,
 * isModulEdit, CurrentEditor) drives a Yes/No/Cancel save prompt shown before a selection moves
 * away, and the answer is handed to the editor through the UpdateInfo in its Tag. The form flags
 * HideBeforeSelect, HideEvent, IgnoreNext and LastCancel suppress or cancel selection events
 * raised while a prompt is open.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ComponentAce.Compression.Archiver;
using Gecko;
using LangCtrl;
using TelveTia;
using MyDialogs;
using System.Collections.Generic;
using System.Linq;

namespace VisualTemplateDesigner
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs when a DesignChanger dialog starts its action, so sender must be that dialog or the
        /// cast throws. If a save slot folder "\0\" already exists, the working project is copied
        /// into it first. Then toolStripButton12 is clicked and the dialog is closed.
        /// </summary>
        private void dd_ExeStart(object sender, EventArgs e)
        {
            // The copy happens only when the slot folder already exists; this handler never
            // creates it.
            if (Directory.Exists(Settings.MyProjectSave + @"\0\"))
            {
                InternClasses.Functions.CopyFolder(Settings.MyProjectWorkPath, Settings.MyProjectSave + @"\0\");
            }
            // WaitIcon is false only while toolStripButton12's click handler runs, and is set back
            // to true after the dialog closes.
            PHP_Procedure.WaitIcon = false;
            toolStripButton12.PerformClick();
            GlobalDialogs.DesignChanger D = (GlobalDialogs.DesignChanger)sender;
            D.doClose();
            PHP_Procedure.WaitIcon = true;
        }

        /// <summary>
        /// Archiver progress callback that maps overall progress onto the slider. The cast binds
        /// before the division, so this is integer division on the truncated value: progress 47.8
        /// gives 47 / 10 = 4, and the slider gets 9. A range of 0 to 100 maps to 5 to 15. The
        /// cancel flag is never set.
        /// </summary>
        private void arch_OnOverallProgress(object sender,
                    double progress,
                    TimeSpan timeElapsed,
                    TimeSpan timeLeft,
                    ProcessOperation operation,
                    ProgressPhase progressPhase,
                    ref bool cancel)
        {
                int val = (int) progress / 10;
                strVert100Slider1.Value = val + 5;
                // Pumps the message loop so the slider repaints while the archive work runs on
                // this thread.
                Application.DoEvents();
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread, so LoadProjects runs off the UI thread.
        /// </summary>
        private void refreshDesigns_DoWork(object sender, DoWorkEventArgs e)
        {
            InternClasses.Functions.LoadProjects();
        }

        /// <summary>
        /// Renames the current design to match where the project was loaded from, depending on the
        /// edit mode. When the derived name differs from Settings.CurrentDesign, it saves
        /// project.dat and tells the user the old and new names.
        /// </summary>
        private void MigrateDesign()
        {
            DirectoryInfo Info;
            string Dir, old;

            if (InternClasses.Instances.MySeldariaInterface.GetEditMode() == "sentraedit")
            {
                // In sentraedit the design name is the parent folder of ProjectName. For example,
                // "...\Blue\project.dat" gives "Blue".
                Info = new DirectoryInfo(ProjectName).Parent;
                Dir = Info.Name;
                if (Dir != Settings.CurrentDesign)
                {
                    old = setting.DesignName;
                    setting.DesignName = Dir;
                    Settings.CurrentDesign = Dir;
                    // The renamed setting is serialized to project.dat before the dialog is shown.
                    // In the message, {0} becomes the old name and {1} the new one.
                    Utilities.Utils.SavePhpSerialized(setting, Settings.MyProjectWorkPath + "project.dat");
                    var P = new InfoForm();
                    P.Message = Language.GetComText("_design_migration_message").Replace("{0}", old).Replace("{1}", setting.DesignName);
                    P.ConfirmIcon = ConfirmIcons.Kick;
                    P.Caption = Language.GetComText("_design_name_migration");
                    P.ShowDialog();
                    SetHeaderText();
                }
            }
            if (InternClasses.Instances.MySeldariaInterface.GetEditMode() == "privateedit")
            {
                // In privateedit the design name is the project file name without its extension.
                // For example, "Blue.vtd" gives "Blue".
                FileInfo Info1 = new FileInfo(ProjectName);
                Dir = Info1.Name;
                try
                {
                    // string.Replace throws for an empty old value. So for a file with no
                    // extension, the catch keeps the full file name as the design name.
                    Dir = Info1.Name.Replace(Info1.Extension, "");
                }
                catch
                {
                }
                if (Dir != Settings.CurrentDesign)
                {
                    old = setting.DesignName;
                    setting.DesignName = Dir;
                    // Only this mode also replaces ProjectName, with the bare design name rather
                    // than the path.
                    ProjectName = Dir;
                    Settings.CurrentDesign = Dir;
                    Utilities.Utils.SavePhpSerialized(setting, Settings.MyProjectWorkPath + "project.dat");
                    var P = new InfoForm();
                    P.Message = Language.GetComText("_design_migration_message").Replace("{0}", old).Replace("{1}", setting.DesignName);
                    P.ConfirmIcon = ConfirmIcons.Kick;
                    P.Caption = Language.GetComText("_design_name_migration");
                    P.ShowDialog();
                    SetHeaderText();
                }
            }
        }

        /// <summary>
        /// Loads the paragraph defaults before Fillbars runs.
        /// </summary>
        private void LoadParagraphs()
        {
            InternClasses.ParagraphFunctions.LoadParapraphDefaults();
            InternClasses.ParagraphFunctions.Fillbars();
        }

        /// <summary>
        /// Handles a click in the structure tree. If a module with unsaved changes is being edited,
        /// the user is asked first. Cancel keeps the focus in treeView2 and ignores the click. No
        /// sets Cancel on the editor's UpdateInfo. Yes sets Ok and clears MustSave. Each flag
        /// change is followed by Invalidate on the editor.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (InternClasses.Instances.isModulEdit && InternClasses.Instances.MustSave)
            {
                // Reads treeView2.SelectedNode.Text, so a selected module node is expected
                // whenever MustSave is set during module edit.
                var diag = cForm.TriState(Language.GetComText("_already_changed_info"), Language.GetComText("_report") + " " + treeView2.SelectedNode.Text, ConfirmIcons.Question, true);
               
                if (diag == DialogResult.Cancel)
                {
                    treeView2.Focus();
                    return;
                }
                if (diag == DialogResult.No)
                {
                    {
                        Structures.UpdateInfo A = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
                        A.Cancel = true;
                        InternClasses.Instances.CurrentEditor.Invalidate();
                    }
                }
                if (diag == DialogResult.Yes)
                {
                    {
                        Structures.UpdateInfo A = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
                        A.Ok = true;
                        InternClasses.Instances.CurrentEditor.Invalidate();
                        InternClasses.Instances.MustSave = false;
                    }
                }
            }
			// Runs after Yes, or when nothing was pending, and resets both flags. After No,
			// MustSave stays true, so this is skipped and Cancel stays set. The empty catch
			// swallows a missing editor or a Tag that is not an UpdateInfo.
			if (InternClasses.Instances.isModulEdit && !InternClasses.Instances.MustSave)
		    {
                try
                {
                    Structures.UpdateInfo A = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
                    A.Ok = false;
                    A.Cancel = false;
                    InternClasses.Instances.CurrentEditor.Invalidate();
                }
                catch
                {
                }
		    }
            // The module up, remove and down buttons are disabled because the module selection is
            // being left.
            toolStripButton9.Enabled = false;
            toolStripButton10.Enabled = false;
            toolStripButton11.Enabled = false;
			
			// The click is acted on only while treeView2 has a selection. Clicking the node that
			// is already selected raises no selection change, so SelectTree1Node is called
			// directly. Any other hit node is assigned as the new selection.
			if (treeView2.SelectedNode != null)
			{
				TreeNode node = treeView1.GetNodeAt(e.Location);
				if (node != null)
				{
					InternClasses.Instances.isModulEdit = false;
					if (node.Equals(treeView1.SelectedNode)) SelectTree1Node(treeView1.SelectedNode);
					else treeView1.SelectedNode = treeView1.GetNodeAt(e.Location);
				}
			}
        }

		/// <summary>
		/// Gatekeeper before a module-tree selection changes. It can cancel the change, prompts to
		/// save pending edits, and prepares the editor for the new node.
		/// </summary>
		private void treeView2_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			if(HideBeforeSelect) return;
			if(HideEvent) return;
            if (e.Node == null) return;
			// IgnoreNext cancels exactly one selection attempt and then clears itself.
			if (IgnoreNext)
			{
				IgnoreNext = false;
				e.Cancel = true;
				return;
			}
			
			// With pending changes, the prompt names the edited item. In module edit that is
			// treeView2's selected node, and otherwise treeView1's. Cancel also sets LastCancel so
			// that treeView2_BeforeCheck can drop a checkbox toggle that triggered this selection.
			if (InternClasses.Instances.MustSave)
			{
				if (InternClasses.Instances.isModulEdit)
				{
					var diag = cForm.TriState(Language.GetComText("_already_changed_info"), Language.GetComText("_report") + " " + treeView2.SelectedNode.Text, ConfirmIcons.Question, true);
					if (diag == DialogResult.Cancel)
					{
						treeView2.Focus();
						e.Cancel = true;
						LastCancel = true;
						return;
					}
					if (diag == DialogResult.No)
					{
						{
							Structures.UpdateInfo A = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
							A.Cancel = true;
							InternClasses.Instances.CurrentEditor.Invalidate();
						}
					}
					if (diag == DialogResult.Yes)
					{
						{
							Structures.UpdateInfo A = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
							A.Ok = true;
							InternClasses.Instances.CurrentEditor.Invalidate();
							InternClasses.Instances.MustSave = false;
						}
					}
				}
				else
				{
				    // IgnoreNext stays set while the modal prompt and DoEvents run, so any
				    // selection raised in that window is cancelled. It is cleared before the
				    // answer is handled.
				    IgnoreNext = true;
				    var diag = cForm.TriState(Language.GetComText("_already_changed_info"), Language.GetComText("_report") + " " + treeView1.SelectedNode.Text, ConfirmIcons.Question, true);
				    Application.DoEvents();
                    IgnoreNext = false;
                    if (diag == DialogResult.Cancel)
				    {
				        e.Cancel = true;
				        LastCancel = true;
				        return;
				    }
				    if (diag == DialogResult.No)
				    {
				            Structures.UpdateInfo A = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
				            A.Cancel = true;
				            InternClasses.Instances.CurrentEditor.Invalidate();

				    }
				    if (diag == DialogResult.Yes)
				    {
				            Structures.UpdateInfo A = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
				            A.Ok = true;
				            InternClasses.Instances.CurrentEditor.Invalidate();
				            InternClasses.Instances.MustSave = false;
				    }
				}
			}
			// When nothing is left to save, the editor's Ok and Cancel flags are reset. After No,
			// MustSave remains true, so the Cancel request survives.
			if (!InternClasses.Instances.MustSave)
			{
			    if (InternClasses.Instances.CurrentEditor != null) {
			        Structures.UpdateInfo A = (Structures.UpdateInfo) InternClasses.Instances.CurrentEditor.Tag;
			        A.Ok = false;
			        A.Cancel = false;
			        InternClasses.Instances.CurrentEditor.Invalidate();
			    }
			}
		    if (e.Node == null) return;
			// A string Tag marks a first-level paragraph node, and any other Tag is cast to
			// ModultreeStruct. This branch assumes CurrentEditor is not null.
			if(e.Node.Tag.GetType() == typeof(string)) { //<<<< Level1 Paragraphen
				Structures.UpdateInfo A = (Structures.UpdateInfo)InternClasses.Instances.CurrentEditor.Tag;
				A.Ok = false;
			    A.Cancel = false;
				InternClasses.Instances.CurrentEditor.Invalidate();
				InternClasses.Instances.SelectedModulNode = e.Node;
			}
			else
			{
				// Module node: the buttons are reset and the remove button is enabled only for a
				// removable module in the sub-design master. The module edit state is set with
				// MustSave cleared before the module editor opens. The editor is then enabled only
				// when the node is checked.
				treeView2.BeginUpdate();
			    toolStripButton10.Enabled = false;
                toolStripButton9.Enabled = false;
			    toolStripButton11.Enabled = false;
				InternClasses.ModultreeStruct M = (InternClasses.ModultreeStruct)e.Node.Tag;
			    if (M.Removeable && InternClasses.SubDesigns.SubDesignMaster) toolStripButton10.Enabled = true;
				selNodeText = e.Node.Text;
				InternClasses.Instances.currentControl = "";
				InternClasses.Instances.SelectedModulNode = e.Node;
				InternClasses.Instances.isModulEdit = true;
				InternClasses.Instances.MustSave = false;
				Structures.StructureSelector.Edit(InternClasses.Instances.EditorModes.Modul);
				treeView2.EndUpdate();
				if(InternClasses.Instances.CurrentEditor != null) InternClasses.Instances.CurrentEditor.Enabled = e.Node.Checked;
			}
		}

        private void treeView2_BeforeCheck(object sender, TreeViewCancelEventArgs e)
		{
		    // SetSave(true) runs before every guard, so it also runs for toggles that end up
		    // cancelled.
		    InternClasses.Functions.SetSave(true);
			if (HideBeforeSelect) return;			//sonst Fehler in RefreshLayout();
			// Selecting the node first runs BeforeSelect and its save prompt. If the user
			// cancelled there, LastCancel is set and the toggle is dropped below. A flag left from
			// an earlier cancelled selection is cleared first.
			LastCancel = false;
			treeView2.SelectedNode = e.Node;
			if (LastCancel)
			{
				LastCancel = false;
				e.Cancel = true;
				return;
			}
			
			// Only the sub-design master may toggle modules.
			if(!InternClasses.SubDesigns.SubDesignMaster)
			{
				e.Cancel = true;
				return;
			}
			// A selected node with a parent is a module nested under a container module. Its list
			// lives in ModulInfos, keyed by the parent's Container.
			if(treeView2.SelectedNode.Parent != null)
			{
				InternClasses.ModultreeStruct M = (InternClasses.ModultreeStruct)e.Node.Tag;
				// Only modules whose Disable flag is set may be switched on or off.
				if (!M.Disable)
				{
					e.Cancel = true;
					return;
				}
				InternClasses.ModultreeStruct P = (InternClasses.ModultreeStruct)e.Node.Parent.Tag;
				InternClasses.ModultreeStruct T = (InternClasses.ModultreeStruct)ModulInfos[P.Container];
				// BeforeCheck runs before the box flips, so the new state is the inverse of
				// Checked. A checked node becomes Enabled = false, and DisableModul is sent. The
				// list is written to "<Container>.ini" before the command is built.
				T.ModulList[e.Node.Index].Enabled = !e.Node.Checked;
				InternClasses.Functions.ModulsToFile(T.ModulList, P.Container + ".ini");
			    InternClasses.CommandData Cd = new InternClasses.CommandData();
				// Index stays 0 for a disable. An enable replaces it with the node's position.
				Cd.Mode = InternClasses.CommandMode.simple;
				Cd.Index = 0;
				Cd.Modul = M.Selector;
				Cd.Container = M.Container;
				Cd.Category = M.Category;
			    Cd.Hash = M.Hash;
				// Disabling a module frees the bootstrap and single slots if this module occupies
				// them.
				if(!T.ModulList[e.Node.Index].Enabled)
				{
                    if (InternClasses.Instances.BootstrapModules.BtIsModul(Cd.Modul))
                    {
                        InternClasses.Instances.BootstrapModules.BtRemove();
                    }
                    if (InternClasses.Instances.SingleModules.SingleIsModul(Cd.Modul))
                    {
                        InternClasses.Instances.SingleModules.SingleRemove();
                    }
					Cd.Command = "DisableModul";
				}
				else
				{
				    // To enable a bootstrap module, the single slot is tried first and then the
				    // bootstrap slot. If neither is free, the user sees which module holds the
				    // slot, the enabled flag is reverted to false and written to the .ini file
				    // again, and the toggle is cancelled.
				    if (InternClasses.Instances.BootstrapModules.BtIsModul(Cd.Modul))
				    {
                        if (InternClasses.Instances.SingleModules.SingleCanInsert())
                        {
                            InternClasses.Instances.SingleModules.SingleAdd(Cd.Modul);
                        }
                        else 
                        if (InternClasses.Instances.BootstrapModules.BtCanInsert())
				        {
				            InternClasses.Instances.BootstrapModules.BtAdd(Cd.Modul);
				        }
				        else
				        {
				            var Connew = new InfoForm();
                            var S = Language.GetComText("_bt_just_one_modul");
                            var Sel = InternClasses.Instances.BootstrapModules.BtGetModul();
                            var LangCM = new LangCtrl.LangCtrl(LangCtrl.Language.LanguagePath + Sel + ".ini");
				            // "<br>" becomes a line break, and {{MODULNAME}} is replaced by the
				            // holding module's name from its own language file.
				            S = S.Replace("<br>", Environment.NewLine).Replace("{{MODULNAME}}", LangCM.GetMessage("_" + Sel));
				            Connew.Message = S;
				            Connew.ShowDialog();
				            T.ModulList[e.Node.Index].Enabled = false;
				            InternClasses.Functions.ModulsToFile(T.ModulList, P.Container + ".ini");
				            e.Cancel = true;
				            return;
				        }
				    }
				    Cd.Command = "EnableModul";
					Cd.Index = e.Node.Index;
				}
				// The buffer is cleared first, so only this one command is executed.
				PHP_Procedure.CmdBufferClear();
				PHP_Procedure.CmdBufferAdd(Cd);
				PHP_Procedure.CmdBufferExec();
			}
			else
			{
				// Top-level module: the new state is set on the node's own ModultreeStruct. The
				// list written out comes from treeView1's selected structure node and its
				// Container.
				InternClasses.ModultreeStruct M = (InternClasses.ModultreeStruct)e.Node.Tag;
				if (!M.Disable)
				{
					e.Cancel = true;
					return;
				}
				M.Enabled = !e.Node.Checked;
				InternClasses.ModultreeStruct T = (InternClasses.ModultreeStruct)treeView1.SelectedNode.Tag;
				InternClasses.Functions.ModulsToFile(T.ModulList, T.Container + ".ini");
			    InternClasses.CommandData Cd = new InternClasses.CommandData();
				Cd.Mode = InternClasses.CommandMode.simple;
				Cd.Index = 0;
				Cd.Modul = M.Selector;
				Cd.Container = M.Container;
				Cd.Category = M.Category;
                Cd.Hash = M.Hash;
				// Unlike the nested branch, only the bootstrap tracker is consulted here, not the
				// single-module tracker.
				if(!M.Enabled)
				{
                    if (InternClasses.Instances.BootstrapModules.BtIsModul(Cd.Modul))
                    {
                        InternClasses.Instances.BootstrapModules.BtRemove();
                    }
					Cd.Command = "DisableModul";
				}
				else
				{
				    if (InternClasses.Instances.BootstrapModules.BtIsModul(Cd.Modul))
				    {
				        if (InternClasses.Instances.BootstrapModules.BtCanInsert())
				        {
				            InternClasses.Instances.BootstrapModules.BtAdd(Cd.Modul);
				        }
				        else
				        {
				            var Connew = new InfoForm();
                            var S = Language.GetComText("_bt_just_one_modul");
                            var Sel = InternClasses.Instances.BootstrapModules.BtGetModul();
                            var LangCM = new LangCtrl.LangCtrl(LangCtrl.Language.LanguagePath + Sel + ".ini");
				            S = S.Replace("<br>", Environment.NewLine).Replace("{{MODULNAME}}", LangCM.GetMessage("_" + Sel));
				            Connew.Message = S;
				            Connew.ShowDialog();
				            e.Cancel = true;
				            M.Enabled = false;
				            T = (InternClasses.ModultreeStruct)treeView1.SelectedNode.Tag;
				            InternClasses.Functions.ModulsToFile(T.ModulList, T.Container + ".ini");
				            return;
				        }
				    }
		            Cd.Command = "EnableModul";
					Cd.Index = e.Node.Index;
				}
				PHP_Procedure.CmdBufferClear();
				PHP_Procedure.CmdBufferAdd(Cd);
				PHP_Procedure.CmdBufferExec();
			}
		    // The editor is enabled according to the new check state, which is again the inverse
		    // of Checked at this point.
		    if (InternClasses.Instances.CurrentEditor != null)
		        InternClasses.Instances.CurrentEditor.Enabled =
		            !e.Node.Checked;
		}

	    /// <summary>
	    /// Runs after a module-tree selection. A paragraph node loads its modules synchronously. A
	    /// module node sets the move and fill buttons.
	    /// </summary>
	    private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
	    {
            if (e.Node.Tag.GetType() == typeof(string))
	        {
	            // The tree stays disabled while waiting, so no further selection can start. The
	            // loop pumps messages until ModulIsLoaded becomes true, then sleeps in 3 ms steps
	            // until PHP_Procedure is no longer busy.
	            treeView2.Enabled = false;
	            InternClasses.Instances.ModulIsLoaded = false;
	            Structures.StructureSelector.Edit(InternClasses.Instances.EditorModes.ParaModuls);
	            while (!InternClasses.Instances.ModulIsLoaded)
	            {
	                Application.DoEvents();
	            }
	            while (PHP_Procedure.isBusy())
	            {
	                Thread.Sleep(3);
	            }
	            treeView2.Enabled = true;

	        }
	        else
	        {
	            InternClasses.ModultreeStruct M = (InternClasses.ModultreeStruct) e.Node.Tag;
	            // Move buttons for top-level modules: 9 is enabled unless the node is first, and
	            // 11 unless it is last. For example, with 3 nodes, index 0 enables only 11 and
	            // index 2 enables only 9. A non-moveable module gets neither.
	            if (treeView2.Nodes.Count > 1)
	            {
	                
	                if (treeView2.SelectedNode.Index > 0)
	                {
	                        toolStripButton9.Enabled = true;
	                }
	                if (treeView2.SelectedNode.Index + 1 < treeView2.Nodes.Count)
	                {
	                        toolStripButton11.Enabled = true;
	                }
	                if (!M.Moveable)
	                {
	                    toolStripButton9.Enabled = false;
	                    toolStripButton11.Enabled = false;
	                }
	            }
                toolStripButton8.Enabled = M.Fillable;
                // Inner modules are recomputed against their siblings under the parent node, which
                // must exist for this mode.
                if (M.ModulMode == "inner")
                {
                    toolStripButton9.Enabled = false;
                    toolStripButton11.Enabled = false;
                    if (e.Node.Parent.Nodes.Count > 1)
                    {
                        if (e.Node.Index > 0)
                        {
                            toolStripButton9.Enabled = true;
                        }
                        if (e.Node.Index + 1 < e.Node.Parent.Nodes.Count)
                        {
                            toolStripButton11.Enabled = true;
                        }
                    }
                }
	            // Outside the sub-design master, every editing button is disabled whatever was
	            // decided above.
	            if (!InternClasses.SubDesigns.SubDesignMaster)
	            {
                    toolStripButton9.Enabled = false;
	                toolStripButton8.Enabled = false;
					toolStripButton10.Enabled = false;
                    toolStripButton11.Enabled = false;
	            }
	        }
	    }


		/// <summary>
		/// Shows a structure node. A node whose Tag is not a ModultreeStruct is a paragraph node:
		/// treeView2 is emptied, checkboxes and buttons are turned off, and the Paragraphs editor
		/// opens. Otherwise treeView2 is rebuilt from the node's module list.
		/// </summary>
		private void SelectTree1Node(TreeNode node)
		{
		    var info = node.Tag;

			if(info.GetType() != typeof(InternClasses.ModultreeStruct))
			{
			    if (InternClasses.Instances.CurrentEditor != null) {
			        Structures.UpdateInfo A = (Structures.UpdateInfo) InternClasses.Instances.CurrentEditor.Tag;
			        A.Ok = false;
			        A.Cancel = false;
			        InternClasses.Instances.CurrentEditor.Invalidate();
			    }
			    treeView2.BeginUpdate();
				// The selection is cleared before Clear, so the old module node is no longer
				// treeView2's SelectedNode when the nodes are removed.
				treeView2.SelectedNode = null;
				treeView2.Nodes.Clear();
				treeView2.CheckBoxes = false;
				treeView2.EndUpdate();
			    InternClasses.Instances.isModulEdit = false;
				toolStripButton7.Enabled = false;
				toolStripButton8.Enabled = false;
				toolStripButton9.Enabled = false;
				toolStripButton10.Enabled = false;
				toolStripButton11.Enabled = false;
				
				InternClasses.Instances.SelectedStructureNode = node;
				Structures.StructureSelector.Edit(InternClasses.Instances.EditorModes.Paragraphs);
			}
			else
			{
				treeView2.BeginUpdate();
				InternClasses.Instances.SelectedStructureNode = node;
				treeView2.CheckBoxes = true;
				panel7.Visible = true;
				InternClasses.ModultreeStruct Inf = (InternClasses.ModultreeStruct)node.Tag;
				toolStripButton7.Enabled = false;
				toolStripButton8.Enabled = false;
				toolStripButton9.Enabled = false;
				toolStripButton10.Enabled = false;
				toolStripButton11.Enabled = false;
				
				// Add and fill are offered only for fillable structures in the sub-design master.
				if(Inf.Fillable && InternClasses.SubDesigns.SubDesignMaster)
				{
				    toolStripButton7.Enabled = true;
                    toolStripButton8.Enabled = true;
				}
	            string Name = Inf.Text.Replace("_", "");
				treeView2.SelectedNode = null;
				treeView2.Nodes.Clear();
				InternClasses.ModultreeStruct InfMT = (InternClasses.ModultreeStruct)node.Tag;
				if(InfMT.ModulList.Count > 0) {
					for(int i = 0; i < InfMT.ModulList.Count; i++)
					{
						var ssMt = new TreeNode();
						ssMt.Tag = InfMT.ModulList[i];
						string sel = InfMT.ModulList[i].Selector;
						// Each checkbox mirrors the module's Enabled flag. The Tag holds the list
						// entry that treeView2_BeforeCheck later reads.
						ssMt.Checked = InfMT.ModulList[i].Enabled;
					    // Display text comes from a language .ini file. A "tcs" module uses
					    // container.ini key "_tcs" and gets child nodes from CreateTcsNode. The
					    // top, bottom and content modes use container.ini key "_" + selector. Any
					    // other mode uses the module's own "<selector>.ini".
					    if (InfMT.ModulList[i].ModulMode == "tcs")
						{
					        var langCM = new LangCtrl.LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\container.ini");
							ssMt.Nodes.AddRange(CreateTcsNode(langCM));
                            ssMt.Text = langCM.GetMessage("_tcs");
							treeView2.Nodes.Add(ssMt);
						}
                        else if (InfMT.ModulList[i].ModulMode == "top" ||
                                 InfMT.ModulList[i].ModulMode == "bottom" ||
                                 InfMT.ModulList[i].ModulMode == "content")
                        {
					        var langCM = new LangCtrl.LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\container.ini");
							ssMt.Text = langCM.GetMessage("_" + sel);
							treeView2.Nodes.Add(ssMt);
						}
						else
						{
					        var langCM = new LangCtrl.LangCtrl(Settings.MyExePath + @"\language\" + Settings.Language + @"\" + sel + ".ini");
							ssMt.Text = langCM.GetMessage("_" + sel);
							treeView2.Nodes.Add(ssMt);
						}
					}
				}
				
				InternClasses.Instances.isModulEdit = false;
			    // Only "struct" and "common" switch the editor. Any other Editor value leaves the
			    // current editor in place.
			    if (Inf.Editor == "struct") Structures.StructureSelector.Edit(InternClasses.Instances.EditorModes.DesignStructure);
			    if (Inf.Editor == "common") Structures.StructureSelector.Edit(InternClasses.Instances.EditorModes.Common);
				treeView2.ExpandAll();
				((System.Windows.Forms.Control)geckoWebBrowser1).Focus();
				// Focus goes to the browser first and then to treeView1, so treeView1 ends up
				// focused.
				treeView1.Focus();
				// A slave instance gets the move, fill and remove buttons disabled. Button 7 keeps
				// the state set above.
				if(InternClasses.Instances.isSlave) {
					toolStripButton9.Enabled = false;
					toolStripButton8.Enabled = false;
					toolStripButton10.Enabled = false;
					toolStripButton11.Enabled = false;
				}
				treeView2.EndUpdate();
			}
		}
	}
}
