/*
 * A small tool window edits two switches of an AdvancedQueries object, with one check box on each
 * tab. Data stores a clone and fills the boxes; every later click writes both flags back and
 * raises AdvQueriesChanged with a fresh clone.
 */
using System;
using System.Windows.Forms;
using VisualTemplateDesigner.Structures.Modules.Data;

namespace VisualTemplateDesigner.Structures.Modules
{
    /// <summary>
    /// Non-modal window of a navigation editor for its advanced queries: tab 0 sticky, tab 1
    /// z-index. Each switch changes a copy of Data and hands it on through AdvQueriesChanged.
    /// </summary>
    public class AdvancedQueriesEdit : Form
    {
        public delegate void AdvQueriesChangedHandler(object sender, AdvancedQueries e);
        public event AdvQueriesChangedHandler AdvQueriesChanged;

        private AdvancedQueries _myWork = new AdvancedQueries();
        /// <summary>
        /// True until Data is first set, so box changes made before then are ignored and raise no
        /// event.
        /// </summary>
        private bool Loading = true;

        public AdvancedQueriesEdit()
        {
            InitializeComponent();
            Text = LangCtrl.Language.GetComText("_advanced");
            tabPage1.Text = checkBox1.Text = LangCtrl.Language.GetComText("_sticky");
            tabPage2.Text = checkBox2.Text = LangCtrl.Language.GetComText("_zindex");
        }

        public AdvancedQueries Data
        {
            get { return _myWork; }
            set
            {
                _myWork = value.Clone();
                // Set around the two Checked assignments so that filling the boxes does not raise
                // AdvQueriesChanged.
                Loading = true;
                checkBox1.Checked = _myWork.StickyActive;
                checkBox2.Checked = _myWork.zIndexActive;
                Loading = false;
            }
        }

        public void SelectTab(int index)
        {
            tabControl1.SelectedIndex = index;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            _myWork.StickyActive = checkBox1.Checked;
            _myWork.zIndexActive = checkBox2.Checked;
            // Both flags are read from the boxes on every change, and each handler gets its own
            // copy, so later clicks do not alter an object it kept.
            if (AdvQueriesChanged != null) AdvQueriesChanged(this, _myWork.Clone());
        }

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabPage1.Controls.Add(this.checkBox1);
            this.tabPage2.Controls.Add(this.checkBox2);
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 12);
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(12, 12);
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
