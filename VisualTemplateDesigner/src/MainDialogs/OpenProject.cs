/*
 * Hands the caller a project path through Filename after DialogResult.OK. The path is either the
 * FileName of the selected user project, since the list follows Instances.UserProjects in order,
 * or a .vtd file picked in a file dialog that opens in Settings.MyProjects. Double-clicking the
 * list acts like OK.
 */
using System;
using System.Windows.Forms;
using LangCtrl;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Structures.Modules;

namespace VisualTemplateDesigner.MainDialogs
{
    /// <summary>
    /// Lists the user's projects (Instances.UserProjects, filled by Functions.LoadProjects) or
    /// lets the user pick a .vtd file elsewhere. Filename is the chosen file's full path.
    /// </summary>
    public class OpenProject : Form
    {
        private string _filename = "";

        private ListBox listBox1;
        private Button button1, button2, button3;

        public OpenProject()
        {
            InitializeComponent();
        }

        public string Filename
        {
            get { return _filename; }
        }

        private void InitializeComponent()
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            listBox1 = new ListBox { Left = 10, Top = 10, Width = 380, Height = 250 };
            foreach (Projects p in Instances.UserProjects) listBox1.Items.Add(p.Caption);
            listBox1.DoubleClick += new EventHandler(button1_Click);
            button3 = new Button { Text = "...", Left = 10, Top = 270, Width = 40 };
            button1 = new Button { Text = Language.GetComText("_ok"), Left = 230, Top = 270, Width = 75 };
            button2 = new Button { Text = Language.GetComText("_cancel"), Left = 315, Top = 270, Width = 75, DialogResult = DialogResult.Cancel };
            button1.Click += new EventHandler(button1_Click);
            button3.Click += new EventHandler(button3_Click);
            Controls.AddRange(new Control[] { listBox1, button3, button1, button2 });
            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new System.Drawing.Size(400, 305);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = lg.GetMessage("_open_design");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK and a double-click on empty list space do nothing and the
            // dialog stays open.
            if (listBox1.SelectedIndex < 0) return;
            _filename = Instances.UserProjects[listBox1.SelectedIndex].FileName;
            DialogResult = DialogResult.OK;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "VTD (*.vtd)|*.vtd";
                dlg.InitialDirectory = Settings.MyProjects;
                // Cancelling the file dialog leaves this dialog open and Filename unchanged.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                _filename = dlg.FileName;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
