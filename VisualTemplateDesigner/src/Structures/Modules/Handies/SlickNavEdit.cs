/*
 * Finds the first SlickNav entry in Instances.ProjectData on load, keeping its key and editing a
 * clone in the property grid; if none exists it shows a notice and closes. OK writes the clone
 * back under that key, takes the container name from the matching work file, and runs one CSS
 * update command through the cleared PHP command buffer.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using LangCtrl;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.Structures.Modules.Handies
{
    /// <summary>
    /// Edits the settings of the project's mobile menu (the SlickNav module in Instances.ProjectData)
    /// on a copy; OK stores the copy and sends it to the preview. The module's container is the
    /// first part of its work file's name (&lt;container&gt;.&lt;hash&gt;.dat).
    /// </summary>
    public class SlickNavEdit : Form
    {
        private string _hash = "";
        private SlickNav _data = null;
        private PropertyGrid propertyGrid1;
        private Button button1, button2;

        public SlickNavEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called after each load or new design, before the modules are read. Nothing in the
        /// program says what it prepares, so it does nothing.
        /// </summary>
        public void PrepareAll()
        {
        }

        private void InitializeComponent()
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            propertyGrid1 = new PropertyGrid { Left = 10, Top = 10, Width = 380, Height = 400, ToolbarVisible = false };
            button1 = new Button { Text = Language.GetComText("_ok"), Left = 230, Top = 420, Width = 75 };
            button2 = new Button { Text = Language.GetComText("_cancel"), Left = 315, Top = 420, Width = 75, DialogResult = DialogResult.Cancel };
            button1.Click += new EventHandler(button1_Click);
            Controls.AddRange(new Control[] { propertyGrid1, button1, button2 });
            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new System.Drawing.Size(400, 455);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = lg.GetMessage("_handy_menu_settings");
            Load += new EventHandler(SlickNavEdit_Load);
        }

        private void SlickNavEdit_Load(object sender, EventArgs e)
        {
            foreach (DictionaryEntry de in Instances.ProjectData)
            {
                if (de.Value is SlickNav)
                {
                    _hash = (string)de.Key;
                    _data = ((SlickNav)de.Value).Clone();
                    // Only the first SlickNav met is edited, and Hashtable enumeration order is
                    // not defined.
                    break;
                }
            }
            if (_data == null)
            {
                MyDialogs.cForm.InfoBox(Language.GetComText("_no_mobile_menu"), MyDialogs.ConfirmIcons.Info);
                // Close is queued with BeginInvoke so it runs after the Load handler returns, not
                // during it.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            propertyGrid1.SelectedObject = _data;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The clone itself is stored, so the stored entry and _data are the same object from
            // here on.
            Instances.ProjectData[_hash] = _data;
            string[] files = Directory.GetFiles(Settings.MyProjectWorkPath, "*." + _hash + ".dat");
            CommandData cmd = new CommandData();
            cmd.Mode = CommandMode.advanced;
            cmd.Command = UpdateCmds.CssUpdate.ToString();
            cmd.Modul = "SlickNav";
            cmd.Category = "cat.mobil.navi";
            cmd.Hash = _hash;
            // The container is the text before the first dot of the first matching file, so
            // "header.ab12.dat" gives "header"; with no match it is empty.
            cmd.Container = files.Length > 0 ? Path.GetFileName(files[0]).Split('.')[0] : "";
            cmd.Data = _data;
            cmd.Copy2Work = true;
            // The buffer is cleared first so only this command runs.
            Instances.PHP_Procedure.CmdBufferClear();
            Instances.PHP_Procedure.CmdBufferAdd(cmd);
            Instances.PHP_Procedure.CmdBufferExec();
            DialogResult = DialogResult.OK;
        }
    }
}
