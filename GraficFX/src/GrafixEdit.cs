/*
 * Runs an image editor around one working image, Picture. Every effect renders Picture through the
 * ImageDraw library onto a canvas and shows the result through DrawImage. One-shot effects replace
 * Picture at once and call MakeHistory, which writes numbered PNG slots into TempFolder. Dialog
 * effects preview into PictureTmp through change events and commit it only when the dialog returns
 * "ok". Undo and redo move the Leading counter through those slots and reload them, and timer1
 * keeps their buttons in step. Save, pool export and two public resize helpers turn Picture into
 * files or new images.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;

using System.Resources;

using Neodynamic.SDK.ImageDraw;

using LangCtrl;
using FX_Dialogs;
using Structures;
using ObroRa;
using Pages;

using ImportDialogs;

namespace GraficFX
{
    public class GrafixEdit : System.Windows.Forms.Form
    {

        #region "Components"
        private PictureBox pictureBox1;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private Panel panel1;
        private Panel panel2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem sharpenToolStripMenuItem;
        private ToolStripMenuItem flipToolStripMenuItem;
        private ToolStripMenuItem horizontalToolStripMenuItem;
        private ToolStripMenuItem vertikalToolStripMenuItem;
        private Timer timer1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem fadeToolStripMenuItem;
        private ToolStripMenuItem shadowToolStripMenuItem;
        private ToolStripMenuItem einstellungenToolStripMenuItem;
        private ToolStripMenuItem xToolStripMenuItem;
        private ToolStripMenuItem farbsättigungToolStripMenuItem1;
        private ToolStripMenuItem resizeToolStripMenuItem;
        private ToolStripMenuItem featherToolStripMenuItem;
        private ToolStripMenuItem polaroidToolStripMenuItem;
        private ToolStripMenuItem substitudeToolStripMenuItem;
        private ToolStripMenuItem huwToolStripMenuItem;
        private ToolStripMenuItem stilierungToolStripMenuItem;
        private ToolStripMenuItem graustufenToolStripMenuItem;
        private ToolStripMenuItem sepiaToolStripMenuItem1;
        private ToolStripMenuItem negativToolStripMenuItem;
        private ToolStripMenuItem solarizeToolStripMenuItem1;
        private ToolStripMenuItem tintToolStripMenuItem1;
        private ToolStripMenuItem gammaToolStripMenuItem;
        private ToolStripMenuItem hueToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem rotateToolStripMenuItem;
        private ToolStripMenuItem rotate90ToolStripMenuItem;
        private ToolStripMenuItem rotate180ToolStripMenuItem;
        private ToolStripMenuItem rotate240ToolStripMenuItem;
        private ToolStripMenuItem embossToolStripMenuItem;
        private ToolStripMenuItem gausseToolStripMenuItem;
        private ToolStripMenuItem overlayToolStripMenuItem;
        private ToolStripMenuItem textToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem generateToolStripMenuItem;
        private ToolStripMenuItem textToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator9;
        private Panel panel3;
        private ToolStripMenuItem absatzbildToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem resizeToolStripMenuItem1;
        private ToolStripMenuItem resize200XNNX200ToolStripMenuItem;
        private ToolStripMenuItem roteAugenToolStripMenuItem;
        private ToolStripMenuItem weicheKantenToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private SaveFileDialog saveFileDialog1;
        private Timer timer2;
        private ToolStripMenuItem perpestiveViewToolStripMenuItem;
        private ToolStripMenuItem fadeToolStripMenuItem1;
        private Timer ApplEvent;
        private ToolStripMenuItem zuschneidenToolStripMenuItem;
        private ToolStripMenuItem filmstripHorToolStripMenuItem;
        private ToolStripMenuItem inDenPoolSpeichernToolStripMenuItem;
        private ToolStripMenuItem testToolStripMenuItem;
        private ToolStripMenuItem resize180XNToolStripMenuItem;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Panel panel4;
        private Label label1;
        private ToolStripMenuItem mailstampToolStripMenuItem;
        private ToolStripMenuItem overlayToolStripMenuItem1;
        private ToolStripMenuItem ribbonToolStripMenuItem;
        #endregion

        // language file
        private string _langfile = "";
        /// <summary>
        /// Must name an existing folder before the form loads. The base copy and every history slot
        /// are written there, and closing the form deletes its image files.
        /// </summary>
        private string _tempfolder = "";
        /// <summary>
        /// Names the start file until the form loads or Open runs; from then on it always points at
        /// the base copy "0000.png" in TempFolder.
        /// </summary>
        private string _editfile = "55.png";
        private string _importpath = string.Empty;

        #region "variablen"
        private IContainer components = null;
        private bool ZoomActive = false;
        /// <summary>
        /// Path of the file behind the shown image. It is handed to the red-eye and crop dialogs as
        /// ImgFile and follows undo, redo and each new step.
        /// </summary>
        private string CurrentFile = string.Empty;
        private string OrgFile = string.Empty;
        /// <summary>
        /// Number of history steps now applied. Slot Leading-1 holds the shown image, and zero
        /// means the base copy is shown.
        /// </summary>
        private Int64 Leading = 0;
        /// <summary>
        /// One past the last slot that redo can still reach. It equals Leading right after a new
        /// step and stays in place while undo lowers Leading.
        /// </summary>
        private Int64 Trailing = 0;
        /// <summary>
        /// A fill object separate from FillColor. Only the renders that call
        /// ImageElement.GetOutputImage(fill) use it, and the pictureBox5/6/7 handlers change its
        /// colour.
        /// </summary>
        private Neodynamic.SDK.ImageDraw.Fill fill = new Neodynamic.SDK.ImageDraw.Fill(Color.Transparent);

        /// <summary>
        /// The committed image: every effect starts from it, the history slots and the saved file
        /// are made from it, and dialog previews never overwrite it.
        /// </summary>
        private Image Picture = null;
        /// <summary>
        /// Preview from the latest change event of an open effect dialog; it is copied into Picture
        /// only when that dialog returns "ok".
        /// </summary>
        private Image PictureTmp = null;
        /// <summary>
        /// Canvas background for the ImageDraw renders of this form. With Transparent, any area an
        /// effect leaves uncovered stays transparent in the view and in the PNG slots.
        /// </summary>
        private Color FillColor = Color.Transparent;

        /// <summary>
        /// Kept across calls of the selection-rectangle code, so each call adds its elements to the
        /// same drawing.
        /// </summary>
        ImageDraw IMG = new ImageDraw();
        RectangleShapeElement rectElem = new RectangleShapeElement();
        
        /// <summary>
        /// File name of the image last loaded, used as the base name when the image is saved to the
        /// pool.
        /// </summary>
        private string ImportImage = "";
        
        /// <summary>
        /// Working directory taken when Save is chosen. The save handlers restore it, including the
        /// retry after an overwrite is refused.
        /// </summary>
        private string dir = "";
        #endregion

        public GrafixEdit()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer leaves the effect menu, the Presets button and undo/redo disabled, and
        /// hides panel4 with the two reflection presets. Loading or opening an image enables the
        /// effect menu and shows panel4, and timer1 switches undo and redo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrafixEdit));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farbsättigungToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.huwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gammaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stilierungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graustufenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sepiaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.negativToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solarizeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tintToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.embossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gausseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vertikalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.rotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotate90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotate180ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotate240ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.sharpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.absatzbildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resizeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.resize200XNNX200ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resize180XNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.zuschneidenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overlayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.generateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.overlayToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ribbonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.fadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shadowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.featherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filmstripHorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polaroidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailstampToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.substitudeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roteAugenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weicheKantenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perpestiveViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fadeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inDenPoolSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.ApplEvent = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(187, 445);
            this.panel1.TabIndex = 15;
            // panel4
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Location = new System.Drawing.Point(4, 29);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(178, 413);
            this.panel4.TabIndex = 14;
            this.panel4.Visible = false;
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "_standard";
            // pictureBox3
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = WindowsFormsApplication1.Properties.Resources.persert_right1;
            this.pictureBox3.Location = new System.Drawing.Point(8, 40);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 18;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // pictureBox2
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = WindowsFormsApplication1.Properties.Resources.persert_left1;
            this.pictureBox2.Location = new System.Drawing.Point(62, 40);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // toolStrip2
            this.toolStrip2.BackgroundImage = WindowsFormsApplication1.Properties.Resources._4;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(187, 25);
            this.toolStrip2.TabIndex = 13;
            this.toolStrip2.Text = "toolStrip2";
            // panel2
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Location = new System.Drawing.Point(188, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(641, 25);
            this.panel2.TabIndex = 16;
            // toolStrip1
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = WindowsFormsApplication1.Properties.Resources._3;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripButton5,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(641, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // toolStripDropDownButton1
            this.toolStripDropDownButton1.AutoToolTip = false;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.einstellungenToolStripMenuItem,
            this.stilierungToolStripMenuItem,
            this.flipToolStripMenuItem,
            this.toolStripSeparator4,
            this.sharpenToolStripMenuItem,
            this.toolStripSeparator5,
            this.absatzbildToolStripMenuItem,
            this.toolStripSeparator10,
            this.zuschneidenToolStripMenuItem,
            this.overlayToolStripMenuItem,
            this.toolStripSeparator8,
            this.generateToolStripMenuItem,
            this.toolStripSeparator9,
            this.fadeToolStripMenuItem,
            this.shadowToolStripMenuItem,
            this.resizeToolStripMenuItem,
            this.featherToolStripMenuItem,
            this.filmstripHorToolStripMenuItem,
            this.polaroidToolStripMenuItem,
            this.mailstampToolStripMenuItem,
            this.substitudeToolStripMenuItem,
            this.roteAugenToolStripMenuItem,
            this.weicheKantenToolStripMenuItem,
            this.perpestiveViewToolStripMenuItem,
            this.testToolStripMenuItem,
            this.fadeToolStripMenuItem1});
            this.toolStripDropDownButton1.Enabled = false;
            this.toolStripDropDownButton1.Image = WindowsFormsApplication1.Properties.Resources.FunctionHS;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // einstellungenToolStripMenuItem
            this.einstellungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xToolStripMenuItem,
            this.farbsättigungToolStripMenuItem1,
            this.huwToolStripMenuItem,
            this.gammaToolStripMenuItem,
            this.hueToolStripMenuItem});
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.einstellungenToolStripMenuItem.Text = "Einstellungen";
            // xToolStripMenuItem
            this.xToolStripMenuItem.Name = "xToolStripMenuItem";
            this.xToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.xToolStripMenuItem.Text = "Helligkeit / Kontrast";
            this.xToolStripMenuItem.Click += new System.EventHandler(this.xToolStripMenuItem_Click);
            // farbsättigungToolStripMenuItem1
            this.farbsättigungToolStripMenuItem1.Name = "farbsättigungToolStripMenuItem1";
            this.farbsättigungToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.farbsättigungToolStripMenuItem1.Text = "Farbsättigung";
            this.farbsättigungToolStripMenuItem1.Click += new System.EventHandler(this.farbsättigungToolStripMenuItem1_Click);
            // huwToolStripMenuItem
            this.huwToolStripMenuItem.Name = "huwToolStripMenuItem";
            this.huwToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.huwToolStripMenuItem.Text = "HSL - Korrektur";
            this.huwToolStripMenuItem.Click += new System.EventHandler(this.huwToolStripMenuItem_Click_1);
            // gammaToolStripMenuItem
            this.gammaToolStripMenuItem.Name = "gammaToolStripMenuItem";
            this.gammaToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.gammaToolStripMenuItem.Text = "Gamma";
            this.gammaToolStripMenuItem.Click += new System.EventHandler(this.gammaToolStripMenuItem_Click);
            // hueToolStripMenuItem
            this.hueToolStripMenuItem.Name = "hueToolStripMenuItem";
            this.hueToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.hueToolStripMenuItem.Text = "Hue";
            this.hueToolStripMenuItem.Click += new System.EventHandler(this.hueToolStripMenuItem_Click);
            // stilierungToolStripMenuItem
            this.stilierungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graustufenToolStripMenuItem,
            this.toolStripMenuItem1,
            this.sepiaToolStripMenuItem1,
            this.negativToolStripMenuItem,
            this.solarizeToolStripMenuItem1,
            this.tintToolStripMenuItem1,
            this.embossToolStripMenuItem,
            this.gausseToolStripMenuItem});
            this.stilierungToolStripMenuItem.Name = "stilierungToolStripMenuItem";
            this.stilierungToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.stilierungToolStripMenuItem.Text = "Stilierung";
            // graustufenToolStripMenuItem
            this.graustufenToolStripMenuItem.Name = "graustufenToolStripMenuItem";
            this.graustufenToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.graustufenToolStripMenuItem.Text = "Graustufen";
            this.graustufenToolStripMenuItem.Click += new System.EventHandler(this.graustufenToolStripMenuItem_Click_1);
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.toolStripMenuItem1.Text = "Schwarz / Weiss";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // sepiaToolStripMenuItem1
            this.sepiaToolStripMenuItem1.Name = "sepiaToolStripMenuItem1";
            this.sepiaToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.sepiaToolStripMenuItem1.Text = "Sepia";
            this.sepiaToolStripMenuItem1.Click += new System.EventHandler(this.sepiaToolStripMenuItem1_Click);
            // negativToolStripMenuItem
            this.negativToolStripMenuItem.Name = "negativToolStripMenuItem";
            this.negativToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.negativToolStripMenuItem.Text = "Negativ";
            this.negativToolStripMenuItem.Click += new System.EventHandler(this.negativToolStripMenuItem_Click);
            // solarizeToolStripMenuItem1
            this.solarizeToolStripMenuItem1.Name = "solarizeToolStripMenuItem1";
            this.solarizeToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.solarizeToolStripMenuItem1.Text = "Solarize";
            this.solarizeToolStripMenuItem1.Click += new System.EventHandler(this.solarizeToolStripMenuItem1_Click);
            // tintToolStripMenuItem1
            this.tintToolStripMenuItem1.Name = "tintToolStripMenuItem1";
            this.tintToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.tintToolStripMenuItem1.Text = "Tint";
            this.tintToolStripMenuItem1.Click += new System.EventHandler(this.tintToolStripMenuItem1_Click);
            // embossToolStripMenuItem
            this.embossToolStripMenuItem.Name = "embossToolStripMenuItem";
            this.embossToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.embossToolStripMenuItem.Text = "Emboss";
            this.embossToolStripMenuItem.Click += new System.EventHandler(this.embossToolStripMenuItem_Click);
            // gausseToolStripMenuItem
            this.gausseToolStripMenuItem.Name = "gausseToolStripMenuItem";
            this.gausseToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.gausseToolStripMenuItem.Text = "GaussianBlur ";
            this.gausseToolStripMenuItem.Click += new System.EventHandler(this.gausseToolStripMenuItem_Click);
            // flipToolStripMenuItem
            this.flipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.horizontalToolStripMenuItem,
            this.vertikalToolStripMenuItem,
            this.toolStripSeparator6,
            this.rotateToolStripMenuItem,
            this.rotate90ToolStripMenuItem,
            this.rotate180ToolStripMenuItem,
            this.rotate240ToolStripMenuItem,
            this.toolStripSeparator7,
            this.toolStripMenuItem2});
            this.flipToolStripMenuItem.Name = "flipToolStripMenuItem";
            this.flipToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.flipToolStripMenuItem.Text = "Transformieren";
            // horizontalToolStripMenuItem
            this.horizontalToolStripMenuItem.Name = "horizontalToolStripMenuItem";
            this.horizontalToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.horizontalToolStripMenuItem.Text = "Spiegeln Horizontal";
            this.horizontalToolStripMenuItem.Click += new System.EventHandler(this.horizontalToolStripMenuItem_Click);
            // vertikalToolStripMenuItem
            this.vertikalToolStripMenuItem.Name = "vertikalToolStripMenuItem";
            this.vertikalToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.vertikalToolStripMenuItem.Text = "Spiegeln Vertikal";
            this.vertikalToolStripMenuItem.Click += new System.EventHandler(this.vertikalToolStripMenuItem_Click);
            // toolStripSeparator6
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(183, 6);
            // rotateToolStripMenuItem
            this.rotateToolStripMenuItem.Name = "rotateToolStripMenuItem";
            this.rotateToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.rotateToolStripMenuItem.Text = "Rotate";
            this.rotateToolStripMenuItem.Click += new System.EventHandler(this.rotateToolStripMenuItem_Click);
            // rotate90ToolStripMenuItem
            this.rotate90ToolStripMenuItem.Name = "rotate90ToolStripMenuItem";
            this.rotate90ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.rotate90ToolStripMenuItem.Text = "Rotate 90°";
            this.rotate90ToolStripMenuItem.Click += new System.EventHandler(this.rotate90ToolStripMenuItem_Click);
            // rotate180ToolStripMenuItem
            this.rotate180ToolStripMenuItem.Name = "rotate180ToolStripMenuItem";
            this.rotate180ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.rotate180ToolStripMenuItem.Text = "Rotate 180°";
            this.rotate180ToolStripMenuItem.Click += new System.EventHandler(this.rotate180ToolStripMenuItem_Click);
            // rotate240ToolStripMenuItem
            this.rotate240ToolStripMenuItem.Name = "rotate240ToolStripMenuItem";
            this.rotate240ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.rotate240ToolStripMenuItem.Text = "Rotate 270°";
            this.rotate240ToolStripMenuItem.Click += new System.EventHandler(this.rotate240ToolStripMenuItem_Click);
            // toolStripSeparator7
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(183, 6);
            // toolStripMenuItem2
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItem2.Text = "Remove Transparent";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // toolStripSeparator4
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(175, 6);
            // sharpenToolStripMenuItem
            this.sharpenToolStripMenuItem.Name = "sharpenToolStripMenuItem";
            this.sharpenToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.sharpenToolStripMenuItem.Text = "Schärfen";
            this.sharpenToolStripMenuItem.Click += new System.EventHandler(this.sharpenToolStripMenuItem_Click);
            // toolStripSeparator5
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(175, 6);
            // absatzbildToolStripMenuItem
            this.absatzbildToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resizeToolStripMenuItem1,
            this.resize200XNNX200ToolStripMenuItem,
            this.resize180XNToolStripMenuItem});
            this.absatzbildToolStripMenuItem.Name = "absatzbildToolStripMenuItem";
            this.absatzbildToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.absatzbildToolStripMenuItem.Text = "Absatzbild erstellen";
            // resizeToolStripMenuItem1
            this.resizeToolStripMenuItem1.Name = "resizeToolStripMenuItem1";
            this.resizeToolStripMenuItem1.Size = new System.Drawing.Size(216, 22);
            this.resizeToolStripMenuItem1.Text = "Resize -> Quadrat";
            this.resizeToolStripMenuItem1.Click += new System.EventHandler(this.resizeToolStripMenuItem1_Click);
            // resize200XNNX200ToolStripMenuItem
            this.resize200XNNX200ToolStripMenuItem.Name = "resize200XNNX200ToolStripMenuItem";
            this.resize200XNNX200ToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.resize200XNNX200ToolStripMenuItem.Text = "Resize 180 x n / n x 180 Px";
            this.resize200XNNX200ToolStripMenuItem.Click += new System.EventHandler(this.resize200XNNX200ToolStripMenuItem_Click);
            // resize180XNToolStripMenuItem
            this.resize180XNToolStripMenuItem.Name = "resize180XNToolStripMenuItem";
            this.resize180XNToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.resize180XNToolStripMenuItem.Text = "Resize 180 x n";
            this.resize180XNToolStripMenuItem.Click += new System.EventHandler(this.resize180XNToolStripMenuItem_Click);
            // toolStripSeparator10
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(175, 6);
            // zuschneidenToolStripMenuItem
            this.zuschneidenToolStripMenuItem.Name = "zuschneidenToolStripMenuItem";
            this.zuschneidenToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.zuschneidenToolStripMenuItem.Text = "Zuschneiden";
            this.zuschneidenToolStripMenuItem.Click += new System.EventHandler(this.zuschneidenToolStripMenuItem_Click);
            // overlayToolStripMenuItem
            this.overlayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem});
            this.overlayToolStripMenuItem.Name = "overlayToolStripMenuItem";
            this.overlayToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.overlayToolStripMenuItem.Text = "Overlay";
            this.overlayToolStripMenuItem.Visible = false;
            // textToolStripMenuItem
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.textToolStripMenuItem.Text = "Text";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // toolStripSeparator8
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(175, 6);
            // generateToolStripMenuItem
            this.generateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem1,
            this.overlayToolStripMenuItem1,
            this.ribbonToolStripMenuItem});
            this.generateToolStripMenuItem.Name = "generateToolStripMenuItem";
            this.generateToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.generateToolStripMenuItem.Text = "Overlay";
            this.generateToolStripMenuItem.Click += new System.EventHandler(this.generateToolStripMenuItem_Click);
            // textToolStripMenuItem1
            this.textToolStripMenuItem1.Name = "textToolStripMenuItem1";
            this.textToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.textToolStripMenuItem1.Text = "Text";
            this.textToolStripMenuItem1.Click += new System.EventHandler(this.textToolStripMenuItem1_Click);
            // overlayToolStripMenuItem1
            this.overlayToolStripMenuItem1.Name = "overlayToolStripMenuItem1";
            this.overlayToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.overlayToolStripMenuItem1.Text = "Grafik";
            this.overlayToolStripMenuItem1.Click += new System.EventHandler(this.overlayToolStripMenuItem1_Click);
            // ribbonToolStripMenuItem
            this.ribbonToolStripMenuItem.Name = "ribbonToolStripMenuItem";
            this.ribbonToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.ribbonToolStripMenuItem.Text = "Ribbon";
            this.ribbonToolStripMenuItem.Click += new System.EventHandler(this.ribbonToolStripMenuItem_Click);
            // toolStripSeparator9
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(175, 6);
            // fadeToolStripMenuItem
            this.fadeToolStripMenuItem.Name = "fadeToolStripMenuItem";
            this.fadeToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.fadeToolStripMenuItem.Text = "Round Corner";
            this.fadeToolStripMenuItem.Click += new System.EventHandler(this.fadeToolStripMenuItem_Click);
            // shadowToolStripMenuItem
            this.shadowToolStripMenuItem.Name = "shadowToolStripMenuItem";
            this.shadowToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.shadowToolStripMenuItem.Text = "Shadow";
            this.shadowToolStripMenuItem.Click += new System.EventHandler(this.shadowToolStripMenuItem_Click);
            // resizeToolStripMenuItem
            this.resizeToolStripMenuItem.Name = "resizeToolStripMenuItem";
            this.resizeToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.resizeToolStripMenuItem.Text = "Resize";
            this.resizeToolStripMenuItem.Visible = false;
            this.resizeToolStripMenuItem.Click += new System.EventHandler(this.resizeToolStripMenuItem_Click);
            // featherToolStripMenuItem
            this.featherToolStripMenuItem.Name = "featherToolStripMenuItem";
            this.featherToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.featherToolStripMenuItem.Text = "Filmstrip Hor.";
            this.featherToolStripMenuItem.Click += new System.EventHandler(this.featherToolStripMenuItem_Click);
            // filmstripHorToolStripMenuItem
            this.filmstripHorToolStripMenuItem.Name = "filmstripHorToolStripMenuItem";
            this.filmstripHorToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.filmstripHorToolStripMenuItem.Text = "Filmstrip Vert.";
            this.filmstripHorToolStripMenuItem.Click += new System.EventHandler(this.filmstripHorToolStripMenuItem_Click);
            // polaroidToolStripMenuItem
            this.polaroidToolStripMenuItem.Name = "polaroidToolStripMenuItem";
            this.polaroidToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.polaroidToolStripMenuItem.Text = "Polaroid";
            this.polaroidToolStripMenuItem.Click += new System.EventHandler(this.polaroidToolStripMenuItem_Click);
            // mailstampToolStripMenuItem
            this.mailstampToolStripMenuItem.Name = "mailstampToolStripMenuItem";
            this.mailstampToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.mailstampToolStripMenuItem.Text = "Mailstamp";
            this.mailstampToolStripMenuItem.Click += new System.EventHandler(this.mailstampToolStripMenuItem_Click);
            // substitudeToolStripMenuItem
            this.substitudeToolStripMenuItem.Name = "substitudeToolStripMenuItem";
            this.substitudeToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.substitudeToolStripMenuItem.Text = "Glastable";
            this.substitudeToolStripMenuItem.Click += new System.EventHandler(this.substitudeToolStripMenuItem_Click);
            // roteAugenToolStripMenuItem
            this.roteAugenToolStripMenuItem.Name = "roteAugenToolStripMenuItem";
            this.roteAugenToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.roteAugenToolStripMenuItem.Text = "Rote Augen";
            this.roteAugenToolStripMenuItem.Click += new System.EventHandler(this.roteAugenToolStripMenuItem_Click);
            // weicheKantenToolStripMenuItem
            this.weicheKantenToolStripMenuItem.Name = "weicheKantenToolStripMenuItem";
            this.weicheKantenToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.weicheKantenToolStripMenuItem.Text = "Weiche Kanten";
            this.weicheKantenToolStripMenuItem.Click += new System.EventHandler(this.weicheKantenToolStripMenuItem_Click);
            // perpestiveViewToolStripMenuItem
            this.perpestiveViewToolStripMenuItem.Name = "perpestiveViewToolStripMenuItem";
            this.perpestiveViewToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.perpestiveViewToolStripMenuItem.Text = "PerpestiveView";
            this.perpestiveViewToolStripMenuItem.Click += new System.EventHandler(this.perpestiveViewToolStripMenuItem_Click);
            // testToolStripMenuItem
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.testToolStripMenuItem.Text = "Test";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // fadeToolStripMenuItem1
            this.fadeToolStripMenuItem1.Name = "fadeToolStripMenuItem1";
            this.fadeToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.fadeToolStripMenuItem1.Text = "Fade";
            this.fadeToolStripMenuItem1.Visible = false;
            // toolStripButton5
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(47, 22);
            this.toolStripButton5.Text = "Presets";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // toolStripButton1
            this.toolStripButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = WindowsFormsApplication1.Properties.Resources.black;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // toolStripButton3
            this.toolStripButton3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = WindowsFormsApplication1.Properties.Resources.white;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // toolStripButton6
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = WindowsFormsApplication1.Properties.Resources.Edit_UndoHS;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // toolStripButton7
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Image = WindowsFormsApplication1.Properties.Resources.Edit_RedoHS;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // timer1
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // menuStrip1
            this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(829, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            // fileToolStripMenuItem
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.inDenPoolSpeichernToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // openToolStripMenuItem
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // saveToolStripMenuItem
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // inDenPoolSpeichernToolStripMenuItem
            this.inDenPoolSpeichernToolStripMenuItem.Name = "inDenPoolSpeichernToolStripMenuItem";
            this.inDenPoolSpeichernToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.inDenPoolSpeichernToolStripMenuItem.Text = "In den Pool speichern";
            this.inDenPoolSpeichernToolStripMenuItem.Click += new System.EventHandler(this.inDenPoolSpeichernToolStripMenuItem_Click);
            // openFileDialog1
            this.openFileDialog1.FileName = "openFileDialog1";
            // panel3
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Location = new System.Drawing.Point(193, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(641, 414);
            this.panel3.TabIndex = 18;
            // pictureBox1
            this.pictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox1.Location = new System.Drawing.Point(0, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(230, 186);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // saveFileDialog1
            this.saveFileDialog1.OverwritePrompt = false;
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // timer2
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // ApplEvent
            this.ApplEvent.Interval = 300;
            this.ApplEvent.Tick += new System.EventHandler(this.ApplEvent_Tick);
            // GrafixEdit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(829, 477);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimizeBox = false;
            this.Name = "GrafixEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.GrafixFX_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// language file
        /// </summary>
        public string LangFile
        {
            get { return _langfile; }
            set { _langfile = value; }
        }

        /// <summary>
        /// Must be set before the form is shown, since the load handler writes the base copy there
        /// at once.
        /// </summary>
        public string TempFolder
        {
            get { return _tempfolder; }
            set { _tempfolder = value; }
        }

        public string EditFile
        {
            get { return _editfile; }
            set { _editfile = value; }
        }

        public string Importpath
        {
            get { return _importpath; }
            set { _importpath = value; }
        }

        /// <summary>
        /// Loads the UI texts, then copies the start file to "&lt;TempFolder&gt;/0000.png" as the
        /// undo base. Picture is then reloaded from that copy, so undo never reads the user's file.
        /// </summary>
        private void GrafixFX_Load(object sender, EventArgs e)
        {
            // The licence properties are static, so this also covers every render that later
            // handlers of this form start.
            ImageDraw.LicenseOwner = "Sample Owner-Developer License";
            ImageDraw.LicenseKey = "YOUR-IMAGEDRAW-LICENSE-KEY";

            // Language controls
            LangCtrl.LangCtrl lang = new LangCtrl.LangCtrl();
            // LangFile has to be set before the form is shown, because captions are read only
            // here.
            lang.LangFile = _langfile;
            lang.Init();
            this.Text = lang.GetMessages("_graphic_edit");
            fileToolStripMenuItem.Text = lang.GetMessages("_file");
            openToolStripMenuItem.Text = lang.GetMessages("_open");
            saveToolStripMenuItem.Text = lang.GetMessages("_save");
            toolStripButton6.Text = lang.GetMessages("_undo");
            toolStripButton7.Text = lang.GetMessages("_redo");
            inDenPoolSpeichernToolStripMenuItem.Text = lang.GetMessages("_save2pool");

            lang.Dispose();

            // The cleanup handler is attached on load, so a form that never loads deletes nothing.
            this.FormClosing += new FormClosingEventHandler(GrafixEdit_FormClosing);

            // Without an existing start file the effect menu stays disabled and Picture stays null
            // until Open loads an image.
            if (!string.IsNullOrEmpty(_editfile) && File.Exists(_editfile))
            {
                this.toolStripDropDownButton1.Enabled = true;

                FileInfo fi = new FileInfo(_editfile);

                // Only the name is kept; the pool export strips its extension and uses the rest as
                // the output name.
                this.ImportImage = fi.Name;

                // pictureBox1 keeps the decoded image, and a copy of it is written out as the base
                // copy.
                Stream s = File.Open(_editfile, FileMode.Open, FileAccess.Read, FileShare.Read);
                // pictureBox1 shows this image, decoded straight from the user's file, until
                // DrawImage below replaces it with Picture.
                this.pictureBox1.Image = Image.FromStream(s);

                Image newimg = new Bitmap(this.pictureBox1.Image);
                // Here TempFolder and "/0000.png" are joined with a slash, unlike the slots, which
                // append the number directly. Slot 0 is "0.png", so it never clashes with the base
                // name.
                newimg.Save(_tempfolder + "/0000.png", System.Drawing.Imaging.ImageFormat.Png);

                s.Close();
                s.Dispose();
                newimg.Dispose();

                // From here on _editfile names the base copy, which undo reloads when it steps
                // back to zero.
                _editfile = _tempfolder + "/0000.png";

                // Picture is a copy of the image read through the stream, so it does not depend on
                // the stream that is closed right after.
                Stream tmps = File.Open(_editfile, FileMode.Open, FileAccess.Read, FileShare.Read);
                using (Image tmpimg = Image.FromStream(tmps))
                    Picture = new Bitmap(tmpimg);
                tmps.Close();
                tmps.Dispose();

                CurrentFile = _editfile;

                DrawImage(Picture);
                OrgFile = _editfile;

                // The white box background shows behind transparent areas until a toolbar colour
                // button changes it.
                this.pictureBox1.BackColor = Color.White;

                // panel4 holds the two reflection preset buttons and is shown only once an image
                // is loaded.
                panel4.Visible = true;
            }

            // timer1 runs even without an image, so the undo and redo buttons track the counters
            // from the start.
            timer1.Enabled = true;
        }

        /// <summary>
        /// get files of current directory
        /// </summary>
        public string[] GetFiles(string imageFolder, string filter)
        {
            List<String> results = new List<string>();
            // A filter such as "*.jpg;*.png" runs one Directory.GetFiles per pattern, so a file
            // matching two patterns appears twice.
            string[] filterarray = filter.Split(new char[] { ';' });
            foreach (string extension in filterarray)
            {
                results.AddRange(Directory.GetFiles(imageFolder, extension));
            }
            // convert list to array
            string[] Files = new string[results.Count];
            results.CopyTo(Files);
            // The merged list is sorted by full path with the default string comparison, so the
            // result no longer follows the pattern order.
            Array.Sort(Files);
            return Files;
        }


        /// <summary>
        /// Deletes every jpg, png, bmp and gif file in TempFolder on close. That removes the
        /// history slots and the base copy, and any other image files kept in that folder.
        /// </summary>
        private void GrafixEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // cleanup....
            string[] picstemp = GetFiles(_tempfolder, "*.jpg;*.png;*.bmp;*.gif");
            // With TempFolder unset, GetFiles receives an empty path and throws before anything is
            // deleted.
            foreach (string file in picstemp)
            {
                FileInfo fi = new FileInfo(file);
                File.Delete(fi.FullName);
            }
        }

        /// <summary>
        /// Background transparent
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            // Only the fill object changes. Nothing is redrawn until the next effect that renders
            // with it.
            fill.BackgroundColor = Color.Transparent;
        }

        /// <summary>
        /// Background black
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            fill.BackgroundColor = Color.Black;
        }

        /// <summary>
        /// Background white
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            fill.BackgroundColor = Color.White;
        }

        /// <summary>
        /// Live preview for brightness and contrast. It always starts from the committed Picture,
        /// so moving a slider does not stack the effect. Brightness is applied first, and contrast
        /// is then applied to that result on a second element.
        /// </summary>
        private void br_FxChange(Object sender, FXArgs pa)
        {
            ImageDraw i = new ImageDraw();
            // In the brightness dialog's row order, s[0] is the brightness level and s[1] the
            // contrast level.
            string[] s = pa.Parameter();

            ImageElement img = new ImageElement();

            // ImageObject makes the element read SourceImage, the in-memory Picture, rather than a
            // file.
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;


            AdjustBrightness action = new AdjustBrightness();
            // Convert.ToInt16 throws on values outside -32768..32767 and on text that is not a
            // number.
            action.Level = (int)Convert.ToInt16(s[0]);
            img.Actions.Add(action);

            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            // This first render holds only the brightness element, and its result becomes the
            // source of the contrast element.
            PictureTmp = i.GetOutputImage();

            AdjustContrast action2 = new AdjustContrast();
            action2.Level = (int)Convert.ToInt16(s[1]);

            ImageElement img2 = new ImageElement();
            img2.Source = ImageSource.ImageObject;
            img2.SourceImage = PictureTmp;
            img2.Actions.Add(action2);
            // The contrast element joins the same drawing, so the second render holds both
            // elements at the same position, with the contrast one on top.
            i.Elements.Add(img2);

            DrawImage(i.GetOutputImage());
            // The shown image is stored as PictureTmp, and the caller commits it when the dialog
            // returns "ok".
            PictureTmp = this.pictureBox1.Image;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // A background image makes pictureBox1_Click open the zoom view in its CheckerBoard
            // mode.
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImage = WindowsFormsApplication1.Properties.Resources._89;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.pictureBox1.BackColor = Color.Black;
            // Clearing the background image switches the zoom view back from its CheckerBoard
            // mode.
            this.pictureBox1.BackgroundImage = null;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BackgroundImage = null;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            FX_Dialogs.Macros m = new Macros();
            // The Macros dialog runs modally, and nothing is read back from it.
            m.ShowDialog();
        }

        private void graustufenToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void sepiaToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void negateToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void solarizeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A one-shot filter. It renders twice: once for display, and once for the new Picture that
        /// goes into history.
        /// </summary>
        private void sharpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            // The one-shot effects below share this path: build an element from Picture, add the
            // action, render on a FillColor canvas, show the result, replace Picture and record a
            // slot.
            img.SourceImage = Picture;

            Sharpen action = new Sharpen();
            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            // MakeHistory runs after Picture is replaced, so the new slot stores the result. The
            // image from before the step stays in the previous slot or in the base copy.
            MakeHistory(Picture);
        }

        private void horizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Flip flip = new Flip();
            // A horizontal flip mirrors left and right. Running it twice restores the look but
            // records two steps.
            flip.Type = FlipType.FlipHorizontal;
            img.Actions.Add(flip);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        private void vertikalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Flip flip = new Flip();
            // The vertical flip mirrors top and bottom and, like every new step, clears the redo
            // range through MakeHistory.
            flip.Type = FlipType.FlipVertical;
            img.Actions.Add(flip);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        private void schwarzWeissToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Undo. Leading == 1 means only one step is applied, so the previous state is the base
        /// image in _editfile. Otherwise step Leading-2 is loaded, because slot Leading-1 holds the
        /// image now shown. Example: with Leading 3 slot 1 is shown, and Leading becomes 2.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Leading zero means the base copy is shown and nothing is left to undo; timer1 also
            // disables the button in that state.
            if (Leading > 0)
            {
                // Two worked cases: Leading 1 reloads the base copy, while Leading 2 reaches the
                // else branch and opens slot 0, the first step.
                Int64 index = Leading;
                // The decrement changes index before the comparison, so this branch is taken when
                // Leading was 1.
                if (--index == 0)
                {
                    // _editfile holds the base copy here, as written at load or by Open.
                    Stream s = File.Open(_editfile, FileMode.Open, FileAccess.Read, FileShare.Read);
                    using (Image tmpimg = Image.FromStream(s))
                        DrawImage(new Bitmap(tmpimg));
                    s.Close();
                    s.Dispose();
                    CurrentFile = _editfile;
                }
                else
                {

                    // The second decrement makes index Leading-2, which is the slot before the one
                    // now shown.
                    Stream s = File.Open(_tempfolder + (--index).ToString() + ".png", FileMode.Open, FileAccess.Read, FileShare.Read);
                    using (Image tmpimg = Image.FromStream(s))
                        DrawImage(new Bitmap(tmpimg));
                    s.Close();
                    s.Dispose();
                    CurrentFile = _tempfolder + index.ToString() + ".png";
                }

                // Picture follows the restored image, so the next effect starts from the undone
                // state. Trailing is left alone, so the undone slots stay on disk for redo.
                Picture = pictureBox1.Image;

                UpdateBox();
                // Only Leading moves, for example from 3 to 2 with Trailing still at 3, so timer1
                // enables redo.
                Leading--;
            }
        }

        /// <summary>
        /// Redo. It is allowed only while steps undone earlier remain (Trailing &gt; Leading), and
        /// it reloads slot Leading, which is the next step forward.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (Trailing > Leading)
            {
                // Slot Leading is the step just after the shown one. After undo from 3 to 2, redo
                // opens slot 2 and Leading returns to 3.
                Stream s = File.Open(_tempfolder + (Leading).ToString() + ".png", FileMode.Open, FileAccess.Read, FileShare.Read);
                using (Image tmpimg = Image.FromStream(s))
                    DrawImage(new Bitmap(tmpimg));
                s.Close();
                s.Dispose();
                // Picture follows the redone image, so later effects build on it.
                Picture = pictureBox1.Image;

                UpdateBox();
                CurrentFile = _tempfolder + Leading.ToString() + ".png";

                Leading++;
            }
        }

        /// <summary>
        /// Saves one history step as "&lt;TempFolder&gt;&lt;Leading&gt;.png", then advances Leading
        /// and sets Trailing to it, which discards any redo steps beyond the new one. The path is
        /// plain concatenation, so TempFolder must end with a separator for the file to land inside
        /// it. Example: with Leading 3 the image goes to "&lt;TempFolder&gt;3.png", then Leading
        /// and Trailing both become 4.
        /// </summary>
        private void MakeHistory(Image img)
        {
            // Deletes any file left at this slot, such as a redo step from before an undo, so the
            // new step takes its place.
            if (File.Exists(_tempfolder + Leading.ToString() + ".png"))
                File.Delete(_tempfolder + Leading.ToString() + ".png");


            // CurrentFile changes only when the save succeeds; after a failure it still names the
            // previous file.
            try{
                // The slot is always written as PNG, whatever the source format, so transparency
                // survives in the history.
                img.Save(_tempfolder + Leading.ToString() + ".png", System.Drawing.Imaging.ImageFormat.Png);
                CurrentFile = _tempfolder + Leading.ToString() + ".png";
            }
            catch{
                // A failed save shows only the slot number, and Leading still advances, so undo
                // can later reach a slot that was never written.
                MessageBox.Show(Leading.ToString());
            }
            
            // Leading counts the steps that are applied; Trailing marks the end of the redo range.
            // The toolbar timer reads both values.
            Leading++;
            // Worked case: undo from 4 to 2 leaves Trailing at 4. A new step then writes slot 2
            // and both counters become 3, so the old slot 3 can no longer be reached by redo.
            Trailing = Leading;
        }

        /// <summary>
        /// Polls the history counters and enables redo only when Trailing is past Leading, and undo
        /// only when Leading is above zero. The timer stays off while it runs, so ticks do not pile
        /// up.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            // For example, Leading 2 with Trailing 3 enables both buttons, while Leading 0 with
            // Trailing 0 disables both.
            if (Trailing == Leading)
            {
                toolStripButton7.Enabled = false;
            }
            else
            {
                toolStripButton7.Enabled = true;
            }
            if (Leading == 0)
            {
                toolStripButton6.Enabled = false;
            }
            else
            {
                toolStripButton6.Enabled = true;
            }
            timer1.Enabled = true;
        }

        private void farbSättigungToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saturation preview. It works on Picture, not on PictureTmp, so each event replaces the
        /// last preview rather than adding to it.
        /// </summary>
        private void br_SatChange(Object sender, FXArgs pa)
        {
            string[] s = pa.Parameter();
            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            AdjustSaturation action = new AdjustSaturation();
            // Only s[0], the level from the first row, is read here.
            action.Level = (int)Convert.ToInt16(s[0]);
            img.Actions.Add(action);
            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            // The second render goes to PictureTmp, which the menu handler commits when the dialog
            // returns "ok".
            PictureTmp = i.GetOutputImage();
        }

        /// <summary>
        /// create selection rect
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;
            IMG.Elements.Add(img);


            rectElem.Width = 200;
            rectElem.Height = 100;
            // The rectangle keeps a transparent fill, so only its 2 px round-cornered stroke shows
            // over the picture.
            rectElem.Fill.BackgroundColor = Color.Transparent;
            rectElem.StrokeWidth = 2;
            rectElem.Corners = Corners.Round;

            rectElem.X = 20;
            rectElem.Y = 20;

            IMG.Elements.Add(rectElem);

            DrawImage(IMG.GetOutputImage());
            PictureTmp = IMG.GetOutputImage();
            // MouseDown is routed to pictureBox1_MouseClick, which starts the drag, and MouseUp
            // ends it. Each call of this method adds both handlers once more.
            pictureBox1.MouseDown += new MouseEventHandler(pictureBox1_MouseClick);
            pictureBox1.MouseUp += new MouseEventHandler(pictureBox1_MouseUp);

        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox1.Cursor = Cursors.Default;
            // Removing a newly built delegate works because delegates compare by target and
            // method, so it unhooks one earlier subscription.
            pictureBox1.MouseMove -= new MouseEventHandler(pictureBox1_MouseMove);
        }

        /// <summary>
        /// Moves the rectangle to the cursor and redraws it as a quick draft. It is removed and
        /// then added again so that it is drawn on top.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            IMG.Elements.Remove(rectElem);
            rectElem.X = e.X;
            rectElem.Y = e.Y;
            IMG.Elements.Add(rectElem);
            // Mouse coordinates match image pixels because DrawImage sizes pictureBox1 to the
            // image, which is drawn from its top-left corner.
            DrawImage(IMG.GetDraftImage());

        }

        /// <summary>
        /// A left click toggles the move cursor and hooks MouseMove. MouseUp unhooks MouseMove
        /// again.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pictureBox1.Cursor == Cursors.SizeAll)
                    pictureBox1.Cursor = Cursors.Default;
                else
                    pictureBox1.Cursor = Cursors.SizeAll;
                // MouseMove is added on every left press, and MouseUp removes one subscription per
                // release.
                pictureBox1.MouseMove += new MouseEventHandler(pictureBox1_MouseMove);
            }


        }

        /// <summary>
        /// open image
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string dir = Directory.GetCurrentDirectory();

            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "Grafik Dateien |*.png;*.gif;*.bmp;*.jpg";

            // Restores the working directory, because the file dialog can change it. A new file
            // resets the history counters, so old slots are overwritten as new steps are made.
            if (od.ShowDialog() == DialogResult.OK)
            {
                Directory.SetCurrentDirectory(dir);
                _editfile = od.FileName;
                FileInfo fi = new FileInfo(_editfile);
                this.ImportImage = fi.Name;
                toolStripDropDownButton1.Enabled = true;

                Stream s = File.Open(_editfile, FileMode.Open, FileAccess.Read, FileShare.Read);
                Image newimg = Image.FromStream(s);
                // The chosen file is stored as PNG in the base slot, replacing the base copy of
                // the previous image.
                newimg.Save(_tempfolder + "/0000.png", System.Drawing.Imaging.ImageFormat.Png);
                s.Close();
                s.Dispose();
                newimg.Dispose();
                // As at load, _editfile moves from the chosen file to the base copy.
                _editfile = _tempfolder + "/0000.png";

                Stream tmps = File.Open(_editfile, FileMode.Open, FileAccess.Read, FileShare.Read);
                using (Image tmpimg = System.Drawing.Image.FromStream(tmps))
                    Picture = new Bitmap(tmpimg);
                tmps.Close();
                tmps.Dispose();

                CurrentFile = _editfile;

                DrawImage(Picture);
                OrgFile = _editfile;

                Trailing = 0;
                Leading = 0;
                // UpdateBox reads pictureBox1.Image, which DrawImage has just set, so it cannot
                // meet a null image here.
                UpdateBox();
                this.pictureBox1.BackColor = Color.White;

                panel4.Visible = true;

            }

            // Restored once more for the cancel path, where the block above did not run.
            Directory.SetCurrentDirectory(dir);

        }

        private void fadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            RoundCorners action = new RoundCorners();
            // RoundCorners gets roundness 20. The corners it cuts away show the canvas, which
            // stays transparent with FillColor.
            action.Roundness = 20;
            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);

        }

        private void shadowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            DropShadow action = new DropShadow();
            // DropShadow runs with all its default settings, and no dialog is shown.
            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);

        }

        /// <summary>
        /// The dialog pattern: PictureTmp starts equal to Picture, each change event redraws the
        /// preview into PictureTmp, "ok" commits it to history, and any other result redraws the
        /// committed Picture. The handler is unhooked afterwards, so the dialog object cannot keep
        /// firing into this form.
        /// </summary>
        private void xToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Brightness br = new Brightness();
            // The preview handler must be attached before ShowDialog, because change events fire
            // only while the modal dialog runs.
            br.FxChange += new Brightness.ChangingHandler(br_FxChange);
            br.LangFile = _langfile;
            // Because PictureTmp starts at Picture, "ok" without any change still commits a new,
            // unchanged step.
            PictureTmp = Picture;
            br.ShowDialog();
            if (br.Ret == "ok")
            {
                // Picture now refers to the preview image itself, and MakeHistory writes it to the
                // next slot.
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
            }
            br.FxChange -= new Brightness.ChangingHandler(br_FxChange);

        }

        private void farbsättigungToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FX_Dialogs.Saturation saturation = new Saturation();
            // This uses the same preview and commit cycle as brightness and contrast, with
            // br_SatChange drawing the preview.
            saturation.SatChange += new Saturation.ChangingHandler(br_SatChange);
            saturation.LangFile = _langfile;
            PictureTmp = Picture;
            saturation.ShowDialog();
            if (saturation.Ret == "ok")
            {
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
                pictureBox1.Image = Picture;
            }

            saturation.SatChange -= new Saturation.ChangingHandler(br_SatChange);
        }

        private void graustufenToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            ConvertToGrayscale action2 = new ConvertToGrayscale();
            img.Actions.Add(action2);

            // Renders through ImageElement with the shared fill rather than with a new canvas, so
            // the background comes from the toolbar fill color.
            DrawImage(img.GetOutputImage(fill));
            Picture = img.GetOutputImage(fill);
            MakeHistory(Picture);
        }

        /// <summary>
        /// Resizes the picture box to the image so the scrolling panel can show it at full size.
        /// </summary>
        private void DrawImage(Image img)
        {
            // Every shown image passes through here. A null img throws at the Height read, after
            // pictureBox1.Image has already been cleared.
            pictureBox1.Image = img;
            pictureBox1.Height = img.Height;
            pictureBox1.Width = img.Width;
        }

        private void removeTransparentToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Crops 100 px from the left. An image 100 px wide or less gives a width of zero or less.
        /// Convert.ToInt16 throws for widths or heights above 32767.
        /// </summary>
        private void cropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Crop cr = new Crop();
            SizeF s = Picture.Size;


            cr.X = 100;
            cr.Y = 0;
            // Example: a 640×480 picture gives a crop at x 100 that is 540×480.
            cr.Width = (int)Convert.ToInt16(s.Width - 100);
            cr.Height = (int)Convert.ToInt16(s.Height);

            img.Actions.Add(cr);
            // This render uses the shared fill object rather than a canvas with FillColor.
            DrawImage(img.GetOutputImage(fill));
            Picture = img.GetOutputImage(fill);

            ImageElement img2 = new ImageElement();

            img2.Source = ImageSource.ImageObject;
            img2.SourceImage = Picture;

            // The crop values set here are assigned after the output image has been rendered.
            cr.X = 0;
            cr.Y = 0;
            cr.Width = 450;
            cr.Height = 500;


            MakeHistory(Picture);

        }

        /// <summary>
        /// Returns the file for the image now shown: the base copy when no step is applied,
        /// otherwise the most recent history slot, Leading-1.
        /// </summary>
        private string GetCurrentImage()
        {
            // Example: Leading 2 gives "<TempFolder>1.png", the slot of the last applied step.
            if (Leading == 0)
                return _editfile;
            else
            {
                return _tempfolder + (Leading - 1).ToString() + ".png";
            }
        }

        /// <summary>
        /// zoom image
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (!ZoomActive)
                return;

            ZoomImage z = new ZoomImage();
            // The zoom view reads the current step from disk rather than Picture, so it shows the
            // last recorded slot or the base copy.
            z.ImgFile = GetCurrentImage();
            try
            {
                z.PictColor = pictureBox1.BackColor;
                if (pictureBox1.BackgroundImage != null)
                    z.CheckerBoard = true;
                z.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception from the zoom view is shown as its full text instead of leaving
                // the click handler.
                MessageBox.Show(ex.ToString());
            }
        }

        private void resizeToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Resize size = new Resize();
            size.InterpolationMode = InterpolationMode.High;
            size.Height = 200;
            size.Width = 200;
            // This is the same fit as the 180 version, but to 200×200; its menu item is hidden in
            // the designer.
            size.LockAspectRatio = LockAspectRatio.WidthAndHeight;

            img.Actions.Add(size);
            // Like the grayscale and crop items, this renders through the shared fill object.
            DrawImage(img.GetOutputImage(fill));
            Picture = img.GetOutputImage(fill);
            UpdateBox();
            MakeHistory(Picture);
        }

        /// <summary>
        /// Throws when pictureBox1 has no image.
        /// </summary>
        private void UpdateBox()
        {
            pictureBox1.Width = pictureBox1.Image.Width;
            pictureBox1.Height = pictureBox1.Image.Height;
        }

        /// <summary>
        /// The filmstrip is added to the canvas actions, not to the element, so it acts on the
        /// whole composed output.
        /// </summary>
        private void featherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;
            Filmstrip features = new Filmstrip();
            // Portrait orientation with 180×180 frames and roundness 5; the Filmstrip Vert. item
            // uses Landscape without roundness.
            features.Orientation = FilmstripOrientation.Portrait;
            features.Height = 180;
            features.Width = 180;
            features.Roundness = 5;

            ImageDraw i = new ImageDraw();

            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            i.Actions.Add(features);
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);

        }

        /// <summary>
        /// Asks for a caption, then builds a 180×180 polaroid frame with 10 px padding and a 35 px
        /// bottom margin for the text.
        /// </summary>
        private void polaroidToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Polaroid polaroid = new Polaroid();
            polaroid.Background.BackgroundColor = Color.OldLace;
            polaroid.BorderColor = Color.SandyBrown;
            polaroid.Font.Bold = true;
            polaroid.Font.Name = "Tahoma";
            polaroid.Font.Size = 8.25F;
            polaroid.ForeColor = Color.Purple;
            FX_Dialogs.InsertText ntext = new InsertText();
            ntext.LangFile = _langfile;
            // The frame is applied whatever the caption dialog returns. Its Message becomes the
            // printed text, and the dialog is disposed right after that is read.
            ntext.ShowDialog();
            polaroid.Text = ntext.Message;
            ntext.Dispose();
            polaroid.ImagePadding.Left = 10;
            polaroid.ImagePadding.Top = 10;
            polaroid.ImagePadding.Right = 10;
            polaroid.ImagePadding.Bottom = 35;
            polaroid.Width = 180;
            polaroid.Height = 180;
            img.Actions.Add(polaroid);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);

        }

        private void tintToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void substitudeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            GlassTable gwv = new GlassTable();
            gwv.ReflectionOpacity = 50;
            // Both reflection values are fixed, and no dialog is shown for this effect.
            gwv.ReflectionPercentage = 25;
            img.Actions.Add(gwv);


            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);

        }

        private void hsl_HSLChange(Object sender, FXArgs pa)
        {
            // Three rows, in order, feed hue, saturation and lightness, each through
            // Convert.ToInt16, so the dialog must send whole numbers within Int16.
            string[] p = pa.Parameter();
            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            AdjustHSL action = new AdjustHSL();
            action.Hue = (int)Convert.ToInt16(p[0]);
            action.Saturation = (int)Convert.ToInt16(p[1]);
            action.Lightness = (int)Convert.ToInt16(p[2]);

            img.Actions.Add(action);

            // Every event carries all three values, so each preview applies the full set at once
            // to Picture and never to an earlier preview.
            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            PictureTmp = i.GetOutputImage();
        }

        private void huwToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            HSLControl hsl = new HSLControl();
            hsl.LangFile = _langfile;
            hsl.HSLChange += new HSLControl.ChangingHandler(hsl_HSLChange);
            // Here the handler is hooked after LangFile is set. Nothing fires before ShowDialog,
            // so this order makes no difference.
            PictureTmp = Picture;

            hsl.ShowDialog();
            if (hsl.Ret == "ok")
            {
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
            }
            hsl.HSLChange -= new HSLControl.ChangingHandler(hsl_HSLChange);
        }

        private void graustufenToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            ConvertToGrayscale action2 = new ConvertToGrayscale();
            img.Actions.Add(action2);

            // The Graustufen menu item is wired to this canvas-based version, with FillColor
            // behind the image.
            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void sepiaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            // Sepia uses the library defaults and is recorded as one step, like the other one-shot
            // filters.
            ConvertToSepia action2 = new ConvertToSepia();
            img.Actions.Add(action2);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        private void negativToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            // The negative is computed from Picture, and applying it twice records two separate
            // steps.
            ConvertToNegative action2 = new ConvertToNegative();
            img.Actions.Add(action2);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        private void solarizeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            // Solarize runs with its default settings.
            Solarize action2 = new Solarize();
            img.Actions.Add(action2);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        private void tintToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FX_Dialogs.Tint br = new FX_Dialogs.Tint();
            br.LangFile = _langfile;
            PictureTmp = Picture;
            // The tint dialog's colour row reaches br_TintChange as s[0], in colour text form.
            br.TintChange += new FX_Dialogs.Tint.ChangingHandler(br_TintChange);
            br.LangFile = _langfile;
            br.ShowDialog();
            if (br.Ret == "ok")
            {
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
                pictureBox1.Image = Picture;
            }
            br.TintChange -= new FX_Dialogs.Tint.ChangingHandler(br_TintChange);
        }

        /// <summary>
        /// s[0] must be a color string that ColorTranslator.FromHtml can parse, such as "#RRGGBB"
        /// or a named color.
        /// </summary>
        private void br_TintChange(Object sender, FXArgs pa)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Neodynamic.SDK.ImageDraw.Tint action = new Neodynamic.SDK.ImageDraw.Tint();
            string[] s = pa.Parameter();
            // Colour text that FromHtml cannot parse throws here, and the change event ends
            // without a new preview.
            action.Color = System.Drawing.ColorTranslator.FromHtml(s[0]);

            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            PictureTmp = i.GetOutputImage();
        }



        private void gammaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FX_Dialogs.Gamma br = new Gamma();
            br.LangFile = _langfile;
            PictureTmp = Picture;
            // Gamma previews go through br_GammaChange and follow the same commit cycle as the
            // other dialogs.
            br.GammaChange += new Gamma.ChangingHandler(br_GammaChange);
            br.LangFile = _langfile;
            br.ShowDialog();
            if (br.Ret == "ok")
            {
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
                pictureBox1.Image = Picture;
            }

            br.GammaChange -= new Gamma.ChangingHandler(br_GammaChange);
        }

        private void br_GammaChange(Object sender, FXArgs pa)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            AdjustGamma action = new AdjustGamma();
            string[] s = pa.Parameter();
            // The Gamma property receives an int here, so only whole values from the first row
            // reach it.
            action.Gamma = (int)Convert.ToInt16(s[0]);

            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            PictureTmp = i.GetOutputImage();
        }

        private void hueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FX_Dialogs.Hue br = new Hue();
            br.LangFile = _langfile;
            PictureTmp = Picture;
            // The hue dialog's row value becomes the AdjustHue angle in br_HueChange.
            br.HueChange += new Hue.ChangingHandler(br_HueChange);
            br.LangFile = _langfile;
            br.ShowDialog();
            if (br.Ret == "ok")
            {
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
                pictureBox1.Image = Picture;
            }
            br.HueChange -= new Hue.ChangingHandler(br_HueChange);
        }

        private void br_HueChange(Object sender, FXArgs pa)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            AdjustHue action = new AdjustHue();
            string[] s = pa.Parameter();
            action.Angle = (int)Convert.ToInt16(s[0]);

            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            PictureTmp = i.GetOutputImage();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            FX_Dialogs.BlackWhite br = new BlackWhite();
            br.LangFile = _langfile;
            PictureTmp = Picture;
            // Three rows feed br_BWChange, in this order: dither choice, threshold and reverse
            // flag.
            br.BWChange += new BlackWhite.ChangingHandler(br_BWChange);
            br.ShowDialog();
            if (br.Ret == "ok")
            {
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
                pictureBox1.Image = Picture;
            }
            br.BWChange -= new BlackWhite.ChangingHandler(br_BWChange);

        }

        /// <summary>
        /// Parameters are the dither index as "0", "1" or "2", then the threshold, then the reverse
        /// flag as text that Convert.ToBoolean accepts ("True" or "False"). Any other index keeps
        /// the library's default dither.
        /// </summary>
        private void br_BWChange(Object sender, FXArgs pa)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            string[] s = pa.Parameter();
            ConvertToBlackWhite action = new ConvertToBlackWhite();

            if (s[0] == "0")
                action.DitherMethod = DitherMethod.FloydSteinberg;

            if (s[0] == "1")
                action.DitherMethod = DitherMethod.Ordered;

            if (s[0] == "2")
                action.DitherMethod = DitherMethod.Random;


            action.ReverseEffect = Convert.ToBoolean(s[2]);
            action.Threshold = (int)Convert.ToInt16(s[1]);

            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            PictureTmp = i.GetOutputImage();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            // The Remove Transparent item runs RemoveTransparency with the library defaults.
            RemoveTransparency action2 = new RemoveTransparency();
            img.Actions.Add(action2);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        private void rotate90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Neodynamic.SDK.ImageDraw.Rotate action2 = new Neodynamic.SDK.ImageDraw.Rotate();
            // Rotate 90 keeps the default interpolation, while the 180 and 270 items ask for High.
            action2.Angle = 90;
            img.Actions.Add(action2);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        private void rotate180ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Neodynamic.SDK.ImageDraw.Rotate action2 = new Neodynamic.SDK.ImageDraw.Rotate();
            action2.Angle = 180;
            img.Actions.Add(action2);
            action2.InterpolationMode = InterpolationMode.High;
            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        private void rotate240ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Neodynamic.SDK.ImageDraw.Rotate action2 = new Neodynamic.SDK.ImageDraw.Rotate();
            // This uses angle 270 with High interpolation for the recorded result, unlike the Low
            // setting of the live rotation preview.
            action2.Angle = 270;
            action2.InterpolationMode = InterpolationMode.High;
            img.Actions.Add(action2);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        private void rotateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FX_Dialogs.Rotate br = new FX_Dialogs.Rotate();
            br.LangFile = _langfile;
            PictureTmp = Picture;
            // The free rotation dialog previews through br_RotChange, which reads the dialog's
            // value as the angle.
            br.RotChange += new FX_Dialogs.Rotate.ChangingHandler(br_RotChange);
            br.LangFile = _langfile;
            br.ShowDialog();
            if (br.Ret == "ok")
            {
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
                pictureBox1.Image = Picture;
            }
            br.RotChange -= new FX_Dialogs.Rotate.ChangingHandler(br_RotChange);

        }

        /// <summary>
        /// The preview uses low-quality interpolation so that rotation follows the slider quickly.
        /// </summary>
        private void br_RotChange(Object sender, FXArgs pa)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Neodynamic.SDK.ImageDraw.Rotate action = new Neodynamic.SDK.ImageDraw.Rotate();
            string[] s = pa.Parameter();
            action.InterpolationMode = InterpolationMode.Low;

            // Each event rotates Picture, not the last preview, so "45" followed by "60" gives
            // 60°, not 105°.
            action.Angle = (int)Convert.ToInt16(s[0]);

            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            PictureTmp = i.GetOutputImage();
        }

        private void embossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FX_Dialogs.Emboss em = new FX_Dialogs.Emboss();
            em.LangFile = _langfile;
            // Three rows feed the emboss preview: bump height, light angle and light elevation.
            em.EmbossChange += new FX_Dialogs.Emboss.ChangingHandler(hsl_EmbossChange);
            PictureTmp = Picture;

            em.ShowDialog();
            if (em.Ret == "ok")
            {
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
            }
            em.EmbossChange -= new FX_Dialogs.Emboss.ChangingHandler(hsl_EmbossChange);

        }

        private void hsl_EmbossChange(Object sender, FXArgs pa)
        {
            string[] p = pa.Parameter();
            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Neodynamic.SDK.ImageDraw.Emboss action = new Neodynamic.SDK.ImageDraw.Emboss();
            action.BumpHeight = (int)Convert.ToInt16(p[0]);
            action.LightAngle = (int)Convert.ToInt16(p[1]);
            action.LightElevation = (int)Convert.ToInt16(p[2]);
            // Relief texture stays off, and only the three row values vary between previews.
            action.ReliefTexture = false;

            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            PictureTmp = i.GetOutputImage();
        }

        private void gausseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FX_Dialogs.Blur br = new Blur();
            br.BlurChange += new Blur.ChangingHandler(br_BlurChange);
            br.LangFile = _langfile;
            PictureTmp = Picture;

            br.ShowDialog();
            if (br.Ret == "ok")
            {
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
                pictureBox1.Image = Picture;
            }
            br.BlurChange -= new Blur.ChangingHandler(br_BlurChange);
        }

        private void br_BlurChange(Object sender, FXArgs pa)
        {
            string[] p = pa.Parameter();
            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            GaussianBlur action = new GaussianBlur();
            // The radius comes from the first row. Every preview blurs Picture afresh, so radii do
            // not add up across events.
            action.Radius = (int)Convert.ToInt16(p[0]);

            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            PictureTmp = i.GetOutputImage();
        }

        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The parent Overlay entry of this item is hidden in the designer.
            FX_Dialogs.OvlText em = new OvlText();
            em.LangFile = _langfile;
            em.OvlTextChange += new OvlText.ChangingHandler(br_textChange);
            PictureTmp = Picture;
            em.LangFile = _langfile;
            em.ShowDialog();
            if (em.Ret == "ok")
            {
                Picture = PictureTmp;
                MakeHistory(Picture);
            }
            else
            {
                DrawImage(Picture);
                pictureBox1.Image = Picture;
            }
            em.OvlTextChange -= new OvlText.ChangingHandler(br_textChange);

        }

        /// <summary>
        /// Draws the text at bottom right, 10 px inside the image edges, with a white fill and a
        /// black stroke. It then rotates the text 50°, sets its opacity to 50, and removes its
        /// transparency.
        /// </summary>
        private void br_textChange(Object sender, FXArgs pa)
        {
            string[] p = pa.Parameter();
            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            TextElement txt = new TextElement();
            txt.Font.Name = "Arial";
            txt.Font.Size = 12;
            txt.ForeColor = Color.White;
            txt.AutoSize = false;
            // The text box is the picture size less 10 and placed at (0,0), so bottom-right
            // alignment leaves a 10 px margin only on the right and bottom.
            txt.Width = Picture.Width - 10;
            txt.Height = Picture.Height - 10;
            txt.X = 0;
            txt.Y = 0;
            txt.TextAlignment = ContentAlignment.BottomRight;
            txt.StrokeWidth = 1;
            txt.StrokeColor = Color.Black;
            txt.Text = p[0];

            RemoveTransparency f = new RemoveTransparency();
            Neodynamic.SDK.ImageDraw.Rotate rot = new Neodynamic.SDK.ImageDraw.Rotate();
            rot.Angle = 50;

            // Opacity 50 applies to the text element alone; the picture keeps full opacity.
            AdjustOpacity ab = new AdjustOpacity();
            ab.Opacity = 50;

            txt.Actions.Add(rot);
            txt.Actions.Add(ab);
            txt.Actions.Add(f);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            // The text is added after the picture, so it is drawn on top of it.
            i.Elements.Add(txt);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            PictureTmp = i.GetOutputImage();
        }


        private void textToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void generateToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void resize200x200ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Center-crops to a square whose side is the shorter edge, then scales it to 180×180.
        /// Example: 400×300 gives padLeft 50 and side 300, so the crop is x 50, 300×300. With an
        /// odd difference the side is one pixel smaller: 401×300 gives padLeft 50 and side 301.
        /// </summary>
        private void resizeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int padLeft = 0;
            int padTop = 0;
            int side = 0;

            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Crop cr = new Crop();
            // A square picture takes the else branch, with padTop 0 and side equal to its height.
            if (Picture.Width > Picture.Height)
            {
                padLeft = (Picture.Width - Picture.Height) / 2;
                padTop = 0;
                side = Picture.Width - (padLeft * 2);

                cr.X = padLeft;
                cr.Y = padTop;
                // Convert.ToInt16 throws when side exceeds 32767.
                cr.Width = (int)Convert.ToInt16(side);
                cr.Height = (int)Convert.ToInt16(side);
            }
            else
            {
                padLeft = 0;
                padTop = (Picture.Height - Picture.Width) / 2;
                side = Picture.Height - (padTop * 2);

                cr.X = padLeft;
                cr.Y = padTop;
                cr.Width = (int)Convert.ToInt16(side);
                cr.Height = (int)Convert.ToInt16(side);
            }
            img.Actions.Add(cr);

            Resize size = new Resize();
            size.InterpolationMode = InterpolationMode.High;
            size.Height = 180;
            size.Width = 180;
            size.LockAspectRatio = LockAspectRatio.WidthAndHeight;
            img.Actions.Add(size);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            UpdateBox();
            MakeHistory(Picture);
        }

        /// <summary>
        /// Fits the image into 180×180 and keeps its aspect ratio through
        /// LockAspectRatio.WidthAndHeight.
        /// </summary>
        private void resize200XNNX200ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Resize size = new Resize();
            size.InterpolationMode = InterpolationMode.High;
            // Example: with the aspect ratio kept, a 360×240 picture comes out as 180×120.
            size.Height = 180;
            size.Width = 180;
            size.LockAspectRatio = LockAspectRatio.WidthAndHeight;

            img.Actions.Add(size);
            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            UpdateBox();
            MakeHistory(Picture);

        }

        private void manuellToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The red-eye dialog gets both the current history file and the image. Its result is
        /// committed only when it returns "ok".
        /// </summary>
        private void roteAugenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RedEyeRemove re = new RedEyeRemove();
            PictureTmp = Picture;
            re.LangFile = _langfile;
            // The dialog gets CurrentFile as well as Picture. Any result other than "ok" leaves
            // Picture, the view and the history unchanged.
            re.ImgFile = CurrentFile;
            re.Img = Picture;
            re.ShowDialog();
            if (re.Ret == "ok")
            {
                // re.Img is read back as the corrected image, then shown, sized and recorded as a
                // new step.
                DrawImage(re.Img);
                Picture = re.Img;
                UpdateBox();
                MakeHistory(Picture);
            }
        }

        /// <summary>
        /// Crops a fixed rectangle of 100×100 at (30,20) with round corners. This fails or gets
        /// clipped on images smaller than 130×120.
        /// </summary>
        private void weicheKantenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Crop action = new Crop();
            action.Width = 100;
            action.Height = 100;
            action.X = 30;
            action.Y = 20;
            // Roundness 20 rounds the corners of the 100×100 cut, and those corners then show the
            // canvas fill.
            action.Roundness = 20;

            ImageDraw i = new ImageDraw();
            img.Actions.Add(action);
            i.Canvas.Fill.BackgroundColor = FillColor;
            i.Elements.Add(img);
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);

        }

        /// <summary>
        /// Remembers the working directory because the file dialog can change it. FileOk restores
        /// it.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dir = Directory.GetCurrentDirectory();

            saveFileDialog1.DefaultExt = "jpg";
            saveFileDialog1.Filter = "JPEG|*.jpg|GIF|*.gif|PNG|*.png";
            saveFileDialog1.FilterIndex = 1;
            // The result of ShowDialog is not used here; the file is written in
            // saveFileDialog1_FileOk.
            saveFileDialog1.ShowDialog();
            Directory.SetCurrentDirectory(dir);
        }

        /// <summary>
        /// The extension is forced to match the chosen filter: index 0 is JPEG, 1 is GIF, 2 is PNG.
        /// OverwritePrompt is off, so the check against existing files happens here on the
        /// corrected name.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            string[] ext = { "jpg", "gif", "png" };

            FileInfo fi = new FileInfo(saveFileDialog1.FileName);
            int index = saveFileDialog1.FilterIndex - 1;

            // Example: "photo.png" saved with the JPEG filter (FilterIndex 1, index 0) becomes
            // "photo.jpg".
            String ofile = Path.ChangeExtension(saveFileDialog1.FileName, ext[saveFileDialog1.FilterIndex - 1]);

            if (File.Exists(ofile))
            {
                DialogResult drs = MessageBox.Show("Die Datei " + ofile + Environment.NewLine + "existiert bereits. Überschreiben ?", "Info",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (drs == DialogResult.No)
                {
                    // e.Cancel stays false, so the dialog closes before timer2 shows it again.
                    Directory.SetCurrentDirectory(dir);
                    // Saying "no" to overwrite starts timer2, which opens the save dialog again
                    // once this handler has returned.
                    timer2.Enabled = true;
                    return;
                }
            }

            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            // The saved file is rendered from Picture, the committed image, so an open preview
            // never reaches it.
            img.SourceImage = Picture;

            ImageDraw i = new ImageDraw();
            // The drawing gets its background only once the colour dialog below has closed.
            i.Elements.Add(img);

            Directory.SetCurrentDirectory(dir);

            Ask4Color col = new Ask4Color();
            col.LangFile = _langfile;
            col.EnaTransparent = true;
            col.Img = Picture;
            // White is preselected, so confirming without a change fills transparent areas with
            // white.
            col.SelColor = System.Drawing.Color.White;

            // JPEG has no alpha channel, so the color dialog offers no transparent choice for it.
            if (index == 0)
            {
                col.EnaTransparent = false;
            }

            // The colour dialog's Ret is not read, so whatever colour it holds at closing is used.
            col.ShowDialog();
            // The chosen color fills the canvas behind transparent areas in the saved file.
            i.Canvas.Fill.BackgroundColor = col.SelColor;
            col.Dispose();

            // The wait cursor covers only the encoding; if Save throws, the cursor is not reset.
            this.Cursor = Cursors.WaitCursor;

            // Exactly one branch runs, because index comes from the three-entry filter list.
            if (index == 1)
                i.Save(ofile, System.Drawing.Imaging.ImageFormat.Gif);

            if (index == 0)
                i.Save(ofile, System.Drawing.Imaging.ImageFormat.Jpeg);

            if (index == 2)
                i.Save(ofile, System.Drawing.Imaging.ImageFormat.Png);

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Fires once and then reopens the save dialog outside the FileOk handler.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Enabled = false;
            saveToolStripMenuItem.PerformClick();
        }

        private void perpestiveViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            PerspectiveView action = new PerspectiveView();
            action.Orientation = PerspectiveOrientation.Top;
            // Angle 20 toward the top; the two preset buttons tilt by 30 after adding a
            // reflection.
            action.Angle = 20;
            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Canvas.Fill.BackgroundColor = FillColor;
            i.Elements.Add(img);

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
            this.Cursor = Cursors.Default;

        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            CameraView action = new CameraView();
            action.Elevation = -5;
            // Elevation -5 and azimuth 5 are fixed, and the menu entry for this effect is labelled
            // Test.
            action.Azimuth = 5;
            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Canvas.Fill.BackgroundColor = FillColor;
            i.Elements.Add(img);

            ImageElement img2 = new ImageElement();
            img2.Source = ImageSource.ImageObject;
            img2.SourceImage = Picture;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        /// <summary>
        /// Pumps the message queue every 300 ms, with the timer off during the call so the pump
        /// cannot re-enter itself.
        /// </summary>
        private void ApplEvent_Tick(object sender, EventArgs e)
        {
            ApplEvent.Enabled = false;
            Application.DoEvents();
            ApplEvent.Enabled = true;
        }

        /// <summary>
        /// The crop dialog returns a zoom and a rectangle. The shown image is first scaled by that
        /// zoom, so the rectangle coordinates refer to the scaled image.
        /// </summary>
        private void zuschneidenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FX_Dialogs.ParagraphResize rm = new ParagraphResize();
            PictureTmp = Picture;
            rm.LangFile = _langfile;
            rm.ImgFile = CurrentFile;
            rm.Img = Picture;
            // The dialog gets the image and CurrentFile and returns a zoom and a crop rectangle,
            // which are read only after "ok".
            rm.ShowDialog();
            if (rm.Ret == "ok")
            {

                CropControl c = new CropControl();

                // The zoom is applied to pictureBox1.Image, the shown image, which is the same as
                // Picture after any committed step.
                PictureTmp = c.ResizeImg(pictureBox1.Image, rm.Zoom);

                ImageElement img = new ImageElement();
                img.Source = ImageSource.ImageObject;
                img.SourceImage = PictureTmp;

                Crop action = new Crop();
                action.X = rm.RectX;
                action.Y = rm.RectY;
                action.Width = rm.RectWidth;
                action.Height = rm.RectHeight;
                img.Actions.Add(action);

                ImageDraw i = new ImageDraw();
                i.Elements.Add(img);
                i.Canvas.Fill.BackgroundColor = FillColor;
                DrawImage(i.GetOutputImage());
                Picture = i.GetOutputImage();
                UpdateBox();

                MakeHistory(Picture);

            }
        }

        private void filmstripHorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;
            Filmstrip features = new Filmstrip();
            features.Width = 180;
            features.Height = 180;
            // Landscape orientation without roundness, with the Filmstrip on the canvas as in the
            // portrait variant.
            features.Orientation = FilmstripOrientation.Landscape;

            ImageDraw i = new ImageDraw();

            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            i.Actions.Add(features);
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        /// <summary>
        /// Saves the shown image as PNG under "&lt;TempFolder&gt;save_tmp\", using the original
        /// file's base name. The import dialog then copies it, and each imported file is registered
        /// in "&lt;Importpath&gt;/images.xml".
        /// </summary>
        private void inDenPoolSpeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The test uses "\\save_tmp" while the paths below add "save_tmp\\" directly; both
            // reach the same folder when TempFolder ends with a separator.
            if (!Directory.Exists(_tempfolder + "\\save_tmp"))
                Directory.CreateDirectory(_tempfolder + "\\save_tmp");

            // Worked case for the trimming below: "a.png.png" has the extension ".png", and
            // removing every occurrence of it leaves "a".
            FileInfo fi = new FileInfo(ImportImage);

            // Replace removes every occurrence of the extension text from the name, not only the
            // one at the end.
            string f = fi.Name.Replace(fi.Extension, "");

            // create file which is converted to .png for the import
            Import im = new Import();

            // The shown image is exported, not Picture; the two are the same after any committed
            // step.
            Utilities.Graphic.SaveImage(_tempfolder + "save_tmp\\" + f + ".png", pictureBox1.Image);

            string[] sfile = new string[] { _tempfolder + "save_tmp\\" + f + ".png" };

            ImportDialogs.FileImport fimpo = new FileImport();

            // import dialog
            fimpo.LangFile = _langfile;
            // The import dialog receives a single file, the temporary PNG just written.
            fimpo.ImportFiles = sfile;
            fimpo.Importpath = _importpath;

            fimpo.ShowDialog();

            // after import....
            string[] ifiles = fimpo.ImportedFiles;


            // Each imported file gets its own pool entry, with Width and Height taken from the
            // shown image rather than from the imported file.
            foreach (string impf in ifiles)
            {

                FileInfo fii = new FileInfo(impf);
                ImportImages im_img = new ImportImages();
                im_img.Category = "0";
                im_img.ImportMode = "FX-Editor";
                im_img.Source = "Unknown";
                im_img.FileName = fii.Name;
                im_img.Extension = fii.Extension;
                im_img.Width = pictureBox1.Image.Width;
                im_img.Height = pictureBox1.Image.Height;
                // The pool ID is derived from the imported file name by Import.EncodePassword.
                im_img.ID = im.EncodePassword(fii.Name);
                im.AddImage2Pool(_importpath + "/images.xml", im_img);

            }

            // Deletes the temporary PNG once the import has been registered.
            File.Delete(_tempfolder + "save_tmp\\" + f + ".png");

            // im supplies both the ID and the pool entries, so it is disposed only after the loop.
            im.Dispose();

        }

        /// <summary>
        /// Sets only the width to 180. The height follows from it through HeightByWidth.
        /// </summary>
        private void resize180XNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();

            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            Resize size = new Resize();
            size.InterpolationMode = InterpolationMode.High;
            size.Width = 180;
            size.LockAspectRatio = LockAspectRatio.HeightByWidth;

            img.Actions.Add(size);
            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Canvas.Fill.BackgroundColor = FillColor;
            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            UpdateBox();
            MakeHistory(Picture);
        }

        /// <summary>
        /// A public helper that sets the license itself, because it may be called before this form
        /// is loaded. It resizes to width 180 on a transparent canvas.
        /// </summary>
        public Image ResizeStandard(Image img)
        {
            ImageDraw.LicenseOwner = "Sample Owner-Developer License";
            ImageDraw.LicenseKey = "YOUR-IMAGEDRAW-LICENSE-KEY";

            ImageElement img2 = new ImageElement();
            img2.Source = ImageSource.ImageObject;
            img2.SourceImage = img;

            Resize size = new Resize();
            size.InterpolationMode = InterpolationMode.High;
            size.Width = 180;
            size.LockAspectRatio = LockAspectRatio.HeightByWidth;
            img2.Actions.Add(size);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img2);
            // Unlike the menu items, it neither shows nor records the result, and the caller
            // receives the new image.
            i.Canvas.Fill.BackgroundColor = Color.Transparent;

            return i.GetOutputImage();
        }

        /// <summary>
        /// The same square crop and 180×180 resize as the "Quadrat" menu item, but applied to any
        /// image and on a transparent canvas.
        /// </summary>
        public Image ResizeQuadrat(Image img)
        {
            ImageDraw.LicenseOwner = "Sample Owner-Developer License";
            ImageDraw.LicenseKey = "YOUR-IMAGEDRAW-LICENSE-KEY";

            int padLeft = 0;
            int padTop = 0;
            int side = 0;

            ImageElement img2 = new ImageElement();
            img2.Source = ImageSource.ImageObject;
            img2.SourceImage = img;

            Crop cr = new Crop();
            if (img.Width > img.Height)
            {
                padLeft = (img.Width - img.Height) / 2;
                padTop = 0;
                // Example: 300×500 takes the else branch with padTop 100 and side 300, so the crop
                // is 300×300 at y 100.
                side = img.Width - (padLeft * 2);

                cr.X = padLeft;
                cr.Y = padTop;
                cr.Width = (int)Convert.ToInt16(side);
                cr.Height = (int)Convert.ToInt16(side);
            }
            else
            {
                padLeft = 0;
                padTop = (img.Height - img.Width) / 2;
                side = img.Height - (padTop * 2);

                cr.X = padLeft;
                cr.Y = padTop;
                cr.Width = (int)Convert.ToInt16(side);
                cr.Height = (int)Convert.ToInt16(side);
            }
            img2.Actions.Add(cr);

            Resize size = new Resize();
            size.InterpolationMode = InterpolationMode.High;
            size.Height = 180;
            size.Width = 180;
            size.LockAspectRatio = LockAspectRatio.WidthAndHeight;
            img2.Actions.Add(size);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img2);
            i.Canvas.Fill.BackgroundColor = Color.Transparent;

            return i.GetOutputImage();
        }

        /// <summary>
        /// The reflection goes first, then the perspective tilt toward the top. The reflection
        /// angle here is 345°, and 195° in the other preview button.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on while both actions render and is reset after the step is
            // recorded.
            this.Cursor = Cursors.WaitCursor;
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            PerspectiveReflection action = new PerspectiveReflection();
            action.Length = 100;
            action.WidthPercentage = 120;
            action.Angle = 345;
            action.Opacity = 100;

            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Canvas.Fill.BackgroundColor = FillColor;

            PerspectiveView action2 = new PerspectiveView();
            action2.Orientation = PerspectiveOrientation.Top;
            action2.Angle = 30;
            // The tilt is added after the reflection on the same element, with angle 30 toward the
            // top.
            img.Actions.Add(action2);

            i.Elements.Add(img);

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The mirror of the other preview button: reflection angle 195° and perspective toward the
        /// bottom.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            PerspectiveReflection action = new PerspectiveReflection();
            action.Length = 100;
            action.WidthPercentage = 120;
            action.Angle = 195;
            action.Opacity = 100;
            img.Actions.Add(action);

            ImageDraw i = new ImageDraw();
            i.Canvas.Fill.BackgroundColor = FillColor;

            PerspectiveView action2 = new PerspectiveView();
            // Bottom orientation mirrors the top tilt of the other preset button.
            action2.Orientation = PerspectiveOrientation.Bottom;
            action2.Angle = 30;
            img.Actions.Add(action2);

            i.Elements.Add(img);

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Places the text from the dialog at (15,15) over a mailstamp frame of 180×180. The
        /// padding is 10 on every side when the dialog's padding option is set, otherwise 0.
        /// </summary>
        private void mailstampToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            TextElement txt = new TextElement();
            txt.Font.Name = "Arial";
            txt.Font.Size = 14;
            txt.Font.Bold = true;
            txt.ForeColor = Color.MidnightBlue;
            txt.StrokeColor = Color.White;
            txt.StrokeWidth = 2;
            txt.X = 15;
            txt.Y = 15;

            MailStamp act = new MailStamp();
            act.Background.BackgroundColor = Color.White;
            FX_Dialogs.InsertText ntext = new InsertText();
            // ShowPadding makes the text dialog offer the padding option, which is read back below
            // as xPadding.
            ntext.ShowPadding = true;
            ntext.LangFile = _langfile;
            ntext.ShowDialog();
            // The stamp is applied whatever the text dialog returns, with its Message as the text.
            txt.Text = ntext.Message;
            ntext.Dispose();
            int padding = 0;
            if (ntext.xPadding == true)
            {
                padding = 10;
            }
            act.ImagePadding.Left = padding;
            act.ImagePadding.Top = padding;
            act.ImagePadding.Right = padding;
            act.ImagePadding.Bottom = padding;
            act.Width = 180;
            act.Height = 180;
            img.Actions.Add(act);

            ImageDraw i = new ImageDraw();
            i.Elements.Add(img);
            i.Elements.Add(txt);

            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        /// <summary>
        /// Places the picture 16 px down and an overlay from "bueroklammer.png", read from the
        /// working directory, at x 26. The canvas grows to hold both.
        /// </summary>
        private void overlayToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            ImageElement ovl = new ImageElement();
            ovl.Source = ImageSource.ImageFile;
            ovl.SourceFile = "bueroklammer.png";

            ImageDraw i = new ImageDraw();
            img.X = 0;
            // The picture is moved down 16 px, while the overlay keeps its default position apart
            // from x 26.
            img.Y = 16;

            ovl.X = 26;
            i.Elements.Add(img);
            i.Elements.Add(ovl);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }

        /// <summary>
        /// Offsets the picture by (12,9) and places "ribbon_red.png", read from the working
        /// directory and rotated 45°, at (-20,-26) over the top left corner.
        /// </summary>
        private void ribbonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImageElement img = new ImageElement();
            img.Source = ImageSource.ImageObject;
            img.SourceImage = Picture;

            ImageElement ovl = new ImageElement();
            ovl.Source = ImageSource.ImageFile;
            ovl.SourceFile = "ribbon_red.png";

            // drehen (nur ein Test)
            Neodynamic.SDK.ImageDraw.Rotate rr = new Neodynamic.SDK.ImageDraw.Rotate();
            rr.Angle = 45;

            ImageDraw i = new ImageDraw();
            img.X = 12;
            // The rotation belongs to the overlay element only, so the picture itself stays
            // unrotated.
            ovl.Actions.Add(rr);
            img.Y = 9;

            ovl.X = -20;
            ovl.Y = -26;
            i.Elements.Add(img);
            i.Elements.Add(ovl);
            i.Canvas.Fill.BackgroundColor = FillColor;

            DrawImage(i.GetOutputImage());
            Picture = i.GetOutputImage();
            MakeHistory(Picture);
        }
    }
}
