/*
 * Handles module presets in both directions. ModulSaver takes a module's settings from its caller
 * (Hash, Data, Cat, Modul, WorkImage, ImportedImages) and a name and description typed by the
 * user. It stages them in Settings.MyPresetImportPath and packs that folder into a zip with
 * ZipForge, then reloads the preset list. ModulPresetSelector lists the visible presets of one
 * Category and Modul and unpacks the chosen zip into the project's temp presets folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentAce.Compression.ZipForge;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Structures.Modules;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Saves the settings of a module or paragraph as a preset: a zip in the user's module
    /// presets (DataObjects.ProgramPathes.UserModules) holding preset.dat (its PresetData),
    /// data.dat (Data), hash.dat (Hash), imported.files\ (ImportedImages), work.files\
    /// (WorkImage), and dat.files\ and images\ (the module's files in the work folder and in
    /// assets\ti, Hash in their names written as ___HASH___), the form Functions.LoadModulPresets
    /// and Functions.CopyPresetImages read.
    /// </summary>
    public class ModulSaver : Form
    {
        /// <summary>
        /// The string that marks the module's files by name; when it is empty, no dat.files or
        /// images are collected.
        /// </summary>
        private string _hash = "";
        /// <summary>
        /// Written to data.dat by Utilities.Utils.SavePhpSerialized.
        /// </summary>
        private object _data = new object();
        private string _cat = "";
        private string _modul = "";
        private string _workimage = "";
        private List<string> _importedimages = new List<string>();

        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;
        private Button button2;

        public ModulSaver()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.textBox1.Location = new Point(12, 12);
            this.textBox1.Width = 300;
            this.textBox2.Location = new Point(12, 40);
            this.textBox2.Size = new Size(300, 80);
            this.textBox2.Multiline = true;
            this.button1.Text = "OK";
            this.button1.Location = new Point(156, 128);
            this.button1.Click += new EventHandler(button1_Click);
            this.button2.Text = LangCtrl.Language.GetComText("_cancel");
            this.button2.Location = new Point(237, 128);
            this.button2.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { textBox1, textBox2, button1, button2 });
            this.AcceptButton = button1;
            this.CancelButton = button2;
            this.ClientSize = new Size(324, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = LangCtrl.Language.GetComText("_save");
        }

        public string Hash { get { return _hash; } set { _hash = value; } }
        public object Data { get { return _data; } set { _data = value; } }
        public string Cat { get { return _cat; } set { _cat = value; } }
        public string Modul { get { return _modul; } set { _modul = value; } }
        /// <summary>
        /// A file of the work folder the preset takes along, e.g. the eye catcher's picture.
        /// </summary>
        public string WorkImage { get { return _workimage; } set { _workimage = value; } }
        /// <summary>
        /// Imported pictures (in Settings.MyProjectImportedPath) the settings use.
        /// </summary>
        public List<string> ImportedImages { get { return _importedimages; } set { _importedimages = value; } }
        /// <summary>
        /// Name and description of the preset.
        /// </summary>
        public string PresetName { get { return textBox1.Text; } set { textBox1.Text = value; } }
        public string Description { get { return textBox2.Text; } set { textBox2.Text = value; } }

        private void button1_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name leaves the dialog open and writes nothing.
            if (textBox1.Text.Trim() == "") return;
            SavePreset();
            // Set only after SavePreset has returned, so the dialog closes with OK once the zip is
            // written and the presets are reloaded.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes the preset zip and reads the presets again.
        /// </summary>
        public void SavePreset()
        {
            // The path is joined by plain concatenation, so it must end with a separator. Deleting
            // it first keeps files from an earlier save out of the new zip.
            string dir = Settings.MyPresetImportPath;
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            foreach (string sub in new string[] { "imported.files", "work.files", "dat.files", "images" })
                Directory.CreateDirectory(dir + sub);

            PresetData p = new PresetData();
            p.Category = _cat;
            p.Modul = _modul;
            p.Name = textBox1.Text.Trim();
            p.Description = textBox2.Text;
            Utilities.Utils.SavePhpSerialized(p, dir + "preset.dat");
            Utilities.Utils.SavePhpSerialized(_data, dir + "data.dat");
            File.WriteAllText(dir + "hash.dat", _hash);

            // Pictures missing from the project's imported folder are skipped without notice.
            foreach (string img in _importedimages)
                if (File.Exists(Settings.MyProjectImportedPath + img))
                    File.Copy(Settings.MyProjectImportedPath + img, dir + "imported.files\\" + img, true);
            if (_workimage != "" && File.Exists(Settings.MyProjectWorkPath + _workimage))
                File.Copy(Settings.MyProjectWorkPath + _workimage, dir + "work.files\\" + _workimage, true);
            if (_hash != "")
            {
                // With hash "ab12", work-folder files such as "nav_ab12.dat" are collected into
                // dat.files.
                CopyHashFiles(Settings.MyProjectWorkPath, "*" + _hash + "*.dat", dir + "dat.files\\");
                // The same hash selects files of any extension in the HTML output's assets\ti
                // folder, stored under images.
                CopyHashFiles(Settings.MyHtmlPath + "\\assets\\ti\\", "*" + _hash + "*", dir + "images\\");
            }

            if (!Directory.Exists(DataObjects.ProgramPathes.UserModules)) Directory.CreateDirectory(DataObjects.ProgramPathes.UserModules);
            ZipForge zip = new ZipForge();
            // Named from Functions.EncodePassword of category, module and the trimmed preset name.
            zip.FileName = DataObjects.ProgramPathes.UserModules + Functions.EncodePassword(_cat + _modul + p.Name) + ".zip";
            zip.OpenArchive(FileMode.Create);
            zip.BaseDir = dir;
            zip.AddFiles("*.*");
            zip.CloseArchive();
            // The staging folder is removed before the reload so it does not linger between saves.
            Directory.Delete(dir, true);
            Functions.LoadModulPresets();
        }

        /// <summary>
        /// Copies files of from matching mask into to, putting ___HASH___ in place of every
        /// occurrence of the hash in the name. For example, "nav_ab12.dat" becomes
        /// "nav____HASH___.dat". A missing source folder copies nothing.
        /// </summary>
        private void CopyHashFiles(string from, string mask, string to)
        {
            if (!Directory.Exists(from)) return;
            foreach (string f in Directory.GetFiles(from, mask))
            {
                string name = Path.GetFileName(f);
                File.Copy(f, to + name.Replace(_hash, "___HASH___"), true);
            }
        }
    }

    /// <summary>
    /// Picks a preset of Category and Modul (Instances.ModulPresetData) and unpacks it into the
    /// temp presets folder, where the editor reads it (data.dat, Functions.CopyPresetImages).
    /// </summary>
    public class ModulPresetSelector : Form
    {
        private string _category = "";
        private string _modul = "";
        /// <summary>
        /// Only stored; the list built on Load does not depend on it.
        /// </summary>
        private bool _singlemode = false;
        /// <summary>
        /// Kept parallel to listBox1.Items, so a list index picks the same PresetData here.
        /// </summary>
        private List<PresetData> _shown = new List<PresetData>();

        private ListBox listBox1;
        private Label label1;
        private Button button1;
        private Button button2;

        public ModulPresetSelector()
        {
            InitializeComponent();
            this.Load += new EventHandler(ModulPresetSelector_Load);
        }

        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.label1 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.listBox1.Location = new Point(12, 12);
            this.listBox1.Size = new Size(200, 180);
            this.listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            this.listBox1.DoubleClick += new EventHandler(button1_Click);
            this.label1.Location = new Point(220, 12);
            this.label1.Size = new Size(200, 180);
            this.button1.Text = "OK";
            this.button1.Location = new Point(264, 200);
            this.button1.Click += new EventHandler(button1_Click);
            this.button2.Text = LangCtrl.Language.GetComText("_cancel");
            this.button2.Location = new Point(345, 200);
            this.button2.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { listBox1, label1, button1, button2 });
            this.CancelButton = button2;
            this.ClientSize = new Size(432, 232);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = LangCtrl.Language.GetComText("_presets");
        }

        public string Category { get { return _category; } set { _category = value; } }
        public string Modul { get { return _modul; } set { _modul = value; } }
        /// <summary>
        /// Set by an editor of a module that stands once in a project (the eye catcher); the list
        /// holds the presets of Modul either way.
        /// </summary>
        public bool SingleMode { get { return _singlemode; } set { _singlemode = value; } }

        /// <summary>
        /// Filled on Load, so Category and Modul set after construction but before showing still
        /// apply. Invisible presets are left out, and the comparison is exact string equality.
        /// </summary>
        private void ModulPresetSelector_Load(object sender, EventArgs e)
        {
            foreach (PresetData p in Instances.ModulPresetData)
                if (p.Visible && p.Category == _category && p.Modul == _modul)
                {
                    _shown.Add(p);
                    listBox1.Items.Add(p.Name);
                }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection (index -1) leaves the last description on the label.
            if (listBox1.SelectedIndex >= 0) label1.Text = _shown[listBox1.SelectedIndex].Description;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // OK or a double-click without a selection does nothing and the dialog stays open.
            if (listBox1.SelectedIndex < 0) return;
            Unpack(_shown[listBox1.SelectedIndex]);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Unpacks preset into Settings.MyProjectTempPath\presets\.
        /// </summary>
        public static void Unpack(PresetData preset)
        {
            // The temp presets folders are wiped first so files of a previously unpacked preset do
            // not mix with this one. Being static, it can be called without showing the dialog.
            Functions.WipePresetWorkFolder();
            Functions.WipeFolder(Settings.MyProjectTempPath + @"\presets\work.files");
            ZipForge zip = new ZipForge();
            zip.FileName = preset.ZipFile;
            zip.OpenArchive(FileMode.Open);
            zip.BaseDir = Settings.MyProjectTempPath + @"\presets\";
            zip.ExtractFiles("*.*");
            zip.CloseArchive();
        }
    }
}
