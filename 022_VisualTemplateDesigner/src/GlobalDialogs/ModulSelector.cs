using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Structures.Modules;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Picks the module to add to the container StrContainer. The modules are the ini files in
    /// the category folders of Settings.ModulPath (modules\cat.hor.navi\dd6.ini); their ROOT
    /// keys are the ModulProperties (Description, IsBootstrap, IsSingle, HeaderOnly). A module
    /// with HeaderOnly is offered for header containers only. The choice is Modul.
    /// </summary>
    public class ModulSelector : Form
    {
        /// <summary>
        /// A module and its category.
        /// </summary>
        public class ModulChoice
        {
            private string _modul = "";
            private string _cat = "";
            public string Modul { get { return _modul; } set { _modul = value; } }
            public string Cat { get { return _cat; } set { _cat = value; } }
        }

        private string _strcontainer = "";
        private ModulChoice _modul = new ModulChoice();

        private TreeView treeView1;
        private Label label1;
        private Button button1;
        private Button button2;

        public ModulSelector()
        {
            InitializeComponent();
            this.Load += new EventHandler(ModulSelector_Load);
        }

        private void InitializeComponent()
        {
            this.treeView1 = new TreeView();
            this.label1 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.treeView1.Location = new Point(12, 12);
            this.treeView1.Size = new Size(220, 240);
            this.treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            this.treeView1.DoubleClick += new EventHandler(button1_Click);
            this.label1.Location = new Point(240, 12);
            this.label1.Size = new Size(200, 240);
            this.button1.Text = "OK";
            this.button1.Location = new Point(284, 260);
            this.button1.Click += new EventHandler(button1_Click);
            this.button2.Text = LangCtrl.Language.GetComText("_cancel");
            this.button2.Location = new Point(365, 260);
            this.button2.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { treeView1, label1, button1, button2 });
            this.CancelButton = button2;
            this.ClientSize = new Size(452, 292);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public string StrContainer { get { return _strcontainer; } set { _strcontainer = value; } }
        public ModulChoice Modul { get { return _modul; } }

        private void ModulSelector_Load(object sender, EventArgs e)
        {
            if (!Directory.Exists(Settings.ModulPath)) return;
            LangCtrl.LangCtrl cl = new LangCtrl.LangCtrl(Settings.LanguageFullPath + "categories.ini");
            foreach (string dir in Directory.GetDirectories(Settings.ModulPath))
            {
                string cat = Path.GetFileName(dir);
                TreeNode catNode = new TreeNode(cl.GetMessage(cat));
                foreach (string ini in Directory.GetFiles(dir, "*.ini"))
                {
                    ModulProperties p = ReadProperties(ini);
                    if (p.HeaderOnly && !_strcontainer.Contains("header")) continue;
                    string name = Path.GetFileNameWithoutExtension(ini);
                    LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Settings.LanguageFullPath + name + ".ini");
                    TreeNode node = new TreeNode(lg.GetMessage("_" + name));
                    ModulChoice c = new ModulChoice();
                    c.Modul = name;
                    c.Cat = cat;
                    node.Tag = new object[] { c, p };
                    catNode.Nodes.Add(node);
                }
                if (catNode.Nodes.Count > 0) treeView1.Nodes.Add(catNode);
            }
            treeView1.ExpandAll();
        }

        private static ModulProperties ReadProperties(string ini)
        {
            IniReader r = new IniReader(ini);
            ModulProperties p = new ModulProperties();
            p.Description = r.GetSetting("ROOT", "Description") ?? "";
            p.IsBootstrap = r.GetSetting("ROOT", "IsBootstrap") == "true";
            p.IsSingle = r.GetSetting("ROOT", "IsSingle") == "true";
            p.HeaderOnly = r.GetSetting("ROOT", "HeaderOnly") == "true";
            return p;
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            object[] tag = e.Node.Tag as object[];
            label1.Text = tag == null ? "" : ((ModulProperties)tag[1]).Description;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null || treeView1.SelectedNode.Tag == null) return;
            _modul = (ModulChoice)((object[])treeView1.SelectedNode.Tag)[0];
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Gives the new module hash the settings of the module's first system preset (when a
        /// project is built while loading): the preset is unpacked, its settings are copied into
        /// the data object in Instances.ProjectData[hash] and its files renamed to hash.
        /// </summary>
        public void InitModul(string modul, string hash)
        {
            foreach (PresetData p in Instances.ModulPresetData)
            {
                if (!p.System || p.Modul != modul) continue;
                ModulPresetSelector.Unpack(p);
                Hashtable ht = Utilities.Utils.ReadFile(Settings.MyProjectTempPath + @"\presets\data.dat");
                Instances.ProjectData[hash] = Utilities.Utils.HashtableToObject(ht, Instances.ProjectData[hash]);
                Functions.CopyPresetImages(hash);
                return;
            }
        }
    }
}
