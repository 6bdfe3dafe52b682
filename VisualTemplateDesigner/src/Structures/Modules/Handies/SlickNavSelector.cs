/*
 * Shows a modal picker for module presets. Entries of Instances.ModulPresetData become clickable
 * preview panels inside panel1 if their Category equals Category, they are Visible, and their
 * Modul equals Modul (any Modul is accepted when Modul is null or empty). MakePreview builds the
 * panels with MakeItem, one row of large previews, or MakeThumbItem, two rows of small ones; each
 * panel's Name is its position and its Tag the preset's list index. A click highlights the panel
 * and shows the preset's name, origin icon and description. OK extracts the chosen preset's zip
 * archive into the temp presets folder and stores its list index in Index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentAce.Compression.ZipForge;
using LangCtrl;
using VisualTemplateDesigner.InternClasses;
using Utilities;
using VisualTemplateDesigner.Properties;

namespace VisualTemplateDesigner.Structures.Modules.Handies
{
    public class SlickNavSelector : Form
    {
        /// <summary>
        /// Filter values read by MakePreview during Load, so a caller must set Category and Modul
        /// before showing the form; a null or empty _modul lets presets of every Modul through.
        /// </summary>
        private string _category = "SlickNav";
        private SlickNav _data = new SlickNav();
        private string _modul = "SlickNav";
        /// <summary>
        /// ModulPresetData index of the preset confirmed with OK; it is set only in button1_Click.
        /// </summary>
        private int _index = 0;
        /// <summary>
        /// Counts panels added since the last rebuild and supplies each new panel's Name, so names
        /// run "0", "1", "2"... in list order; 0 after MakePreview means nothing matched.
        /// </summary>
        private int preIndex = 0;
        /// <summary>
        /// ModulPresetData index of the highlighted preset, read by PrintHeader.
        /// </summary>
        private int modulIndex = 0;
        /// <summary>
        /// Name (position) of the highlighted panel, passed to Controls.Find to locate it again for
        /// un-highlighting and on OK.
        /// </summary>
        public int selIndex = 0;
        /// <summary>
        /// Cleared when the first PictureBox is created so that First keeps a reference to it;
        /// reset to true before each rebuild.
        /// </summary>
        private bool firstActive = true;
        /// <summary>
        /// Grid position of the next thumbnail; only MakeThumbItem reads and advances them.
        /// </summary>
        private int row = 0;
        private int column = 0;
        private bool thumbMode = false;

        private LangCtrl.LangCtrl Lg;
        private PictureBox First;

        public SlickNavSelector()
        {
            InitializeComponent();
        }

        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        public SlickNav Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public string Modul
        {
            get { return _modul; }
            set { _modul = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        private void ModulPresetSelector_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Image = imageList1.Images[0];
            // Message texts come from program.ini under Language.LanguagePath, while OK and Cancel
            // use the common texts.
            Lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            button1.Text = Language.GetComText("_ok");
            button2.Text = Language.GetComText("_cancel");
            label1.Text = Lg.GetMessage("_no_presets");
            Text = Lg.GetMessage("_preset_selector");

            MakePreview();
            // With at least one panel, panel "0" is highlighted and the first picture is clicked
            // in code so the header and description show the first preset; i_Click un-highlights
            // the panel named by selIndex, so that panel must exist at this point.
            if (preIndex > 0)
            {
                Control[] cc = panel1.Controls.Find(selIndex.ToString(), false);
                cc[0].BackColor = Color.LightBlue;
                PrintHeader();
                i_Click(First, null);
                selIndex = 0;
            }
            else
            {
                // No matching preset: OK and both view toggles are disabled and panel2 with the
                // no-presets message is shown.
                button1.Enabled = false;
                panel2.Visible = true;
                toolStripButton1.Enabled = false;
                toolStripButton2.Enabled = false;
            }
        }

        private void MakePreview()
        {
            for (int i = 0; i < Instances.ModulPresetData.Count; i++)
            {
                if (Instances.ModulPresetData[i].Category == _category && Instances.ModulPresetData[i].Visible)
                    if (Instances.ModulPresetData[i].Modul == _modul || string.IsNullOrEmpty(_modul))
                        if (!thumbMode)
                            panel1.Controls.Add(MakeItem(i));
                        else
                            panel1.Controls.Add(MakeThumbItem(i));
            }

        }

        /// <summary>
        /// Builds a 150x150 tile for ModulPresetData[name]; tiles fill columns top to bottom, two
        /// per column, so positions 0, 1, 2 land at (left 0, top 5), (0, 155) and (150, 5).
        /// </summary>
        private Panel MakeThumbItem(int name)
        {
            Panel p = new Panel();
            p.Tag = name;
            p.Name = preIndex.ToString();
            p.Width = 150;
            p.Height = 150;
            p.Top = 150 * row + 5;
            if (preIndex == 0)
                p.Left = column * 150;
            else
                p.Left = column * 150;

            preIndex++;
            row++;
            // row wraps after two tiles and moves on to the next column.
            if (row == 2)
            {
                row = 0;
                column++;
            }
            p.BackColor = Color.White;

            PictureBox pic = new PictureBox();
            if (firstActive)
            {
                firstActive = false;
                First = pic;
            }
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            // Graphic.GetImageFromString turns the preset's Image string into the picture; Zoom
            // scales it into the 130x130 box.
            pic.Image = Graphic.GetImageFromString(Instances.ModulPresetData[name].Image);
            pic.Click += i_Click;
            p.Controls.Add(pic);
            pic.Width = 130;
            pic.Height = 130;
            pic.Cursor = Cursors.Hand;
            pic.BackColor = Color.White;
            pic.Top = 10;
            pic.Left = 10;

            return p;
        }

        /// <summary>
        /// Builds a 270x270 panel for ModulPresetData[name], placed side by side in one row:
        /// positions 0, 1, 2 get Left 0, 270, 540, and panel1's AutoScroll lets the row exceed its
        /// 647-pixel width.
        /// </summary>
        private Panel MakeItem(int name)
        {
            Panel p = new Panel();
            p.Tag = name;
            p.Name = preIndex.ToString();
            p.Width = 270;
            p.Height = 270;
            p.Top = 5;
            if (preIndex == 0)
                p.Left = preIndex*270;
            else
                p.Left = preIndex*270;
            preIndex++;
            p.BackColor = Color.White;

            PictureBox pic = new PictureBox();
            if (firstActive)
            {
                firstActive = false;
                First = pic;
            }
            // CenterImage shows the preview unscaled and centred in the 250x250 box, cropping
            // anything larger.
            pic.SizeMode = PictureBoxSizeMode.CenterImage;
            pic.Image = Graphic.GetImageFromString(Instances.ModulPresetData[name].Image);
            pic.Click += i_Click;
            p.Controls.Add(pic);
            pic.Width = 250;
            pic.Height = 250;
            pic.Cursor = Cursors.Hand;
            pic.BackColor = Color.White;
            pic.Top = 10;
            pic.Left = 10;

            return p;
        }

        /// <summary>
        /// Shared click handler for every preview picture; sender must be a PictureBox whose parent
        /// is a tile panel. It whitens the previously highlighted panel, highlights the clicked
        /// one, takes selIndex from the panel Name and modulIndex from its Tag, then refreshes
        /// header and description.
        /// </summary>
        private void i_Click(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            Panel pa = (Panel)p.Parent;

            Control[] cc = panel1.Controls.Find(selIndex.ToString(), false);
            cc[0].BackColor = Color.White;

            pa.BackColor = Color.LightBlue;
            selIndex = Convert.ToInt16(pa.Name);
            modulIndex = (int)pa.Tag;

            PrintHeader();
            richTextBox1.Text = Instances.ModulPresetData[modulIndex].Description;
        }

        private void PrintHeader()
        {
            // Doubling each & stops the ToolStripLabel treating it as a mnemonic prefix, so the
            // name displays literally. Icon 0 (Database.png) marks System presets and icon 1
            // (User.png) all others.
            toolStripLabel2.Text = Instances.ModulPresetData[modulIndex].Name.Replace("&", "&&");
            toolStripLabel1.Image = imageList1.Images[0];
            if (!Instances.ModulPresetData[modulIndex].System)
                toolStripLabel1.Image = imageList1.Images[1];
        }

        /// <summary>
        /// Resolves the highlighted panel back to its ModulPresetData index through Tag, then
        /// unpacks that preset's ZipFile with ZipForge into the presets folder under
        /// Settings.MyProjectTempPath, after WipePresetWorkFolder has run. DialogResult is set
        /// before Close so the caller receives OK.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Control[] cc = panel1.Controls.Find(selIndex.ToString(), false);
            _index = (int)cc[0].Tag;
            string file = Instances.ModulPresetData[_index].ZipFile;
            Functions.WipePresetWorkFolder();
            ZipForge forge = new ZipForge();
            forge.FileName = file;
            forge.OpenArchive(FileMode.Open);
            forge.BaseDir = Settings.MyProjectTempPath + @"\presets\";
            forge.ExtractFiles(@"*.*");
            forge.CloseArchive();
            Close();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Returning when the view is already active avoids a needless rebuild.
            if (toolStripButton2.Checked)
                return;
            panel1.Controls.Clear();
            toolStripButton1.Checked = false;
            toolStripButton2.Checked = true;
            // All layout and selection state restarts so panel names begin at "0" again and First
            // points at the new first picture; without resetting row and column the tiles would
            // continue from the old grid position.
            row = 0;
            column = 0;
            thumbMode = true;
            preIndex = 0;
            modulIndex = 0;
            selIndex = 0;
            firstActive = true;
            MakePreview();
            if (preIndex > 0)
            {
                Control[] cc = panel1.Controls.Find(selIndex.ToString(), false);
                cc[0].BackColor = Color.LightBlue;
                PrintHeader();
                i_Click(First, null);
                selIndex = 0;
            }
            else
            {
                button1.Enabled = false;
            }
        }

        /// <summary>
        /// Same rebuild for the large view; row and column stay untouched because MakeItem places
        /// panels by preIndex alone.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (toolStripButton1.Checked)
                return;
            panel1.Controls.Clear();
            toolStripButton2.Checked = false;
            toolStripButton1.Checked = true;
            thumbMode = false;
            preIndex = 0;
            modulIndex = 0;
            selIndex = 0;
            firstActive = true;
            MakePreview();
            if (preIndex > 0)
            {
                Control[] cc = panel1.Controls.Find(selIndex.ToString(), false);
                cc[0].BackColor = Color.LightBlue;
                PrintHeader();
                i_Click(First, null);
                selIndex = 0;
            }
            else
            {
                button1.Enabled = false;
            }
        }

        private IContainer components = null;
        private Button button1;
        private Button button2;
        private Panel panel1;
        private RichTextBox richTextBox1;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ImageList imageList1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel2;
        private Panel panel2;
        private Label label1;

        /// <summary>
        /// Disposing components also releases imageList1, which was created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: panel1 scrolls the previews and hosts the hidden panel2 message,
        /// button2 as CancelButton returns Cancel, Enter triggers button1_Click through
        /// AcceptButton, and Load starts ModulPresetSelector_Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SlickNavSelector));
            button1 = new Button();
            button2 = new Button();
            panel1 = new Panel();
            panel2 = new Panel();
            label1 = new Label();
            richTextBox1 = new RichTextBox();
            toolStrip1 = new ToolStrip();
            toolStripLabel1 = new ToolStripLabel();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripLabel2 = new ToolStripLabel();
            imageList1 = new ImageList(components);
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Location = new Point(12, 479);
            button1.Name = "button1";
            button1.Size = new Size(162, 25);
            button1.TabIndex = 2;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // button2
            // 
            button2.DialogResult = DialogResult.Cancel;
            button2.Location = new Point(497, 479);
            button2.Name = "button2";
            button2.Size = new Size(162, 25);
            button2.TabIndex = 3;
            button2.Text = "button2";
            button2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(panel2);
            panel1.Location = new Point(11, 32);
            panel1.Name = "panel1";
            panel1.Size = new Size(647, 316);
            panel1.TabIndex = 4;
            // 
            // panel2
            // 
            panel2.BackColor = Color.MistyRose;
            panel2.Controls.Add(label1);
            panel2.Location = new Point(78, 62);
            panel2.Name = "panel2";
            panel2.Size = new Size(505, 179);
            panel2.TabIndex = 0;
            panel2.Visible = false;
            // 
            // label1
            // 
            label1.Font = new Font("Arial", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(24, 63);
            label1.Name = "label1";
            label1.Size = new Size(464, 41);
            label1.TabIndex = 0;
            label1.Text = "label1";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // richTextBox1
            // 
            richTextBox1.BackColor = Color.WhiteSmoke;
            richTextBox1.BorderStyle = BorderStyle.None;
            richTextBox1.Cursor = Cursors.Arrow;
            richTextBox1.Location = new Point(12, 380);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.ShortcutsEnabled = false;
            richTextBox1.Size = new Size(646, 93);
            richTextBox1.TabIndex = 5;
            richTextBox1.Text = "";
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                toolStripLabel1,
                toolStripButton1,
                toolStripButton2,
                toolStripSeparator1,
                toolStripLabel2});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(671, 25);
            toolStrip1.TabIndex = 7;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Alignment = ToolStripItemAlignment.Right;
            toolStripLabel1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(0, 22);
            toolStripLabel1.Text = "toolStripLabel1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Checked = true;
            toolStripButton1.CheckState = CheckState.Checked;
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = Resources.fullthumb;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(23, 22);
            toolStripButton1.Click += toolStripButton1_Click;
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = Resources.thumbs;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(23, 22);
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            toolStripLabel2.Name = "toolStripLabel2";
            toolStripLabel2.Size = new Size(0, 22);
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "Database.png");
            imageList1.Images.SetKeyName(1, "User.png");
            // 
            // SlickNavSelector
            // 
            AcceptButton = button1;
            AutoScaleDimensions = new SizeF(6F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            CancelButton = button2;
            ClientSize = new Size(671, 525);
            Controls.Add(toolStrip1);
            Controls.Add(richTextBox1);
            Controls.Add(panel1);
            Controls.Add(button2);
            Controls.Add(button1);
            Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ForeColor = Color.Black;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ModulPresetSelector";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ModulPresetSelector";
            Load += ModulPresetSelector_Load;
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
