using System;
using System.Windows.Forms;
using LangCtrl;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.MainDialogs
{
    /// <summary>
    /// Goes once through every sub-style of the design and back to the one that was loaded. Each
    /// step selects the sub-style in the main window's selector, whose switch saves the sub-style
    /// left (with its preview picture, or without one while Form1 migrates) and loads the next.
    /// </summary>
    public class NewPreviews : Form
    {
        private bool _migration = false;
        private Label label1;

        public NewPreviews()
        {
            InitializeComponent();
        }

        public bool Migration
        {
            get { return _migration; }
            set { _migration = value; }
        }

        private void InitializeComponent()
        {
            label1 = new Label { Left = 10, Top = 10, Width = 330, Height = 40 };
            Controls.Add(label1);
            ClientSize = new System.Drawing.Size(350, 60);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Shown += new EventHandler(NewPreviews_Shown);
        }

        private void NewPreviews_Shown(object sender, EventArgs e)
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            Text = lg.GetMessage(_migration ? "_migration" : "_make_previews");
            ToolStripComboBox selector = InitLanguage.DesignForm.toolStripComboBox3;
            int start = SubDesigns.SubDesignIndex;
            int count = SubDesigns.SubNames.Count;
            for (int i = 1; i <= count; i++)
            {
                int next = (start + i) % count;
                label1.Text = SubDesigns.SubNames[next];
                Application.DoEvents();
                selector.SelectedIndex = next;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
