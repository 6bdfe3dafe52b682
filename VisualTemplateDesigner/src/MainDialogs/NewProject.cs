/*
 * Asks for a new design's starting point through three radio buttons, each paired with a combo or
 * list, and selecting a list entry checks its radio button. Both lists are filled in the order of
 * Instances.SystemProjects and Instances.UserProjects, so OK uses a list index directly on the
 * same collection. OK validates the name first, then records the mode and that mode's data in the
 * read-only properties, which the caller reads after DialogResult.OK. On cancel they keep their
 * defaults: New mode and empty strings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DataObjects;
using LangCtrl;
using MyDialogs;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Structures.Modules;

namespace VisualTemplateDesigner.MainDialogs
{
    /// <summary>
    /// Asks how a new design starts: from scratch on one of the structures, from a design preset
    /// (Settings.SysProjects) or from one of the user's projects, and under which design and
    /// sub-design name. The name may not be that of an existing project or of CurrDesign, since
    /// saving writes MyProjects\&lt;name&gt;.vtd.
    /// </summary>
    public class NewProject : Form
    {
        /// <summary>
        /// Set by the caller before showing; a new name equal to it, ignoring case, is refused.
        /// </summary>
        private string _currdesign = "";
        private NewProjectMode _mode = NewProjectMode.New;
        private string _presetname = "";
        private string _structure = "";
        private NewProjectData _projectinfo = new NewProjectData();
        /// <summary>
        /// Design and SubDesign are set on every successful OK, whatever the mode.
        /// </summary>
        private NewProjectData _newinfo = new NewProjectData();

        private RadioButton radioButton1, radioButton2, radioButton3;
        private ComboBox comboBox1;
        private ListBox listBox1, listBox2;
        private TextBox textBox1, textBox2;
        private Button button1, button2;

        public NewProject()
        {
            InitializeComponent();
        }

        public string CurrDesign
        {
            get { return _currdesign; }
            set { _currdesign = value; }
        }

        public NewProjectMode Mode
        {
            get { return _mode; }
        }

        /// <summary>File name of the chosen preset, without folder and extension.</summary>
        public string PresetName
        {
            get { return _presetname; }
        }

        public string Structure
        {
            get { return _structure; }
        }

        /// <summary>The project a design is taken from: its file and whether it is a single design.</summary>
        public NewProjectData ProjectInfo
        {
            get { return _projectinfo; }
        }

        public NewProjectData NewInfo
        {
            get { return _newinfo; }
        }

        private void InitializeComponent()
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            radioButton1 = new RadioButton { Text = lg.GetMessage("_new_scratch"), Checked = true, Left = 10, Top = 10, Width = 200 };
            comboBox1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 30, Top = 35, Width = 200 };
            comboBox1.Items.AddRange(new object[] { "Fennevel", "Minya", "FullWidth" });
            comboBox1.SelectedIndex = 0;
            radioButton2 = new RadioButton { Text = lg.GetMessage("_new_preset"), Left = 10, Top = 65, Width = 200 };
            listBox1 = new ListBox { Left = 30, Top = 90, Width = 360, Height = 80 };
            radioButton3 = new RadioButton { Text = lg.GetMessage("_new_project"), Left = 10, Top = 175, Width = 200 };
            listBox2 = new ListBox { Left = 30, Top = 200, Width = 360, Height = 80 };
            foreach (Projects p in Instances.SystemProjects) listBox1.Items.Add(p.Caption);
            foreach (Projects p in Instances.UserProjects) listBox2.Items.Add(p.Caption);
            listBox1.SelectedIndexChanged += (s, e) => radioButton2.Checked = true;
            listBox2.SelectedIndexChanged += (s, e) => radioButton3.Checked = true;
            Label label1 = new Label { Text = lg.GetMessage("_design_name"), Left = 10, Top = 293, Width = 140 };
            textBox1 = new TextBox { Left = 150, Top = 290, Width = 240 };
            Label label2 = new Label { Text = lg.GetMessage("_subdesign_name"), Left = 10, Top = 323, Width = 140 };
            textBox2 = new TextBox { Left = 150, Top = 320, Width = 240 };
            button1 = new Button { Text = Language.GetComText("_ok"), Left = 230, Top = 360, Width = 75 };
            button2 = new Button { Text = Language.GetComText("_cancel"), Left = 315, Top = 360, Width = 75, DialogResult = DialogResult.Cancel };
            button1.Click += new EventHandler(button1_Click);
            Controls.AddRange(new Control[] { radioButton1, comboBox1, radioButton2, listBox1, radioButton3, listBox2, label1, textBox1, label2, textBox2, button1, button2 });
            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new System.Drawing.Size(400, 395);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = lg.GetMessage("_new_design");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Trimmed before every check and before it is stored, so " Shop " is handled as
            // "Shop".
            string name = textBox1.Text.Trim();
            // The name must also be usable in a file name, so a character such as a slash is
            // rejected with the same message as an empty name.
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) > -1)
            {
                cForm.InfoBox(Language.GetComText("_projectname_required"), ConfirmIcons.Warning);
                return;
            }
            // Case is ignored, so "Demo" clashes with an existing "demo"; the loop checks every
            // project rather than stopping at the first match.
            bool taken = string.Equals(name, _currdesign, StringComparison.OrdinalIgnoreCase);
            foreach (Projects p in Instances.UserProjects)
                if (string.Equals(name, p.Caption, StringComparison.OrdinalIgnoreCase)) taken = true;
            if (taken)
            {
                cForm.InfoBox(Language.GetComText("_projectname_exists"), ConfirmIcons.Warning);
                return;
            }
            // A list mode with nothing selected returns without a message, leaving the dialog
            // open.
            if ((radioButton2.Checked && listBox1.SelectedIndex < 0) || (radioButton3.Checked && listBox2.SelectedIndex < 0)) return;

            if (radioButton1.Checked)
            {
                _mode = NewProjectMode.New;
                // The structure is the item text itself, one of the three names filled in above.
                _structure = (string)comboBox1.SelectedItem;
            }
            if (radioButton2.Checked)
            {
                _mode = NewProjectMode.Preset;
                _presetname = Instances.SystemProjects[listBox1.SelectedIndex].FileName;
            }
            if (radioButton3.Checked)
            {
                Projects p = Instances.UserProjects[listBox2.SelectedIndex];
                _mode = NewProjectMode.Project;
                _projectinfo.Design = p.FileName;
                // A project with no sub-styles opens in single mode; otherwise its file replaces
                // any earlier tmp.vtd.
                _projectinfo.SingleMode = p.SubStyleCount == 0;
                // A project with sub-styles is loaded by Form1 from tmp.vtd in the temp folder.
                if (!_projectinfo.SingleMode) File.Copy(p.FileName, Settings.MyProjectTempPath + "\\tmp.vtd", true);
            }
            // Stored trimmed, as it was validated.
            _newinfo.Design = name;
            // An empty sub-design name is "Default", as Form1's RenameProject has it.
            _newinfo.SubDesign = textBox2.Text.Trim() == "" ? "Default" : textBox2.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
