using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// The user's web font archive (InternClasses.FontArchive): lists the fonts, adds a .woff file
    /// (copied into Settings.FontArchive under its name) and removes fonts that are not system
    /// fonts.
    /// </summary>
    public class FontManager : Form
    {
        private ListBox listBox1;
        private Button button1;
        private Button button2;

        public FontManager()
        {
            InitializeComponent();
            FillList();
        }

        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.listBox1.Dock = DockStyle.Fill;
            this.listBox1.Sorted = true;
            this.button1.Dock = DockStyle.Bottom;
            this.button1.Text = "+";
            this.button1.Click += new EventHandler(button1_Click);
            this.button2.Dock = DockStyle.Bottom;
            this.button2.Text = "-";
            this.button2.Click += new EventHandler(button2_Click);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.ClientSize = new Size(300, 320);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fonts";
        }

        private void FillList()
        {
            listBox1.Items.Clear();
            foreach (DictionaryEntry de in FontArchive.FontArchiveList)
                listBox1.Items.Add(de.Key);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Web font (*.woff)|*.woff";
            if (dlg.ShowDialog() != DialogResult.OK) return;
            string name = Path.GetFileNameWithoutExtension(dlg.FileName);
            File.Copy(dlg.FileName, Settings.FontArchive + name + ".woff", true);
            FontArchiveItem fai = new FontArchiveItem();
            fai.FontName = name;
            fai.FileName = name;
            fai.WoffOnly = true;
            FontArchive.Add(fai);
            FontArchive.Save();
            FillList();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null) return;
            string name = (string)listBox1.SelectedItem;
            if (((FontArchiveItem)FontArchive.FontArchiveList[name]).SysFont) return;
            FontArchive.Remove(name);
            FontArchive.Save();
            FillList();
        }
    }
}
