/*
 * Lists the module presets held in Instances.ModulPresetData, showing category, module and name,
 * with each single-select row tagged with its PresetData. Import copies a chosen zip into
 * ProgramPathes.UserModules under its own file name. Delete removes the selected preset's zip
 * after a confirmation, but never for a system preset. After either change,
 * Functions.LoadModulPresets rebuilds the data and FillList redraws the rows from it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DataObjects;
using LangCtrl;
using MyDialogs;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Structures.Modules;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Lists the module presets (Instances.ModulPresetData), imports a preset archive into the
    /// user's module presets and deletes user presets; the program's own presets stay. The list is
    /// read again (Functions.LoadModulPresets) after each change.
    /// </summary>
    public class ModulPresetManager : Form
    {
        private ListView listView1;
        private Button button1, button2, button3;

        public ModulPresetManager()
        {
            InitializeComponent();
            FillList();
        }

        private void InitializeComponent()
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            listView1 = new ListView { Left = 10, Top = 10, Width = 460, Height = 300, View = View.Details, FullRowSelect = true, MultiSelect = false };
            listView1.Columns.Add(lg.GetMessage("_category"), 130);
            listView1.Columns.Add(lg.GetMessage("_modul"), 130);
            listView1.Columns.Add(lg.GetMessage("_name"), 190);
            button1 = new Button { Text = lg.GetMessage("_import"), Left = 10, Top = 320, Width = 90 };
            button2 = new Button { Text = lg.GetMessage("_delete"), Left = 110, Top = 320, Width = 90 };
            button3 = new Button { Text = Language.GetComText("_close"), Left = 395, Top = 320, Width = 75, DialogResult = DialogResult.OK };
            button1.Click += new EventHandler(button1_Click);
            button2.Click += new EventHandler(button2_Click);
            Controls.AddRange(new Control[] { listView1, button1, button2, button3 });
            CancelButton = button3;
            ClientSize = new System.Drawing.Size(480, 355);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = lg.GetMessage("_presetmanager");
        }

        private void FillList()
        {
            listView1.Items.Clear();
            foreach (PresetData p in Instances.ModulPresetData)
                listView1.Items.Add(new ListViewItem(new string[] { p.RealCategory, p.RealModul, p.Name }) { Tag = p });
        }

        private void button1_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Preset (*.zip)|*.zip";
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // An existing zip of the same file name is overwritten.
                File.Copy(dlg.FileName, ProgramPathes.UserModules + Path.GetFileName(dlg.FileName), true);
            }
            Functions.LoadModulPresets();
            FillList();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Without a selection the button does nothing.
            if (listView1.SelectedItems.Count == 0) return;
            PresetData p = (PresetData)listView1.SelectedItems[0].Tag;
            // System presets are skipped silently; no confirmation is shown.
            if (p.System) return;
            if (cForm.Confirm(Language.GetComText("_youaresure"), ConfirmIcons.Question, ButtonSets.YesNo) != DialogResult.Yes) return;
            File.Delete(p.ZipFile);
            Functions.LoadModulPresets();
            FillList();
        }
    }
}
