using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using Utilities;
using DataObjects;
using MyDialogs;
using LangCtrl;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner
{
    public partial class Form1 : Form
    {
        #region global Design Buttons      ############################################################



        // add module to project  ###################################################################################

        private void toolStripButton7_Click(object sender, EventArgs e)
        {

            if (InternClasses.Instances.MustSave && !InternClasses.Instances.isModulEdit)
            {
                // save, if required
                DialogResult d = cForm.TriState(Language.GetComText("_already_changed_info"),
                                                treeView1.SelectedNode.Text,
                                                ConfirmIcons.Question, true);
                if (d == DialogResult.Cancel)
                {
                    treeView1.Focus();
                    return;
                }
                // No sends the stored, unedited data for the current control back to the preview
                // and drops the pending edit.
                if (d == DialogResult.No)
                {
                    // send structure update to preview
                    InternClasses.CommandData sData = new InternClasses.CommandData();
                    sData.Command = InternClasses.UpdateCmds.CssStructureUpdate.ToString();
                    sData.Modul = Settings.PrjStructure;
                    sData.Container = InternClasses.Instances.currentControl;
                    sData.Data = InternClasses.Instances.ProjectData[InternClasses.Instances.currentControl];
                    sData.Mode = InternClasses.CommandMode.advanced;
                    sData.Copy2Work = true;

                    InternClasses.Instances.PHP_Procedure.CmdBufferClear();
                    InternClasses.Instances.PHP_Procedure.CmdBufferAdd(sData);
                    InternClasses.Instances.PHP_Procedure.CmdBufferExec();
                    InternClasses.Instances.MustSave = false;
                }

                // Yes keeps the edited object in ProjectData without sending it. The preview is
                // updated later, after the module selection.
                if (d == DialogResult.Yes)
                {
                    // take over edited object, we update after modul selection
                    InternClasses.Instances.ProjectData[InternClasses.Instances.currentControl] = InternClasses.Instances.objToSave;
                    InternClasses.Instances.MustSave = false;
                }
            }


            // make sure data objects exist
            VisualTemplateDesigner.InternClasses.ModultreeStruct cMobj = (VisualTemplateDesigner.InternClasses.ModultreeStruct)treeView1.SelectedNode.Tag;

            // The Add calls are guarded because Add throws on a key that already exists. Later
            // lookups by these keys then find an entry.
            if (!InternClasses.Instances.ProjectData.ContainsKey(cMobj.Hash))
                InternClasses.Instances.ProjectData.Add(cMobj.Hash, new YouAreHereData());
            // The second entry is keyed by the container name plus "test1", separately from the
            // module hash.
            if (!InternClasses.Instances.ProjectData.ContainsKey(cMobj.Container + "test1"))
                InternClasses.Instances.ProjectData.Add(cMobj.Container + "test1", new YouAreHereData()); // advanced selectors of pager modul
            
        }

        
        // move selected modul   #######################################################################################
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            VisualTemplateDesigner.InternClasses.ModultreeStruct selectedItem = (VisualTemplateDesigner.InternClasses.ModultreeStruct)treeView1.SelectedNode.Tag;

            // open modul selector
            GlobalDialogs.ModulSelector f = new GlobalDialogs.ModulSelector();
            f.StrContainer = selectedItem.Container;
            f.ShowDialog();
            // Cancelling the selector returns before the save flag or ProjectData are touched.
            if (f.DialogResult == DialogResult.Cancel) return;

            // switch
            Functions.SetSave(true);

            if (InternClasses.Instances.MustSave && !InternClasses.Instances.isModulEdit)
            {
                // save, if required
                DialogResult d = cForm.TriState(Language.GetComText("_already_changed_info"),
                                                treeView1.SelectedNode.Text,
                                                ConfirmIcons.Question, true);
                if (d == DialogResult.Cancel)
                {
                    treeView1.Focus();
                    return;
                }
                if (d == DialogResult.No)
                {
                    // send structure update to preview
                    InternClasses.CommandData sData = new InternClasses.CommandData();
                    sData.Command = InternClasses.UpdateCmds.CssStructureUpdate.ToString();
                    sData.Modul = Settings.PrjStructure;
                    sData.Container = InternClasses.Instances.currentControl;
                    sData.Data = InternClasses.Instances.ProjectData[InternClasses.Instances.currentControl];
                    sData.Mode = InternClasses.CommandMode.advanced;
                    sData.Copy2Work = true;

                    InternClasses.Instances.PHP_Procedure.CmdBufferClear();
                    InternClasses.Instances.PHP_Procedure.CmdBufferAdd(sData);
                    InternClasses.Instances.PHP_Procedure.CmdBufferExec();
                    InternClasses.Instances.MustSave = false;
                }

                if (d == DialogResult.Yes)
                {
                    // take over edited object, we update after modul selection
                    InternClasses.Instances.ProjectData[InternClasses.Instances.currentControl] = InternClasses.Instances.objToSave;
                    InternClasses.Instances.MustSave = false;
                }
            }


            // eyecatcher switcher
            VisualTemplateDesigner.InternClasses.ModultreeStruct thatModul;
            // If treeView2 has no selection or a root-level node is selected, the new module is
            // placed relative to treeView1's node. Otherwise it goes under the selected inner
            // node.
            if (treeView2.SelectedNode == null || treeView2.SelectedNode.Parent == null)
            {
                // eyecatcher selected or no modul selected
                thatModul = (VisualTemplateDesigner.InternClasses.ModultreeStruct)treeView1.SelectedNode.Tag;
            }
            else
            {
                thatModul = (VisualTemplateDesigner.InternClasses.ModultreeStruct)treeView2.SelectedNode.Tag;
            }

            // create it
            MakeModul(f.Modul.Modul, thatModul, f.Modul.Cat);
            
        }



        // move selected Modul up  ########################################################################################
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (selNodeText == "") return;
            if (treeView2.SelectedNode == null) return;               // look, whether node exists
            // Index 0 is already first, and there is nothing to swap with.
            if (treeView2.SelectedNode.Index == 0) return;            // already on top
            if (DisableMove) return;
            // DisableMove blocks a second move while one is still running. Every return after this
            // point must reset it, as the Cancel branch does.
            DisableMove = true;

            // switch 
            Functions.SetSave(true);
            

            // Unlike adding or creating a module, this check ignores isModulEdit and works on the
            // current module's hash with a plain CSS update.
            if (InternClasses.Instances.MustSave)
            {
                // save, if required
                DialogResult d = cForm.TriState(Language.GetComText("_already_changed_info"), ConfirmIcons.Question, true);
                if (d == DialogResult.Cancel)
                {
                    DisableMove = false;
                    treeView2.Focus();
                    return;
                }
                if (d == DialogResult.No)
                {
                    // send css update to preview
                    InternClasses.CommandData sData = new InternClasses.CommandData();
                    sData.Command = InternClasses.UpdateCmds.CssUpdate.ToString();
                    sData.Modul = InternClasses.Instances.currentModul;
                    sData.Container = InternClasses.Instances.currentContainer;
                    sData.Hash = InternClasses.Instances.currentHash;
                    sData.Data = InternClasses.Instances.ProjectData[InternClasses.Instances.currentHash];
                    sData.Mode = InternClasses.CommandMode.advanced;
                    sData.Copy2Work = true;

                    InternClasses.Instances.PHP_Procedure.CmdBufferClear();
                    InternClasses.Instances.PHP_Procedure.CmdBufferAdd(sData);
                    InternClasses.Instances.PHP_Procedure.CmdBufferExec();
                    InternClasses.Instances.MustSave = false;
                }

                if (d == DialogResult.Yes)
                {
                    // take over edited object, we update after modul move
                    InternClasses.Instances.ProjectData[InternClasses.Instances.currentHash] = InternClasses.Instances.objToSave;
                    InternClasses.Instances.MustSave = false;
                }
            }

            // switch panel, until process is finish
            editPanel.Visible = false;
            treeView2.BeginUpdate();

            VisualTemplateDesigner.InternClasses.ModultreeStruct selectedItem = (VisualTemplateDesigner.InternClasses.ModultreeStruct)treeView2.SelectedNode.Tag;
            TreeNode s = treeView2.SelectedNode;
            // Kept for the re-insert: under Mono a removed node's Index is no longer its old one.
            int at = s.Index;


            // Anything not "inner" is a top-level entry of treeView2, and its list lives in the
            // Tag of treeView1's selected node. Inner modules keep their list in ModulInfos under
            // the parent's container.
            if (selectedItem.ModulMode != "inner")  //-------------------------- EyeCatcher
            {
                TreeNode t = treeView1.SelectedNode;
                InternClasses.ModultreeStruct Mobj = (InternClasses.ModultreeStruct)t.Tag;

                // The list is edited while the tree node still sits at its old index, so s.Index
                // is the old position. For example, [A, B, C] with C at index 2 becomes [A, B]
                // after the removal, then [A, C, B] after inserting at 1.
                Mobj.ModulList.RemoveAt(s.Index);
                Mobj.ModulList.Insert(s.Index - 1, selectedItem);

                // change order of temp file     
                Functions.ModulsToFile(Mobj.ModulList, Mobj.Container + ".ini");


                // move it in preview too
                InternClasses.CommandData cData = new InternClasses.CommandData();
                cData.Mode = InternClasses.CommandMode.simple;
                // The preview gets the target position, one above the old one.
                cData.Index = s.Index - 1;
                cData.Modul = selectedItem.Selector;
                cData.Container = selectedItem.Container;
                cData.Hash = selectedItem.Hash;
                cData.Command = "MoveModul";

                this.PHP_Procedure.CmdBufferClear();
                this.PHP_Procedure.CmdBufferAdd(cData);
                this.PHP_Procedure.CmdBufferExec();

                treeView2.Nodes.RemoveAt(s.Index);
                treeView2.Nodes.Insert(at - 1, s);
                // Reset before reselecting the node, because the preview refresh comes back later.
                DisableMove = false; // refresh happen in PHP too late
                treeView2.SelectedNode = s;
                editPanel.Visible = true;
            }
            else //-------------------------------- modul
            {
                // we have to select the eyecatcher, not the modul
                TreeNode n = treeView2.SelectedNode.Parent;
                InternClasses.ModultreeStruct Mobj = (InternClasses.ModultreeStruct)n.Tag;
                string container = Mobj.Container;

                // The list that gets reordered and written is the ModulInfos entry, not the object
                // in the parent node's Tag.
                Mobj = (InternClasses.ModultreeStruct)ModulInfos[container];

                // order it
                // The moved item is taken from the ModulInfos list, so the preview receives that
                // object's selector and hash.
                InternClasses.ModultreeStruct iobj = Mobj.ModulList[s.Index];
                Mobj.ModulList.RemoveAt(s.Index);
                Mobj.ModulList.Insert(s.Index -1, iobj);

                Functions.ModulsToFile(Mobj.ModulList, container + ".ini");


                // move it in preview too 
                InternClasses.CommandData cData = new InternClasses.CommandData();
                cData.Mode = InternClasses.CommandMode.simple;
                cData.Index = s.Index - 1;
                cData.Modul = iobj.Selector;
                cData.Container = iobj.Container;
                cData.Hash = iobj.Hash;
                cData.Command = "MoveModul";

                this.PHP_Procedure.CmdBufferClear();
                this.PHP_Procedure.CmdBufferAdd(cData);
                this.PHP_Procedure.CmdBufferExec();


                n.Nodes.RemoveAt(s.Index);
                n.Nodes.Insert(at - 1, s);
                DisableMove = false; // refresh happen in PHP too late
                treeView2.SelectedNode = s;    // no focus
                editPanel.Visible = true;
            }
            treeView2.EndUpdate();
        }


        #endregion

        #region Render and save     #################################################################


        // disk menu exports to render tmp file and module ini files
        private void renderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!dateiToolStripMenuItem.Enabled) return; // disable rendering while subdesigner is active
            if (TrialMode)
            {
                // show restriction message
                InfoForm f = new InfoForm();
                f.Message = Language.GetComText("_trial_restriction");
                f.ShowDialog();
            }
            else
            {

                //  ############## look, whether save is required

                if (!Functions.CheckEditSave(treeView1, treeView2)) return; // editor error

                // The earlier save-flag state is restored further down when compiling succeeds
                // without a reload.
                bool oldSaveRequired = (Instances.SaveRequired);
                Functions.SetSave(true);

                // look, whether a new render do required. or the preview server will be done it
                ProjectSettings psetData = new ProjectSettings();
                psetData = psetData.FillData(Settings.MyProjectWorkPath + "project.dat");
                

                // Migration is offered only in sub-design mode with more than one sub-name, and
                // only while the project's stored migration count is below the current one.
                if (InternClasses.SubDesigns.SubDesignMode && InternClasses.SubDesigns.SubNames.Count > 1)
                {
                    if (psetData.MigrationCount < MigrationCount)
                    {
                        // need new rendering with old dialog. actuall the new dialogs hasnt got a preview = it will end in a freze!
                        MyDialogs.cForm.InfoBox(Language.GetComText("_migration_required"),
                                                ConfirmIcons.Question, false, true);

                        // These flags are set only while the migration dialog is open and are
                        // cleared right after it.
                        AllEyeCatcher = true;
                        MakePreviewMigration = true;
                        MainDialogs.NewPreviews f = new MainDialogs.NewPreviews();            // show rendering dialog
                        f.Migration = true;
                        f.TopMost = true;
                        f.ShowDialog(this);
                        AllEyeCatcher = false;
                        Functions.SetSave(true);
                        // Recording the count here means the next render skips the migration. It
                        // is persisted together with the version below.
                        psetData.MigrationCount = MigrationCount;
                        MakePreviewMigration = false;
                    }
                }

                
                //  update count data
                psetData.VtdVersion = Settings.AssemblyVersion;
                // project.dat is rewritten on every render, not only after a migration.
                Utils.SavePhpSerialized(psetData, Settings.MyProjectWorkPath + "project.dat");


                //  ############## create rendered output
                PHP_Procedure.Reset = true;
                PHP_Procedure.WaitIcon = false;
                // Lets pending window messages be handled before the modal compiler dialog opens.
                Application.DoEvents();


                // save clean objects  
                realSave = true;
                

                // compile it
                GlobalDialogs.Comiler frm = new GlobalDialogs.Comiler();
                // Removing the handler before adding it keeps comp_DoSave attached only once.
                frm.DoSave -= comp_DoSave;
                frm.DoSave += comp_DoSave;
                frm.ShowDialog(this); // waiting

                // After a source error, the last saved .vtd of the current design is reloaded.
                // ProjectName is pointed at that file only for the call to StartLoading, then
                // restored.
                if (frm.FatalError) // source code error
                {
                    Functions.SetMenu(false);
                    Enabled = true;
                    string old_file = ProjectName;
                    ProjectName=Settings.MyProjects + Settings.CurrentDesign + ".vtd";

                    StartLoading(); // load last VTD project
                    ProjectName = old_file;
                    Functions.SetSave(false); // just nice
                }
                else
                {
                    // parse errors
                    if (frm.LoadRequired)
                    {

                        Functions.SetMenu(false);
                        Enabled = true;

                        // render server crashed
                        IgnoreMigration = true;

                        ReloadTemplate();

                        PHP_Procedure.Kill(); // reset buffer
                        IgnoreMigration = false;
                        Functions.SetSave(false);
                    }
                    else
                    {
                        Functions.SetSave(oldSaveRequired);
                    }
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frm.Dispose();
            }
        }

        // saving of unsaved changes
        private void comp_DoSave(object sender, EventArgs e)
        {
            if (Instances.SaveRequired)
            {
                // renderSave is true only for the duration of this ExecuteSave call. SaveToVTD is
                // left true afterwards.
                SaveToVTD = true;
                renderSave = true;
                ExecuteSave();
                renderSave = false;
                
                SaveToVTD = true;
            }
        }

        #endregion

        #region remove & move module  #####################################################


        // Remove selected 
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (treeView2.SelectedNode == null) return;               // look, whether node exists
            // Defaults to Yes, so the module is removed without asking when confirmations are
            // turned off.
            DialogResult res = DialogResult.Yes;
            if (ProgramSettings.Setup.ShowConfirms)
            {
                res = cForm.Confirm(Language.GetComText("_youaresure"), ConfirmIcons.Question, true);
                // Only No aborts the removal.
                if (res == DialogResult.No) return;
            }
            
            // switch  
            Functions.SetSave(true); // affect prev

            // setting panel visible after edit refresh = stay edit
            treeView2.BeginUpdate();

            InternClasses.ModultreeStruct selectedItem = (InternClasses.ModultreeStruct)treeView2.SelectedNode.Tag;

            // bootstrap remove
            if(Instances.BootstrapModules.BtIsModul(selectedItem.Selector))
            {
                Instances.BootstrapModules.BtRemove();
            }

            // single pager remove
            if (Instances.SingleModules.SingleIsModul(selectedItem.Selector))
            {
                Instances.SingleModules.SingleRemove();
            }

            // delete it in preview
            VisualTemplateDesigner.InternClasses.CommandData cData = new VisualTemplateDesigner.InternClasses.CommandData();
            cData.Mode = InternClasses.CommandMode.simple;
            cData.Index=0;
            cData.Modul = selectedItem.Selector;
            cData.Container = selectedItem.Container;
            cData.Category = selectedItem.Category;
            cData.Hash = selectedItem.Hash;
            cData.Command="RemoveModul";

            this.PHP_Procedure.CmdBufferClear();
            this.PHP_Procedure.CmdBufferAdd(cData);
            this.PHP_Procedure.CmdBufferExec();

            // CurrentEditor is disposed without a null check, so removal expects an editor to be
            // open.
            Instances.CurrentEditor.Dispose();
            Instances.CurrentEditor = null; // remove old

            Instances.MustSave = false; // dont save erased module


            if (selectedItem.ModulMode != "inner")  //-------------------------- EyeCatcher
            {
                // remove from tree
                InternClasses.ModultreeStruct Mobj = (InternClasses.ModultreeStruct)treeView1.SelectedNode.Tag;

                // The list index comes from the selected node, so this must run before the node is
                // removed below.
                Mobj.ModulList.RemoveAt(treeView2.SelectedNode.Index);

                // eyecatcher removed ?
                // This reads the Tag of the still-selected node. Once the node is removed,
                // SelectedNode no longer refers to it.
                InternClasses.ModultreeStruct delMobj = (InternClasses.ModultreeStruct)treeView2.SelectedNode.Tag;
                if (delMobj.Category == "cat.eyecatcher")
                    Instances.EyeCatcher = false;
               
                // The edited list object is written back into treeView1's node.
                treeView1.SelectedNode.Tag = Mobj;
                

                // remove node
                treeView2.Nodes.Remove(treeView2.SelectedNode);

                // change order of temp file
                Functions.ModulsToFile(Mobj.ModulList, selectedItem.Container + ".ini");
            }
            else //-------------------------------- modul
            {
                // remove from tree
                InternClasses.ModultreeStruct Pobj = (InternClasses.ModultreeStruct)treeView2.SelectedNode.Parent.Tag;

                InternClasses.ModultreeStruct Cobj = (InternClasses.ModultreeStruct)ModulInfos[Pobj.Container];
                // Inner modules are removed from the ModulInfos entry of the parent's container,
                // not from the parent node's Tag.
                Cobj.ModulList.RemoveAt(treeView2.SelectedNode.Index);
 
                // remove node
                treeView2.Nodes.Remove(treeView2.SelectedNode);

                // change order of temp file
                Functions.ModulsToFile(Cobj.ModulList, Pobj.Container + ".ini");
                                
            }

            // look, whether group has children, otherwise select own
            if (treeView2.SelectedNode == null)
            {
                // If nothing is left selected after the removal, selecting the treeView1 node
                // again refreshes the view.
                SelectTree1Node(treeView1.SelectedNode);
            }

            treeView2.EndUpdate();
        }



        // move selected Modul down  ########################################################################################
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (selNodeText == "") return; // sehr grosser fehler
            if (treeView2.SelectedNode == null) return; // look, whether node exists
            // With no next sibling the node is already last.
            if (treeView2.SelectedNode.NextNode == null) return; // already at bottom
            if (DisableMove) return;
            // Same re-entry guard as moving up. The Cancel branch and the end of the method reset
            // it.
            DisableMove = true;

            // switch 
            Functions.SetSave(true);


            if (InternClasses.Instances.MustSave)
            {
                // save, if required
                DialogResult d = cForm.TriState(Language.GetComText("_already_changed_info"), ConfirmIcons.Question, true);
                if (d == DialogResult.Cancel)
                {
                    DisableMove = false;
                    treeView2.Focus();
                    return;
                }
                if (d == DialogResult.No)
                {
                    // send css update to preview
                    InternClasses.CommandData sData = new InternClasses.CommandData();
                    sData.Command = InternClasses.UpdateCmds.CssUpdate.ToString();
                    sData.Modul = InternClasses.Instances.currentModul;
                    sData.Container = InternClasses.Instances.currentContainer;
                    sData.Hash = InternClasses.Instances.currentHash;
                    sData.Data = InternClasses.Instances.ProjectData[InternClasses.Instances.currentHash];
                    sData.Mode = InternClasses.CommandMode.advanced;
                    sData.Copy2Work = true;

                    InternClasses.Instances.PHP_Procedure.CmdBufferClear();
                    InternClasses.Instances.PHP_Procedure.CmdBufferAdd(sData);
                    InternClasses.Instances.PHP_Procedure.CmdBufferExec();
                    InternClasses.Instances.MustSave = false;
                }

                if (d == DialogResult.Yes)
                {
                    // take over edited object, we update after modul move
                    InternClasses.Instances.ProjectData[InternClasses.Instances.currentHash] = InternClasses.Instances.objToSave;
                    InternClasses.Instances.MustSave = false;
                }
            }


            treeView2.BeginUpdate();

            // switch panel, until process is finish
            editPanel.Visible = false;

            TreeNode s = treeView2.SelectedNode;
            // Kept for the re-insert: under Mono a removed node's Index is no longer its old one.
            int at = s.Index;
            InternClasses.ModultreeStruct selectedItem = (InternClasses.ModultreeStruct)treeView2.SelectedNode.Tag;

            if (selectedItem.ModulMode != "inner")  //-------------------------- EyeCatcher
            {

                TreeNode t = treeView1.SelectedNode;
                InternClasses.ModultreeStruct Mobj = (InternClasses.ModultreeStruct)t.Tag;

                Mobj.ModulList.RemoveAt(s.Index);
                // For example, [A, B, C] with A at index 0 becomes [B, C] after the removal, then
                // [B, A, C] after inserting at 1. The list, the tree and the preview must all end
                // in this order.
                Mobj.ModulList.Insert(s.Index + 1, selectedItem);

                // select before move, because index changes
                treeView2.Nodes.RemoveAt(s.Index);
                // The node moves before the preview command is built, so cData.Index below reads
                // the new position from the node. The inner branch reaches the same index by computing
                // s.Index + 1 instead.
                treeView2.Nodes.Insert(at + 1, s);

                // change order of temp file
                Functions.ModulsToFile(Mobj.ModulList, Mobj.Container + ".ini");
                treeView2.SelectedNode = s;

                // move it in preview too
                InternClasses.CommandData cData = new InternClasses.CommandData();
                cData.Mode = InternClasses.CommandMode.simple;
                // The node has already moved, so this is the target index.
                cData.Index = treeView2.SelectedNode.Index;
                cData.Modul = selectedItem.Selector;
                cData.Hash = selectedItem.Hash;
                cData.Container = selectedItem.Container;
                cData.Command = "MoveModul";

                this.PHP_Procedure.CmdBufferClear();
                this.PHP_Procedure.CmdBufferAdd(cData);
                this.PHP_Procedure.CmdBufferExec();

            }
            else //-------------------------------- modul
            {
                // we have to select the eyecatcher, not the modul
                TreeNode t = treeView2.SelectedNode.Parent;
                InternClasses.ModultreeStruct Mobj = (InternClasses.ModultreeStruct)t.Tag;
                string container = Mobj.Container;

                Mobj = (InternClasses.ModultreeStruct)ModulInfos[container];

                // order it
                InternClasses.ModultreeStruct iobj = Mobj.ModulList[s.Index];
                Mobj.ModulList.RemoveAt(s.Index);
                Mobj.ModulList.Insert(s.Index + 1, iobj);



                // change order of temp file
                Functions.ModulsToFile(Mobj.ModulList, container + ".ini");


                // move it in PREVIEW too 
                InternClasses.CommandData cData = new InternClasses.CommandData();
                cData.Mode = InternClasses.CommandMode.simple;
                // The node hasn't moved yet, so the target index is computed as old index + 1.
                cData.Index = s.Index+1;
                cData.Modul = iobj.Selector;
                cData.Container = iobj.Container;
                cData.Hash = iobj.Hash;
                cData.Command = "MoveModul";

                this.PHP_Procedure.CmdBufferClear();
                this.PHP_Procedure.CmdBufferAdd(cData);
                this.PHP_Procedure.CmdBufferExec();


                t.Nodes.RemoveAt(s.Index);
                t.Nodes.Insert(at + 1, s);
                DisableMove = false; // refresh happen in PHP too late
                treeView2.SelectedNode = s;

            }
            // Reset after both branches, so the flag can't stay set once a move has completed.
            DisableMove = false;
            editPanel.Visible = true;
            treeView2.EndUpdate();
        }



        #endregion

        #region timers    ########################################################################

        private void timer5_Tick(object sender, EventArgs e)
        {

        }



        #endregion

        #region render into project file (vtd)     ########################################################################

        private void StartSave()
        {
            
            
            // A non-null ProjectSaver means a save dialog is already open. It is set back to null
            // only when that form closes.
            if (ProjectSaver == null)
            {
                // Sub-styles are brought up to date before the saver dialog starts writing.
                InternClasses.SubDesigns.UpdateAllSubstyles();
                ProjectSaver = new VisualTemplateDesigner.GlobalDialogs.Saver();
                ProjectSaver.ExeStart += new GlobalDialogs.Saver.StartHandler(save_ExeStart);
                ProjectSaver.FormClosed += ProjectSaver_FormClosed;
                ProjectSaver.ShowDialog();
                // The save flag is cleared only after the saver dialog has closed.
                Functions.SetSave(false);
                
            }
        }
        

        // disk menu exports to render tmp file and module ini files
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!dateiToolStripMenuItem.Enabled) return; // disable rendering while subdesigner is active
            if (TrialMode)
            {
                // show restriction message
                InfoForm f = new InfoForm();
                f.Message = Language.GetComText("_trial_restriction");
                f.ShowDialog();
            }
            else StartSave();
            
        }

        /// <summary>
        /// Disposing and clearing the saver here allows StartSave to open a new one.
        /// </summary>
        void ProjectSaver_FormClosed(object sender, FormClosedEventArgs e)
        {
            ProjectSaver.Dispose();
            ProjectSaver = null;
        }

        /// <summary>
        /// The saver dialog only triggers the save. The real work happens in ExecuteSave, after
        /// which the dialog is closed.
        /// </summary>
        private void save_ExeStart(object sender, EventArgs e)
        {
            ExecuteSave();
            ProjectSaver.doClose();
        }
                

        #endregion
    }
}
