using LangCtrl;

namespace VisualTemplateDesigner.ParaEditors
{
    partial class Formular
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Formular));
            DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData3 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData4 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData2 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData3 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData3 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData11 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData12 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData13 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData14 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData15 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData5 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData6 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData4 = new DataObjects.RadiusData();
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
            DataObjects.PaddingData paddingData7 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData8 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData5 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData6 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData26 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData27 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData28 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData29 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData30 = new DataObjects.BorderItemData();
            DataObjects.BorderData borderData7 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData31 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData32 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData33 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData34 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData35 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData6 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData8 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData36 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData37 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData38 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData39 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData40 = new DataObjects.BorderItemData();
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
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.strDistances2 = new TelveTia.strDistances();
            this.strRadius2 = new TelveTia.strRadius();
            this.strShadow3 = new TelveTia.strShadow();
            this.strBorder3 = new TelveTia.strBorder();
            this.strBackground3 = new TelveTia.strBackground();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rowSeparator2 = new VisualTemplateDesigner.Components.RowSeparator();
            this.strDistances4 = new TelveTia.strDistances();
            this.strDistances3 = new TelveTia.strDistances();
            this.strDistances1 = new TelveTia.strDistances();
            this.fontPreview5 = new TelveTia.FontPreview();
            this.fontPreview4 = new TelveTia.FontPreview();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.strRadius4 = new TelveTia.strRadius();
            this.strShadow5 = new TelveTia.strShadow();
            this.strBorder5 = new TelveTia.strBorder();
            this.strBackground5 = new TelveTia.strBackground();
            this.strRadius5 = new TelveTia.strRadius();
            this.strShadow4 = new TelveTia.strShadow();
            this.strBorder4 = new TelveTia.strBorder();
            this.strBackground4 = new TelveTia.strBackground();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.strDistances8 = new TelveTia.strDistances();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.fontPreview6 = new TelveTia.FontPreview();
            this.strDistances5 = new TelveTia.strDistances();
            this.strRadius3 = new TelveTia.strRadius();
            this.strShadow6 = new TelveTia.strShadow();
            this.strBorder7 = new TelveTia.strBorder();
            this.strBackground7 = new TelveTia.strBackground();
            this.popupControl9 = new VisualTemplateDesigner.Components.PopupControl();
            this.rowSeparator1 = new VisualTemplateDesigner.Components.RowSeparator();
            this.popupControl8 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl7 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl6 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.strBorder6 = new TelveTia.strBorder();
            this.strBackground6 = new TelveTia.strBackground();
            this.fontPreview3 = new TelveTia.FontPreview();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.strDistances7 = new TelveTia.strDistances();
            this.label17 = new System.Windows.Forms.Label();
            this.strDistances6 = new TelveTia.strDistances();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.strColorCtrl5 = new TelveTia.strColorCtrl();
            this.label16 = new System.Windows.Forms.Label();
            this.strRadius6 = new TelveTia.strRadius();
            this.strShadow7 = new TelveTia.strShadow();
            this.strBorder8 = new TelveTia.strBorder();
            this.strBackground10 = new TelveTia.strBackground();
            this.label6 = new System.Windows.Forms.Label();
            this.fontPreview2 = new TelveTia.FontPreview();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.strShadow2 = new TelveTia.strShadow();
            this.strBorder1 = new TelveTia.strBorder();
            this.strBackground1 = new TelveTia.strBackground();
            this.strColorCtrl3 = new TelveTia.strColorCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.strRadius1 = new TelveTia.strRadius();
            this.strShadow1 = new TelveTia.strShadow();
            this.strBorder2 = new TelveTia.strBorder();
            this.strBackground2 = new TelveTia.strBackground();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.popupControl11 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl10 = new VisualTemplateDesigner.Components.PopupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label11 = new System.Windows.Forms.Label();
            this.strBackground8 = new TelveTia.strBackground();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.popupControl12 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl13 = new VisualTemplateDesigner.Components.PopupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.popupControl5 = new VisualTemplateDesigner.Components.PopupControl();
            this.strColorCtrl4 = new TelveTia.strColorCtrl();
            this.label12 = new System.Windows.Forms.Label();
            this.strBackground9 = new TelveTia.strBackground();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage9.SuspendLayout();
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
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.DropDown = this.contextMenuStrip1;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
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
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = global::VisualTemplateDesigner.Properties.Resources.Ok1;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = global::VisualTemplateDesigner.Properties.Resources.Cancel1;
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
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::VisualTemplateDesigner.Properties.Resources.Question2;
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
            this.panel1.Size = new System.Drawing.Size(1085, 641);
            this.panel1.TabIndex = 9;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Location = new System.Drawing.Point(2, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1078, 633);
            this.tabControl1.TabIndex = 37;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.checkBox2);
            this.tabPage1.Controls.Add(this.popupControl1);
            this.tabPage1.Controls.Add(this.popupControl2);
            this.tabPage1.Controls.Add(this.strDistances2);
            this.tabPage1.Controls.Add(this.strRadius2);
            this.tabPage1.Controls.Add(this.strShadow3);
            this.tabPage1.Controls.Add(this.strBorder3);
            this.tabPage1.Controls.Add(this.strBackground3);
            this.tabPage1.Controls.Add(this.fontPreview1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1070, 606);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(320, 67);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(80, 18);
            this.checkBox2.TabIndex = 114;
            this.checkBox2.Text = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // popupControl1
            // 
            this.popupControl1.AllowReset = false;
            this.popupControl1.BackColor = System.Drawing.Color.Transparent;
            this.popupControl1.Caption = "CB-Min-Width";
            this.popupControl1.Default = 0;
            this.popupControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl1.ForeColor = System.Drawing.Color.Black;
            this.popupControl1.Image = global::VisualTemplateDesigner.Properties.Resources.width;
            this.popupControl1.Location = new System.Drawing.Point(320, 16);
            this.popupControl1.Max = 2000;
            this.popupControl1.Min = 100;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(216, 19);
            this.popupControl1.TabIndex = 113;
            this.popupControl1.Value = 600;
            // 
            // popupControl2
            // 
            this.popupControl2.AllowReset = false;
            this.popupControl2.BackColor = System.Drawing.Color.Transparent;
            this.popupControl2.Caption = "CB-Min-Width";
            this.popupControl2.Default = 0;
            this.popupControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl2.ForeColor = System.Drawing.Color.Black;
            this.popupControl2.Image = global::VisualTemplateDesigner.Properties.Resources.width;
            this.popupControl2.Location = new System.Drawing.Point(320, 41);
            this.popupControl2.Max = 100;
            this.popupControl2.Min = 50;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(216, 19);
            this.popupControl2.TabIndex = 112;
            this.popupControl2.Value = 100;
            // 
            // strDistances2
            // 
            this.strDistances2.Caption = "";
            this.strDistances2.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData1.Active = false;
            paddingData1.all = 0;
            paddingData1.bottom = 0;
            paddingData1.EditMode = "edit";
            paddingData1.horizontal = 0;
            paddingData1.left = 0;
            paddingData1.right = 0;
            paddingData1.top = 0;
            paddingData1.type = "inherit";
            paddingData1.unit = "px";
            paddingData1.vertical = 0;
            this.strDistances2.Data = paddingData1;
            this.strDistances2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances2.Location = new System.Drawing.Point(16, 142);
            this.strDistances2.MarginMode = false;
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new System.Drawing.Size(259, 22);
            this.strDistances2.TabIndex = 111;
            this.strDistances2.TooltipText = "";
            // 
            // strRadius2
            // 
            this.strRadius2.Caption = "";
            this.strRadius2.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData1.Active = false;
            radiusData1.BottomLeft = 0;
            radiusData1.BottomRight = 0;
            radiusData1.EditMode = "edit";
            radiusData1.Mode = 0;
            radiusData1.TopLeft = 0;
            radiusData1.TopRight = 0;
            this.strRadius2.Data = radiusData1;
            this.strRadius2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius2.Location = new System.Drawing.Point(16, 116);
            this.strRadius2.Name = "strRadius2";
            this.strRadius2.Size = new System.Drawing.Size(259, 20);
            this.strRadius2.TabIndex = 85;
            this.strRadius2.TooltipText = "";
            // 
            // strShadow3
            // 
            this.strShadow3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow3.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow3.Data")));
            this.strShadow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow3.Location = new System.Drawing.Point(16, 90);
            this.strShadow3.Name = "strShadow3";
            this.strShadow3.Size = new System.Drawing.Size(259, 20);
            this.strShadow3.TabIndex = 84;
            this.strShadow3.TooltipText = "";
            // 
            // strBorder3
            // 
            this.strBorder3.Caption = "";
            this.strBorder3.ColorOnly = false;
            this.strBorder3.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder3.Data = borderData1;
            this.strBorder3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder3.Location = new System.Drawing.Point(16, 65);
            this.strBorder3.Name = "strBorder3";
            this.strBorder3.Size = new System.Drawing.Size(259, 19);
            this.strBorder3.TabIndex = 83;
            // 
            // strBackground3
            // 
            this.strBackground3.Caption = "";
            this.strBackground3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground3.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground3.Data")));
            this.strBackground3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground3.ImageFile = "___working___.png";
            this.strBackground3.Location = new System.Drawing.Point(16, 41);
            this.strBackground3.Name = "strBackground3";
            this.strBackground3.PreFix = "";
            this.strBackground3.Size = new System.Drawing.Size(259, 18);
            this.strBackground3.TabIndex = 82;
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "";
            this.fontPreview1.ColorOnly = false;
            this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
            this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview1.FontIcon = TelveTia.FontPreview.FontIcons.Form;
            this.fontPreview1.Location = new System.Drawing.Point(16, 15);
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.PixelOnly = false;
            this.fontPreview1.ShowColor = true;
            this.fontPreview1.ShowHeightSize = true;
            this.fontPreview1.ShowLineHeight = true;
            this.fontPreview1.Size = new System.Drawing.Size(259, 20);
            this.fontPreview1.TabIndex = 41;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.rowSeparator2);
            this.tabPage2.Controls.Add(this.strDistances4);
            this.tabPage2.Controls.Add(this.strDistances3);
            this.tabPage2.Controls.Add(this.strDistances1);
            this.tabPage2.Controls.Add(this.fontPreview5);
            this.tabPage2.Controls.Add(this.fontPreview4);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.strRadius4);
            this.tabPage2.Controls.Add(this.strShadow5);
            this.tabPage2.Controls.Add(this.strBorder5);
            this.tabPage2.Controls.Add(this.strBackground5);
            this.tabPage2.Controls.Add(this.strRadius5);
            this.tabPage2.Controls.Add(this.strShadow4);
            this.tabPage2.Controls.Add(this.strBorder4);
            this.tabPage2.Controls.Add(this.strBackground4);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1070, 606);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "tabPage2";
            // 
            // rowSeparator2
            // 
            this.rowSeparator2.Location = new System.Drawing.Point(563, 9);
            this.rowSeparator2.MaximumSize = new System.Drawing.Size(2, 2320);
            this.rowSeparator2.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator2.Name = "rowSeparator2";
            this.rowSeparator2.Size = new System.Drawing.Size(2, 162);
            this.rowSeparator2.TabIndex = 132;
            // 
            // strDistances4
            // 
            this.strDistances4.Caption = "";
            this.strDistances4.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData2.Active = false;
            paddingData2.all = 0;
            paddingData2.bottom = 0;
            paddingData2.EditMode = "edit";
            paddingData2.horizontal = 0;
            paddingData2.left = 0;
            paddingData2.right = 0;
            paddingData2.top = 0;
            paddingData2.type = "inherit";
            paddingData2.unit = "px";
            paddingData2.vertical = 0;
            this.strDistances4.Data = paddingData2;
            this.strDistances4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances4.Location = new System.Drawing.Point(264, 48);
            this.strDistances4.MarginMode = true;
            this.strDistances4.Name = "strDistances4";
            this.strDistances4.Size = new System.Drawing.Size(247, 22);
            this.strDistances4.TabIndex = 124;
            this.strDistances4.TooltipText = "";
            // 
            // strDistances3
            // 
            this.strDistances3.Caption = "";
            this.strDistances3.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData3.Active = false;
            paddingData3.all = 0;
            paddingData3.bottom = 0;
            paddingData3.EditMode = "edit";
            paddingData3.horizontal = 0;
            paddingData3.left = 0;
            paddingData3.right = 0;
            paddingData3.top = 0;
            paddingData3.type = "inherit";
            paddingData3.unit = "px";
            paddingData3.vertical = 0;
            this.strDistances3.Data = paddingData3;
            this.strDistances3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances3.Location = new System.Drawing.Point(16, 149);
            this.strDistances3.MarginMode = false;
            this.strDistances3.Name = "strDistances3";
            this.strDistances3.Size = new System.Drawing.Size(221, 22);
            this.strDistances3.TabIndex = 123;
            this.strDistances3.TooltipText = "";
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "";
            this.strDistances1.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData4.Active = false;
            paddingData4.all = 0;
            paddingData4.bottom = 0;
            paddingData4.EditMode = "edit";
            paddingData4.horizontal = 0;
            paddingData4.left = 0;
            paddingData4.right = 0;
            paddingData4.top = 0;
            paddingData4.type = "inherit";
            paddingData4.unit = "px";
            paddingData4.vertical = 0;
            this.strDistances1.Data = paddingData4;
            this.strDistances1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances1.Location = new System.Drawing.Point(574, 149);
            this.strDistances1.MarginMode = false;
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(259, 22);
            this.strDistances1.TabIndex = 122;
            this.strDistances1.TooltipText = "";
            // 
            // fontPreview5
            // 
            this.fontPreview5.Caption = "";
            this.fontPreview5.ColorOnly = false;
            this.fontPreview5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview5.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview5.Data")));
            this.fontPreview5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview5.FontIcon = TelveTia.FontPreview.FontIcons.Form;
            this.fontPreview5.Location = new System.Drawing.Point(574, 22);
            this.fontPreview5.Name = "fontPreview5";
            this.fontPreview5.PixelOnly = false;
            this.fontPreview5.ShowColor = true;
            this.fontPreview5.ShowHeightSize = true;
            this.fontPreview5.ShowLineHeight = true;
            this.fontPreview5.Size = new System.Drawing.Size(205, 20);
            this.fontPreview5.TabIndex = 121;
            // 
            // fontPreview4
            // 
            this.fontPreview4.Caption = "";
            this.fontPreview4.ColorOnly = false;
            this.fontPreview4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview4.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview4.Data")));
            this.fontPreview4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview4.FontIcon = TelveTia.FontPreview.FontIcons.Form;
            this.fontPreview4.Location = new System.Drawing.Point(16, 22);
            this.fontPreview4.Name = "fontPreview4";
            this.fontPreview4.PixelOnly = false;
            this.fontPreview4.ShowColor = true;
            this.fontPreview4.ShowHeightSize = true;
            this.fontPreview4.ShowLineHeight = true;
            this.fontPreview4.Size = new System.Drawing.Size(220, 20);
            this.fontPreview4.TabIndex = 120;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(571, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 16);
            this.label8.TabIndex = 119;
            this.label8.Text = "_legend";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(13, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 16);
            this.label7.TabIndex = 118;
            this.label7.Text = "_fieldset";
            // 
            // strRadius4
            // 
            this.strRadius4.Caption = "";
            this.strRadius4.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData2.Active = false;
            radiusData2.BottomLeft = 0;
            radiusData2.BottomRight = 0;
            radiusData2.EditMode = "edit";
            radiusData2.Mode = 0;
            radiusData2.TopLeft = 0;
            radiusData2.TopRight = 0;
            this.strRadius4.Data = radiusData2;
            this.strRadius4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius4.Location = new System.Drawing.Point(16, 123);
            this.strRadius4.Name = "strRadius4";
            this.strRadius4.Size = new System.Drawing.Size(221, 20);
            this.strRadius4.TabIndex = 117;
            this.strRadius4.TooltipText = "";
            // 
            // strShadow5
            // 
            this.strShadow5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow5.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow5.Data")));
            this.strShadow5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow5.Location = new System.Drawing.Point(574, 97);
            this.strShadow5.Name = "strShadow5";
            this.strShadow5.Size = new System.Drawing.Size(205, 20);
            this.strShadow5.TabIndex = 116;
            this.strShadow5.TooltipText = "";
            // 
            // strBorder5
            // 
            this.strBorder5.Caption = "";
            this.strBorder5.ColorOnly = false;
            this.strBorder5.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder5.Data = borderData2;
            this.strBorder5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder5.Location = new System.Drawing.Point(574, 72);
            this.strBorder5.Name = "strBorder5";
            this.strBorder5.Size = new System.Drawing.Size(205, 19);
            this.strBorder5.TabIndex = 115;
            // 
            // strBackground5
            // 
            this.strBackground5.Caption = "";
            this.strBackground5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground5.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground5.Data")));
            this.strBackground5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground5.ImageFile = "___working___.png";
            this.strBackground5.Location = new System.Drawing.Point(574, 48);
            this.strBackground5.Name = "strBackground5";
            this.strBackground5.PreFix = "";
            this.strBackground5.Size = new System.Drawing.Size(205, 18);
            this.strBackground5.TabIndex = 114;
            // 
            // strRadius5
            // 
            this.strRadius5.Caption = "";
            this.strRadius5.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData3.Active = false;
            radiusData3.BottomLeft = 0;
            radiusData3.BottomRight = 0;
            radiusData3.EditMode = "edit";
            radiusData3.Mode = 0;
            radiusData3.TopLeft = 0;
            radiusData3.TopRight = 0;
            this.strRadius5.Data = radiusData3;
            this.strRadius5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius5.Location = new System.Drawing.Point(574, 123);
            this.strRadius5.Name = "strRadius5";
            this.strRadius5.Size = new System.Drawing.Size(205, 20);
            this.strRadius5.TabIndex = 113;
            this.strRadius5.TooltipText = "";
            // 
            // strShadow4
            // 
            this.strShadow4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow4.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow4.Data")));
            this.strShadow4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow4.Location = new System.Drawing.Point(16, 97);
            this.strShadow4.Name = "strShadow4";
            this.strShadow4.Size = new System.Drawing.Size(221, 20);
            this.strShadow4.TabIndex = 112;
            this.strShadow4.TooltipText = "";
            // 
            // strBorder4
            // 
            this.strBorder4.Caption = "";
            this.strBorder4.ColorOnly = false;
            this.strBorder4.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder4.Data = borderData3;
            this.strBorder4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder4.Location = new System.Drawing.Point(16, 72);
            this.strBorder4.Name = "strBorder4";
            this.strBorder4.Size = new System.Drawing.Size(221, 19);
            this.strBorder4.TabIndex = 111;
            // 
            // strBackground4
            // 
            this.strBackground4.Caption = "";
            this.strBackground4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground4.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground4.Data")));
            this.strBackground4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground4.ImageFile = "___working___.png";
            this.strBackground4.Location = new System.Drawing.Point(15, 48);
            this.strBackground4.Name = "strBackground4";
            this.strBackground4.PreFix = "";
            this.strBackground4.Size = new System.Drawing.Size(221, 18);
            this.strBackground4.TabIndex = 110;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.strDistances8);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Controls.Add(this.comboBox6);
            this.tabPage5.Controls.Add(this.comboBox5);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.trackBar1);
            this.tabPage5.Controls.Add(this.fontPreview6);
            this.tabPage5.Controls.Add(this.strDistances5);
            this.tabPage5.Controls.Add(this.strRadius3);
            this.tabPage5.Controls.Add(this.strShadow6);
            this.tabPage5.Controls.Add(this.strBorder7);
            this.tabPage5.Controls.Add(this.strBackground7);
            this.tabPage5.Controls.Add(this.popupControl9);
            this.tabPage5.Controls.Add(this.rowSeparator1);
            this.tabPage5.Controls.Add(this.popupControl8);
            this.tabPage5.Controls.Add(this.popupControl7);
            this.tabPage5.Controls.Add(this.popupControl6);
            this.tabPage5.Controls.Add(this.popupControl3);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1070, 606);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "_input";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 71);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 14);
            this.label20.TabIndex = 133;
            this.label20.Text = "label20";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(470, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 14);
            this.label19.TabIndex = 130;
            this.label19.Text = "label19";
            // 
            // strDistances8
            // 
            this.strDistances8.Caption = "";
            this.strDistances8.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData5.Active = false;
            paddingData5.all = 0;
            paddingData5.bottom = 0;
            paddingData5.EditMode = "edit";
            paddingData5.horizontal = 0;
            paddingData5.left = 0;
            paddingData5.right = 0;
            paddingData5.top = 0;
            paddingData5.type = "inherit";
            paddingData5.unit = "px";
            paddingData5.vertical = 0;
            this.strDistances8.Data = paddingData5;
            this.strDistances8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances8.Location = new System.Drawing.Point(473, 91);
            this.strDistances8.MarginMode = false;
            this.strDistances8.Name = "strDistances8";
            this.strDistances8.Size = new System.Drawing.Size(259, 22);
            this.strDistances8.TabIndex = 129;
            this.strDistances8.TooltipText = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(595, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 14);
            this.label14.TabIndex = 128;
            this.label14.Text = "label14";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(595, 38);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 14);
            this.label13.TabIndex = 127;
            this.label13.Text = "label13";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(473, 63);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(116, 22);
            this.comboBox6.TabIndex = 125;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(473, 35);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(116, 22);
            this.comboBox5.TabIndex = 124;
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(173, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 14);
            this.label10.TabIndex = 123;
            this.label10.Text = "label10";
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.Color.White;
            this.trackBar1.Location = new System.Drawing.Point(17, 99);
            this.trackBar1.Maximum = 50;
            this.trackBar1.Minimum = 10;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(150, 45);
            this.trackBar1.SmallChange = 5;
            this.trackBar1.TabIndex = 122;
            this.trackBar1.TickFrequency = 5;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBar1.Value = 25;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll_1);
            // 
            // fontPreview6
            // 
            this.fontPreview6.Caption = "";
            this.fontPreview6.ColorOnly = false;
            this.fontPreview6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview6.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview6.Data")));
            this.fontPreview6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview6.FontIcon = TelveTia.FontPreview.FontIcons.Form;
            this.fontPreview6.Location = new System.Drawing.Point(250, 12);
            this.fontPreview6.Name = "fontPreview6";
            this.fontPreview6.PixelOnly = false;
            this.fontPreview6.ShowColor = true;
            this.fontPreview6.ShowHeightSize = true;
            this.fontPreview6.ShowLineHeight = true;
            this.fontPreview6.Size = new System.Drawing.Size(197, 20);
            this.fontPreview6.TabIndex = 118;
            // 
            // strDistances5
            // 
            this.strDistances5.Caption = "";
            this.strDistances5.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData6.Active = false;
            paddingData6.all = 0;
            paddingData6.bottom = 0;
            paddingData6.EditMode = "edit";
            paddingData6.horizontal = 0;
            paddingData6.left = 0;
            paddingData6.right = 0;
            paddingData6.top = 0;
            paddingData6.type = "inherit";
            paddingData6.unit = "px";
            paddingData6.vertical = 0;
            this.strDistances5.Data = paddingData6;
            this.strDistances5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances5.Location = new System.Drawing.Point(402, 281);
            this.strDistances5.MarginMode = false;
            this.strDistances5.Name = "strDistances5";
            this.strDistances5.Size = new System.Drawing.Size(259, 22);
            this.strDistances5.TabIndex = 116;
            this.strDistances5.TooltipText = "";
            this.strDistances5.Visible = false;
            // 
            // strRadius3
            // 
            this.strRadius3.Caption = "";
            this.strRadius3.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData4.Active = false;
            radiusData4.BottomLeft = 0;
            radiusData4.BottomRight = 0;
            radiusData4.EditMode = "edit";
            radiusData4.Mode = 0;
            radiusData4.TopLeft = 0;
            radiusData4.TopRight = 0;
            this.strRadius3.Data = radiusData4;
            this.strRadius3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius3.Location = new System.Drawing.Point(250, 113);
            this.strRadius3.Name = "strRadius3";
            this.strRadius3.Size = new System.Drawing.Size(197, 20);
            this.strRadius3.TabIndex = 115;
            this.strRadius3.TooltipText = "";
            // 
            // strShadow6
            // 
            this.strShadow6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow6.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow6.Data")));
            this.strShadow6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow6.Location = new System.Drawing.Point(250, 87);
            this.strShadow6.Name = "strShadow6";
            this.strShadow6.Size = new System.Drawing.Size(197, 20);
            this.strShadow6.TabIndex = 114;
            this.strShadow6.TooltipText = "";
            // 
            // strBorder7
            // 
            this.strBorder7.Caption = "";
            this.strBorder7.ColorOnly = false;
            this.strBorder7.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder7.Data = borderData4;
            this.strBorder7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder7.Location = new System.Drawing.Point(250, 62);
            this.strBorder7.Name = "strBorder7";
            this.strBorder7.Size = new System.Drawing.Size(197, 19);
            this.strBorder7.TabIndex = 113;
            // 
            // strBackground7
            // 
            this.strBackground7.Caption = "";
            this.strBackground7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground7.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground7.Data")));
            this.strBackground7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground7.ImageFile = "___working___.png";
            this.strBackground7.Location = new System.Drawing.Point(250, 38);
            this.strBackground7.Name = "strBackground7";
            this.strBackground7.PreFix = "";
            this.strBackground7.Size = new System.Drawing.Size(197, 18);
            this.strBackground7.TabIndex = 112;
            // 
            // popupControl9
            // 
            this.popupControl9.AllowReset = true;
            this.popupControl9.BackColor = System.Drawing.Color.Transparent;
            this.popupControl9.Caption = "CB-Min-Width";
            this.popupControl9.Default = 0;
            this.popupControl9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl9.ForeColor = System.Drawing.Color.Black;
            this.popupControl9.Image = global::VisualTemplateDesigner.Properties.Resources.margintop;
            this.popupControl9.Location = new System.Drawing.Point(473, 139);
            this.popupControl9.Max = 100;
            this.popupControl9.Min = 0;
            this.popupControl9.Name = "popupControl9";
            this.popupControl9.Size = new System.Drawing.Size(227, 19);
            this.popupControl9.TabIndex = 132;
            this.popupControl9.Value = 0;
            // 
            // rowSeparator1
            // 
            this.rowSeparator1.Location = new System.Drawing.Point(462, 12);
            this.rowSeparator1.MaximumSize = new System.Drawing.Size(2, 2154);
            this.rowSeparator1.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator1.Name = "rowSeparator1";
            this.rowSeparator1.Size = new System.Drawing.Size(2, 150);
            this.rowSeparator1.TabIndex = 131;
            // 
            // popupControl8
            // 
            this.popupControl8.AllowReset = false;
            this.popupControl8.BackColor = System.Drawing.Color.Transparent;
            this.popupControl8.Caption = "CB-Min-Width";
            this.popupControl8.Default = 0;
            this.popupControl8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl8.ForeColor = System.Drawing.Color.Black;
            this.popupControl8.Image = global::VisualTemplateDesigner.Properties.Resources.width;
            this.popupControl8.Location = new System.Drawing.Point(473, 114);
            this.popupControl8.Max = 400;
            this.popupControl8.Min = 120;
            this.popupControl8.Name = "popupControl8";
            this.popupControl8.Size = new System.Drawing.Size(227, 19);
            this.popupControl8.TabIndex = 126;
            this.popupControl8.Value = 120;
            // 
            // popupControl7
            // 
            this.popupControl7.AllowReset = false;
            this.popupControl7.BackColor = System.Drawing.Color.Transparent;
            this.popupControl7.Caption = "CB-Min-Width";
            this.popupControl7.Default = 0;
            this.popupControl7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl7.ForeColor = System.Drawing.Color.Black;
            this.popupControl7.Image = global::VisualTemplateDesigner.Properties.Resources.marginbottom;
            this.popupControl7.Location = new System.Drawing.Point(17, 40);
            this.popupControl7.Max = 50;
            this.popupControl7.Min = 2;
            this.popupControl7.Name = "popupControl7";
            this.popupControl7.Size = new System.Drawing.Size(213, 19);
            this.popupControl7.TabIndex = 121;
            this.popupControl7.Value = 5;
            // 
            // popupControl6
            // 
            this.popupControl6.AllowReset = false;
            this.popupControl6.BackColor = System.Drawing.Color.Transparent;
            this.popupControl6.Caption = "CB-Min-Width";
            this.popupControl6.Default = 0;
            this.popupControl6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl6.ForeColor = System.Drawing.Color.Black;
            this.popupControl6.Image = global::VisualTemplateDesigner.Properties.Resources.padding;
            this.popupControl6.Location = new System.Drawing.Point(250, 139);
            this.popupControl6.Max = 50;
            this.popupControl6.Min = 0;
            this.popupControl6.Name = "popupControl6";
            this.popupControl6.Size = new System.Drawing.Size(197, 19);
            this.popupControl6.TabIndex = 119;
            this.popupControl6.Value = 20;
            // 
            // popupControl3
            // 
            this.popupControl3.AllowReset = false;
            this.popupControl3.BackColor = System.Drawing.Color.Transparent;
            this.popupControl3.Caption = "CB-Min-Width";
            this.popupControl3.Default = 0;
            this.popupControl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl3.ForeColor = System.Drawing.Color.Black;
            this.popupControl3.Image = global::VisualTemplateDesigner.Properties.Resources.height;
            this.popupControl3.Location = new System.Drawing.Point(17, 15);
            this.popupControl3.Max = 50;
            this.popupControl3.Min = 10;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(213, 19);
            this.popupControl3.TabIndex = 117;
            this.popupControl3.Value = 20;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.comboBox1);
            this.tabPage4.Controls.Add(this.strBorder6);
            this.tabPage4.Controls.Add(this.strBackground6);
            this.tabPage4.Controls.Add(this.fontPreview3);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1070, 606);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 14);
            this.label9.TabIndex = 109;
            this.label9.Text = "Position";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(143, 32);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(172, 22);
            this.comboBox1.TabIndex = 108;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // strBorder6
            // 
            this.strBorder6.Caption = "";
            this.strBorder6.ColorOnly = false;
            this.strBorder6.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder6.Data = borderData5;
            this.strBorder6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder6.Location = new System.Drawing.Point(15, 119);
            this.strBorder6.Name = "strBorder6";
            this.strBorder6.Size = new System.Drawing.Size(205, 19);
            this.strBorder6.TabIndex = 107;
            // 
            // strBackground6
            // 
            this.strBackground6.Caption = "";
            this.strBackground6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground6.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground6.Data")));
            this.strBackground6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground6.ImageFile = "___working___.png";
            this.strBackground6.Location = new System.Drawing.Point(15, 95);
            this.strBackground6.Name = "strBackground6";
            this.strBackground6.PreFix = "";
            this.strBackground6.Size = new System.Drawing.Size(205, 18);
            this.strBackground6.TabIndex = 106;
            // 
            // fontPreview3
            // 
            this.fontPreview3.Caption = "";
            this.fontPreview3.ColorOnly = false;
            this.fontPreview3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview3.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview3.Data")));
            this.fontPreview3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview3.FontIcon = TelveTia.FontPreview.FontIcons.Form;
            this.fontPreview3.Location = new System.Drawing.Point(15, 70);
            this.fontPreview3.Name = "fontPreview3";
            this.fontPreview3.PixelOnly = false;
            this.fontPreview3.ShowColor = true;
            this.fontPreview3.ShowHeightSize = true;
            this.fontPreview3.ShowLineHeight = true;
            this.fontPreview3.Size = new System.Drawing.Size(205, 25);
            this.fontPreview3.TabIndex = 105;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 14);
            this.label5.TabIndex = 104;
            this.label5.Text = "Fehler::Messages";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.strDistances7);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.strDistances6);
            this.tabPage3.Controls.Add(this.checkBox3);
            this.tabPage3.Controls.Add(this.strColorCtrl5);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.strRadius6);
            this.tabPage3.Controls.Add(this.strShadow7);
            this.tabPage3.Controls.Add(this.strBorder8);
            this.tabPage3.Controls.Add(this.strBackground10);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.fontPreview2);
            this.tabPage3.Controls.Add(this.checkBox1);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.strShadow2);
            this.tabPage3.Controls.Add(this.strBorder1);
            this.tabPage3.Controls.Add(this.strBackground1);
            this.tabPage3.Controls.Add(this.strColorCtrl3);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.strRadius1);
            this.tabPage3.Controls.Add(this.strShadow1);
            this.tabPage3.Controls.Add(this.strBorder2);
            this.tabPage3.Controls.Add(this.strBackground2);
            this.tabPage3.Controls.Add(this.strColorCtrl2);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1070, 606);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            // 
            // strDistances7
            // 
            this.strDistances7.Caption = "";
            this.strDistances7.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData7.Active = false;
            paddingData7.all = 0;
            paddingData7.bottom = 0;
            paddingData7.EditMode = "edit";
            paddingData7.horizontal = 0;
            paddingData7.left = 0;
            paddingData7.right = 0;
            paddingData7.top = 0;
            paddingData7.type = "inherit";
            paddingData7.unit = "px";
            paddingData7.vertical = 0;
            this.strDistances7.Data = paddingData7;
            this.strDistances7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances7.Location = new System.Drawing.Point(666, 152);
            this.strDistances7.MarginMode = false;
            this.strDistances7.Name = "strDistances7";
            this.strDistances7.Size = new System.Drawing.Size(176, 22);
            this.strDistances7.TabIndex = 124;
            this.strDistances7.TooltipText = "";
            this.strDistances7.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(434, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 14);
            this.label17.TabIndex = 123;
            this.label17.Text = "Control:error";
            // 
            // strDistances6
            // 
            this.strDistances6.Caption = "";
            this.strDistances6.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData8.Active = false;
            paddingData8.all = 0;
            paddingData8.bottom = 0;
            paddingData8.EditMode = "edit";
            paddingData8.horizontal = 0;
            paddingData8.left = 0;
            paddingData8.right = 0;
            paddingData8.top = 0;
            paddingData8.type = "inherit";
            paddingData8.unit = "px";
            paddingData8.vertical = 0;
            this.strDistances6.Data = paddingData8;
            this.strDistances6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances6.Location = new System.Drawing.Point(437, 149);
            this.strDistances6.MarginMode = true;
            this.strDistances6.Name = "strDistances6";
            this.strDistances6.Size = new System.Drawing.Size(194, 22);
            this.strDistances6.TabIndex = 122;
            this.strDistances6.TooltipText = "";
            this.strDistances6.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(437, 28);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 121;
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // strColorCtrl5
            // 
            this.strColorCtrl5.AllowOpacity = false;
            this.strColorCtrl5.AllowTransparent = false;
            this.strColorCtrl5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl5.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl5.ColorData")));
            this.strColorCtrl5.CssColor = "#FFFFFF";
            this.strColorCtrl5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl5.Location = new System.Drawing.Point(458, 26);
            this.strColorCtrl5.Name = "strColorCtrl5";
            this.strColorCtrl5.Opacity = 100;
            this.strColorCtrl5.ShowPalettes = true;
            this.strColorCtrl5.Size = new System.Drawing.Size(18, 18);
            this.strColorCtrl5.TabIndex = 119;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(483, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 14);
            this.label16.TabIndex = 120;
            this.label16.Text = "label16";
            // 
            // strRadius6
            // 
            this.strRadius6.Caption = "";
            this.strRadius6.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData5.Active = false;
            radiusData5.BottomLeft = 0;
            radiusData5.BottomRight = 0;
            radiusData5.EditMode = "edit";
            radiusData5.Mode = 0;
            radiusData5.TopLeft = 0;
            radiusData5.TopRight = 0;
            this.strRadius6.Data = radiusData5;
            this.strRadius6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius6.Location = new System.Drawing.Point(437, 97);
            this.strRadius6.Name = "strRadius6";
            this.strRadius6.Size = new System.Drawing.Size(221, 20);
            this.strRadius6.TabIndex = 118;
            this.strRadius6.TooltipText = "";
            // 
            // strShadow7
            // 
            this.strShadow7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow7.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow7.Data")));
            this.strShadow7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow7.Location = new System.Drawing.Point(437, 123);
            this.strShadow7.Name = "strShadow7";
            this.strShadow7.Size = new System.Drawing.Size(194, 20);
            this.strShadow7.TabIndex = 103;
            this.strShadow7.TooltipText = "";
            // 
            // strBorder8
            // 
            this.strBorder8.Caption = "";
            this.strBorder8.ColorOnly = false;
            this.strBorder8.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder8.Data = borderData6;
            this.strBorder8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder8.Location = new System.Drawing.Point(437, 73);
            this.strBorder8.Name = "strBorder8";
            this.strBorder8.Size = new System.Drawing.Size(175, 19);
            this.strBorder8.TabIndex = 102;
            // 
            // strBackground10
            // 
            this.strBackground10.Caption = "";
            this.strBackground10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground10.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground10.Data")));
            this.strBackground10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground10.ImageFile = "___working___.png";
            this.strBackground10.Location = new System.Drawing.Point(437, 49);
            this.strBackground10.Name = "strBackground10";
            this.strBackground10.PreFix = "";
            this.strBackground10.Size = new System.Drawing.Size(175, 18);
            this.strBackground10.TabIndex = 101;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(227, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 14);
            this.label6.TabIndex = 100;
            this.label6.Text = "Control:error";
            // 
            // fontPreview2
            // 
            this.fontPreview2.Caption = "";
            this.fontPreview2.ColorOnly = false;
            this.fontPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview2.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview2.Data")));
            this.fontPreview2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview2.FontIcon = TelveTia.FontPreview.FontIcons.Form;
            this.fontPreview2.Location = new System.Drawing.Point(230, 29);
            this.fontPreview2.Name = "fontPreview2";
            this.fontPreview2.PixelOnly = false;
            this.fontPreview2.ShowColor = true;
            this.fontPreview2.ShowHeightSize = true;
            this.fontPreview2.ShowLineHeight = true;
            this.fontPreview2.Size = new System.Drawing.Size(175, 19);
            this.fontPreview2.TabIndex = 98;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(15, 28);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 89;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 14);
            this.label4.TabIndex = 88;
            this.label4.Text = "Controls::Focus";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(541, 233);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 87;
            this.label3.Text = "Controls";
            this.label3.Visible = false;
            // 
            // strShadow2
            // 
            this.strShadow2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow2.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow2.Data")));
            this.strShadow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow2.Location = new System.Drawing.Point(16, 98);
            this.strShadow2.Name = "strShadow2";
            this.strShadow2.Size = new System.Drawing.Size(194, 20);
            this.strShadow2.TabIndex = 86;
            this.strShadow2.TooltipText = "";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "";
            this.strBorder1.ColorOnly = false;
            this.strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData7.Active = false;
            borderItemData31.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData31.Color")));
            borderItemData31.ColorInherit = false;
            borderItemData31.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData31.ColorSave")));
            borderItemData31.Size = 1;
            borderItemData31.Style = "solid";
            borderData7.All = borderItemData31;
            borderItemData32.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData32.Color")));
            borderItemData32.ColorInherit = false;
            borderItemData32.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData32.ColorSave")));
            borderItemData32.Size = 1;
            borderItemData32.Style = "solid";
            borderData7.Bottom = borderItemData32;
            borderData7.ColorInherit = false;
            borderData7.LastMultiTab = 0;
            borderItemData33.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData33.Color")));
            borderItemData33.ColorInherit = false;
            borderItemData33.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData33.ColorSave")));
            borderItemData33.Size = 1;
            borderItemData33.Style = "solid";
            borderData7.Left = borderItemData33;
            borderData7.Mode = 0;
            borderItemData34.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData34.Color")));
            borderItemData34.ColorInherit = false;
            borderItemData34.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData34.ColorSave")));
            borderItemData34.Size = 1;
            borderItemData34.Style = "solid";
            borderData7.Right = borderItemData34;
            borderData7.SpecialGradient = "";
            borderData7.SpecialMode = 0;
            borderData7.SpecialWidth = 3;
            borderItemData35.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData35.Color")));
            borderItemData35.ColorInherit = false;
            borderItemData35.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData35.ColorSave")));
            borderItemData35.Size = 1;
            borderItemData35.Style = "solid";
            borderData7.Top = borderItemData35;
            this.strBorder1.Data = borderData7;
            this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder1.Location = new System.Drawing.Point(15, 73);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(194, 19);
            this.strBorder1.TabIndex = 85;
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(15, 49);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(194, 18);
            this.strBackground1.TabIndex = 84;
            // 
            // strColorCtrl3
            // 
            this.strColorCtrl3.AllowOpacity = false;
            this.strColorCtrl3.AllowTransparent = false;
            this.strColorCtrl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl3.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl3.ColorData")));
            this.strColorCtrl3.CssColor = "#FFFFFF";
            this.strColorCtrl3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl3.Location = new System.Drawing.Point(35, 26);
            this.strColorCtrl3.Name = "strColorCtrl3";
            this.strColorCtrl3.Opacity = 100;
            this.strColorCtrl3.ShowPalettes = true;
            this.strColorCtrl3.Size = new System.Drawing.Size(18, 17);
            this.strColorCtrl3.TabIndex = 82;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 83;
            this.label2.Text = "label2";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "";
            this.strRadius1.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData6.Active = false;
            radiusData6.BottomLeft = 0;
            radiusData6.BottomRight = 0;
            radiusData6.EditMode = "edit";
            radiusData6.Mode = 0;
            radiusData6.TopLeft = 0;
            radiusData6.TopRight = 0;
            this.strRadius1.Data = radiusData6;
            this.strRadius1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius1.Location = new System.Drawing.Point(541, 356);
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(150, 20);
            this.strRadius1.TabIndex = 81;
            this.strRadius1.TooltipText = "";
            this.strRadius1.Visible = false;
            // 
            // strShadow1
            // 
            this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
            this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow1.Location = new System.Drawing.Point(541, 330);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(137, 20);
            this.strShadow1.TabIndex = 80;
            this.strShadow1.TooltipText = "";
            this.strShadow1.Visible = false;
            // 
            // strBorder2
            // 
            this.strBorder2.Caption = "";
            this.strBorder2.ColorOnly = false;
            this.strBorder2.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData8.Active = false;
            borderItemData36.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData36.Color")));
            borderItemData36.ColorInherit = false;
            borderItemData36.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData36.ColorSave")));
            borderItemData36.Size = 1;
            borderItemData36.Style = "solid";
            borderData8.All = borderItemData36;
            borderItemData37.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData37.Color")));
            borderItemData37.ColorInherit = false;
            borderItemData37.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData37.ColorSave")));
            borderItemData37.Size = 1;
            borderItemData37.Style = "solid";
            borderData8.Bottom = borderItemData37;
            borderData8.ColorInherit = false;
            borderData8.LastMultiTab = 0;
            borderItemData38.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData38.Color")));
            borderItemData38.ColorInherit = false;
            borderItemData38.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData38.ColorSave")));
            borderItemData38.Size = 1;
            borderItemData38.Style = "solid";
            borderData8.Left = borderItemData38;
            borderData8.Mode = 0;
            borderItemData39.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData39.Color")));
            borderItemData39.ColorInherit = false;
            borderItemData39.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData39.ColorSave")));
            borderItemData39.Size = 1;
            borderItemData39.Style = "solid";
            borderData8.Right = borderItemData39;
            borderData8.SpecialGradient = "";
            borderData8.SpecialMode = 0;
            borderData8.SpecialWidth = 3;
            borderItemData40.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData40.Color")));
            borderItemData40.ColorInherit = false;
            borderItemData40.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData40.ColorSave")));
            borderItemData40.Size = 1;
            borderItemData40.Style = "solid";
            borderData8.Top = borderItemData40;
            this.strBorder2.Data = borderData8;
            this.strBorder2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder2.Location = new System.Drawing.Point(230, 73);
            this.strBorder2.Name = "strBorder2";
            this.strBorder2.Size = new System.Drawing.Size(175, 19);
            this.strBorder2.TabIndex = 79;
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "";
            this.strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground2.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground2.Data")));
            this.strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground2.ImageFile = "___working___.png";
            this.strBackground2.Location = new System.Drawing.Point(230, 49);
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.PreFix = "";
            this.strBackground2.Size = new System.Drawing.Size(175, 18);
            this.strBackground2.TabIndex = 78;
            // 
            // strColorCtrl2
            // 
            this.strColorCtrl2.AllowOpacity = false;
            this.strColorCtrl2.AllowTransparent = false;
            this.strColorCtrl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl2.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl2.ColorData")));
            this.strColorCtrl2.CssColor = "#FFFFFF";
            this.strColorCtrl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl2.Location = new System.Drawing.Point(347, 282);
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Opacity = 100;
            this.strColorCtrl2.ShowPalettes = true;
            this.strColorCtrl2.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl2.TabIndex = 76;
            this.strColorCtrl2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(391, 285);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 77;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label21);
            this.tabPage6.Controls.Add(this.comboBox2);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1070, 606);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Text = "_select";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(54, 54);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 14);
            this.label21.TabIndex = 134;
            this.label21.Text = "label21";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(157, 51);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(172, 22);
            this.comboBox2.TabIndex = 109;
            this.comboBox2.Visible = false;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Controls.Add(this.popupControl11);
            this.tabPage7.Controls.Add(this.popupControl10);
            this.tabPage7.Controls.Add(this.panel2);
            this.tabPage7.Controls.Add(this.comboBox3);
            this.tabPage7.Location = new System.Drawing.Point(4, 23);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1070, 606);
            this.tabPage7.TabIndex = 7;
            this.tabPage7.Text = "_checkbox";
            // 
            // popupControl11
            // 
            this.popupControl11.AllowReset = true;
            this.popupControl11.BackColor = System.Drawing.Color.Transparent;
            this.popupControl11.Caption = "CB-Min-Width";
            this.popupControl11.Default = 0;
            this.popupControl11.Enabled = false;
            this.popupControl11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl11.ForeColor = System.Drawing.Color.Black;
            this.popupControl11.Image = global::VisualTemplateDesigner.Properties.Resources.Direction_Vert;
            this.popupControl11.Location = new System.Drawing.Point(316, 85);
            this.popupControl11.Max = 30;
            this.popupControl11.Min = -30;
            this.popupControl11.Name = "popupControl11";
            this.popupControl11.Size = new System.Drawing.Size(227, 19);
            this.popupControl11.TabIndex = 128;
            this.popupControl11.Value = 0;
            // 
            // popupControl10
            // 
            this.popupControl10.AllowReset = true;
            this.popupControl10.BackColor = System.Drawing.Color.Transparent;
            this.popupControl10.Caption = "CB-Min-Width";
            this.popupControl10.Default = 0;
            this.popupControl10.Enabled = false;
            this.popupControl10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl10.ForeColor = System.Drawing.Color.Black;
            this.popupControl10.Image = global::VisualTemplateDesigner.Properties.Resources.Direction_Vert;
            this.popupControl10.Location = new System.Drawing.Point(316, 60);
            this.popupControl10.Max = 30;
            this.popupControl10.Min = -30;
            this.popupControl10.Name = "popupControl10";
            this.popupControl10.Size = new System.Drawing.Size(227, 19);
            this.popupControl10.TabIndex = 127;
            this.popupControl10.Value = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.popupControl4);
            this.panel2.Controls.Add(this.strColorCtrl1);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.strBackground8);
            this.panel2.Location = new System.Drawing.Point(4, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(285, 119);
            this.panel2.TabIndex = 110;
            // 
            // popupControl4
            // 
            this.popupControl4.AllowReset = true;
            this.popupControl4.BackColor = System.Drawing.Color.Transparent;
            this.popupControl4.Caption = "CB-Min-Width";
            this.popupControl4.Default = 100;
            this.popupControl4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl4.ForeColor = System.Drawing.Color.Black;
            this.popupControl4.Image = global::VisualTemplateDesigner.Properties.Resources.Direction_Diag1;
            this.popupControl4.Location = new System.Drawing.Point(15, 84);
            this.popupControl4.Max = 250;
            this.popupControl4.Min = 50;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(259, 19);
            this.popupControl4.TabIndex = 118;
            this.popupControl4.Value = 100;
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.AllowOpacity = false;
            this.strColorCtrl1.AllowTransparent = false;
            this.strColorCtrl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl1.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl1.ColorData")));
            this.strColorCtrl1.CssColor = "#FFFFFF";
            this.strColorCtrl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl1.Location = new System.Drawing.Point(15, 47);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 16);
            this.strColorCtrl1.TabIndex = 114;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(59, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 14);
            this.label11.TabIndex = 115;
            this.label11.Text = "label11";
            // 
            // strBackground8
            // 
            this.strBackground8.Caption = "";
            this.strBackground8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground8.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground8.Data")));
            this.strBackground8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground8.ImageFile = "___working___.png";
            this.strBackground8.Location = new System.Drawing.Point(17, 14);
            this.strBackground8.Name = "strBackground8";
            this.strBackground8.PreFix = "";
            this.strBackground8.Size = new System.Drawing.Size(259, 18);
            this.strBackground8.TabIndex = 113;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(21, 18);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(172, 22);
            this.comboBox3.TabIndex = 109;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.White;
            this.tabPage8.Controls.Add(this.popupControl12);
            this.tabPage8.Controls.Add(this.popupControl13);
            this.tabPage8.Controls.Add(this.panel3);
            this.tabPage8.Controls.Add(this.comboBox4);
            this.tabPage8.Location = new System.Drawing.Point(4, 23);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1070, 606);
            this.tabPage8.TabIndex = 8;
            this.tabPage8.Text = "_radio";
            // 
            // popupControl12
            // 
            this.popupControl12.AllowReset = true;
            this.popupControl12.BackColor = System.Drawing.Color.Transparent;
            this.popupControl12.Caption = "CB-Min-Width";
            this.popupControl12.Default = 0;
            this.popupControl12.Enabled = false;
            this.popupControl12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl12.ForeColor = System.Drawing.Color.Black;
            this.popupControl12.Image = global::VisualTemplateDesigner.Properties.Resources.Direction_Vert;
            this.popupControl12.Location = new System.Drawing.Point(343, 62);
            this.popupControl12.Max = 30;
            this.popupControl12.Min = -30;
            this.popupControl12.Name = "popupControl12";
            this.popupControl12.Size = new System.Drawing.Size(227, 19);
            this.popupControl12.TabIndex = 130;
            this.popupControl12.Value = 0;
            // 
            // popupControl13
            // 
            this.popupControl13.AllowReset = true;
            this.popupControl13.BackColor = System.Drawing.Color.Transparent;
            this.popupControl13.Caption = "CB-Min-Width";
            this.popupControl13.Default = 0;
            this.popupControl13.Enabled = false;
            this.popupControl13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl13.ForeColor = System.Drawing.Color.Black;
            this.popupControl13.Image = global::VisualTemplateDesigner.Properties.Resources.Direction_Vert;
            this.popupControl13.Location = new System.Drawing.Point(343, 87);
            this.popupControl13.Max = 30;
            this.popupControl13.Min = -30;
            this.popupControl13.Name = "popupControl13";
            this.popupControl13.Size = new System.Drawing.Size(227, 19);
            this.popupControl13.TabIndex = 129;
            this.popupControl13.Value = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.popupControl5);
            this.panel3.Controls.Add(this.strColorCtrl4);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.strBackground9);
            this.panel3.Location = new System.Drawing.Point(25, 49);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(295, 135);
            this.panel3.TabIndex = 111;
            // 
            // popupControl5
            // 
            this.popupControl5.AllowReset = true;
            this.popupControl5.BackColor = System.Drawing.Color.Transparent;
            this.popupControl5.Caption = "CB-Min-Width";
            this.popupControl5.Default = 100;
            this.popupControl5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl5.ForeColor = System.Drawing.Color.Black;
            this.popupControl5.Image = global::VisualTemplateDesigner.Properties.Resources.Direction_Diag1;
            this.popupControl5.Location = new System.Drawing.Point(15, 84);
            this.popupControl5.Max = 250;
            this.popupControl5.Min = 50;
            this.popupControl5.Name = "popupControl5";
            this.popupControl5.Size = new System.Drawing.Size(259, 19);
            this.popupControl5.TabIndex = 118;
            this.popupControl5.Value = 100;
            // 
            // strColorCtrl4
            // 
            this.strColorCtrl4.AllowOpacity = false;
            this.strColorCtrl4.AllowTransparent = false;
            this.strColorCtrl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl4.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl4.ColorData")));
            this.strColorCtrl4.CssColor = "#FFFFFF";
            this.strColorCtrl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl4.Location = new System.Drawing.Point(15, 47);
            this.strColorCtrl4.Name = "strColorCtrl4";
            this.strColorCtrl4.Opacity = 100;
            this.strColorCtrl4.ShowPalettes = true;
            this.strColorCtrl4.Size = new System.Drawing.Size(38, 16);
            this.strColorCtrl4.TabIndex = 114;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(59, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 14);
            this.label12.TabIndex = 115;
            this.label12.Text = "label12";
            // 
            // strBackground9
            // 
            this.strBackground9.Caption = "";
            this.strBackground9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground9.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground9.Data")));
            this.strBackground9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground9.ImageFile = "___working___.png";
            this.strBackground9.Location = new System.Drawing.Point(17, 14);
            this.strBackground9.Name = "strBackground9";
            this.strBackground9.PreFix = "";
            this.strBackground9.Size = new System.Drawing.Size(259, 18);
            this.strBackground9.TabIndex = 113;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(25, 21);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(172, 22);
            this.comboBox4.TabIndex = 109;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.White;
            this.tabPage9.Controls.Add(this.label18);
            this.tabPage9.Controls.Add(this.label15);
            this.tabPage9.Controls.Add(this.comboBox7);
            this.tabPage9.Location = new System.Drawing.Point(4, 23);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1070, 606);
            this.tabPage9.TabIndex = 9;
            this.tabPage9.Text = "tabPage9";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 84);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 14);
            this.label18.TabIndex = 117;
            this.label18.Text = "label18";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 38);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 14);
            this.label15.TabIndex = 116;
            this.label15.Text = "label15";
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(193, 35);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(172, 22);
            this.comboBox7.TabIndex = 110;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 30;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Formular
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Formular";
            this.Size = new System.Drawing.Size(1085, 669);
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
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private TelveTia.FontPreview fontPreview1;
        private System.Windows.Forms.TabPage tabPage3;
        private TelveTia.strRadius strRadius2;
        private TelveTia.strShadow strShadow3;
        private TelveTia.strBorder strBorder3;
        private TelveTia.strBackground strBackground3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private TelveTia.strShadow strShadow2;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strColorCtrl strColorCtrl3;
        private System.Windows.Forms.Label label2;
        private TelveTia.strRadius strRadius1;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strBorder strBorder2;
        private TelveTia.strBackground strBackground2;
        private TelveTia.strColorCtrl strColorCtrl2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private TelveTia.FontPreview fontPreview2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage2;
        private TelveTia.FontPreview fontPreview5;
        private TelveTia.FontPreview fontPreview4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private TelveTia.strRadius strRadius4;
        private TelveTia.strShadow strShadow5;
        private TelveTia.strBorder strBorder5;
        private TelveTia.strBackground strBackground5;
        private TelveTia.strRadius strRadius5;
        private TelveTia.strShadow strShadow4;
        private TelveTia.strBorder strBorder4;
        private TelveTia.strBackground strBackground4;
        private System.Windows.Forms.TabPage tabPage5;
        private TelveTia.strDistances strDistances2;
        private Components.PopupControl popupControl1;
        private Components.PopupControl popupControl2;
        private TelveTia.strDistances strDistances4;
        private TelveTia.strDistances strDistances3;
        private TelveTia.strDistances strDistances1;
        private TelveTia.strBorder strBorder6;
        private TelveTia.strBackground strBackground6;
        private TelveTia.FontPreview fontPreview3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.ComboBox comboBox4;
        private TelveTia.strDistances strDistances5;
        private TelveTia.strRadius strRadius3;
        private TelveTia.strShadow strShadow6;
        private TelveTia.strBorder strBorder7;
        private TelveTia.strBackground strBackground7;
        private Components.PopupControl popupControl3;
        private TelveTia.FontPreview fontPreview6;
        private System.Windows.Forms.Panel panel2;
        private TelveTia.strBackground strBackground8;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Label label11;
        private Components.PopupControl popupControl4;
        private System.Windows.Forms.Panel panel3;
        private Components.PopupControl popupControl5;
        private TelveTia.strColorCtrl strColorCtrl4;
        private System.Windows.Forms.Label label12;
        private TelveTia.strBackground strBackground9;
        private Components.PopupControl popupControl6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TrackBar trackBar1;
        private Components.PopupControl popupControl7;
        private Components.PopupControl popupControl8;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private TelveTia.strColorCtrl strColorCtrl5;
        private System.Windows.Forms.Label label16;
        private TelveTia.strRadius strRadius6;
        private TelveTia.strShadow strShadow7;
        private TelveTia.strBorder strBorder8;
        private TelveTia.strBackground strBackground10;
        private TelveTia.strDistances strDistances6;
        private System.Windows.Forms.Label label17;
        private TelveTia.strDistances strDistances7;
        private TelveTia.strDistances strDistances8;
        private System.Windows.Forms.Label label18;
        private Components.RowSeparator rowSeparator1;
        private System.Windows.Forms.Label label19;
        private Components.PopupControl popupControl9;
        private Components.RowSeparator rowSeparator2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private Components.PopupControl popupControl11;
        private Components.PopupControl popupControl10;
        private Components.PopupControl popupControl12;
        private Components.PopupControl popupControl13;
    }
}
