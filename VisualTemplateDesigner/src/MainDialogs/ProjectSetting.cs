/*
 * Reads project.dat from the work folder when the form loads and shows its fields. On OK it writes
 * them back through Save and updates Settings.CurrentDesign and CurrentSubDesign. Save serialises
 * project.dat and then encrypts that same file into project.idat, so the two always match.
 * InitLock runs the same read, change and save for password and author alone, without any
 * controls.
 */
using System;
using System.Windows.Forms;
using DataObjects;
using LangCtrl;
using Utilities;

namespace VisualTemplateDesigner.MainDialogs
{
    /// <summary>
    /// Edits the project settings in the work folder's project.dat: design and sub-design name,
    /// author, password and whether the top and bottom bars are hidden. OK writes project.dat and
    /// its encrypted copy project.idat (the one a load checks the password against).
    /// UpdateRequired tells that a bar was shown or hidden, which the loaded design only follows
    /// after a reload.
    /// </summary>
    public class ProjectSetting : Form
    {
        /// <summary>
        /// Set only by OK, from the bar check boxes compared with the values read at load.
        /// </summary>
        private bool _updaterequired = false;
        /// <summary>
        /// Filled in the Load event, so button1_Click can only run once the form has been shown.
        /// </summary>
        private ProjectSettings _data;

        private TextBox textBox1, textBox2, textBox3, textBox4;
        private CheckBox checkBox1, checkBox2;
        private Button button1, button2;

        public ProjectSetting()
        {
            InitializeComponent();
        }

        public bool UpdateRequired
        {
            get { return _updaterequired; }
        }

        /// <summary>
        /// Sets the project's password and author without showing the dialog and writes both files.
        /// </summary>
        public void InitLock(string password, string author)
        {
            ProjectSettings ps = new ProjectSettings().FillData(Settings.MyProjectWorkPath + "project.dat");
            ps.ProjectPassword = password;
            ps.Author = author;
            Save(ps);
        }

        /// <summary>
        /// Serialising must come first, because the encryption reads the project.dat just written.
        /// </summary>
        private static void Save(ProjectSettings ps)
        {
            Utils.SavePhpSerialized(ps, Settings.MyProjectWorkPath + "project.dat");
            Utils.EncryptFile(Settings.MyProjectWorkPath + "project.dat", Settings.MyProjectWorkPath + "project.idat", "KEY_PLACEHOLDER_");
        }

        private void InitializeComponent()
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            string[] keys = { "_design_name", "_subdesign_name", "_author", "_password" };
            TextBox[] boxes = { textBox1 = new TextBox(), textBox2 = new TextBox(), textBox3 = new TextBox(), textBox4 = new TextBox { UseSystemPasswordChar = true } };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = lg.GetMessage(keys[i]), Left = 10, Top = 13 + i * 30, Width = 140 });
                boxes[i].SetBounds(150, 10 + i * 30, 230, 20);
                Controls.Add(boxes[i]);
            }
            checkBox1 = new CheckBox { Text = lg.GetMessage("_topbar_hidden"), Left = 10, Top = 130, Width = 370 };
            checkBox2 = new CheckBox { Text = lg.GetMessage("_bottombar_hidden"), Left = 10, Top = 155, Width = 370 };
            button1 = new Button { Text = Language.GetComText("_ok"), Left = 220, Top = 190, Width = 75 };
            button2 = new Button { Text = Language.GetComText("_cancel"), Left = 305, Top = 190, Width = 75, DialogResult = DialogResult.Cancel };
            button1.Click += new EventHandler(button1_Click);
            Controls.AddRange(new Control[] { checkBox1, checkBox2, button1, button2 });
            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new System.Drawing.Size(390, 225);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = lg.GetMessage("_project_settings");
            Load += new EventHandler(ProjectSetting_Load);
        }

        private void ProjectSetting_Load(object sender, EventArgs e)
        {
            _data = new ProjectSettings().FillData(Settings.MyProjectWorkPath + "project.dat");
            textBox1.Text = _data.DesignName;
            textBox2.Text = _data.DesignSubName;
            textBox3.Text = _data.Author;
            textBox4.Text = _data.ProjectPassword;
            checkBox1.Checked = _data.ToHidden;
            checkBox2.Checked = _data.BoHidden;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only the design name is required. Names are stored trimmed, while author and
            // password are stored exactly as typed.
            if (textBox1.Text.Trim() == "")
            {
                MyDialogs.cForm.InfoBox(Language.GetComText("_projectname_required"), MyDialogs.ConfirmIcons.Warning);
                return;
            }
            // Compared before _data is overwritten: a top bar stored as hidden and now unchecked
            // gives true.
            _updaterequired = _data.ToHidden != checkBox1.Checked || _data.BoHidden != checkBox2.Checked;
            _data.DesignName = textBox1.Text.Trim();
            _data.DesignSubName = textBox2.Text.Trim();
            _data.Author = textBox3.Text;
            _data.ProjectPassword = textBox4.Text;
            _data.ToHidden = checkBox1.Checked;
            _data.BoHidden = checkBox2.Checked;
            Save(_data);
            Settings.CurrentDesign = _data.DesignName;
            Settings.CurrentSubDesign = _data.DesignSubName;
            DialogResult = DialogResult.OK;
        }
    }
}
