/*
 * Edits the styling of a table paragraph: backgrounds, borders, radii, padding, margins, shadows,
 * fonts, caption alignment, border collapse and border distance, all held in one TableData. On
 * Load the stored data file is read into _myWork and a clone of it becomes the baseline _inComing.
 * In sub-design mode the master design's layout is then merged in. Every editor control is bound
 * to its TableData field, and only after that are the change events subscribed. Each handler
 * writes its value into _myWork and calls SendEvent, which sends a CSS update to the preview and
 * turns save and cancel on while _myWork differs from the baseline. A one-shot timer sends the
 * first full fill and ends the Loading phase; the host asks for save or cancel through an
 * UpdateInfo in Tag followed by an invalidation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utilities;
using VisualTemplateDesigner.Structures;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.ParaEditors
{
	/// <summary>
	/// The editors sit on three tabs. The first covers the table and its caption, the second the
	/// body cells in standard, even and odd rows, and the third the header column and header row
	/// cells. Each editor maps to exactly one TableData field through the handlers and LoadControls
	/// below.
	/// </summary>
	public class Table : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    /// <summary>
    /// Has no Interval set in the designer, so it keeps the WinForms default of 100 ms. It is
    /// started at the end of Load and stops itself on its first tick.
    /// </summary>
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
    /// <summary>
    /// A drop-down with no arrow whose DropDown is contextMenuStrip1, so clicking it opens the Save
    /// and Load preset menu.
    /// </summary>
    private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage3;
		private System.ComponentModel.IContainer components = null;
    private ToolStripButton toolStripButton9;
    /// <summary>
    /// Edits BorderDistance. The designer limits it to 0..16 with a default of 0.
    /// </summary>
    private VisualTemplateDesigner.Components.PopupControl popupControl12;
    private TelveTia.strBorder strBorder1;
    private TelveTia.strBackground strBackground1;
    /// <summary>
    /// A DropDownList for the border-collapse mode. Its items are added in Load, and their
    /// positions must match the Collapse array.
    /// </summary>
    private ComboBox comboBox1;
    private TelveTia.strRadius strRadius3;
    private TelveTia.FontPreview fontPreview9;
    /// <summary>
    /// The caption alignment switch. SwitchCount is 3, matching the three HorAlign entries.
    /// </summary>
    private TelveTia.strSwitches strSwitches3;
    private ImageList imageList2;
    private TabPage tabPage2;
    private TelveTia.strRadius strRadius1;
    private TelveTia.strBorder strBorder2;
    private TelveTia.strBackground strBackground4;
    private TelveTia.strBackground strBackground3;
    private TelveTia.strBackground strBackground2;
    private TelveTia.strDistances strDistances2;
    private TelveTia.FontPreview fontPreview6;
    private TelveTia.FontPreview fontPreview4;
    private TelveTia.FontPreview fontPreview2;
    private TelveTia.FontPreview fontPreview1;
    private TelveTia.strBackground strBackground6;
    private TelveTia.strBackground strBackground5;
    private TelveTia.strRadius strRadius4;
    private TelveTia.strRadius strRadius2;
    private TelveTia.FontPreview fontPreview10;
    private TelveTia.FontPreview fontPreview11;
    private TelveTia.FontPreview fontPreview7;
    private TelveTia.FontPreview fontPreview8;
    private TelveTia.FontPreview fontPreview14;
    private TelveTia.FontPreview fontPreview5;
    private Label label1;
    private Label label4;
    private Label label3;
    private Label label2;
    private TelveTia.FontPreview fontPreview15;
    private TelveTia.FontPreview fontPreview16;
    private TelveTia.FontPreview fontPreview17;
    private TelveTia.FontPreview fontPreview18;
    private TelveTia.FontPreview fontPreview19;
    private TelveTia.FontPreview fontPreview20;
    private TelveTia.FontPreview fontPreview21;
    private TelveTia.FontPreview fontPreview22;
    private TelveTia.FontPreview fontPreview23;
    private TelveTia.strBackground strBackground7;
    private TelveTia.strBackground strBackground8;
    private TelveTia.strBackground strBackground9;
    private TelveTia.strDistances strDistances1;
    private TelveTia.strRadius strRadius5;
    private TelveTia.strBorder strBorder3;
    private Label label5;
    /// <summary>
    /// Hidden by the designer (Visible is false). It still carries TblHeaderBorder through its
    /// FontFamily property and its FontFamilyChanged event.
    /// </summary>
    private TelveTia.strBorderStyleSelector strBorderStyleSelector1;
    private Label label6;
    private Label label9;
    private Label label8;
    private Label label7;
    private TelveTia.strDistances strDistances4;
    private TelveTia.strDistances strDistances3;
    private TelveTia.strRadius strRadius6;
    private TelveTia.strBorder strBorder4;
    private TelveTia.strBackground strBackground10;
    private TelveTia.strShadow strShadow3;
    private TelveTia.strShadow strShadow1;
    private TelveTia.strShadow strShadow2;
    private TelveTia.strDistances strDistances6;
    private TelveTia.strDistances strDistances5;
    private TelveTia.strBorder strBorder6;
    private TelveTia.strShadow strShadow5;
    private TelveTia.strShadow strShadow4;
    private TelveTia.strBorder strBorder5;
    /// <summary>
    /// Props and Header are stored only; Header is shown in the toolbar label when the control
    /// loads.
    /// </summary>
    private object _props = new object();
		/// <summary>
		/// Shown in toolStripLabel1 when Load runs unless Header is assigned before then.
		/// </summary>
		private string _header = "ddd";
    /// <summary>
    /// The working copy. Change handlers overwrite its fields, SendEvent sends it to the preview,
    /// and the save button writes it to myDataFile. Cancel and preset loading replace the whole
    /// object.
    /// </summary>
    private TableData _myWork = new TableData();
    /// <summary>
    /// The baseline that _myWork is compared with to decide the dirty state. It is re-cloned after
    /// load, after the master merge and after each save.
    /// </summary>
    private TableData _inComing = new TableData();
    /// <summary>
    /// Read on Load and on cancel, and written by the save button. A missing file leaves a fresh
    /// TableData in place on Load.
    /// </summary>
    private string myDataFile = Settings.MyProjectParaData + "table.dat";
    /// <summary>
    /// The help button becomes visible only when this file exists.
    /// </summary>
    private string helpFile = LangCtrl.Language.LanguagePath + "\\help\\VTDHelp.chm";
    /// <summary>
    /// Filled in Load from the help index under the key "table", then used to open that topic.
    /// </summary>
    private string helpID = "";
    /// <summary>
    /// True from construction until the first timer tick, and again for the duration of cancel and
    /// preset loading. While it is true, SendEvent returns at once, so a burst of change events
    /// raised by LoadControls sends nothing.
    /// </summary>
    private bool Loading = true;
    /// <summary>
    /// Index order matches comboBox1's items; the stored CSS value is the entry at the selected
    /// index.
    /// </summary>
    string[] Collapse = new string[] { "separate", "collapse", "initial", "inherit" };
    /// <summary>
    /// Index order matches the alignment switch positions.
    /// </summary>
    string[] HorAlign = new string[] { "left", "center", "right" };

    /// <summary>
    /// Builds only the designer controls. Reading data, merging and subscribing all wait for the
    /// Load event, which is why Header can still be set after construction.
    /// </summary>
    public Table()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call. Only then are the managed
			// components in the container released, such as the timer, the image list and the
			// context menu.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

    public object Props
		{
			get
			{
				return _props;
			}
      set
      {
        _props = value;
      }
		}

    /// <summary>
    /// Load copies the value into the toolbar label once. Assigning Header after Load does not
    /// refresh the label.
    /// </summary>
    public string Header
    {
      get
      {
        return _header;
      }
      set
      {
        _header = value;
      }
    }

    #region Component Designer generated code
    /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table));
      DataObjects.RadiusData radiusData11 = new DataObjects.RadiusData();
      DataObjects.BorderData borderData1 = new DataObjects.BorderData();
      DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
      DataObjects.PaddingData paddingData14 = new DataObjects.PaddingData();
      DataObjects.PaddingData paddingData15 = new DataObjects.PaddingData();
      DataObjects.RadiusData radiusData12 = new DataObjects.RadiusData();
      DataObjects.BorderData borderData2 = new DataObjects.BorderData();
      DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
      DataObjects.PaddingData paddingData16 = new DataObjects.PaddingData();
      DataObjects.RadiusData radiusData13 = new DataObjects.RadiusData();
      DataObjects.BorderData borderData3 = new DataObjects.BorderData();
      DataObjects.BorderItemData borderItemData11 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData12 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData13 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData14 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData15 = new DataObjects.BorderItemData();
      DataObjects.BorderData borderData4 = new DataObjects.BorderData();
      DataObjects.BorderItemData borderItemData16 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData17 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData18 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData19 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData20 = new DataObjects.BorderItemData();
      DataObjects.BorderData borderData5 = new DataObjects.BorderData();
      DataObjects.BorderItemData borderItemData21 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData22 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData23 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData24 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData25 = new DataObjects.BorderItemData();
      DataObjects.PaddingData paddingData17 = new DataObjects.PaddingData();
      DataObjects.PaddingData paddingData18 = new DataObjects.PaddingData();
      DataObjects.RadiusData radiusData14 = new DataObjects.RadiusData();
      DataObjects.RadiusData radiusData15 = new DataObjects.RadiusData();
      DataObjects.PaddingData paddingData19 = new DataObjects.PaddingData();
      DataObjects.RadiusData radiusData16 = new DataObjects.RadiusData();
      DataObjects.BorderData borderData6 = new DataObjects.BorderData();
      DataObjects.BorderItemData borderItemData26 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData27 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData28 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData29 = new DataObjects.BorderItemData();
      DataObjects.BorderItemData borderItemData30 = new DataObjects.BorderItemData();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
      this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.strShadow1 = new TelveTia.strShadow();
      this.strShadow3 = new TelveTia.strShadow();
      this.strRadius6 = new TelveTia.strRadius();
      this.strBorder4 = new TelveTia.strBorder();
      this.strBackground10 = new TelveTia.strBackground();
      this.strDistances4 = new TelveTia.strDistances();
      this.strDistances3 = new TelveTia.strDistances();
      this.label6 = new System.Windows.Forms.Label();
      this.strSwitches3 = new TelveTia.strSwitches();
      this.imageList2 = new System.Windows.Forms.ImageList(this.components);
      this.fontPreview9 = new TelveTia.FontPreview();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.strRadius3 = new TelveTia.strRadius();
      this.strBorder1 = new TelveTia.strBorder();
      this.strBackground1 = new TelveTia.strBackground();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.strShadow2 = new TelveTia.strShadow();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.fontPreview14 = new TelveTia.FontPreview();
      this.fontPreview5 = new TelveTia.FontPreview();
      this.fontPreview6 = new TelveTia.FontPreview();
      this.fontPreview4 = new TelveTia.FontPreview();
      this.fontPreview2 = new TelveTia.FontPreview();
      this.fontPreview1 = new TelveTia.FontPreview();
      this.strBackground4 = new TelveTia.strBackground();
      this.strBackground3 = new TelveTia.strBackground();
      this.strBackground2 = new TelveTia.strBackground();
      this.strDistances2 = new TelveTia.strDistances();
      this.strRadius1 = new TelveTia.strRadius();
      this.strBorder2 = new TelveTia.strBorder();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.strBorder6 = new TelveTia.strBorder();
      this.strShadow5 = new TelveTia.strShadow();
      this.strShadow4 = new TelveTia.strShadow();
      this.strBorder5 = new TelveTia.strBorder();
      this.strDistances6 = new TelveTia.strDistances();
      this.strDistances5 = new TelveTia.strDistances();
      this.label9 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.strBorderStyleSelector1 = new TelveTia.strBorderStyleSelector();
      this.strBackground6 = new TelveTia.strBackground();
      this.strBackground5 = new TelveTia.strBackground();
      this.strRadius4 = new TelveTia.strRadius();
      this.strRadius2 = new TelveTia.strRadius();
      this.fontPreview10 = new TelveTia.FontPreview();
      this.fontPreview11 = new TelveTia.FontPreview();
      this.fontPreview7 = new TelveTia.FontPreview();
      this.fontPreview8 = new TelveTia.FontPreview();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.label2 = new System.Windows.Forms.Label();
      this.fontPreview15 = new TelveTia.FontPreview();
      this.fontPreview16 = new TelveTia.FontPreview();
      this.fontPreview17 = new TelveTia.FontPreview();
      this.fontPreview18 = new TelveTia.FontPreview();
      this.fontPreview19 = new TelveTia.FontPreview();
      this.fontPreview20 = new TelveTia.FontPreview();
      this.fontPreview21 = new TelveTia.FontPreview();
      this.fontPreview22 = new TelveTia.FontPreview();
      this.fontPreview23 = new TelveTia.FontPreview();
      this.strBackground7 = new TelveTia.strBackground();
      this.strBackground8 = new TelveTia.strBackground();
      this.strBackground9 = new TelveTia.strBackground();
      this.strDistances1 = new TelveTia.strDistances();
      this.strRadius5 = new TelveTia.strRadius();
      this.strBorder3 = new TelveTia.strBorder();
      this.popupControl12 = new VisualTemplateDesigner.Components.PopupControl();
      this.toolStrip1.SuspendLayout();
      this.contextMenuStrip1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolStrip1
      // 
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripLabel1,
            this.toolStripButton9});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(1085, 25);
      this.toolStrip1.TabIndex = 8;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // toolStripButton3
      // 
      this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
      this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton3.DropDown = this.contextMenuStrip1;
      this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton3.Name = "toolStripButton3";
      this.toolStripButton3.ShowDropDownArrow = false;
      this.toolStripButton3.Size = new System.Drawing.Size(20, 22);
      this.toolStripButton3.Text = "toolStripButton3";
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.OwnerItem = this.toolStripButton3;
      this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
      this.contextMenuStrip1.Size = new System.Drawing.Size(108, 48);
      // 
      // saveToolStripMenuItem
      // 
      this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
      this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
      this.saveToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
      this.saveToolStripMenuItem.Text = "Save";
      this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
      // 
      // loadToolStripMenuItem
      // 
      this.loadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadToolStripMenuItem.Image")));
      this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
      this.loadToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
      this.loadToolStripMenuItem.Text = "Load";
      this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripButton1
      // 
      this.toolStripButton1.Enabled = false;
      this.toolStripButton1.Image = global::VisualTemplateDesigner.Properties.Resources.Ok1;
      this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton1.Name = "toolStripButton1";
      this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton1.Text = "toolStripButton1";
      this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
      // 
      // toolStripButton2
      // 
      this.toolStripButton2.Enabled = false;
      this.toolStripButton2.Image = global::VisualTemplateDesigner.Properties.Resources.Cancel1;
      this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton2.Name = "toolStripButton2";
      this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton2.Text = "toolStripButton2";
      this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
      // 
      // toolStripLabel1
      // 
      this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.toolStripLabel1.Name = "toolStripLabel1";
      this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
      // 
      // toolStripButton9
      // 
      this.toolStripButton9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.toolStripButton9.Image = global::VisualTemplateDesigner.Properties.Resources.Question2;
      this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton9.Name = "toolStripButton9";
      this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton9.Visible = false;
      this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
      // 
      // panel1
      // 
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panel1.AutoScroll = true;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.tabControl1);
      this.panel1.Location = new System.Drawing.Point(0, 28);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1085, 318);
      this.panel1.TabIndex = 9;
      // 
      // tabControl1
      // 
      this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Controls.Add(this.tabPage3);
      this.tabControl1.Location = new System.Drawing.Point(3, 3);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(1078, 314);
      this.tabControl1.TabIndex = 37;
      // 
      // tabPage1
      // 
      this.tabPage1.BackColor = System.Drawing.Color.White;
      this.tabPage1.Controls.Add(this.strShadow1);
      this.tabPage1.Controls.Add(this.strShadow3);
      this.tabPage1.Controls.Add(this.strRadius6);
      this.tabPage1.Controls.Add(this.strBorder4);
      this.tabPage1.Controls.Add(this.strBackground10);
      this.tabPage1.Controls.Add(this.strDistances4);
      this.tabPage1.Controls.Add(this.strDistances3);
      this.tabPage1.Controls.Add(this.label6);
      this.tabPage1.Controls.Add(this.strSwitches3);
      this.tabPage1.Controls.Add(this.fontPreview9);
      this.tabPage1.Controls.Add(this.popupControl12);
      this.tabPage1.Controls.Add(this.comboBox1);
      this.tabPage1.Controls.Add(this.strRadius3);
      this.tabPage1.Controls.Add(this.strBorder1);
      this.tabPage1.Controls.Add(this.strBackground1);
      this.tabPage1.Location = new System.Drawing.Point(4, 23);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(1070, 287);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "tabPage1";
      // 
      // strShadow1
      // 
      this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
      this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strShadow1.Location = new System.Drawing.Point(170, 95);
      this.strShadow1.Name = "strShadow1";
      this.strShadow1.Size = new System.Drawing.Size(316, 20);
      this.strShadow1.TabIndex = 151;
      this.strShadow1.TooltipText = "";
      // 
      // strShadow3
      // 
      this.strShadow3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strShadow3.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow3.Data")));
      this.strShadow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strShadow3.Location = new System.Drawing.Point(751, 155);
      this.strShadow3.Name = "strShadow3";
      this.strShadow3.Size = new System.Drawing.Size(220, 20);
      this.strShadow3.TabIndex = 150;
      this.strShadow3.TooltipText = "";
      // 
      // strRadius6
      // 
      this.strRadius6.Caption = "";
      this.strRadius6.Cursor = System.Windows.Forms.Cursors.Hand;
      radiusData11.Active = false;
      radiusData11.BottomLeft = 0;
      radiusData11.BottomRight = 0;
      radiusData11.EditMode = "edit";
      radiusData11.Mode = 0;
      radiusData11.TopLeft = 0;
      radiusData11.TopRight = 0;
      this.strRadius6.Data = radiusData11;
      this.strRadius6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strRadius6.Location = new System.Drawing.Point(751, 135);
      this.strRadius6.Name = "strRadius6";
      this.strRadius6.Size = new System.Drawing.Size(220, 20);
      this.strRadius6.TabIndex = 149;
      this.strRadius6.TooltipText = "";
      // 
      // strBorder4
      // 
      this.strBorder4.Caption = "";
      this.strBorder4.ColorOnly = false;
      this.strBorder4.Cursor = System.Windows.Forms.Cursors.Hand;
      borderData1.Active = false;
      borderItemData1.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData1.Color")));
      borderItemData1.ColorInherit = false;
      borderItemData1.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData1.ColorSave")));
      borderItemData1.Size = 1;
      borderItemData1.Style = "solid";
      borderData1.All = borderItemData1;
      borderItemData2.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData2.Color")));
      borderItemData2.ColorInherit = false;
      borderItemData2.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData2.ColorSave")));
      borderItemData2.Size = 1;
      borderItemData2.Style = "solid";
      borderData1.Bottom = borderItemData2;
      borderData1.ColorInherit = false;
      borderData1.LastMultiTab = 0;
      borderItemData3.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData3.Color")));
      borderItemData3.ColorInherit = false;
      borderItemData3.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData3.ColorSave")));
      borderItemData3.Size = 1;
      borderItemData3.Style = "solid";
      borderData1.Left = borderItemData3;
      borderData1.Mode = 0;
      borderItemData4.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData4.Color")));
      borderItemData4.ColorInherit = false;
      borderItemData4.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData4.ColorSave")));
      borderItemData4.Size = 1;
      borderItemData4.Style = "solid";
      borderData1.Right = borderItemData4;
      borderData1.SpecialGradient = "";
      borderData1.SpecialMode = 0;
      borderData1.SpecialWidth = 3;
      borderItemData5.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData5.Color")));
      borderItemData5.ColorInherit = false;
      borderItemData5.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData5.ColorSave")));
      borderItemData5.Size = 1;
      borderItemData5.Style = "solid";
      borderData1.Top = borderItemData5;
      this.strBorder4.Data = borderData1;
      this.strBorder4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBorder4.Location = new System.Drawing.Point(751, 115);
      this.strBorder4.Name = "strBorder4";
      this.strBorder4.Size = new System.Drawing.Size(291, 19);
      this.strBorder4.TabIndex = 148;
      this.strBorder4.Load += new System.EventHandler(this.strBorder4_Load);
      // 
      // strBackground10
      // 
      this.strBackground10.Caption = "";
      this.strBackground10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground10.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground10.Data")));
      this.strBackground10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBackground10.ImageFile = "___working___.png";
      this.strBackground10.Location = new System.Drawing.Point(751, 95);
      this.strBackground10.Name = "strBackground10";
      this.strBackground10.PreFix = "";
      this.strBackground10.Size = new System.Drawing.Size(255, 18);
      this.strBackground10.TabIndex = 147;
      // 
      // strDistances4
      // 
      this.strDistances4.Caption = "";
      this.strDistances4.Cursor = System.Windows.Forms.Cursors.Hand;
      paddingData14.Active = false;
      paddingData14.all = 0;
      paddingData14.bottom = 0;
      paddingData14.EditMode = "edit";
      paddingData14.horizontal = 0;
      paddingData14.left = 0;
      paddingData14.right = 0;
      paddingData14.top = 0;
      paddingData14.type = "inherit";
      paddingData14.unit = "px";
      paddingData14.vertical = 0;
      this.strDistances4.Data = paddingData14;
      this.strDistances4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strDistances4.Location = new System.Drawing.Point(751, 75);
      this.strDistances4.MarginMode = false;
      this.strDistances4.Name = "strDistances4";
      this.strDistances4.Size = new System.Drawing.Size(184, 22);
      this.strDistances4.TabIndex = 146;
      this.strDistances4.TooltipText = "";
      // 
      // strDistances3
      // 
      this.strDistances3.Caption = "";
      this.strDistances3.Cursor = System.Windows.Forms.Cursors.Hand;
      paddingData15.Active = false;
      paddingData15.all = 0;
      paddingData15.bottom = 0;
      paddingData15.EditMode = "edit";
      paddingData15.horizontal = 0;
      paddingData15.left = 0;
      paddingData15.right = 0;
      paddingData15.top = 0;
      paddingData15.type = "inherit";
      paddingData15.unit = "px";
      paddingData15.vertical = 0;
      this.strDistances3.Data = paddingData15;
      this.strDistances3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strDistances3.Location = new System.Drawing.Point(751, 55);
      this.strDistances3.MarginMode = true;
      this.strDistances3.Name = "strDistances3";
      this.strDistances3.Size = new System.Drawing.Size(184, 22);
      this.strDistances3.TabIndex = 145;
      this.strDistances3.TooltipText = "";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label6.Location = new System.Drawing.Point(515, 15);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(35, 14);
      this.label6.TabIndex = 144;
      this.label6.Text = "label6";
      // 
      // strSwitches3
      // 
      this.strSwitches3.AutoSize = true;
      this.strSwitches3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.strSwitches3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.strSwitches3.Images = this.imageList2;
      this.strSwitches3.Location = new System.Drawing.Point(751, 7);
      this.strSwitches3.Margin = new System.Windows.Forms.Padding(4);
      this.strSwitches3.MaximumSize = new System.Drawing.Size(0, 34);
      this.strSwitches3.MinimumSize = new System.Drawing.Size(0, 26);
      this.strSwitches3.Name = "strSwitches3";
      this.strSwitches3.SelectedIndex = 0;
      this.strSwitches3.Size = new System.Drawing.Size(0, 26);
      this.strSwitches3.SwitchCount = 3;
      this.strSwitches3.TabIndex = 120;
      // 
      // imageList2
      // 
      this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
      this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList2.Images.SetKeyName(0, "left.png");
      this.imageList2.Images.SetKeyName(1, "center1.png");
      this.imageList2.Images.SetKeyName(2, "right.png");
      this.imageList2.Images.SetKeyName(3, "justify.png");
      // 
      // fontPreview9
      // 
      this.fontPreview9.Caption = "";
      this.fontPreview9.ColorOnly = false;
      this.fontPreview9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview9.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview9.Data")));
      this.fontPreview9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview9.FontIcon = TelveTia.FontPreview.FontIcons.none;
      this.fontPreview9.Location = new System.Drawing.Point(751, 35);
      this.fontPreview9.Name = "fontPreview9";
      this.fontPreview9.PixelOnly = false;
      this.fontPreview9.ShowColor = true;
      this.fontPreview9.ShowHeightSize = true;
      this.fontPreview9.ShowLineHeight = true;
      this.fontPreview9.Size = new System.Drawing.Size(245, 20);
      this.fontPreview9.TabIndex = 119;
      // 
      // comboBox1
      // 
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Location = new System.Drawing.Point(170, 146);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(184, 22);
      this.comboBox1.TabIndex = 110;
      this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
      // 
      // strRadius3
      // 
      this.strRadius3.Caption = "";
      this.strRadius3.Cursor = System.Windows.Forms.Cursors.Hand;
      radiusData12.Active = false;
      radiusData12.BottomLeft = 0;
      radiusData12.BottomRight = 0;
      radiusData12.EditMode = "edit";
      radiusData12.Mode = 0;
      radiusData12.TopLeft = 0;
      radiusData12.TopRight = 0;
      this.strRadius3.Data = radiusData12;
      this.strRadius3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strRadius3.Location = new System.Drawing.Point(170, 74);
      this.strRadius3.Name = "strRadius3";
      this.strRadius3.Size = new System.Drawing.Size(334, 20);
      this.strRadius3.TabIndex = 109;
      this.strRadius3.TooltipText = "";
      // 
      // strBorder1
      // 
      this.strBorder1.Caption = "";
      this.strBorder1.ColorOnly = false;
      this.strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
      borderData2.Active = false;
      borderItemData6.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData6.Color")));
      borderItemData6.ColorInherit = false;
      borderItemData6.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData6.ColorSave")));
      borderItemData6.Size = 1;
      borderItemData6.Style = "solid";
      borderData2.All = borderItemData6;
      borderItemData7.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData7.Color")));
      borderItemData7.ColorInherit = false;
      borderItemData7.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData7.ColorSave")));
      borderItemData7.Size = 1;
      borderItemData7.Style = "solid";
      borderData2.Bottom = borderItemData7;
      borderData2.ColorInherit = false;
      borderData2.LastMultiTab = 0;
      borderItemData8.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData8.Color")));
      borderItemData8.ColorInherit = false;
      borderItemData8.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData8.ColorSave")));
      borderItemData8.Size = 1;
      borderItemData8.Style = "solid";
      borderData2.Left = borderItemData8;
      borderData2.Mode = 0;
      borderItemData9.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData9.Color")));
      borderItemData9.ColorInherit = false;
      borderItemData9.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData9.ColorSave")));
      borderItemData9.Size = 1;
      borderItemData9.Style = "solid";
      borderData2.Right = borderItemData9;
      borderData2.SpecialGradient = "";
      borderData2.SpecialMode = 0;
      borderData2.SpecialWidth = 3;
      borderItemData10.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData10.Color")));
      borderItemData10.ColorInherit = false;
      borderItemData10.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData10.ColorSave")));
      borderItemData10.Size = 1;
      borderItemData10.Style = "solid";
      borderData2.Top = borderItemData10;
      this.strBorder1.Data = borderData2;
      this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBorder1.Location = new System.Drawing.Point(170, 49);
      this.strBorder1.Name = "strBorder1";
      this.strBorder1.Size = new System.Drawing.Size(291, 19);
      this.strBorder1.TabIndex = 56;
      // 
      // strBackground1
      // 
      this.strBackground1.Caption = "";
      this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
      this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBackground1.ImageFile = "___working___.png";
      this.strBackground1.Location = new System.Drawing.Point(169, 25);
      this.strBackground1.Name = "strBackground1";
      this.strBackground1.PreFix = "";
      this.strBackground1.Size = new System.Drawing.Size(292, 18);
      this.strBackground1.TabIndex = 55;
      // 
      // tabPage2
      // 
      this.tabPage2.AutoScroll = true;
      this.tabPage2.BackColor = System.Drawing.Color.White;
      this.tabPage2.Controls.Add(this.strShadow2);
      this.tabPage2.Controls.Add(this.label5);
      this.tabPage2.Controls.Add(this.label4);
      this.tabPage2.Controls.Add(this.label3);
      this.tabPage2.Controls.Add(this.label1);
      this.tabPage2.Controls.Add(this.fontPreview14);
      this.tabPage2.Controls.Add(this.fontPreview5);
      this.tabPage2.Controls.Add(this.fontPreview6);
      this.tabPage2.Controls.Add(this.fontPreview4);
      this.tabPage2.Controls.Add(this.fontPreview2);
      this.tabPage2.Controls.Add(this.fontPreview1);
      this.tabPage2.Controls.Add(this.strBackground4);
      this.tabPage2.Controls.Add(this.strBackground3);
      this.tabPage2.Controls.Add(this.strBackground2);
      this.tabPage2.Controls.Add(this.strDistances2);
      this.tabPage2.Controls.Add(this.strRadius1);
      this.tabPage2.Controls.Add(this.strBorder2);
      this.tabPage2.Location = new System.Drawing.Point(4, 23);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(1070, 287);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "tabPage2";
      this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
      // 
      // strShadow2
      // 
      this.strShadow2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strShadow2.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow2.Data")));
      this.strShadow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strShadow2.Location = new System.Drawing.Point(227, 85);
      this.strShadow2.Name = "strShadow2";
      this.strShadow2.Size = new System.Drawing.Size(220, 20);
      this.strShadow2.TabIndex = 144;
      this.strShadow2.TooltipText = "";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.Location = new System.Drawing.Point(484, 105);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(35, 14);
      this.label5.TabIndex = 143;
      this.label5.Text = "label5";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.Location = new System.Drawing.Point(484, 57);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(35, 14);
      this.label4.TabIndex = 142;
      this.label4.Text = "label4";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(484, 6);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(35, 14);
      this.label3.TabIndex = 141;
      this.label3.Text = "label3";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(6, 6);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(35, 14);
      this.label1.TabIndex = 140;
      this.label1.Text = "label1";
      // 
      // fontPreview14
      // 
      this.fontPreview14.Caption = "";
      this.fontPreview14.ColorOnly = false;
      this.fontPreview14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview14.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview14.Data")));
      this.fontPreview14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview14.FontIcon = TelveTia.FontPreview.FontIcons.italic;
      this.fontPreview14.Location = new System.Drawing.Point(804, 81);
      this.fontPreview14.Name = "fontPreview14";
      this.fontPreview14.PixelOnly = false;
      this.fontPreview14.ShowColor = true;
      this.fontPreview14.ShowHeightSize = true;
      this.fontPreview14.ShowLineHeight = true;
      this.fontPreview14.Size = new System.Drawing.Size(140, 20);
      this.fontPreview14.TabIndex = 138;
      // 
      // fontPreview5
      // 
      this.fontPreview5.Caption = "";
      this.fontPreview5.ColorOnly = false;
      this.fontPreview5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview5.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview5.Data")));
      this.fontPreview5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview5.FontIcon = TelveTia.FontPreview.FontIcons.italic;
      this.fontPreview5.Location = new System.Drawing.Point(804, 33);
      this.fontPreview5.Name = "fontPreview5";
      this.fontPreview5.PixelOnly = false;
      this.fontPreview5.ShowColor = true;
      this.fontPreview5.ShowHeightSize = true;
      this.fontPreview5.ShowLineHeight = true;
      this.fontPreview5.Size = new System.Drawing.Size(140, 20);
      this.fontPreview5.TabIndex = 136;
      // 
      // fontPreview6
      // 
      this.fontPreview6.Caption = "";
      this.fontPreview6.ColorOnly = false;
      this.fontPreview6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview6.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview6.Data")));
      this.fontPreview6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview6.FontIcon = TelveTia.FontPreview.FontIcons.none;
      this.fontPreview6.Location = new System.Drawing.Point(652, 79);
      this.fontPreview6.Name = "fontPreview6";
      this.fontPreview6.PixelOnly = false;
      this.fontPreview6.ShowColor = true;
      this.fontPreview6.ShowHeightSize = true;
      this.fontPreview6.ShowLineHeight = true;
      this.fontPreview6.Size = new System.Drawing.Size(146, 20);
      this.fontPreview6.TabIndex = 133;
      // 
      // fontPreview4
      // 
      this.fontPreview4.Caption = "";
      this.fontPreview4.ColorOnly = false;
      this.fontPreview4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview4.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview4.Data")));
      this.fontPreview4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview4.FontIcon = TelveTia.FontPreview.FontIcons.none;
      this.fontPreview4.Location = new System.Drawing.Point(652, 31);
      this.fontPreview4.Name = "fontPreview4";
      this.fontPreview4.PixelOnly = false;
      this.fontPreview4.ShowColor = true;
      this.fontPreview4.ShowHeightSize = true;
      this.fontPreview4.ShowLineHeight = true;
      this.fontPreview4.Size = new System.Drawing.Size(146, 20);
      this.fontPreview4.TabIndex = 131;
      // 
      // fontPreview2
      // 
      this.fontPreview2.Caption = "";
      this.fontPreview2.ColorOnly = false;
      this.fontPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview2.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview2.Data")));
      this.fontPreview2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview2.FontIcon = TelveTia.FontPreview.FontIcons.italic;
      this.fontPreview2.Location = new System.Drawing.Point(804, 129);
      this.fontPreview2.Name = "fontPreview2";
      this.fontPreview2.PixelOnly = false;
      this.fontPreview2.ShowColor = true;
      this.fontPreview2.ShowHeightSize = true;
      this.fontPreview2.ShowLineHeight = true;
      this.fontPreview2.Size = new System.Drawing.Size(140, 20);
      this.fontPreview2.TabIndex = 130;
      // 
      // fontPreview1
      // 
      this.fontPreview1.Caption = "";
      this.fontPreview1.ColorOnly = false;
      this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
      this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview1.FontIcon = TelveTia.FontPreview.FontIcons.none;
      this.fontPreview1.Location = new System.Drawing.Point(652, 129);
      this.fontPreview1.Name = "fontPreview1";
      this.fontPreview1.PixelOnly = false;
      this.fontPreview1.ShowColor = true;
      this.fontPreview1.ShowHeightSize = true;
      this.fontPreview1.ShowLineHeight = true;
      this.fontPreview1.Size = new System.Drawing.Size(146, 20);
      this.fontPreview1.TabIndex = 129;
      // 
      // strBackground4
      // 
      this.strBackground4.Caption = "";
      this.strBackground4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground4.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground4.Data")));
      this.strBackground4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBackground4.ImageFile = "___working___.png";
      this.strBackground4.Location = new System.Drawing.Point(652, 105);
      this.strBackground4.Name = "strBackground4";
      this.strBackground4.PreFix = "";
      this.strBackground4.Size = new System.Drawing.Size(292, 18);
      this.strBackground4.TabIndex = 128;
      // 
      // strBackground3
      // 
      this.strBackground3.Caption = "";
      this.strBackground3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground3.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground3.Data")));
      this.strBackground3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBackground3.ImageFile = "___working___.png";
      this.strBackground3.Location = new System.Drawing.Point(652, 57);
      this.strBackground3.Name = "strBackground3";
      this.strBackground3.PreFix = "";
      this.strBackground3.Size = new System.Drawing.Size(292, 18);
      this.strBackground3.TabIndex = 127;
      // 
      // strBackground2
      // 
      this.strBackground2.Caption = "";
      this.strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground2.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground2.Data")));
      this.strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBackground2.ImageFile = "___working___.png";
      this.strBackground2.Location = new System.Drawing.Point(652, 7);
      this.strBackground2.Name = "strBackground2";
      this.strBackground2.PreFix = "";
      this.strBackground2.Size = new System.Drawing.Size(292, 18);
      this.strBackground2.TabIndex = 126;
      // 
      // strDistances2
      // 
      this.strDistances2.Caption = "";
      this.strDistances2.Cursor = System.Windows.Forms.Cursors.Hand;
      paddingData16.Active = false;
      paddingData16.all = 0;
      paddingData16.bottom = 0;
      paddingData16.EditMode = "edit";
      paddingData16.horizontal = 0;
      paddingData16.left = 0;
      paddingData16.right = 0;
      paddingData16.top = 0;
      paddingData16.type = "inherit";
      paddingData16.unit = "px";
      paddingData16.vertical = 0;
      this.strDistances2.Data = paddingData16;
      this.strDistances2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strDistances2.Location = new System.Drawing.Point(227, 31);
      this.strDistances2.MarginMode = false;
      this.strDistances2.Name = "strDistances2";
      this.strDistances2.Size = new System.Drawing.Size(184, 22);
      this.strDistances2.TabIndex = 125;
      this.strDistances2.TooltipText = "";
      // 
      // strRadius1
      // 
      this.strRadius1.Caption = "";
      this.strRadius1.Cursor = System.Windows.Forms.Cursors.Hand;
      radiusData13.Active = false;
      radiusData13.BottomLeft = 0;
      radiusData13.BottomRight = 0;
      radiusData13.EditMode = "edit";
      radiusData13.Mode = 0;
      radiusData13.TopLeft = 0;
      radiusData13.TopRight = 0;
      this.strRadius1.Data = radiusData13;
      this.strRadius1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strRadius1.Location = new System.Drawing.Point(227, 59);
      this.strRadius1.Name = "strRadius1";
      this.strRadius1.Size = new System.Drawing.Size(220, 20);
      this.strRadius1.TabIndex = 110;
      this.strRadius1.TooltipText = "";
      // 
      // strBorder2
      // 
      this.strBorder2.Caption = "";
      this.strBorder2.ColorOnly = false;
      this.strBorder2.Cursor = System.Windows.Forms.Cursors.Hand;
      borderData3.Active = false;
      borderItemData11.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData11.Color")));
      borderItemData11.ColorInherit = false;
      borderItemData11.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData11.ColorSave")));
      borderItemData11.Size = 1;
      borderItemData11.Style = "solid";
      borderData3.All = borderItemData11;
      borderItemData12.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData12.Color")));
      borderItemData12.ColorInherit = false;
      borderItemData12.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData12.ColorSave")));
      borderItemData12.Size = 1;
      borderItemData12.Style = "solid";
      borderData3.Bottom = borderItemData12;
      borderData3.ColorInherit = false;
      borderData3.LastMultiTab = 0;
      borderItemData13.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData13.Color")));
      borderItemData13.ColorInherit = false;
      borderItemData13.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData13.ColorSave")));
      borderItemData13.Size = 1;
      borderItemData13.Style = "solid";
      borderData3.Left = borderItemData13;
      borderData3.Mode = 0;
      borderItemData14.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData14.Color")));
      borderItemData14.ColorInherit = false;
      borderItemData14.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData14.ColorSave")));
      borderItemData14.Size = 1;
      borderItemData14.Style = "solid";
      borderData3.Right = borderItemData14;
      borderData3.SpecialGradient = "";
      borderData3.SpecialMode = 0;
      borderData3.SpecialWidth = 3;
      borderItemData15.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData15.Color")));
      borderItemData15.ColorInherit = false;
      borderItemData15.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData15.ColorSave")));
      borderItemData15.Size = 1;
      borderItemData15.Style = "solid";
      borderData3.Top = borderItemData15;
      this.strBorder2.Data = borderData3;
      this.strBorder2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBorder2.Location = new System.Drawing.Point(228, 6);
      this.strBorder2.Name = "strBorder2";
      this.strBorder2.Size = new System.Drawing.Size(226, 19);
      this.strBorder2.TabIndex = 57;
      // 
      // tabPage3
      // 
      this.tabPage3.AutoScroll = true;
      this.tabPage3.BackColor = System.Drawing.Color.White;
      this.tabPage3.Controls.Add(this.strBorder6);
      this.tabPage3.Controls.Add(this.strShadow5);
      this.tabPage3.Controls.Add(this.strShadow4);
      this.tabPage3.Controls.Add(this.strBorder5);
      this.tabPage3.Controls.Add(this.strDistances6);
      this.tabPage3.Controls.Add(this.strDistances5);
      this.tabPage3.Controls.Add(this.label9);
      this.tabPage3.Controls.Add(this.label8);
      this.tabPage3.Controls.Add(this.label7);
      this.tabPage3.Controls.Add(this.strBorderStyleSelector1);
      this.tabPage3.Controls.Add(this.strBackground6);
      this.tabPage3.Controls.Add(this.strBackground5);
      this.tabPage3.Controls.Add(this.strRadius4);
      this.tabPage3.Controls.Add(this.strRadius2);
      this.tabPage3.Controls.Add(this.fontPreview10);
      this.tabPage3.Controls.Add(this.fontPreview11);
      this.tabPage3.Controls.Add(this.fontPreview7);
      this.tabPage3.Controls.Add(this.fontPreview8);
      this.tabPage3.Location = new System.Drawing.Point(4, 23);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Size = new System.Drawing.Size(1070, 287);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "tabPage3";
      // 
      // strBorder6
      // 
      this.strBorder6.Caption = "";
      this.strBorder6.ColorOnly = false;
      this.strBorder6.Cursor = System.Windows.Forms.Cursors.Hand;
      borderData4.Active = false;
      borderItemData16.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData16.Color")));
      borderItemData16.ColorInherit = false;
      borderItemData16.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData16.ColorSave")));
      borderItemData16.Size = 1;
      borderItemData16.Style = "solid";
      borderData4.All = borderItemData16;
      borderItemData17.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData17.Color")));
      borderItemData17.ColorInherit = false;
      borderItemData17.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData17.ColorSave")));
      borderItemData17.Size = 1;
      borderItemData17.Style = "solid";
      borderData4.Bottom = borderItemData17;
      borderData4.ColorInherit = false;
      borderData4.LastMultiTab = 0;
      borderItemData18.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData18.Color")));
      borderItemData18.ColorInherit = false;
      borderItemData18.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData18.ColorSave")));
      borderItemData18.Size = 1;
      borderItemData18.Style = "solid";
      borderData4.Left = borderItemData18;
      borderData4.Mode = 0;
      borderItemData19.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData19.Color")));
      borderItemData19.ColorInherit = false;
      borderItemData19.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData19.ColorSave")));
      borderItemData19.Size = 1;
      borderItemData19.Style = "solid";
      borderData4.Right = borderItemData19;
      borderData4.SpecialGradient = "";
      borderData4.SpecialMode = 0;
      borderData4.SpecialWidth = 3;
      borderItemData20.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData20.Color")));
      borderItemData20.ColorInherit = false;
      borderItemData20.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData20.ColorSave")));
      borderItemData20.Size = 1;
      borderItemData20.Style = "solid";
      borderData4.Top = borderItemData20;
      this.strBorder6.Data = borderData4;
      this.strBorder6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBorder6.Location = new System.Drawing.Point(612, 95);
      this.strBorder6.Name = "strBorder6";
      this.strBorder6.Size = new System.Drawing.Size(226, 19);
      this.strBorder6.TabIndex = 152;
      // 
      // strShadow5
      // 
      this.strShadow5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strShadow5.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow5.Data")));
      this.strShadow5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strShadow5.Location = new System.Drawing.Point(612, 115);
      this.strShadow5.Name = "strShadow5";
      this.strShadow5.Size = new System.Drawing.Size(220, 20);
      this.strShadow5.TabIndex = 151;
      this.strShadow5.TooltipText = "";
      // 
      // strShadow4
      // 
      this.strShadow4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strShadow4.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow4.Data")));
      this.strShadow4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strShadow4.Location = new System.Drawing.Point(151, 115);
      this.strShadow4.Name = "strShadow4";
      this.strShadow4.Size = new System.Drawing.Size(220, 20);
      this.strShadow4.TabIndex = 150;
      this.strShadow4.TooltipText = "";
      // 
      // strBorder5
      // 
      this.strBorder5.Caption = "";
      this.strBorder5.ColorOnly = false;
      this.strBorder5.Cursor = System.Windows.Forms.Cursors.Hand;
      borderData5.Active = false;
      borderItemData21.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData21.Color")));
      borderItemData21.ColorInherit = false;
      borderItemData21.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData21.ColorSave")));
      borderItemData21.Size = 1;
      borderItemData21.Style = "solid";
      borderData5.All = borderItemData21;
      borderItemData22.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData22.Color")));
      borderItemData22.ColorInherit = false;
      borderItemData22.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData22.ColorSave")));
      borderItemData22.Size = 1;
      borderItemData22.Style = "solid";
      borderData5.Bottom = borderItemData22;
      borderData5.ColorInherit = false;
      borderData5.LastMultiTab = 0;
      borderItemData23.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData23.Color")));
      borderItemData23.ColorInherit = false;
      borderItemData23.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData23.ColorSave")));
      borderItemData23.Size = 1;
      borderItemData23.Style = "solid";
      borderData5.Left = borderItemData23;
      borderData5.Mode = 0;
      borderItemData24.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData24.Color")));
      borderItemData24.ColorInherit = false;
      borderItemData24.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData24.ColorSave")));
      borderItemData24.Size = 1;
      borderItemData24.Style = "solid";
      borderData5.Right = borderItemData24;
      borderData5.SpecialGradient = "";
      borderData5.SpecialMode = 0;
      borderData5.SpecialWidth = 3;
      borderItemData25.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData25.Color")));
      borderItemData25.ColorInherit = false;
      borderItemData25.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData25.ColorSave")));
      borderItemData25.Size = 1;
      borderItemData25.Style = "solid";
      borderData5.Top = borderItemData25;
      this.strBorder5.Data = borderData5;
      this.strBorder5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBorder5.Location = new System.Drawing.Point(151, 95);
      this.strBorder5.Name = "strBorder5";
      this.strBorder5.Size = new System.Drawing.Size(226, 19);
      this.strBorder5.TabIndex = 149;
      // 
      // strDistances6
      // 
      this.strDistances6.Caption = "";
      this.strDistances6.Cursor = System.Windows.Forms.Cursors.Hand;
      paddingData17.Active = false;
      paddingData17.all = 0;
      paddingData17.bottom = 0;
      paddingData17.EditMode = "edit";
      paddingData17.horizontal = 0;
      paddingData17.left = 0;
      paddingData17.right = 0;
      paddingData17.top = 0;
      paddingData17.type = "inherit";
      paddingData17.unit = "px";
      paddingData17.vertical = 0;
      this.strDistances6.Data = paddingData17;
      this.strDistances6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strDistances6.Location = new System.Drawing.Point(612, 135);
      this.strDistances6.MarginMode = false;
      this.strDistances6.Name = "strDistances6";
      this.strDistances6.Size = new System.Drawing.Size(184, 22);
      this.strDistances6.TabIndex = 148;
      this.strDistances6.TooltipText = "";
      // 
      // strDistances5
      // 
      this.strDistances5.Caption = "";
      this.strDistances5.Cursor = System.Windows.Forms.Cursors.Hand;
      paddingData18.Active = false;
      paddingData18.all = 0;
      paddingData18.bottom = 0;
      paddingData18.EditMode = "edit";
      paddingData18.horizontal = 0;
      paddingData18.left = 0;
      paddingData18.right = 0;
      paddingData18.top = 0;
      paddingData18.type = "inherit";
      paddingData18.unit = "px";
      paddingData18.vertical = 0;
      this.strDistances5.Data = paddingData18;
      this.strDistances5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strDistances5.Location = new System.Drawing.Point(151, 135);
      this.strDistances5.MarginMode = false;
      this.strDistances5.Name = "strDistances5";
      this.strDistances5.Size = new System.Drawing.Size(184, 22);
      this.strDistances5.TabIndex = 147;
      this.strDistances5.TooltipText = "";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label9.Location = new System.Drawing.Point(402, 16);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(35, 14);
      this.label9.TabIndex = 144;
      this.label9.Text = "label9";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.Location = new System.Drawing.Point(377, 225);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(35, 14);
      this.label8.TabIndex = 143;
      this.label8.Text = "label8";
      this.label8.Visible = false;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label7.Location = new System.Drawing.Point(12, 16);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(35, 14);
      this.label7.TabIndex = 142;
      this.label7.Text = "label7";
      // 
      // strBorderStyleSelector1
      // 
      this.strBorderStyleSelector1.BackColor = System.Drawing.Color.Transparent;
      this.strBorderStyleSelector1.FontFamily = "none";
      this.strBorderStyleSelector1.Location = new System.Drawing.Point(151, 221);
      this.strBorderStyleSelector1.Name = "strBorderStyleSelector1";
      this.strBorderStyleSelector1.Size = new System.Drawing.Size(220, 25);
      this.strBorderStyleSelector1.TabIndex = 139;
      this.strBorderStyleSelector1.Visible = false;
      // 
      // strBackground6
      // 
      this.strBackground6.Caption = "";
      this.strBackground6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground6.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground6.Data")));
      this.strBackground6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBackground6.ImageFile = "___working___.png";
      this.strBackground6.Location = new System.Drawing.Point(612, 75);
      this.strBackground6.Name = "strBackground6";
      this.strBackground6.PreFix = "";
      this.strBackground6.Size = new System.Drawing.Size(292, 18);
      this.strBackground6.TabIndex = 138;
      // 
      // strBackground5
      // 
      this.strBackground5.Caption = "";
      this.strBackground5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground5.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground5.Data")));
      this.strBackground5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBackground5.ImageFile = "___working___.png";
      this.strBackground5.Location = new System.Drawing.Point(151, 75);
      this.strBackground5.Name = "strBackground5";
      this.strBackground5.PreFix = "";
      this.strBackground5.Size = new System.Drawing.Size(220, 18);
      this.strBackground5.TabIndex = 137;
      // 
      // strRadius4
      // 
      this.strRadius4.Caption = "";
      this.strRadius4.Cursor = System.Windows.Forms.Cursors.Hand;
      radiusData14.Active = false;
      radiusData14.BottomLeft = 0;
      radiusData14.BottomRight = 0;
      radiusData14.EditMode = "edit";
      radiusData14.Mode = 0;
      radiusData14.TopLeft = 0;
      radiusData14.TopRight = 0;
      this.strRadius4.Data = radiusData14;
      this.strRadius4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strRadius4.Location = new System.Drawing.Point(612, 55);
      this.strRadius4.Name = "strRadius4";
      this.strRadius4.Size = new System.Drawing.Size(220, 20);
      this.strRadius4.TabIndex = 136;
      this.strRadius4.TooltipText = "";
      // 
      // strRadius2
      // 
      this.strRadius2.Caption = "";
      this.strRadius2.Cursor = System.Windows.Forms.Cursors.Hand;
      radiusData15.Active = false;
      radiusData15.BottomLeft = 0;
      radiusData15.BottomRight = 0;
      radiusData15.EditMode = "edit";
      radiusData15.Mode = 0;
      radiusData15.TopLeft = 0;
      radiusData15.TopRight = 0;
      this.strRadius2.Data = radiusData15;
      this.strRadius2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strRadius2.Location = new System.Drawing.Point(151, 55);
      this.strRadius2.Name = "strRadius2";
      this.strRadius2.Size = new System.Drawing.Size(220, 20);
      this.strRadius2.TabIndex = 135;
      this.strRadius2.TooltipText = "";
      // 
      // fontPreview10
      // 
      this.fontPreview10.Caption = "";
      this.fontPreview10.ColorOnly = false;
      this.fontPreview10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview10.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview10.Data")));
      this.fontPreview10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview10.FontIcon = TelveTia.FontPreview.FontIcons.italic;
      this.fontPreview10.Location = new System.Drawing.Point(612, 35);
      this.fontPreview10.Name = "fontPreview10";
      this.fontPreview10.PixelOnly = false;
      this.fontPreview10.ShowColor = true;
      this.fontPreview10.ShowHeightSize = true;
      this.fontPreview10.ShowLineHeight = true;
      this.fontPreview10.Size = new System.Drawing.Size(245, 20);
      this.fontPreview10.TabIndex = 134;
      // 
      // fontPreview11
      // 
      this.fontPreview11.Caption = "";
      this.fontPreview11.ColorOnly = false;
      this.fontPreview11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview11.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview11.Data")));
      this.fontPreview11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview11.FontIcon = TelveTia.FontPreview.FontIcons.none;
      this.fontPreview11.Location = new System.Drawing.Point(612, 16);
      this.fontPreview11.Name = "fontPreview11";
      this.fontPreview11.PixelOnly = false;
      this.fontPreview11.ShowColor = true;
      this.fontPreview11.ShowHeightSize = true;
      this.fontPreview11.ShowLineHeight = true;
      this.fontPreview11.Size = new System.Drawing.Size(245, 20);
      this.fontPreview11.TabIndex = 133;
      // 
      // fontPreview7
      // 
      this.fontPreview7.Caption = "";
      this.fontPreview7.ColorOnly = false;
      this.fontPreview7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview7.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview7.Data")));
      this.fontPreview7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview7.FontIcon = TelveTia.FontPreview.FontIcons.italic;
      this.fontPreview7.Location = new System.Drawing.Point(151, 35);
      this.fontPreview7.Name = "fontPreview7";
      this.fontPreview7.PixelOnly = false;
      this.fontPreview7.ShowColor = true;
      this.fontPreview7.ShowHeightSize = true;
      this.fontPreview7.ShowLineHeight = true;
      this.fontPreview7.Size = new System.Drawing.Size(220, 20);
      this.fontPreview7.TabIndex = 132;
      // 
      // fontPreview8
      // 
      this.fontPreview8.Caption = "";
      this.fontPreview8.ColorOnly = false;
      this.fontPreview8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview8.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview8.Data")));
      this.fontPreview8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview8.FontIcon = TelveTia.FontPreview.FontIcons.none;
      this.fontPreview8.Location = new System.Drawing.Point(151, 15);
      this.fontPreview8.Name = "fontPreview8";
      this.fontPreview8.PixelOnly = false;
      this.fontPreview8.ShowColor = true;
      this.fontPreview8.ShowHeightSize = true;
      this.fontPreview8.ShowLineHeight = true;
      this.fontPreview8.Size = new System.Drawing.Size(220, 20);
      this.fontPreview8.TabIndex = 131;
      // 
      // timer1
      // 
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(200, 100);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(35, 14);
      this.label2.TabIndex = 140;
      this.label2.Text = "label2";
      // 
      // fontPreview15
      // 
      this.fontPreview15.Caption = "";
      this.fontPreview15.ColorOnly = false;
      this.fontPreview15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview15.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview15.Data")));
      this.fontPreview15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview15.FontIcon = TelveTia.FontPreview.FontIcons.bold;
      this.fontPreview15.Location = new System.Drawing.Point(804, 150);
      this.fontPreview15.Name = "fontPreview15";
      this.fontPreview15.PixelOnly = false;
      this.fontPreview15.ShowColor = false;
      this.fontPreview15.ShowHeightSize = true;
      this.fontPreview15.ShowLineHeight = true;
      this.fontPreview15.Size = new System.Drawing.Size(140, 20);
      this.fontPreview15.TabIndex = 139;
      // 
      // fontPreview16
      // 
      this.fontPreview16.Caption = "";
      this.fontPreview16.ColorOnly = false;
      this.fontPreview16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview16.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview16.Data")));
      this.fontPreview16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview16.FontIcon = TelveTia.FontPreview.FontIcons.italic;
      this.fontPreview16.Location = new System.Drawing.Point(652, 150);
      this.fontPreview16.Name = "fontPreview16";
      this.fontPreview16.PixelOnly = false;
      this.fontPreview16.ShowColor = false;
      this.fontPreview16.ShowHeightSize = true;
      this.fontPreview16.ShowLineHeight = true;
      this.fontPreview16.Size = new System.Drawing.Size(140, 20);
      this.fontPreview16.TabIndex = 138;
      // 
      // fontPreview17
      // 
      this.fontPreview17.Caption = "";
      this.fontPreview17.ColorOnly = false;
      this.fontPreview17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview17.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview17.Data")));
      this.fontPreview17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview17.FontIcon = TelveTia.FontPreview.FontIcons.bold;
      this.fontPreview17.Location = new System.Drawing.Point(804, 74);
      this.fontPreview17.Name = "fontPreview17";
      this.fontPreview17.PixelOnly = false;
      this.fontPreview17.ShowColor = false;
      this.fontPreview17.ShowHeightSize = true;
      this.fontPreview17.ShowLineHeight = true;
      this.fontPreview17.Size = new System.Drawing.Size(140, 20);
      this.fontPreview17.TabIndex = 137;
      // 
      // fontPreview18
      // 
      this.fontPreview18.Caption = "";
      this.fontPreview18.ColorOnly = false;
      this.fontPreview18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview18.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview18.Data")));
      this.fontPreview18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview18.FontIcon = TelveTia.FontPreview.FontIcons.italic;
      this.fontPreview18.Location = new System.Drawing.Point(652, 74);
      this.fontPreview18.Name = "fontPreview18";
      this.fontPreview18.PixelOnly = false;
      this.fontPreview18.ShowColor = false;
      this.fontPreview18.ShowHeightSize = true;
      this.fontPreview18.ShowLineHeight = true;
      this.fontPreview18.Size = new System.Drawing.Size(140, 20);
      this.fontPreview18.TabIndex = 136;
      // 
      // fontPreview19
      // 
      this.fontPreview19.Caption = "";
      this.fontPreview19.ColorOnly = false;
      this.fontPreview19.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview19.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview19.Data")));
      this.fontPreview19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview19.FontIcon = TelveTia.FontPreview.FontIcons.bold;
      this.fontPreview19.Location = new System.Drawing.Point(311, 152);
      this.fontPreview19.Name = "fontPreview19";
      this.fontPreview19.PixelOnly = false;
      this.fontPreview19.ShowColor = false;
      this.fontPreview19.ShowHeightSize = true;
      this.fontPreview19.ShowLineHeight = true;
      this.fontPreview19.Size = new System.Drawing.Size(140, 20);
      this.fontPreview19.TabIndex = 135;
      // 
      // fontPreview20
      // 
      this.fontPreview20.Caption = "";
      this.fontPreview20.ColorOnly = false;
      this.fontPreview20.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview20.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview20.Data")));
      this.fontPreview20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview20.FontIcon = TelveTia.FontPreview.FontIcons.none;
      this.fontPreview20.Location = new System.Drawing.Point(652, 124);
      this.fontPreview20.Name = "fontPreview20";
      this.fontPreview20.PixelOnly = false;
      this.fontPreview20.ShowColor = false;
      this.fontPreview20.ShowHeightSize = true;
      this.fontPreview20.ShowLineHeight = true;
      this.fontPreview20.Size = new System.Drawing.Size(245, 20);
      this.fontPreview20.TabIndex = 133;
      // 
      // fontPreview21
      // 
      this.fontPreview21.Caption = "";
      this.fontPreview21.ColorOnly = false;
      this.fontPreview21.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview21.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview21.Data")));
      this.fontPreview21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview21.FontIcon = TelveTia.FontPreview.FontIcons.none;
      this.fontPreview21.Location = new System.Drawing.Point(652, 48);
      this.fontPreview21.Name = "fontPreview21";
      this.fontPreview21.PixelOnly = false;
      this.fontPreview21.ShowColor = false;
      this.fontPreview21.ShowHeightSize = true;
      this.fontPreview21.ShowLineHeight = true;
      this.fontPreview21.Size = new System.Drawing.Size(245, 20);
      this.fontPreview21.TabIndex = 131;
      // 
      // fontPreview22
      // 
      this.fontPreview22.Caption = "";
      this.fontPreview22.ColorOnly = false;
      this.fontPreview22.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview22.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview22.Data")));
      this.fontPreview22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview22.FontIcon = TelveTia.FontPreview.FontIcons.italic;
      this.fontPreview22.Location = new System.Drawing.Point(159, 152);
      this.fontPreview22.Name = "fontPreview22";
      this.fontPreview22.PixelOnly = false;
      this.fontPreview22.ShowColor = false;
      this.fontPreview22.ShowHeightSize = true;
      this.fontPreview22.ShowLineHeight = true;
      this.fontPreview22.Size = new System.Drawing.Size(140, 20);
      this.fontPreview22.TabIndex = 130;
      // 
      // fontPreview23
      // 
      this.fontPreview23.Caption = "";
      this.fontPreview23.ColorOnly = false;
      this.fontPreview23.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview23.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview23.Data")));
      this.fontPreview23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fontPreview23.FontIcon = TelveTia.FontPreview.FontIcons.none;
      this.fontPreview23.Location = new System.Drawing.Point(159, 126);
      this.fontPreview23.Name = "fontPreview23";
      this.fontPreview23.PixelOnly = false;
      this.fontPreview23.ShowColor = false;
      this.fontPreview23.ShowHeightSize = true;
      this.fontPreview23.ShowLineHeight = true;
      this.fontPreview23.Size = new System.Drawing.Size(245, 20);
      this.fontPreview23.TabIndex = 129;
      // 
      // strBackground7
      // 
      this.strBackground7.Caption = "";
      this.strBackground7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground7.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground7.Data")));
      this.strBackground7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBackground7.ImageFile = "___working___.png";
      this.strBackground7.Location = new System.Drawing.Point(159, 102);
      this.strBackground7.Name = "strBackground7";
      this.strBackground7.PreFix = "";
      this.strBackground7.Size = new System.Drawing.Size(292, 18);
      this.strBackground7.TabIndex = 128;
      // 
      // strBackground8
      // 
      this.strBackground8.Caption = "";
      this.strBackground8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground8.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground8.Data")));
      this.strBackground8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBackground8.ImageFile = "___working___.png";
      this.strBackground8.Location = new System.Drawing.Point(652, 100);
      this.strBackground8.Name = "strBackground8";
      this.strBackground8.PreFix = "";
      this.strBackground8.Size = new System.Drawing.Size(292, 18);
      this.strBackground8.TabIndex = 127;
      // 
      // strBackground9
      // 
      this.strBackground9.Caption = "";
      this.strBackground9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground9.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground9.Data")));
      this.strBackground9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBackground9.ImageFile = "___working___.png";
      this.strBackground9.Location = new System.Drawing.Point(652, 24);
      this.strBackground9.Name = "strBackground9";
      this.strBackground9.PreFix = "";
      this.strBackground9.Size = new System.Drawing.Size(292, 18);
      this.strBackground9.TabIndex = 126;
      // 
      // strDistances1
      // 
      this.strDistances1.Caption = "";
      this.strDistances1.Cursor = System.Windows.Forms.Cursors.Hand;
      paddingData19.Active = false;
      paddingData19.all = 0;
      paddingData19.bottom = 0;
      paddingData19.EditMode = "edit";
      paddingData19.horizontal = 0;
      paddingData19.left = 0;
      paddingData19.right = 0;
      paddingData19.top = 0;
      paddingData19.type = "inherit";
      paddingData19.unit = "px";
      paddingData19.vertical = 0;
      this.strDistances1.Data = paddingData19;
      this.strDistances1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strDistances1.Location = new System.Drawing.Point(159, 48);
      this.strDistances1.MarginMode = false;
      this.strDistances1.Name = "strDistances1";
      this.strDistances1.Size = new System.Drawing.Size(184, 22);
      this.strDistances1.TabIndex = 125;
      this.strDistances1.TooltipText = "";
      // 
      // strRadius5
      // 
      this.strRadius5.Caption = "";
      this.strRadius5.Cursor = System.Windows.Forms.Cursors.Hand;
      radiusData16.Active = false;
      radiusData16.BottomLeft = 0;
      radiusData16.BottomRight = 0;
      radiusData16.EditMode = "edit";
      radiusData16.Mode = 0;
      radiusData16.TopLeft = 0;
      radiusData16.TopRight = 0;
      this.strRadius5.Data = radiusData16;
      this.strRadius5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strRadius5.Location = new System.Drawing.Point(159, 76);
      this.strRadius5.Name = "strRadius5";
      this.strRadius5.Size = new System.Drawing.Size(220, 20);
      this.strRadius5.TabIndex = 110;
      this.strRadius5.TooltipText = "";
      // 
      // strBorder3
      // 
      this.strBorder3.Caption = "";
      this.strBorder3.ColorOnly = false;
      this.strBorder3.Cursor = System.Windows.Forms.Cursors.Hand;
      borderData6.Active = false;
      borderItemData26.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData26.Color")));
      borderItemData26.ColorInherit = false;
      borderItemData26.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData26.ColorSave")));
      borderItemData26.Size = 1;
      borderItemData26.Style = "solid";
      borderData6.All = borderItemData26;
      borderItemData27.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData27.Color")));
      borderItemData27.ColorInherit = false;
      borderItemData27.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData27.ColorSave")));
      borderItemData27.Size = 1;
      borderItemData27.Style = "solid";
      borderData6.Bottom = borderItemData27;
      borderData6.ColorInherit = false;
      borderData6.LastMultiTab = 0;
      borderItemData28.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData28.Color")));
      borderItemData28.ColorInherit = false;
      borderItemData28.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData28.ColorSave")));
      borderItemData28.Size = 1;
      borderItemData28.Style = "solid";
      borderData6.Left = borderItemData28;
      borderData6.Mode = 0;
      borderItemData29.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData29.Color")));
      borderItemData29.ColorInherit = false;
      borderItemData29.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData29.ColorSave")));
      borderItemData29.Size = 1;
      borderItemData29.Style = "solid";
      borderData6.Right = borderItemData29;
      borderData6.SpecialGradient = "";
      borderData6.SpecialMode = 0;
      borderData6.SpecialWidth = 3;
      borderItemData30.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData30.Color")));
      borderItemData30.ColorInherit = false;
      borderItemData30.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData30.ColorSave")));
      borderItemData30.Size = 1;
      borderItemData30.Style = "solid";
      borderData6.Top = borderItemData30;
      this.strBorder3.Data = borderData6;
      this.strBorder3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.strBorder3.Location = new System.Drawing.Point(160, 23);
      this.strBorder3.Name = "strBorder3";
      this.strBorder3.Size = new System.Drawing.Size(291, 19);
      this.strBorder3.TabIndex = 57;
      // 
      // popupControl12
      // 
      this.popupControl12.AllowReset = true;
      this.popupControl12.BackColor = System.Drawing.Color.Transparent;
      this.popupControl12.Caption = "CB-Min-Width";
      this.popupControl12.Default = 0;
      this.popupControl12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.popupControl12.ForeColor = System.Drawing.Color.Black;
      this.popupControl12.Image = global::VisualTemplateDesigner.Properties.Resources.marginleftright;
      this.popupControl12.Location = new System.Drawing.Point(170, 121);
      this.popupControl12.Max = 16;
      this.popupControl12.Min = 0;
      this.popupControl12.Name = "popupControl12";
      this.popupControl12.Size = new System.Drawing.Size(334, 19);
      this.popupControl12.TabIndex = 118;
      this.popupControl12.Value = 0;
      // 
      // Table
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.toolStrip1);
      this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Black;
      this.Name = "Table";
      this.Size = new System.Drawing.Size(1085, 349);
      this.Load += new System.EventHandler(this.FennevelEdit_Load);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.contextMenuStrip1.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.tabPage3.ResumeLayout(false);
      this.tabPage3.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

		}
    #endregion

    /// <summary>
    /// The order here matters. The file is read, the baseline is cloned, the Invalidated handler is
    /// attached, texts and combo items are set, the optional master merge runs, the controls are
    /// filled, the timer starts, and only then are the editors' change handlers attached.
    /// </summary>
    private void FennevelEdit_Load(object sender, System.EventArgs e)
    {
      toolStripLabel1.Text = _header;
      // The help button starts hidden in the designer and is shown only when the help file is
      // present on disk.
      if (System.IO.File.Exists(helpFile)) toolStripButton9.Visible = true;
      // The language control is created on the help index, so GetMessage("table") returns a help
      // topic id rather than display text.
      LangCtrl.LangCtrl lang = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
      helpID = lang.GetMessage("table");
      // The buttons show images only, so their Text serves as the tooltip. Blanking the Text when
      // tooltips are switched off removes the tooltip.
      if (DataObjects.ProgramSettings.Setup.ShowTooltips)
      {
        toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
        toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
        toolStripButton3.Text = LangCtrl.Language.GetComText("_presets");
        toolStripButton9.Text = LangCtrl.Language.GetComText("_help");
      }
      else
      {
        toolStripButton1.Text = "";
        toolStripButton2.Text = "";
        toolStripButton3.Text = "";
        toolStripButton9.Text = "";
      }
      // The menu item texts are set whatever the tooltip setting is, because they are visible
      // labels in the drop-down.
      loadToolStripMenuItem.Text = LangCtrl.Language.GetComText("_load");
      saveToolStripMenuItem.Text = LangCtrl.Language.GetComText("_save");
      // ImageFile and PreFix set which table images each background editor uses. The designer
      // default "___working___.png" is replaced before any data is loaded.
      strBackground1.ImageFile = "Table";
      strBackground1.PreFix = "BgTable";
      strBackground4.ImageFile = "Table";
      strBackground4.PreFix = "BgOdd";
      strBackground2.ImageFile = "Table";
      strBackground2.PreFix = "BgStandard";
      strBackground3.ImageFile = "Table";
      strBackground3.PreFix = "BgEven";
      strBackground5.ImageFile = "Table";
      strBackground5.PreFix = "BgHeaderCol";
      strBackground6.ImageFile = "Table";
      strBackground6.PreFix = "BgHeaderRow";
      strBackground10.ImageFile = "Table";
      strBackground10.PreFix = "BgCaption";
      // If no saved data file exists, _myWork keeps a fresh TableData and its defaults.
      if (System.IO.File.Exists(myDataFile))
      {
        // FillData returns a new TableData, so the result must be assigned back; calling it alone
        // would leave the defaults in place.
        _myWork = _myWork.FillData(myDataFile);
      }
      // _inComing is the baseline that SendEvent compares against to decide whether anything is
      // unsaved. It must be a clone, because _myWork is changed in place by the handlers.
      _inComing = _myWork.Clone();
      // Lets queued window messages run before the Invalidated subscription that follows.
      Application.DoEvents();
      // Subscribed only after loading, so an invalidation during setup does not trigger save or
      // cancel.
      this.Invalidated += new System.Windows.Forms.InvalidateEventHandler(FennevelEdit_Invalidated);
      tabPage1.Text = LangCtrl.Language.GetComText("_common");
      tabPage2.Text = LangCtrl.Language.GetParaText("_button_style");
      tabPage3.Text = LangCtrl.Language.GetParaText("_button_extra");
      // These assignments override the tab texts set just above, since TabPages[0..2] are
      // tabPage1..3.
      tabControl1.TabPages[0].Text = LangCtrl.Language.GetParaText("_table_parameter");
      tabControl1.TabPages[1].Text = LangCtrl.Language.GetParaText("_cell_parameter");
      tabControl1.TabPages[2].Text = LangCtrl.Language.GetParaText("_headcell_parameter");
      // label3, label4 and label5 caption the standard, even and odd row groups on the cell tab.
      // label7 and label9 caption the header column and header row groups.
      label3.Text = LangCtrl.Language.GetParaText("_tbl_row_std");
      label4.Text = LangCtrl.Language.GetParaText("_tbl_row_even");
      label5.Text = LangCtrl.Language.GetParaText("_tbl_row_odd");
      label8.Text = LangCtrl.Language.GetParaText("_tbl_headcell_splitborder");    
      label7.Text = LangCtrl.Language.GetParaText("_tbl_headcol");
      label9.Text = LangCtrl.Language.GetParaText("_tbl_headrow");
      label1.Text = LangCtrl.Language.GetParaText("_tbl_cell");
      popupControl12.Caption = LangCtrl.Language.GetParaText("_table_border_distance");
      label6.Text = LangCtrl.Language.GetParaText("_table_caption");
      fontPreview9.Caption = LangCtrl.Language.GetParaText("_table_caption_font");

      // These items must be added before LoadControls sets comboBox1.SelectedIndex; with an empty
      // list any index would be out of range. Their order matches Collapse, so index 1 stands for
      // "collapse".
      comboBox1.Items.Add(LangCtrl.Language.GetParaText("_separate"));
      comboBox1.Items.Add(LangCtrl.Language.GetParaText("_collapse"));
      comboBox1.Items.Add(LangCtrl.Language.GetParaText("_initial"));
      comboBox1.Items.Add(LangCtrl.Language.GetParaText("_inherit"));

      // The merge runs after the file load and before LoadControls, so the controls show merged
      // values. _inComing is cloned again so that the merged state, not the raw file, counts as
      // unchanged and the save and cancel buttons start disabled.
      if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode)
      {
        MergeMasterData();
        _inComing = _myWork.Clone();
      }

      // comboBox1's SelectedIndexChanged is wired in the designer, so setting SelectedIndex here
      // already runs its handler. It writes the same value back into _myWork, and SendEvent
      // returns early because Loading is still true.
      LoadControls();
      // Loading stays true until the first timer tick has sent the initial fill. Any change events
      // raised while LoadControls assigns data therefore return early in SendEvent and send no
      // update.
      timer1.Enabled = true;
      // Handlers are attached only after LoadControls has pushed the data. Attaching them earlier
      // would let the initial Data assignments overwrite _myWork fields with the same objects and
      // raise change events during setup.
      strBackground1.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
      // Each editor is subscribed to exactly one handler, and each handler writes one TableData
      // field. When adding an editor, both the subscription here and the Data assignment in
      // LoadControls are needed.
      strBackground4.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground4_BackgroundChanged);
      strBackground2.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground2_BackgroundChanged);
      strBackground3.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground3_BackgroundChanged);
      strBackground5.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground5_BackgroundChanged);
      strBackground6.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground6_BackgroundChanged);
      
      // Switch positions map to HorAlign indexes 0..2.
      strSwitches3.SelectIndexChanged += new TelveTia.strSwitches.SelectIndexChangedHandler(strSwitches3_SelectIndexChanged);
      // Feeds BorderDistance as an integer.
      popupControl12.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl12_PopUpChanged);
      fontPreview9.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview9_FontDataChanged);
      strRadius3.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius3_RadiusDataChanged);
      strBorder1.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
      strRadius1.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
      strDistances2.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances2_PaddingChanged);
      // Font editors come in pairs: a text font and a link font for standard, even and odd rows,
      // the header column, the header row, and one caption font.
      fontPreview1.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
      fontPreview2.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview2_FontDataChanged);
      fontPreview4.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview4_FontDataChanged);
      fontPreview5.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview5_FontDataChanged);
      fontPreview6.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview6_FontDataChanged);
      fontPreview14.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview14_FontDataChanged);
      strShadow1.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
      strShadow2.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow2_ShadowChanged);
      strRadius2.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius2_RadiusDataChanged);
      strRadius4.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius4_RadiusDataChanged);
      fontPreview8.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview8_FontDataChanged);
      fontPreview7.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview7_FontDataChanged);
      fontPreview11.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview11_FontDataChanged);
      fontPreview10.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview10_FontDataChanged);
      
      strBorder2.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder2_BorderDataChanged);
      
      strDistances3.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances3_PaddingChanged);
      strDistances4.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances4_PaddingChanged);
      // The caption background gets its handler here, apart from the six table and cell
      // backgrounds subscribed above.
      strBackground10.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground10_BackgroundChanged);
      strBorder4.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder4_BorderDataChanged);
      strRadius6.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius6_RadiusDataChanged);
      strShadow3.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow3_ShadowChanged);
      // Subscribed although the selector is hidden, so a value set on it in code still reaches
      // TblHeaderBorder.
      strBorderStyleSelector1.FontFamilyChanged += new TelveTia.strBorderStyleSelector.FontFamilyChangedHandler(strBorderStyleSelector1_FontFamilyChanged);
      strDistances5.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances5_PaddingChanged);
      strDistances6.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances6_PaddingChanged);
      strBorder5.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder5_BorderDataChanged);
      strBorder6.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder6_BorderDataChanged);
      strShadow4.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow4_ShadowChanged);
      strShadow5.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow5_ShadowChanged);
    }

    /// <summary>
    /// Stores the event's object as the header-row shadow with no clone made here, then refreshes
    /// the preview and the dirty state.
    /// </summary>
    void strShadow5_ShadowChanged(object sender, DataObjects.ShadowData e)
    {
      _myWork.ShadowHeaderRow = e;
      SendEvent();
    }

    /// <summary>
    /// Same pattern as the header-row shadow, for the header column.
    /// </summary>
    void strShadow4_ShadowChanged(object sender, DataObjects.ShadowData e)
    {
      _myWork.ShadowHeaderCol = e;
      SendEvent();
    }

    /// <summary>
    /// The incoming BorderData replaces the header-row border as a whole, including all four sides
    /// and the All entry.
    /// </summary>
    void strBorder6_BorderDataChanged(object sender, DataObjects.BorderData e)
    {
      _myWork.BorderHeaderRow = e;
      SendEvent();
    }

    /// <summary>
    /// Header-column counterpart of the header-row border handler.
    /// </summary>
    void strBorder5_BorderDataChanged(object sender, DataObjects.BorderData e)
    {
      _myWork.BorderHeaderCol = e;
      SendEvent();
    }

    void strDistances6_PaddingChanged(object sender, DataObjects.PaddingData e)
    {
      // Focus moves to the toolbar before storing the value, taking it away from the editor that
      // raised the event.
      toolStrip1.Focus();
      _myWork.PaddingHeaderRow = e;
      SendEvent();
    }

    /// <summary>
    /// Moves focus to the toolbar before storing, as the header-row padding handler does.
    /// </summary>
    void strDistances5_PaddingChanged(object sender, DataObjects.PaddingData e)
    {
      toolStrip1.Focus();
      _myWork.PaddingHeaderCol = e;
      SendEvent();
    }

    /// <summary>
    /// The selector reports its value through FontChangedArgs.FontFamily. The string is stored as
    /// TblHeaderBorder with no check against a list.
    /// </summary>
    void strBorderStyleSelector1_FontFamilyChanged(object sender, TelveTia.FontChangedArgs e)
    {
      toolStrip1.Focus();
      _myWork.TblHeaderBorder = e.FontFamily;
      SendEvent();
    }

    /// <summary>
    /// The caption has its own shadow, radius, border, background, margin and padding, each handled
    /// by the matching handler below.
    /// </summary>
    void strShadow3_ShadowChanged(object sender, DataObjects.ShadowData e)
    {
      _myWork.ShadowCaption = e;
      SendEvent();
    }

    void strRadius6_RadiusDataChanged(object sender, DataObjects.RadiusData e)
    {
      _myWork.RadiusCaption = e;
      SendEvent();
    }

    void strBorder4_BorderDataChanged(object sender, DataObjects.BorderData e)
    {
      _myWork.BorderCaption = e;
      SendEvent();
    }

    void strBackground10_BackgroundChanged(object sender, DataObjects.BackgroundData e)
    {
      _myWork.BgCaption = e;
      SendEvent();
    }

    /// <summary>
    /// strDistances3 has MarginMode set in the designer, so this is the only distance editor whose
    /// value goes to a margin field.
    /// </summary>
    void strDistances3_PaddingChanged(object sender, DataObjects.PaddingData e)
    {
      _myWork.MarginCaption = e;
      SendEvent();
    }

    void strDistances4_PaddingChanged(object sender, DataObjects.PaddingData e)
    {
      _myWork.PaddingCaption = e;
      SendEvent();
    }

    /// <summary>
    /// The border for body cells, taken from strBorder2 on the cell tab.
    /// </summary>
    void strBorder2_BorderDataChanged(object sender, DataObjects.BorderData e)
    {
      _myWork.BorderCell = e;
      SendEvent();
    }
    

    /// <summary>
    /// Radii for header cells: strRadius2 edits the header column and strRadius4 the header row.
    /// </summary>
    void strRadius2_RadiusDataChanged(object sender, DataObjects.RadiusData e)
    {
      _myWork.RadiusHeaderCol = e;
      SendEvent();
    }

    void strRadius4_RadiusDataChanged(object sender, DataObjects.RadiusData e)
    {
      _myWork.RadiusHeaderRow = e;
      SendEvent();
    }

    /// <summary>
    /// strShadow1 is the whole-table shadow, while strShadow2 below applies to body cells.
    /// </summary>
    void strShadow1_ShadowChanged(object sender, DataObjects.ShadowData e)
    {
      _myWork.ShadowTable = e;
      SendEvent();
    }

    void strShadow2_ShadowChanged(object sender, DataObjects.ShadowData e)
    {
      _myWork.ShadowCell = e;
      SendEvent();
    }

    /// <summary>
    /// fontPreview8 and fontPreview7 edit the header column's text and link fonts.
    /// </summary>
    void fontPreview8_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.FontHeaderCol = e;
      SendEvent();
    }

    void fontPreview7_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.FontHeaderColLink = e;
      SendEvent();
    }

    /// <summary>
    /// fontPreview11 and fontPreview10 edit the header row's text and link fonts.
    /// </summary>
    void fontPreview11_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.FontHeaderRow = e;
      SendEvent();
    }

    void fontPreview10_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.FontHeaderRowLink = e;
      SendEvent();
    }

    /// <summary>
    /// Odd rows use fontPreview1 for text and fontPreview2 for links; even rows use fontPreview6
    /// and fontPreview14; standard rows use fontPreview4 and fontPreview5.
    /// </summary>
    void fontPreview1_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.FontOdd = e;
      SendEvent();
    }

    void fontPreview2_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.FontOddLink = e;
      SendEvent();
    }

    void fontPreview6_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.FontEven = e;
      SendEvent();
    }

    void fontPreview14_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.FontEvenLink = e;
      SendEvent();
    }

    void fontPreview4_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.FontStd = e;
      SendEvent();
    }

    void fontPreview5_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.FontStdLink = e;
      SendEvent();
    }

    /// <summary>
    /// The only padding editor on the cell tab.
    /// </summary>
    void strDistances2_PaddingChanged(object sender, DataObjects.PaddingData e)
    {
      _myWork.PaddingCell = e;
      SendEvent();
    }

    void strRadius1_RadiusDataChanged(object sender, DataObjects.RadiusData e)
    {
      _myWork.RadiusCell = e;
      SendEvent();
    }

    /// <summary>
    /// strBorder1 on the first tab holds the outer table border, which is separate from the cell
    /// border in strBorder2.
    /// </summary>
    void strBorder1_BorderDataChanged(object sender, DataObjects.BorderData e)
    {
      _myWork.BorderTable = e;
      SendEvent();
    }

    void strRadius3_RadiusDataChanged(object sender, DataObjects.RadiusData e)
    {
      _myWork.RadiusTable = e;
      SendEvent();
    }

    /// <summary>
    /// Caption font, from the editor whose Caption text is set in Load.
    /// </summary>
    void fontPreview9_FontDataChanged(object sender, DataObjects.FontData e)
    {
      _myWork.CaptionFont = e;
      SendEvent();
    }

    /// <summary>
    /// Stores the integer directly. The control's designer range of 0..16 bounds the value that
    /// reaches TableData.
    /// </summary>
    void popupControl12_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
    {
      _myWork.BorderDistance = e.Value;
      SendEvent();
    }

    /// <summary>
    /// e.Value indexes HorAlign directly, so the switch control must never report an index beyond
    /// the three alignments; imageList2 holds four images.
    /// </summary>
    void strSwitches3_SelectIndexChanged(object sender, TelveTia.IntChangedArgs e)
    {
      _myWork.CaptionAlign = HorAlign[e.Value];
      SendEvent();
    }

    /// <summary>
    /// strBackground1 is the table background; its PreFix "BgTable" was set in Load.
    /// </summary>
    void strBackground1_BackgroundChanged(object sender, DataObjects.BackgroundData e)
    {
      _myWork.BgTable = e;
      SendEvent();
    }

    /// <summary>
    /// Row backgrounds: strBackground4 for odd rows, strBackground2 for standard rows and
    /// strBackground3 for even rows.
    /// </summary>
    void strBackground4_BackgroundChanged(object sender, DataObjects.BackgroundData e)
    {
      _myWork.BgOdd = e;
      SendEvent();
    }

    void strBackground2_BackgroundChanged(object sender, DataObjects.BackgroundData e)
    {
      _myWork.BgStandard = e;
      SendEvent();
    }

    void strBackground3_BackgroundChanged(object sender, DataObjects.BackgroundData e)
    {
      _myWork.BgEven = e;
      SendEvent();
    }

    /// <summary>
    /// Header backgrounds: strBackground5 for the header column and strBackground6 for the header
    /// row.
    /// </summary>
    void strBackground5_BackgroundChanged(object sender, DataObjects.BackgroundData e)
    {
      _myWork.BgHeaderCol = e;
      SendEvent();
    }

    void strBackground6_BackgroundChanged(object sender, DataObjects.BackgroundData e)
    {
      _myWork.BgHeaderRow = e;
      SendEvent();
    }

    /// <summary>
    /// In sub-design mode, replaces layout values (padding, margin, radius, alignment, border
    /// distance, collapse, border shape) with the master design's values read from project slot 0,
    /// keeps this design's own colours, then locks the non-colour editors. If the master file does
    /// not exist, nothing changes and every editor stays fully editable.
    /// </summary>
    private void MergeMasterData()
    {
      // Slot 0 of the project save folder holds the master design. Its table data file is read
      // with the same TableData format as the local file.
      string masterFile = Settings.MyProjectSave + "\\0\\paragraph.data\\table.dat";
      if (System.IO.File.Exists(masterFile))
      {
        TableData mergeObj = new TableData();
        mergeObj = mergeObj.FillData(masterFile);
        // The scalar layout values are copied as plain assignments and the object-valued ones as
        // clones, so _myWork holds nothing from mergeObj by reference.
        _myWork.PaddingCaption = mergeObj.PaddingCaption.Clone();        
        _myWork.PaddingCell = mergeObj.PaddingCell.Clone();
        _myWork.PaddingHeaderCol = mergeObj.PaddingHeaderCol.Clone();
        _myWork.PaddingHeaderRow = mergeObj.PaddingHeaderRow.Clone();
        _myWork.MarginCaption = mergeObj.MarginCaption.Clone();
        _myWork.CaptionAlign = mergeObj.CaptionAlign;
        _myWork.RadiusCaption = mergeObj.RadiusCaption.Clone();
        _myWork.RadiusCell = mergeObj.RadiusCell.Clone();
        _myWork.RadiusHeaderCol = mergeObj.RadiusHeaderCol.Clone();
        _myWork.RadiusHeaderRow = mergeObj.RadiusHeaderRow.Clone();
        _myWork.RadiusTable = mergeObj.RadiusTable.Clone();
        _myWork.BorderDistance = mergeObj.BorderDistance;
        // The collapse mode comes from the master, and comboBox1 is disabled below to match.
        _myWork.TblBorderColapse = mergeObj.TblBorderColapse;
        // For each border the master's copy is taken whole, then this design's per-side colours
        // and colour-inherit flags are written back into it. The result keeps the master's widths
        // and styles with local colours. Each side's Color is cloned so the merged object shares
        // no colour instance with the old _myWork value.
        DataObjects.BorderData border = mergeObj.BorderCaption.Clone();
        border.All.Color = _myWork.BorderCaption.All.Color.Clone();
        border.Top.Color = _myWork.BorderCaption.Top.Color.Clone();
        border.Right.Color = _myWork.BorderCaption.Right.Color.Clone();
        border.Left.Color = _myWork.BorderCaption.Left.Color.Clone();
        border.Bottom.Color = _myWork.BorderCaption.Bottom.Color.Clone();
        border.ColorInherit = _myWork.BorderCaption.ColorInherit;
        border.All.ColorInherit = _myWork.BorderCaption.All.ColorInherit;
        _myWork.BorderCaption = border.Clone();
        border = mergeObj.BorderCell.Clone();
        border.All.Color = _myWork.BorderCell.All.Color.Clone();
        border.Top.Color = _myWork.BorderCell.Top.Color.Clone();
        border.Right.Color = _myWork.BorderCell.Right.Color.Clone();
        border.Left.Color = _myWork.BorderCell.Left.Color.Clone();
        border.Bottom.Color = _myWork.BorderCell.Bottom.Color.Clone();
        border.ColorInherit = _myWork.BorderCell.ColorInherit;
        border.All.ColorInherit = _myWork.BorderCell.All.ColorInherit;
        _myWork.BorderCell = border.Clone();
        border = mergeObj.BorderHeaderCol.Clone();
        border.All.Color = _myWork.BorderHeaderCol.All.Color.Clone();
        border.Top.Color = _myWork.BorderHeaderCol.Top.Color.Clone();
        border.Right.Color = _myWork.BorderHeaderCol.Right.Color.Clone();
        border.Left.Color = _myWork.BorderHeaderCol.Left.Color.Clone();
        border.Bottom.Color = _myWork.BorderHeaderCol.Bottom.Color.Clone();
        border.ColorInherit = _myWork.BorderHeaderCol.ColorInherit;
        border.All.ColorInherit = _myWork.BorderHeaderCol.All.ColorInherit;
        _myWork.BorderHeaderCol = border.Clone();
        border = mergeObj.BorderHeaderRow.Clone();
        border.All.Color = _myWork.BorderHeaderRow.All.Color.Clone();
        border.Top.Color = _myWork.BorderHeaderRow.Top.Color.Clone();
        border.Right.Color = _myWork.BorderHeaderRow.Right.Color.Clone();
        border.Left.Color = _myWork.BorderHeaderRow.Left.Color.Clone();
        border.Bottom.Color = _myWork.BorderHeaderRow.Bottom.Color.Clone();
        border.ColorInherit = _myWork.BorderHeaderRow.ColorInherit;
        border.All.ColorInherit = _myWork.BorderHeaderRow.All.ColorInherit;
        _myWork.BorderHeaderRow = border.Clone();
        border = mergeObj.BorderTable.Clone();
        border.All.Color = _myWork.BorderTable.All.Color.Clone();
        border.Top.Color = _myWork.BorderTable.Top.Color.Clone();
        border.Right.Color = _myWork.BorderTable.Right.Color.Clone();
        border.Left.Color = _myWork.BorderTable.Left.Color.Clone();
        border.Bottom.Color = _myWork.BorderTable.Bottom.Color.Clone();
        border.ColorInherit = _myWork.BorderTable.ColorInherit;
        border.All.ColorInherit = _myWork.BorderTable.All.ColorInherit;
        _myWork.BorderTable = border.Clone();
        // Fonts follow the same rule as borders: family, size and style come from the master,
        // while ColorActive, ColorInheritActive, ColorSave and Color stay local. Unlike the border
        // colours, these four are assigned without cloning.
        DataObjects.FontData font = mergeObj.CaptionFont.Clone();
        font.ColorActive = _myWork.CaptionFont.ColorActive;
        font.ColorInheritActive = _myWork.CaptionFont.ColorInheritActive;
        font.ColorSave = _myWork.CaptionFont.ColorSave;
        font.Color = _myWork.CaptionFont.Color;
        _myWork.CaptionFont = font.Clone();
        font = mergeObj.FontEven.Clone();
        font.ColorActive = _myWork.FontEven.ColorActive;
        font.ColorInheritActive = _myWork.FontEven.ColorInheritActive;
        font.ColorSave = _myWork.FontEven.ColorSave;
        font.Color = _myWork.FontEven.Color;
        _myWork.FontEven = font.Clone();
        font = mergeObj.FontEvenLink.Clone();
        font.ColorActive = _myWork.FontEvenLink.ColorActive;
        font.ColorInheritActive = _myWork.FontEvenLink.ColorInheritActive;
        font.ColorSave = _myWork.FontEvenLink.ColorSave;
        font.Color = _myWork.FontEvenLink.Color;
        _myWork.FontEvenLink = font.Clone();
        font = mergeObj.FontHeaderCol.Clone();
        font.ColorActive = _myWork.FontHeaderCol.ColorActive;
        font.ColorInheritActive = _myWork.FontHeaderCol.ColorInheritActive;
        font.ColorSave = _myWork.FontHeaderCol.ColorSave;
        font.Color = _myWork.FontHeaderCol.Color;
        _myWork.FontHeaderCol = font.Clone();
        font = mergeObj.FontHeaderColLink.Clone();
        font.ColorActive = _myWork.FontHeaderColLink.ColorActive;
        font.ColorInheritActive = _myWork.FontHeaderColLink.ColorInheritActive;
        font.ColorSave = _myWork.FontHeaderColLink.ColorSave;
        font.Color = _myWork.FontHeaderColLink.Color;
        _myWork.FontHeaderColLink = font.Clone();
        font = mergeObj.FontHeaderRow.Clone();
        font.ColorActive = _myWork.FontHeaderRow.ColorActive;
        font.ColorInheritActive = _myWork.FontHeaderRow.ColorInheritActive;
        font.ColorSave = _myWork.FontHeaderRow.ColorSave;
        font.Color = _myWork.FontHeaderRow.Color;
        _myWork.FontHeaderRow = font.Clone();
        font = mergeObj.FontHeaderRowLink.Clone();
        font.ColorActive = _myWork.FontHeaderRowLink.ColorActive;
        font.ColorInheritActive = _myWork.FontHeaderRowLink.ColorInheritActive;
        font.ColorSave = _myWork.FontHeaderRowLink.ColorSave;
        font.Color = _myWork.FontHeaderRowLink.Color;
        _myWork.FontHeaderRowLink = font.Clone();
        font = mergeObj.FontOdd.Clone();
        font.ColorActive = _myWork.FontOdd.ColorActive;
        font.ColorInheritActive = _myWork.FontOdd.ColorInheritActive;
        font.ColorSave = _myWork.FontOdd.ColorSave;
        font.Color = _myWork.FontOdd.Color;
        _myWork.FontOdd = font.Clone();
        font = mergeObj.FontOddLink.Clone();
        font.ColorActive = _myWork.FontOddLink.ColorActive;
        font.ColorInheritActive = _myWork.FontOddLink.ColorInheritActive;
        font.ColorSave = _myWork.FontOddLink.ColorSave;
        font.Color = _myWork.FontOddLink.Color;
        _myWork.FontOddLink = font.Clone();
        font = mergeObj.FontStd.Clone();
        font.ColorActive = _myWork.FontStd.ColorActive;
        font.ColorInheritActive = _myWork.FontStd.ColorInheritActive;
        font.ColorSave = _myWork.FontStd.ColorSave;
        font.Color = _myWork.FontStd.Color;
        _myWork.FontStd = font.Clone();
        font = mergeObj.FontStdLink.Clone();
        font.ColorActive = _myWork.FontStdLink.ColorActive;
        font.ColorInheritActive = _myWork.FontStdLink.ColorInheritActive;
        font.ColorSave = _myWork.FontStdLink.ColorSave;
        font.Color = _myWork.FontStdLink.Color;
        _myWork.FontStdLink = font.Clone();
        // Once merged, font and border editors are limited to colour and the layout editors are
        // disabled, so a sub-design cannot drift away from the master's layout. strBorder3 and
        // strRadius5 are included here although LoadControls never binds them.
        fontPreview1.ColorOnly = true;
        fontPreview10.ColorOnly = true;
        fontPreview11.ColorOnly = true;
        fontPreview14.ColorOnly = true;
        fontPreview2.ColorOnly = true;
        fontPreview4.ColorOnly = true;
        fontPreview5.ColorOnly = true;
        fontPreview6.ColorOnly = true;
        fontPreview7.ColorOnly = true;
        fontPreview8.ColorOnly = true;
        fontPreview9.ColorOnly = true;
        strBorder1.ColorOnly = true;
        strBorder2.ColorOnly = true;
        strBorder3.ColorOnly = true;
        strBorder4.ColorOnly = true;
        strBorder5.ColorOnly = true;
        strBorder6.ColorOnly = true;
        // Radius, alignment, border distance, collapse and every distance editor are disabled
        // outright. Only backgrounds, shadows and colour parts stay editable in a sub-design.
        strRadius1.Enabled = false;
        strRadius2.Enabled = false;
        strRadius3.Enabled = false;
        strRadius4.Enabled = false;
        strRadius5.Enabled = false;
        strRadius6.Enabled = false;
        comboBox1.Enabled = false;
        popupControl12.Enabled = false;
        strSwitches3.Enabled = false;
        strDistances2.Enabled = false;
        strDistances3.Enabled = false;
        strDistances4.Enabled = false;
        strDistances5.Enabled = false;
        strDistances6.Enabled = false;
      }
    }

    /// <summary>
    /// Pushes every _myWork field into its editor. Callers set or keep Loading true first, so
    /// change events raised by these assignments send nothing.
    /// </summary>
    private void LoadControls()
    {
      strBackground1.Data = _myWork.BgTable;
      strBackground4.Data = _myWork.BgOdd;
      strBackground2.Data = _myWork.BgStandard;
      strBackground3.Data = _myWork.BgEven;
      strBackground5.Data = _myWork.BgHeaderCol;
      strBackground6.Data = _myWork.BgHeaderRow;
      // Maps the stored CSS string back to a combo position. For example, "collapse" gives 1 and
      // "inherit" gives 3, while an unknown value gives 0.
      comboBox1.SelectedIndex = GetCollapseIdx(_myWork.TblBorderColapse);
      // For example, "center" gives 1. "justify" is not in HorAlign, so it gives 0 and the switch
      // shows left even though imageList2 has a justify image.
      strSwitches3.SelectedIndex = GetHorAlignIdx(_myWork.CaptionAlign);
      // An integer copy; the popup control's Min and Max from the designer bound what the user can
      // then pick.
      popupControl12.Value = _myWork.BorderDistance;
      fontPreview9.Data = _myWork.CaptionFont;
    
      strBorder1.Data = _myWork.BorderTable;
      strBorder2.Data = _myWork.BorderCell;
    
      strRadius3.Data = _myWork.RadiusTable;
      strRadius1.Data = _myWork.RadiusCell;
     
      strDistances2.Data = _myWork.PaddingCell;
    
      // The hidden selector is filled too, so TblHeaderBorder survives a save unchanged.
      strBorderStyleSelector1.FontFamily = _myWork.TblHeaderBorder;
      fontPreview4.Data = _myWork.FontStd;
      fontPreview5.Data = _myWork.FontStdLink;
      fontPreview6.Data = _myWork.FontEven;
      fontPreview14.Data = _myWork.FontEvenLink;
      fontPreview1.Data = _myWork.FontOdd;
      fontPreview2.Data = _myWork.FontOddLink;   
      strShadow1.Data = _myWork.ShadowTable;
      strShadow2.Data = _myWork.ShadowCell;
      strRadius2.Data = _myWork.RadiusHeaderCol;
      strRadius4.Data = _myWork.RadiusHeaderRow;
      fontPreview8.Data = _myWork.FontHeaderCol;
      fontPreview7.Data = _myWork.FontHeaderColLink;
      fontPreview11.Data = _myWork.FontHeaderRow;
      fontPreview10.Data = _myWork.FontHeaderRowLink;
      strDistances3.Data = _myWork.MarginCaption;
      strDistances4.Data = _myWork.PaddingCaption;
      strBackground10.Data = _myWork.BgCaption;
      strBorder4.Data = _myWork.BorderCaption;
      strRadius6.Data = _myWork.RadiusCaption;
      strShadow3.Data = _myWork.ShadowCaption;
      strDistances5.Data = _myWork.PaddingHeaderCol;
      strDistances6.Data = _myWork.PaddingHeaderRow;
      strBorder5.Data = _myWork.BorderHeaderCol;
      strBorder6.Data = _myWork.BorderHeaderRow;
      strShadow4.Data = _myWork.ShadowHeaderCol;
      strShadow5.Data = _myWork.ShadowHeaderRow;
    }
    /// <summary>
    /// Returns 0, meaning "left", when the stored alignment is unknown or null, so the switch
    /// always gets a valid index.
    /// </summary>
    private int GetHorAlignIdx(string s)
    {
      // A linear search with string ==, which is ordinal and case-sensitive, so "Center" does not
      // match and gives 0.
      for (int i = 0; i < HorAlign.Length; i++)
      {
        if (HorAlign[i] == s) return i;
      }
      return 0;
    }
    /// <summary>
    /// Unknown or null values map to index 0, "separate".
    /// </summary>
    private int GetCollapseIdx(string s)
    {
      // Same search as GetHorAlignIdx over Collapse; for example, "Collapse" in capitals gives 0.
      for (int i = 0; i < Collapse.Length; i++)
      {
        if (Collapse[i] == s) return i;
      }
      return 0;
    }
    public void UpdateData(object data)
    {

    }

    /// <summary>
    /// Pushes the current _myWork to the live preview as a CSS update, then enables save and cancel
    /// only while _myWork differs from _inComing. MustSave follows the same result, so undoing a
    /// change by hand clears the unsaved flag again. Nothing happens while Loading is true.
    /// </summary>
    private void SendEvent()
    {
      #region Einspeichern
      // During load, cancel and preset loading this drops the call, so the many events raised by
      // LoadControls cost nothing.
      if (Loading) return;
      // Set before the send and replaced at the end of the method with the result of the
      // comparison.
      InternClasses.Instances.MustSave = true;
      // The command buffer is cleared before the fill and executed after it, so only this update
      // is sent to the preview.
      InternClasses.Instances.PHP_Procedure.CmdBufferClear();
      // SendFillNew with "cssupdate" sends only a style update to the contentbar table. The first
      // timer tick uses SendFill with "fill" to build the preview instead.
      InternClasses.ParagraphFunctions.SendFillNew("contentbar.tcs", "Table", _myWork, "cssupdate");
      InternClasses.Instances.PHP_Procedure.CmdBufferExec();
      // UpdateHtml is reset after each send; with the value false the object is then compared with
      // _inComing.
      _myWork.UpdateHtml = false;
      // For example, if a user sets a radius and then sets it back, IsEqual matches _inComing
      // again and both buttons turn off.
      bool changed = !(_myWork.IsEqual(_inComing));
      toolStripButton1.Enabled = changed;
      toolStripButton2.Enabled = changed;
      InternClasses.Instances.MustSave = changed;
      #endregion
    }

    /// <summary>
    /// Saves the working data to myDataFile. _inComing is replaced here, so a later change is
    /// compared against the state last saved.
    /// </summary>
    private void toolStripButton1_Click(object sender, System.EventArgs e)
    {
      // The flag and buttons are cleared before writing, so they show a clean state even though
      // the write happens after.
      InternClasses.Instances.MustSave = false;
      toolStripButton1.Enabled = false;
      toolStripButton2.Enabled = false;
      // Writes _myWork in PHP-serialized form to the same file that Load and cancel read with
      // FillData.
      Utilities.Utils.SavePhpSerialized(_myWork, myDataFile);
      // A clone is needed because handlers keep changing _myWork in place; sharing the instance
      // would make every later comparison report equal.
      _inComing = _myWork.Clone();
    }

    /// <summary>
    /// Rolls back by reloading myDataFile while Loading suppresses events, then sends one update
    /// for the restored values. The buttons and MustSave are forced off afterwards because
    /// SendEvent may have re-enabled them from the _inComing comparison.
    /// </summary>
    private void toolStripButton2_Click(object sender, System.EventArgs e)
    {
      // Keeps the change events raised by LoadControls from sending partial updates.
      Loading = true;
      // Without a saved file, the snapshot taken on load is restored.
      if (System.IO.File.Exists(myDataFile)) _myWork = _myWork.FillData(myDataFile);
      else _myWork = _inComing.Clone();
      // The file holds this design's own values, so the master layout is merged again, as on Load.
      if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode)
      {
        MergeMasterData();
      }
      LoadControls();
      // Loading must be false before SendEvent, or the restored values would never reach the
      // preview.
      Loading = false;
      SendEvent();
      toolStripButton1.Enabled = false;
      toolStripButton2.Enabled = false;
      InternClasses.Instances.MustSave = false;
    }

    /// <summary>
    /// The host asks for save or cancel by setting flags on the UpdateInfo kept in Tag and
    /// invalidating the control. Each flag is cleared after it has been handled so a later repaint
    /// does not repeat the action. Tag must hold an UpdateInfo before the first invalidation.
    /// </summary>
    private void FennevelEdit_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
    {
      // A Tag of any other type makes the cast throw an InvalidCastException.
      UpdateInfo u = (UpdateInfo)this.Tag;
      if (u.Ok)
      {
        // PerformClick raises Click only for an enabled item, so with nothing changed the request
        // does nothing, but the flag is still cleared.
        toolStripButton1.PerformClick();
        u.Ok = false;
      }
      if (u.Cancel)
      {
        toolStripButton2.PerformClick();
        u.Cancel = false;
      }
    }

    /// <summary>
    /// Runs only once: it disables itself on the first tick. It fills the table preview and clears
    /// the other bars to their Empty content, then ends Loading so that user edits start producing
    /// updates.
    /// </summary>
    private void timer1_Tick(object sender, System.EventArgs e)
    {
      // Disabled first so that no second tick can start another full fill.
      timer1.Enabled = false;
      InternClasses.Instances.PHP_Procedure.CmdBufferClear();
      // Builds the contentbar table preview from _myWork in one buffered batch together with the
      // empty bars below.
      InternClasses.ParagraphFunctions.SendFill("contentbar.tcs", "Table", _myWork, "fill");
      // The sidebar, topicbar, topbar and bottombar each get the "Empty" template filled from a
      // blank object, so only the table is shown in the preview.
      InternClasses.ParagraphFunctions.SendFill("sidebar", "Empty", new object(), "fill");
      InternClasses.ParagraphFunctions.SendFill("topicbar", "Empty", new object(), "fill");
      InternClasses.ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
      InternClasses.ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");
      InternClasses.Instances.PHP_Procedure.CmdBufferExec();
      Loading = false;
      // Signals that this editor has finished its first fill.
      InternClasses.Instances.ModulIsLoaded = true;
    }

    private void label12_Click(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Saving a preset collects the imported background images so they are stored with it.
    /// BgCaption is included, while only the six main backgrounds raise change events before
    /// BgCaption's own handler.
    /// </summary>
    private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      // The dialog receives the live _myWork together with the module name and the "Paragraphs"
      // category under the key "Table".
      VisualTemplateDesigner.GlobalDialogs.ModulSaver dlg = new VisualTemplateDesigner.GlobalDialogs.ModulSaver();
      dlg.Hash = "Table";
      dlg.Data = _myWork;
      dlg.Cat = "Paragraphs";
      // One call for each of the seven background fields, so images from every background are
      // gathered into dlg.ImportedImages.
      VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.BgCaption, dlg.ImportedImages);
      VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.BgEven, dlg.ImportedImages);
      VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.BgHeaderCol, dlg.ImportedImages);
      VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.BgHeaderRow, dlg.ImportedImages);
      VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.BgOdd, dlg.ImportedImages);
      VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.BgStandard, dlg.ImportedImages);
      VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.BgTable, dlg.ImportedImages);
      // this.Name is "Table" as set in the designer, the same key the preset selector uses when
      // loading.
      dlg.Modul = this.Name;
      dlg.ShowDialog();

    }

    /// <summary>
    /// Replaces _myWork with the preset written to the temp presets folder and copies its images
    /// under newHash. The oldHash value is read but not used here.
    /// </summary>
    public void CorrectHash(string newHash)
    {      
      string oldHash = VisualTemplateDesigner.InternClasses.Functions.GetOldHash();
      VisualTemplateDesigner.ParaEditors.TableData tempObj = new TableData();
      // The preset selector's result is read from data.dat in the presets subfolder of the project
      // temp path.
      tempObj = tempObj.FillData(Settings.MyProjectTempPath + "\\presets\\data.dat");
      // Cloned so that _myWork shares nothing with the object just read.
      _myWork = tempObj.Clone();
      VisualTemplateDesigner.InternClasses.Functions.CopyPresetImages(newHash);

    }

    /// <summary>
    /// A preset is applied with Loading set, so no partial updates are sent. In sub-design mode the
    /// master merge runs again so the preset cannot override the master's layout values. A single
    /// SendEvent then refreshes the preview and the dirty state.
    /// </summary>
    private void loadToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      // Lists the presets stored for this module under the "Paragraphs" category.
      VisualTemplateDesigner.GlobalDialogs.ModulPresetSelector dlg = new VisualTemplateDesigner.GlobalDialogs.ModulPresetSelector();
      dlg.Category = "Paragraphs";
      dlg.Modul = this.Name;
      dlg.ShowDialog();
      // Cancelling the dialog leaves _myWork and the controls unchanged.
      if (dlg.DialogResult == DialogResult.OK)
      {
        Loading = true;
        // The control's name is passed as the new hash under which the preset's images are copied.
        CorrectHash(this.Name);
        if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode)
        {
          MergeMasterData();
        }
        LoadControls();
        Loading = false;
        // The baseline is not reset, so a loaded preset that differs from the saved state enables
        // save and cancel.
        SendEvent();
      }
    }

    /// <summary>
    /// Reached only when the help file existed at load, since the button stays hidden otherwise.
    /// </summary>
    private void toolStripButton9_Click(object sender, System.EventArgs e)
    {
      // The first call opens the table of contents and the second moves to the topic id read in
      // Load; an empty helpID leaves the contents view.
      Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
      Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
    }

    private void tabPage2_Click(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Collapse entries follow the order of the four items added to comboBox1 in the Load handler;
    /// both lists must stay in the same order.
    /// </summary>
    private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Focus moves to the toolbar as in the other list and distance handlers.
      toolStrip1.Focus();
      // SelectedIndex must be within 0..3 here, since it indexes Collapse directly; a cleared
      // selection of -1 would fall outside the array.
      _myWork.TblBorderColapse = Collapse[comboBox1.SelectedIndex];
      SendEvent();
    }

    private void strBorder4_Load(object sender, System.EventArgs e)
    {

    }
  }
}
