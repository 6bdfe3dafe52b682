/*
 * Adds the main form's handlers for editing project properties, building the window title,
 * checking module-list file names and loading the navigation structure. editProjectProperties
 * first needs Functions.CheckEditSave to pass. It then shows the settings dialog and, on OK,
 * rereads project.dat, refreshes sub-designs, reloads the project if needed, updates the column
 * selector, retitles the window, runs a WebFonts command and clicks toolStripButton1.
 * LoadNavigation copies structure.xml into the HTML intern folder, preferring the project's copy,
 * reads it, and restores the selected page from selected.xml.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VisualTemplateDesigner.GlobalDialogs;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.MainDialogs;
using VisualTemplateDesigner.Structures;

namespace VisualTemplateDesigner
{
    public partial class Form1
    {

        #region Main MenuAction
        /// <summary>
        /// With design "A" and sub-design "B" the title becomes "(A/B) VisualTemplateDesigner". In
        /// sub-design mode the sub-design name comes from toolStripComboBox3 instead of Settings.
        /// </summary>
        private void SetHeaderText()
        {
            if(Settings.CurrentDesign != "")
            {
                string subname = Settings.CurrentSubDesign;

                if (SubDesigns.SubDesignMode)
                {
                    subname = (string)toolStripComboBox3.SelectedItem;
                }

                this.Text = "(" + Settings.CurrentDesign + "/" + subname + ") VisualTemplateDesigner";
            }
            else
            {
                this.Text = "VisualTemplateDesigner";
            }
        }

        #region Mainmenu Projekt
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            editProjectProperties();
        }
        private void editProjectProperties()
        {
            // Returns without opening the dialog when CheckEditSave returns false.
            if (!Functions.CheckEditSave(treeView1, treeView2)) return;

            Application.DoEvents();

            // Selects the first root node of treeView1 before the dialog opens, so the tree must
            // hold at least one node here.
            treeView1.SelectedNode = treeView1.Nodes[0];

            ProjectSetting prosetting = new ProjectSetting();
            prosetting.ShowDialog();

			if (prosetting.DialogResult == DialogResult.OK)
			{
				Functions.SetSave(true);

                // Reloads the settings from the work path so the following steps use the values
                // the dialog just saved.
                setting = setting.FillData(Settings.MyProjectWorkPath + "project.dat");

				SetProject();

                SubDesigns.UpdateSubNames(setting.DesignSubName);
                SubDesigns.UpdateAllSubstyles();

				// StartLoading runs with fileLoading false and IgnoreMigration true, and
				// ProjectName is saved and restored around the reload.
				if (prosetting.UpdateRequired)
				{
					string oldname = ProjectName;
					fileLoading = false;
                    IgnoreMigration = true;
					StartLoading();
					fileLoading = true;
					ProjectName = oldname;
				}

				if (Instances.columnActivator != null)
				{
					Instances.columnActivator.UpdateTCS(Structures.StructureSelector.GetTcs());
				}
				else
				{

					// When no column activator exists, the menu handler is called with null
					// arguments, and the next line relies on it having set
					// Instances.columnActivator.
					columnSelectorToolStripMenuItem_Click(null, null);
					Instances.columnActivator.UpdateTCS(Structures.StructureSelector.GetTcs());
				}

				SetHeaderText();

			    CommandData cmd = new CommandData();
			    cmd.Mode = CommandMode.simple;
			    cmd.Command = "WebFonts";
			    // Clears the buffer first so only the WebFonts command is executed.
			    PHP_Procedure.CmdBufferClear();
			    PHP_Procedure.CmdBufferAdd(cmd);
                PHP_Procedure.CmdBufferExec(true);

				toolStripButton1.PerformClick();
			}
		}

        #endregion

        #endregion

        #region CheckForList Modullist

        /// <summary>
        /// Matches the marker anywhere in the name, not only at the end, so "x.tc.ini.bak" also
        /// returns true.
        /// </summary>
        private bool CheckListFile(string file)
        {
            if(file.Contains(".cc.ini"))
                return true;
            
            if (file.Contains(".tc.ini"))
                return true;

            if (file.Contains(".sc.ini"))
                return true;

            return false;
        }

        /// <summary>
        /// Uses mod as both hash and container name and marks the entry as enabled and not
        /// removable.
        /// </summary>
        private void MakeModulInfo(string mod)
        {
            ModultreeStruct newStruct = new ModultreeStruct();
            newStruct.Category = "cat.container";
            newStruct.Hash = mod;
            newStruct.ModulMode = "tcs";
            newStruct.Selector = "tcs";
            newStruct.Container = mod;
            newStruct.Removeable = false;
            newStruct.Disable = false;
            ModulInfos.Add(mod, newStruct);
        }
        #endregion
        #region Navigation
        private void LoadNavigation()
        {
            // The default structure is always copied first, and the project's own structure.xml
            // overwrites it when present.
            File.Copy(Settings.MyExePath + "\\scripts\\assets\\images\\structure.xml",
                Settings.MyHtmlPath + "\\intern\\structure.xml", true);

            if (File.Exists(Settings.MyProjectWorkPath + "\\structure.xml"))
                File.Copy(Settings.MyProjectWorkPath + "\\structure.xml",
                Settings.MyHtmlPath + "\\intern\\structure.xml", true);

            Navigation.XmlRead(Settings.MyHtmlPath + "\\intern\\structure.xml");

            // A missing selected.xml is created holding "n0", the default page.
            if (!File.Exists(Settings.MyProjectWorkPath + "\\selected.xml"))
            {
                TextWriter txtfile = new StreamWriter(Settings.MyProjectWorkPath + "\\selected.xml");
                txtfile.Write("n0");
                txtfile.Close();
                txtfile.Dispose();
                Navigation.selectedPage = "n0";
            }
            else
            {
                TextReader txtfile = new StreamReader(Settings.MyProjectWorkPath + "\\selected.xml");
                Navigation.selectedPage = txtfile.ReadToEnd().Trim();
                txtfile.Close();
                txtfile.Dispose();
                // Falls back to "n0" when the stored page is not a key in MainPages.
                if (!Navigation.MainPages.ContainsKey(Navigation.selectedPage))
                    Navigation.selectedPage = "n0";
            }
        }
        #endregion
    }
}
