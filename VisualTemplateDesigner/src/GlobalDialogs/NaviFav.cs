/*
 * Lists the names of the .xml files in presets\navigation under the program folder; a missing
 * folder just gives an empty list. OK or a double-click stores the full path of the selected file
 * in FileName and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Picks one of the page structures shipped as presets (presets\navigation\*.xml beside the
    /// program); FileName is the one chosen.
    /// </summary>
    public class NaviFav : Form
    {
        private string _filename = "";
        private ListBox listBox1;
        private Button button1;

        public NaviFav()
        {
            InitializeComponent();
            string dir = Settings.MyExePath + "\\presets\\navigation\\";
            if (Directory.Exists(dir))
                foreach (string f in Directory.GetFiles(dir, "*.xml"))
                    listBox1.Items.Add(Path.GetFileNameWithoutExtension(f));
        }

        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.button1 = new Button();
            this.listBox1.Dock = DockStyle.Fill;
            this.listBox1.DoubleClick += new EventHandler(button1_Click);
            this.button1.Dock = DockStyle.Bottom;
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(button1_Click);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button1);
            this.ClientSize = new Size(240, 260);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = LangCtrl.Language.GetComText("_presets");
        }

        public string FileName { get { return _filename; } }

        private void button1_Click(object sender, EventArgs e)
        {
            // Without a selection FileName stays empty and the dialog remains open.
            if (listBox1.SelectedItem == null) return;
            // The path is rebuilt from the shown name, e.g. "blog" gives
            // MyExePath\presets\navigation\blog.xml.
            _filename = Settings.MyExePath + "\\presets\\navigation\\" + listBox1.SelectedItem + ".xml";
            DialogResult = DialogResult.OK;
        }
    }
}
