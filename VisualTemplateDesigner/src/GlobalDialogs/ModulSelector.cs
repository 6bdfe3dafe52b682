/*
 * Builds a tree from the fixed Moduls table: one root node per category id, titled from
 * categories.ini, and under it one child per module. Each child is titled from that module's own
 * .ini file and tagged with a ModulItem. OK or a double-click on a module node stores its
 * ModulItem in Modul and closes the dialog with OK. InitModul fills Modul from the table by module
 * name without showing anything. StrContainer is only stored here.
 */
using System;
using System.Windows.Forms;
using LangCtrl;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Lets the user pick the module to add to a container (StrContainer): the modules Form1's
    /// MakeModul can create, by category. Modul holds the choice after OK.
    /// </summary>
    public class ModulSelector : Form
    {
        /// <summary>A module by its selector name and its category.</summary>
        public class ModulItem
        {
            private string _modul = "";
            private string _cat = "";

            public string Modul
            {
                get { return _modul; }
                set { _modul = value; }
            }

            public string Cat
            {
                get { return _cat; }
                set { _cat = value; }
            }
        }

        // Category and module of every module MakeModul creates a data object for.
        private static readonly string[,] Moduls = {
            { "cat.container", "h1div" }, { "cat.container", "logodiv" }, { "cat.container", "twocolumns" },
            { "cat.container", "styleablediv" }, { "cat.forms", "stdsearch" }, { "cat.youare", "youarehere" },
            { "cat.youare", "bootstrapbc" }, { "cat.eyecatcher", "eyecatcher" }, { "cat.hor.navi", "dd6" },
            { "cat.hor.navi", "commonpages" }, { "cat.hor.navi", "bootstrapclick" }, { "cat.hor.navi", "allinone" },
            { "cat.hor.navi", "css3hornavi" }, { "cat.ver.navi", "bsverdropdown" }, { "cat.ver.navi", "sfvernavi" },
            { "cat.ver.navi", "mtnavi" }, { "cat.mobil.navi", "SlickNav" }, { "cat.mobil.navi", "SlideIn" } };

        private string _strcontainer = "";
        /// <summary>
        /// Stays null until OK on a module node or a matching InitModul call.
        /// </summary>
        private ModulItem _modul = null;
        private TreeView treeView1;
        private Button button1, button2;

        public ModulSelector()
        {
            InitializeComponent();
        }

        public string StrContainer
        {
            get { return _strcontainer; }
            set { _strcontainer = value; }
        }

        public ModulItem Modul
        {
            get { return _modul; }
        }

        /// <summary>Takes the named module as the choice, without showing the dialog.</summary>
        public void InitModul(string name, string hash)
        {
            // Every row whose module name equals name sets the choice, so the last match wins. If
            // no row matches, Modul keeps its earlier value, which is null at first.
            for (int i = 0; i < Moduls.GetLength(0); i++)
                if (Moduls[i, 1] == name) _modul = new ModulItem { Modul = name, Cat = Moduls[i, 0] };
        }

        /// <summary>
        /// Categories are created on first sight and then found again by their id through
        /// Nodes.Find, so the table's row order decides the category order. Each row opens its
        /// module's .ini to read the "_"+module text used as its title.
        /// </summary>
        private void InitializeComponent()
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            LangCtrl.LangCtrl cats = new LangCtrl.LangCtrl(Language.LanguagePath + "categories.ini");
            treeView1 = new TreeView { Left = 10, Top = 10, Width = 300, Height = 300, HideSelection = false };
            for (int i = 0; i < Moduls.GetLength(0); i++)
            {
                TreeNode[] found = treeView1.Nodes.Find(Moduls[i, 0], false);
                TreeNode cat = found.Length > 0 ? found[0] : treeView1.Nodes.Add(Moduls[i, 0], cats.GetMessage(Moduls[i, 0]));
                LangCtrl.LangCtrl ml = new LangCtrl.LangCtrl(Language.LanguagePath + Moduls[i, 1] + ".ini");
                cat.Nodes.Add(new TreeNode(ml.GetMessage("_" + Moduls[i, 1])) { Tag = new ModulItem { Modul = Moduls[i, 1], Cat = Moduls[i, 0] } });
            }
            treeView1.ExpandAll();
            treeView1.DoubleClick += new EventHandler(button1_Click);
            button1 = new Button { Text = Language.GetComText("_ok"), Left = 150, Top = 320, Width = 75 };
            button2 = new Button { Text = Language.GetComText("_cancel"), Left = 235, Top = 320, Width = 75, DialogResult = DialogResult.Cancel };
            button1.Click += new EventHandler(button1_Click);
            Controls.AddRange(new Control[] { treeView1, button1, button2 });
            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new System.Drawing.Size(320, 355);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = lg.GetMessage("_select_modul");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Category nodes carry no Tag, so OK or a double-click on a category does nothing.
            if (treeView1.SelectedNode == null || treeView1.SelectedNode.Tag == null) return;
            _modul = (ModulItem)treeView1.SelectedNode.Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
