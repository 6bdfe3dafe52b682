namespace VisualTemplateDesigner.ParaEditors
{
    partial class Pagination
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pagination));
            DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData2 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData3 = new DataObjects.RadiusData();
            DataObjects.RadiusData radiusData4 = new DataObjects.RadiusData();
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
            DataObjects.RadiusData radiusData5 = new DataObjects.RadiusData();
            DataObjects.RadiusData radiusData6 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData5 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData21 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData22 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData23 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData24 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData25 = new DataObjects.BorderItemData();
            DataObjects.BorderData borderData6 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData26 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData27 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData28 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData29 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData30 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData7 = new DataObjects.RadiusData();
            DataObjects.RadiusData radiusData8 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData7 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData31 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData32 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData33 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData34 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData35 = new DataObjects.BorderItemData();
            DataObjects.BorderData borderData8 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData36 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData37 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData38 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData39 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData40 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData3 = new DataObjects.PaddingData();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.loadfrombutton = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lineSeparator3 = new VisualTemplateDesigner.Components.LineSeparator();
            this.lineSeparator1 = new VisualTemplateDesigner.Components.LineSeparator();
            this.rowSeparator1 = new VisualTemplateDesigner.Components.RowSeparator();
            this.fontPreview9 = new TelveTia.FontPreview();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.popupControl5 = new VisualTemplateDesigner.Components.PopupControl();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.strDistances2 = new TelveTia.strDistances();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.strSwitches1 = new TelveTia.strSwitches();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.strDistances1 = new TelveTia.strDistances();
            this.strShadow8 = new TelveTia.strShadow();
            this.strRadius8 = new TelveTia.strRadius();
            this.strBorder8 = new TelveTia.strBorder();
            this.strBackground8 = new TelveTia.strBackground();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.strShadow7 = new TelveTia.strShadow();
            this.strRadius7 = new TelveTia.strRadius();
            this.fontPreview8 = new TelveTia.FontPreview();
            this.strBorder7 = new TelveTia.strBorder();
            this.strBackground7 = new TelveTia.strBackground();
            this.strShadow5 = new TelveTia.strShadow();
            this.strRadius5 = new TelveTia.strRadius();
            this.fontPreview6 = new TelveTia.FontPreview();
            this.fontPreview7 = new TelveTia.FontPreview();
            this.strShadow6 = new TelveTia.strShadow();
            this.strRadius6 = new TelveTia.strRadius();
            this.strBorder5 = new TelveTia.strBorder();
            this.strBorder6 = new TelveTia.strBorder();
            this.strBackground5 = new TelveTia.strBackground();
            this.strBackground6 = new TelveTia.strBackground();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.strShadow3 = new TelveTia.strShadow();
            this.strRadius3 = new TelveTia.strRadius();
            this.fontPreview4 = new TelveTia.FontPreview();
            this.fontPreview5 = new TelveTia.FontPreview();
            this.strShadow4 = new TelveTia.strShadow();
            this.strRadius4 = new TelveTia.strRadius();
            this.strBorder3 = new TelveTia.strBorder();
            this.strBorder4 = new TelveTia.strBorder();
            this.strBackground3 = new TelveTia.strBackground();
            this.strBackground4 = new TelveTia.strBackground();
            this.label9 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.strShadow2 = new TelveTia.strShadow();
            this.strRadius1 = new TelveTia.strRadius();
            this.fontPreview3 = new TelveTia.FontPreview();
            this.fontPreview2 = new TelveTia.FontPreview();
            this.strShadow1 = new TelveTia.strShadow();
            this.strRadius2 = new TelveTia.strRadius();
            this.strBorder2 = new TelveTia.strBorder();
            this.strBorder1 = new TelveTia.strBorder();
            this.strBackground2 = new TelveTia.strBackground();
            this.strBackground1 = new TelveTia.strBackground();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.fontPreview10 = new TelveTia.FontPreview();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.fontPreview11 = new TelveTia.FontPreview();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.strDistances3 = new TelveTia.strDistances();
            this.panel7 = new System.Windows.Forms.Panel();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.strSwitches2 = new TelveTia.strSwitches();
            this.lineSeparator2 = new VisualTemplateDesigner.Components.LineSeparator();
            this.rowSeparator2 = new VisualTemplateDesigner.Components.RowSeparator();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl6 = new VisualTemplateDesigner.Components.PopupControl();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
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
            this.loadToolStripMenuItem,
            this.toolStripSeparator2,
            this.loadfrombutton});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 76);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadToolStripMenuItem.Image")));
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(127, 6);
            // 
            // loadfrombutton
            // 
            this.loadfrombutton.Enabled = false;
            this.loadfrombutton.Name = "loadfrombutton";
            this.loadfrombutton.Size = new System.Drawing.Size(130, 22);
            this.loadfrombutton.Text = "::loadfrom";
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
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1082, 640);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.lineSeparator3);
            this.tabPage1.Controls.Add(this.lineSeparator1);
            this.tabPage1.Controls.Add(this.rowSeparator1);
            this.tabPage1.Controls.Add(this.fontPreview9);
            this.tabPage1.Controls.Add(this.checkBox5);
            this.tabPage1.Controls.Add(this.popupControl5);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.comboBox4);
            this.tabPage1.Controls.Add(this.popupControl1);
            this.tabPage1.Controls.Add(this.fontPreview1);
            this.tabPage1.Controls.Add(this.comboBox3);
            this.tabPage1.Controls.Add(this.checkBox3);
            this.tabPage1.Controls.Add(this.checkBox2);
            this.tabPage1.Controls.Add(this.checkBox1);
            this.tabPage1.Controls.Add(this.strDistances2);
            this.tabPage1.Controls.Add(this.popupControl3);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.strSwitches1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1074, 613);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // lineSeparator3
            // 
            this.lineSeparator3.Location = new System.Drawing.Point(384, 32);
            this.lineSeparator3.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator3.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator3.Name = "lineSeparator3";
            this.lineSeparator3.Size = new System.Drawing.Size(376, 2);
            this.lineSeparator3.TabIndex = 76;
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Location = new System.Drawing.Point(384, 104);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(376, 2);
            this.lineSeparator1.TabIndex = 75;
            // 
            // rowSeparator1
            // 
            this.rowSeparator1.Location = new System.Drawing.Point(587, 45);
            this.rowSeparator1.MaximumSize = new System.Drawing.Size(2, 2154);
            this.rowSeparator1.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator1.Name = "rowSeparator1";
            this.rowSeparator1.Size = new System.Drawing.Size(2, 53);
            this.rowSeparator1.TabIndex = 74;
            // 
            // fontPreview9
            // 
            this.fontPreview9.Caption = "";
            this.fontPreview9.ColorOnly = false;
            this.fontPreview9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview9.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview9.Data")));
            this.fontPreview9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview9.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview9.Location = new System.Drawing.Point(595, 48);
            this.fontPreview9.Name = "fontPreview9";
            this.fontPreview9.PixelOnly = false;
            this.fontPreview9.ShowColor = true;
            this.fontPreview9.ShowHeightSize = true;
            this.fontPreview9.ShowLineHeight = true;
            this.fontPreview9.Size = new System.Drawing.Size(171, 20);
            this.fontPreview9.TabIndex = 73;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(384, 36);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(80, 18);
            this.checkBox5.TabIndex = 72;
            this.checkBox5.Text = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // popupControl5
            // 
            this.popupControl5.AllowReset = false;
            this.popupControl5.BackColor = System.Drawing.Color.Transparent;
            this.popupControl5.Caption = "CB-Min-Width";
            this.popupControl5.Default = 0;
            this.popupControl5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl5.ForeColor = System.Drawing.Color.Black;
            this.popupControl5.Image = global::VisualTemplateDesigner.Properties.Resources.width;
            this.popupControl5.Location = new System.Drawing.Point(595, 143);
            this.popupControl5.Max = 50;
            this.popupControl5.Min = 0;
            this.popupControl5.Name = "popupControl5";
            this.popupControl5.Size = new System.Drawing.Size(184, 19);
            this.popupControl5.TabIndex = 71;
            this.popupControl5.Value = 24;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 70;
            this.label3.Text = "label3";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(201, 56);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(165, 22);
            this.comboBox4.TabIndex = 69;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged_1);
            // 
            // popupControl1
            // 
            this.popupControl1.AllowReset = false;
            this.popupControl1.BackColor = System.Drawing.Color.Transparent;
            this.popupControl1.Caption = "CB-Min-Width";
            this.popupControl1.Default = 0;
            this.popupControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl1.ForeColor = System.Drawing.Color.Black;
            this.popupControl1.Image = global::VisualTemplateDesigner.Properties.Resources.marginbottom;
            this.popupControl1.Location = new System.Drawing.Point(595, 74);
            this.popupControl1.Max = 50;
            this.popupControl1.Min = -20;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(184, 19);
            this.popupControl1.TabIndex = 68;
            this.popupControl1.Value = 0;
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "";
            this.fontPreview1.ColorOnly = false;
            this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
            this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview1.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview1.Location = new System.Drawing.Point(595, 114);
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.PixelOnly = false;
            this.fontPreview1.ShowColor = true;
            this.fontPreview1.ShowHeightSize = true;
            this.fontPreview1.ShowLineHeight = true;
            this.fontPreview1.Size = new System.Drawing.Size(171, 20);
            this.fontPreview1.TabIndex = 67;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "Chevron",
            "Chevron-Circle",
            "Arrow",
            "Caret",
            "Angle",
            "Angle-Double",
            "Hand-O"});
            this.comboBox3.Location = new System.Drawing.Point(595, 6);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(165, 22);
            this.comboBox3.TabIndex = 66;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(384, 60);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(80, 18);
            this.checkBox3.TabIndex = 65;
            this.checkBox3.Text = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(384, 83);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(80, 18);
            this.checkBox2.TabIndex = 64;
            this.checkBox2.Text = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(384, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 18);
            this.checkBox1.TabIndex = 63;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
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
            this.strDistances2.Location = new System.Drawing.Point(384, 115);
            this.strDistances2.MarginMode = false;
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new System.Drawing.Size(184, 22);
            this.strDistances2.TabIndex = 62;
            this.strDistances2.TooltipText = "";
            // 
            // popupControl3
            // 
            this.popupControl3.AllowReset = false;
            this.popupControl3.BackColor = System.Drawing.Color.Transparent;
            this.popupControl3.Caption = "CB-Min-Width";
            this.popupControl3.Default = 0;
            this.popupControl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl3.ForeColor = System.Drawing.Color.Black;
            this.popupControl3.Image = global::VisualTemplateDesigner.Properties.Resources.width;
            this.popupControl3.Location = new System.Drawing.Point(384, 143);
            this.popupControl3.Max = 25;
            this.popupControl3.Min = 0;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(184, 19);
            this.popupControl3.TabIndex = 61;
            this.popupControl3.Value = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBox5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.comboBox2);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(3, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(375, 91);
            this.panel2.TabIndex = 10;
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(198, 56);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(165, 22);
            this.comboBox5.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "label4";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(198, 0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(165, 22);
            this.comboBox1.TabIndex = 0;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(198, 28);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(165, 22);
            this.comboBox2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // strSwitches1
            // 
            this.strSwitches1.AutoSize = true;
            this.strSwitches1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.strSwitches1.BackColor = System.Drawing.Color.White;
            this.strSwitches1.Images = this.imageList1;
            this.strSwitches1.Location = new System.Drawing.Point(201, 11);
            this.strSwitches1.MaximumSize = new System.Drawing.Size(0, 30);
            this.strSwitches1.MinimumSize = new System.Drawing.Size(0, 30);
            this.strSwitches1.Name = "strSwitches1";
            this.strSwitches1.SelectedIndex = 0;
            this.strSwitches1.Size = new System.Drawing.Size(89, 30);
            this.strSwitches1.SwitchCount = 4;
            this.strSwitches1.TabIndex = 9;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "align-left.png");
            this.imageList1.Images.SetKeyName(1, "align-center.png");
            this.imageList1.Images.SetKeyName(2, "align-right.png");
            this.imageList1.Images.SetKeyName(3, "left-center-right.png");
            this.imageList1.Images.SetKeyName(4, "align-horizontal-center.png");
            this.imageList1.Images.SetKeyName(5, "align-horizontal-left.png");
            this.imageList1.Images.SetKeyName(6, "align-horizontal-right.png");
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.checkBox6);
            this.tabPage4.Controls.Add(this.strDistances1);
            this.tabPage4.Controls.Add(this.strShadow8);
            this.tabPage4.Controls.Add(this.strRadius8);
            this.tabPage4.Controls.Add(this.strBorder8);
            this.tabPage4.Controls.Add(this.strBackground8);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1074, 613);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(20, 14);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(80, 18);
            this.checkBox6.TabIndex = 92;
            this.checkBox6.Text = "checkBox6";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "";
            this.strDistances1.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances1.Data = paddingData2;
            this.strDistances1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances1.Location = new System.Drawing.Point(20, 138);
            this.strDistances1.MarginMode = false;
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(259, 22);
            this.strDistances1.TabIndex = 91;
            this.strDistances1.TooltipText = "";
            // 
            // strShadow8
            // 
            this.strShadow8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow8.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow8.Data")));
            this.strShadow8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow8.Location = new System.Drawing.Point(20, 112);
            this.strShadow8.Name = "strShadow8";
            this.strShadow8.Size = new System.Drawing.Size(259, 20);
            this.strShadow8.TabIndex = 90;
            this.strShadow8.TooltipText = "";
            // 
            // strRadius8
            // 
            this.strRadius8.Caption = "";
            this.strRadius8.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData1.Active = false;
            radiusData1.BottomLeft = 0;
            radiusData1.BottomRight = 0;
            radiusData1.EditMode = "edit";
            radiusData1.Mode = 0;
            radiusData1.TopLeft = 0;
            radiusData1.TopRight = 0;
            this.strRadius8.Data = radiusData1;
            this.strRadius8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius8.Location = new System.Drawing.Point(20, 86);
            this.strRadius8.Name = "strRadius8";
            this.strRadius8.Size = new System.Drawing.Size(259, 20);
            this.strRadius8.TabIndex = 89;
            this.strRadius8.TooltipText = "";
            // 
            // strBorder8
            // 
            this.strBorder8.Caption = "";
            this.strBorder8.ColorOnly = false;
            this.strBorder8.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder8.Data = borderData1;
            this.strBorder8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder8.Location = new System.Drawing.Point(20, 62);
            this.strBorder8.Name = "strBorder8";
            this.strBorder8.Size = new System.Drawing.Size(259, 19);
            this.strBorder8.TabIndex = 88;
            // 
            // strBackground8
            // 
            this.strBackground8.Caption = "";
            this.strBackground8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground8.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground8.Data")));
            this.strBackground8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground8.ImageFile = "___working___.png";
            this.strBackground8.Location = new System.Drawing.Point(20, 38);
            this.strBackground8.Name = "strBackground8";
            this.strBackground8.PreFix = "";
            this.strBackground8.Size = new System.Drawing.Size(259, 18);
            this.strBackground8.TabIndex = 87;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.checkBox4);
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(this.comboBox6);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1074, 613);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.strShadow7);
            this.panel5.Controls.Add(this.strRadius7);
            this.panel5.Controls.Add(this.fontPreview8);
            this.panel5.Controls.Add(this.strBorder7);
            this.panel5.Controls.Add(this.strBackground7);
            this.panel5.Controls.Add(this.strShadow5);
            this.panel5.Controls.Add(this.strRadius5);
            this.panel5.Controls.Add(this.fontPreview6);
            this.panel5.Controls.Add(this.fontPreview7);
            this.panel5.Controls.Add(this.strShadow6);
            this.panel5.Controls.Add(this.strRadius6);
            this.panel5.Controls.Add(this.strBorder5);
            this.panel5.Controls.Add(this.strBorder6);
            this.panel5.Controls.Add(this.strBackground5);
            this.panel5.Controls.Add(this.strBackground6);
            this.panel5.Location = new System.Drawing.Point(6, 346);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(744, 150);
            this.panel5.TabIndex = 84;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(600, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 16);
            this.label5.TabIndex = 93;
            this.label5.Text = "_disabled";
            // 
            // strShadow7
            // 
            this.strShadow7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow7.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow7.Data")));
            this.strShadow7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow7.Location = new System.Drawing.Point(603, 126);
            this.strShadow7.Name = "strShadow7";
            this.strShadow7.Size = new System.Drawing.Size(137, 20);
            this.strShadow7.TabIndex = 92;
            this.strShadow7.TooltipText = "";
            // 
            // strRadius7
            // 
            this.strRadius7.Caption = "";
            this.strRadius7.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData2.Active = false;
            radiusData2.BottomLeft = 0;
            radiusData2.BottomRight = 0;
            radiusData2.EditMode = "edit";
            radiusData2.Mode = 0;
            radiusData2.TopLeft = 0;
            radiusData2.TopRight = 0;
            this.strRadius7.Data = radiusData2;
            this.strRadius7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius7.Location = new System.Drawing.Point(603, 100);
            this.strRadius7.Name = "strRadius7";
            this.strRadius7.Size = new System.Drawing.Size(150, 20);
            this.strRadius7.TabIndex = 91;
            this.strRadius7.TooltipText = "";
            // 
            // fontPreview8
            // 
            this.fontPreview8.Caption = "";
            this.fontPreview8.ColorOnly = false;
            this.fontPreview8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview8.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview8.Data")));
            this.fontPreview8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview8.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview8.Location = new System.Drawing.Point(603, 26);
            this.fontPreview8.Name = "fontPreview8";
            this.fontPreview8.PixelOnly = false;
            this.fontPreview8.ShowColor = true;
            this.fontPreview8.ShowHeightSize = true;
            this.fontPreview8.ShowLineHeight = true;
            this.fontPreview8.Size = new System.Drawing.Size(171, 20);
            this.fontPreview8.TabIndex = 90;
            // 
            // strBorder7
            // 
            this.strBorder7.Caption = "";
            this.strBorder7.ColorOnly = false;
            this.strBorder7.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder7.Data = borderData2;
            this.strBorder7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder7.Location = new System.Drawing.Point(603, 76);
            this.strBorder7.Name = "strBorder7";
            this.strBorder7.Size = new System.Drawing.Size(259, 19);
            this.strBorder7.TabIndex = 89;
            // 
            // strBackground7
            // 
            this.strBackground7.Caption = "";
            this.strBackground7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground7.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground7.Data")));
            this.strBackground7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground7.ImageFile = "___working___.png";
            this.strBackground7.Location = new System.Drawing.Point(603, 52);
            this.strBackground7.Name = "strBackground7";
            this.strBackground7.PreFix = "";
            this.strBackground7.Size = new System.Drawing.Size(259, 18);
            this.strBackground7.TabIndex = 88;
            // 
            // strShadow5
            // 
            this.strShadow5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow5.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow5.Data")));
            this.strShadow5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow5.Location = new System.Drawing.Point(316, 103);
            this.strShadow5.Name = "strShadow5";
            this.strShadow5.Size = new System.Drawing.Size(137, 20);
            this.strShadow5.TabIndex = 86;
            this.strShadow5.TooltipText = "";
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
            this.strRadius5.Location = new System.Drawing.Point(316, 77);
            this.strRadius5.Name = "strRadius5";
            this.strRadius5.Size = new System.Drawing.Size(150, 20);
            this.strRadius5.TabIndex = 85;
            this.strRadius5.TooltipText = "";
            // 
            // fontPreview6
            // 
            this.fontPreview6.Caption = "";
            this.fontPreview6.ColorOnly = false;
            this.fontPreview6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview6.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview6.Data")));
            this.fontPreview6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview6.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview6.Location = new System.Drawing.Point(316, 3);
            this.fontPreview6.Name = "fontPreview6";
            this.fontPreview6.PixelOnly = false;
            this.fontPreview6.ShowColor = true;
            this.fontPreview6.ShowHeightSize = true;
            this.fontPreview6.ShowLineHeight = true;
            this.fontPreview6.Size = new System.Drawing.Size(171, 20);
            this.fontPreview6.TabIndex = 84;
            // 
            // fontPreview7
            // 
            this.fontPreview7.Caption = "";
            this.fontPreview7.ColorOnly = false;
            this.fontPreview7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview7.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview7.Data")));
            this.fontPreview7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview7.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview7.Location = new System.Drawing.Point(7, 3);
            this.fontPreview7.Name = "fontPreview7";
            this.fontPreview7.PixelOnly = false;
            this.fontPreview7.ShowColor = true;
            this.fontPreview7.ShowHeightSize = false;
            this.fontPreview7.ShowLineHeight = true;
            this.fontPreview7.Size = new System.Drawing.Size(171, 20);
            this.fontPreview7.TabIndex = 83;
            // 
            // strShadow6
            // 
            this.strShadow6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow6.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow6.Data")));
            this.strShadow6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow6.Location = new System.Drawing.Point(6, 103);
            this.strShadow6.Name = "strShadow6";
            this.strShadow6.Size = new System.Drawing.Size(137, 20);
            this.strShadow6.TabIndex = 81;
            this.strShadow6.TooltipText = "";
            // 
            // strRadius6
            // 
            this.strRadius6.Caption = "";
            this.strRadius6.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData4.Active = false;
            radiusData4.BottomLeft = 0;
            radiusData4.BottomRight = 0;
            radiusData4.EditMode = "edit";
            radiusData4.Mode = 0;
            radiusData4.TopLeft = 0;
            radiusData4.TopRight = 0;
            this.strRadius6.Data = radiusData4;
            this.strRadius6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius6.Location = new System.Drawing.Point(6, 77);
            this.strRadius6.Name = "strRadius6";
            this.strRadius6.Size = new System.Drawing.Size(150, 20);
            this.strRadius6.TabIndex = 80;
            this.strRadius6.TooltipText = "";
            // 
            // strBorder5
            // 
            this.strBorder5.Caption = "";
            this.strBorder5.ColorOnly = false;
            this.strBorder5.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder5.Data = borderData3;
            this.strBorder5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder5.Location = new System.Drawing.Point(316, 53);
            this.strBorder5.Name = "strBorder5";
            this.strBorder5.Size = new System.Drawing.Size(259, 19);
            this.strBorder5.TabIndex = 53;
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
            this.strBorder6.Location = new System.Drawing.Point(7, 52);
            this.strBorder6.Name = "strBorder6";
            this.strBorder6.Size = new System.Drawing.Size(262, 19);
            this.strBorder6.TabIndex = 54;
            // 
            // strBackground5
            // 
            this.strBackground5.Caption = "";
            this.strBackground5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground5.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground5.Data")));
            this.strBackground5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground5.ImageFile = "___working___.png";
            this.strBackground5.Location = new System.Drawing.Point(316, 29);
            this.strBackground5.Name = "strBackground5";
            this.strBackground5.PreFix = "";
            this.strBackground5.Size = new System.Drawing.Size(259, 18);
            this.strBackground5.TabIndex = 35;
            // 
            // strBackground6
            // 
            this.strBackground6.Caption = "";
            this.strBackground6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground6.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground6.Data")));
            this.strBackground6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground6.ImageFile = "___working___.png";
            this.strBackground6.Location = new System.Drawing.Point(6, 28);
            this.strBackground6.Name = "strBackground6";
            this.strBackground6.PreFix = "";
            this.strBackground6.Size = new System.Drawing.Size(275, 18);
            this.strBackground6.TabIndex = 32;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(487, 10);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(80, 18);
            this.checkBox4.TabIndex = 83;
            this.checkBox4.Text = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.strShadow3);
            this.panel4.Controls.Add(this.strRadius3);
            this.panel4.Controls.Add(this.fontPreview4);
            this.panel4.Controls.Add(this.fontPreview5);
            this.panel4.Controls.Add(this.strShadow4);
            this.panel4.Controls.Add(this.strRadius4);
            this.panel4.Controls.Add(this.strBorder3);
            this.panel4.Controls.Add(this.strBorder4);
            this.panel4.Controls.Add(this.strBackground3);
            this.panel4.Controls.Add(this.strBackground4);
            this.panel4.Location = new System.Drawing.Point(6, 190);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(744, 150);
            this.panel4.TabIndex = 82;
            // 
            // strShadow3
            // 
            this.strShadow3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow3.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow3.Data")));
            this.strShadow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow3.Location = new System.Drawing.Point(316, 103);
            this.strShadow3.Name = "strShadow3";
            this.strShadow3.Size = new System.Drawing.Size(137, 20);
            this.strShadow3.TabIndex = 86;
            this.strShadow3.TooltipText = "";
            // 
            // strRadius3
            // 
            this.strRadius3.Caption = "";
            this.strRadius3.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData5.Active = false;
            radiusData5.BottomLeft = 0;
            radiusData5.BottomRight = 0;
            radiusData5.EditMode = "edit";
            radiusData5.Mode = 0;
            radiusData5.TopLeft = 0;
            radiusData5.TopRight = 0;
            this.strRadius3.Data = radiusData5;
            this.strRadius3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius3.Location = new System.Drawing.Point(316, 77);
            this.strRadius3.Name = "strRadius3";
            this.strRadius3.Size = new System.Drawing.Size(150, 20);
            this.strRadius3.TabIndex = 85;
            this.strRadius3.TooltipText = "";
            // 
            // fontPreview4
            // 
            this.fontPreview4.Caption = "";
            this.fontPreview4.ColorOnly = false;
            this.fontPreview4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview4.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview4.Data")));
            this.fontPreview4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview4.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview4.Location = new System.Drawing.Point(316, 3);
            this.fontPreview4.Name = "fontPreview4";
            this.fontPreview4.PixelOnly = false;
            this.fontPreview4.ShowColor = true;
            this.fontPreview4.ShowHeightSize = true;
            this.fontPreview4.ShowLineHeight = true;
            this.fontPreview4.Size = new System.Drawing.Size(171, 20);
            this.fontPreview4.TabIndex = 84;
            // 
            // fontPreview5
            // 
            this.fontPreview5.Caption = "";
            this.fontPreview5.ColorOnly = false;
            this.fontPreview5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview5.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview5.Data")));
            this.fontPreview5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview5.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview5.Location = new System.Drawing.Point(7, 3);
            this.fontPreview5.Name = "fontPreview5";
            this.fontPreview5.PixelOnly = false;
            this.fontPreview5.ShowColor = true;
            this.fontPreview5.ShowHeightSize = false;
            this.fontPreview5.ShowLineHeight = true;
            this.fontPreview5.Size = new System.Drawing.Size(171, 20);
            this.fontPreview5.TabIndex = 83;
            // 
            // strShadow4
            // 
            this.strShadow4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow4.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow4.Data")));
            this.strShadow4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow4.Location = new System.Drawing.Point(6, 103);
            this.strShadow4.Name = "strShadow4";
            this.strShadow4.Size = new System.Drawing.Size(137, 20);
            this.strShadow4.TabIndex = 81;
            this.strShadow4.TooltipText = "";
            // 
            // strRadius4
            // 
            this.strRadius4.Caption = "";
            this.strRadius4.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData6.Active = false;
            radiusData6.BottomLeft = 0;
            radiusData6.BottomRight = 0;
            radiusData6.EditMode = "edit";
            radiusData6.Mode = 0;
            radiusData6.TopLeft = 0;
            radiusData6.TopRight = 0;
            this.strRadius4.Data = radiusData6;
            this.strRadius4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius4.Location = new System.Drawing.Point(6, 77);
            this.strRadius4.Name = "strRadius4";
            this.strRadius4.Size = new System.Drawing.Size(150, 20);
            this.strRadius4.TabIndex = 80;
            this.strRadius4.TooltipText = "";
            // 
            // strBorder3
            // 
            this.strBorder3.Caption = "";
            this.strBorder3.ColorOnly = false;
            this.strBorder3.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder3.Data = borderData5;
            this.strBorder3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder3.Location = new System.Drawing.Point(316, 53);
            this.strBorder3.Name = "strBorder3";
            this.strBorder3.Size = new System.Drawing.Size(259, 19);
            this.strBorder3.TabIndex = 53;
            // 
            // strBorder4
            // 
            this.strBorder4.Caption = "";
            this.strBorder4.ColorOnly = false;
            this.strBorder4.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder4.Data = borderData6;
            this.strBorder4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder4.Location = new System.Drawing.Point(7, 52);
            this.strBorder4.Name = "strBorder4";
            this.strBorder4.Size = new System.Drawing.Size(262, 19);
            this.strBorder4.TabIndex = 54;
            // 
            // strBackground3
            // 
            this.strBackground3.Caption = "";
            this.strBackground3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground3.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground3.Data")));
            this.strBackground3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground3.ImageFile = "___working___.png";
            this.strBackground3.Location = new System.Drawing.Point(316, 29);
            this.strBackground3.Name = "strBackground3";
            this.strBackground3.PreFix = "";
            this.strBackground3.Size = new System.Drawing.Size(259, 18);
            this.strBackground3.TabIndex = 35;
            // 
            // strBackground4
            // 
            this.strBackground4.Caption = "";
            this.strBackground4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground4.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground4.Data")));
            this.strBackground4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground4.ImageFile = "___working___.png";
            this.strBackground4.Location = new System.Drawing.Point(6, 28);
            this.strBackground4.Name = "strBackground4";
            this.strBackground4.PreFix = "";
            this.strBackground4.Size = new System.Drawing.Size(275, 18);
            this.strBackground4.TabIndex = 32;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(6, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 16);
            this.label9.TabIndex = 81;
            this.label9.Text = "_default";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.strShadow2);
            this.panel3.Controls.Add(this.strRadius1);
            this.panel3.Controls.Add(this.fontPreview3);
            this.panel3.Controls.Add(this.fontPreview2);
            this.panel3.Controls.Add(this.strShadow1);
            this.panel3.Controls.Add(this.strRadius2);
            this.panel3.Controls.Add(this.strBorder2);
            this.panel3.Controls.Add(this.strBorder1);
            this.panel3.Controls.Add(this.strBackground2);
            this.panel3.Controls.Add(this.strBackground1);
            this.panel3.Location = new System.Drawing.Point(6, 34);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(744, 150);
            this.panel3.TabIndex = 58;
            // 
            // strShadow2
            // 
            this.strShadow2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow2.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow2.Data")));
            this.strShadow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow2.Location = new System.Drawing.Point(316, 103);
            this.strShadow2.Name = "strShadow2";
            this.strShadow2.Size = new System.Drawing.Size(137, 20);
            this.strShadow2.TabIndex = 86;
            this.strShadow2.TooltipText = "";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "";
            this.strRadius1.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData7.Active = false;
            radiusData7.BottomLeft = 0;
            radiusData7.BottomRight = 0;
            radiusData7.EditMode = "edit";
            radiusData7.Mode = 0;
            radiusData7.TopLeft = 0;
            radiusData7.TopRight = 0;
            this.strRadius1.Data = radiusData7;
            this.strRadius1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius1.Location = new System.Drawing.Point(316, 77);
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(150, 20);
            this.strRadius1.TabIndex = 85;
            this.strRadius1.TooltipText = "";
            // 
            // fontPreview3
            // 
            this.fontPreview3.Caption = "";
            this.fontPreview3.ColorOnly = false;
            this.fontPreview3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview3.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview3.Data")));
            this.fontPreview3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview3.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview3.Location = new System.Drawing.Point(316, 3);
            this.fontPreview3.Name = "fontPreview3";
            this.fontPreview3.PixelOnly = false;
            this.fontPreview3.ShowColor = true;
            this.fontPreview3.ShowHeightSize = true;
            this.fontPreview3.ShowLineHeight = true;
            this.fontPreview3.Size = new System.Drawing.Size(171, 20);
            this.fontPreview3.TabIndex = 84;
            // 
            // fontPreview2
            // 
            this.fontPreview2.Caption = "";
            this.fontPreview2.ColorOnly = false;
            this.fontPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview2.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview2.Data")));
            this.fontPreview2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview2.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview2.Location = new System.Drawing.Point(7, 3);
            this.fontPreview2.Name = "fontPreview2";
            this.fontPreview2.PixelOnly = false;
            this.fontPreview2.ShowColor = true;
            this.fontPreview2.ShowHeightSize = false;
            this.fontPreview2.ShowLineHeight = true;
            this.fontPreview2.Size = new System.Drawing.Size(171, 20);
            this.fontPreview2.TabIndex = 83;
            // 
            // strShadow1
            // 
            this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
            this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow1.Location = new System.Drawing.Point(6, 103);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(137, 20);
            this.strShadow1.TabIndex = 81;
            this.strShadow1.TooltipText = "";
            // 
            // strRadius2
            // 
            this.strRadius2.Caption = "";
            this.strRadius2.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData8.Active = false;
            radiusData8.BottomLeft = 0;
            radiusData8.BottomRight = 0;
            radiusData8.EditMode = "edit";
            radiusData8.Mode = 0;
            radiusData8.TopLeft = 0;
            radiusData8.TopRight = 0;
            this.strRadius2.Data = radiusData8;
            this.strRadius2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius2.Location = new System.Drawing.Point(6, 77);
            this.strRadius2.Name = "strRadius2";
            this.strRadius2.Size = new System.Drawing.Size(150, 20);
            this.strRadius2.TabIndex = 80;
            this.strRadius2.TooltipText = "";
            // 
            // strBorder2
            // 
            this.strBorder2.Caption = "";
            this.strBorder2.ColorOnly = false;
            this.strBorder2.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder2.Data = borderData7;
            this.strBorder2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder2.Location = new System.Drawing.Point(316, 53);
            this.strBorder2.Name = "strBorder2";
            this.strBorder2.Size = new System.Drawing.Size(259, 19);
            this.strBorder2.TabIndex = 53;
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "";
            this.strBorder1.ColorOnly = false;
            this.strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder1.Data = borderData8;
            this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder1.Location = new System.Drawing.Point(7, 52);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(262, 19);
            this.strBorder1.TabIndex = 54;
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "";
            this.strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground2.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground2.Data")));
            this.strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground2.ImageFile = "___working___.png";
            this.strBackground2.Location = new System.Drawing.Point(316, 29);
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.PreFix = "";
            this.strBackground2.Size = new System.Drawing.Size(259, 18);
            this.strBackground2.TabIndex = 35;
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(6, 28);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(275, 18);
            this.strBackground1.TabIndex = 32;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(157, 6);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(153, 22);
            this.comboBox6.TabIndex = 57;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(316, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 16);
            this.label10.TabIndex = 56;
            this.label10.Text = "_hover";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.panel6);
            this.tabPage3.Controls.Add(this.comboBox7);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1074, 613);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.strColorCtrl1);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.checkBox7);
            this.panel6.Location = new System.Drawing.Point(21, 49);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(468, 122);
            this.panel6.TabIndex = 71;
            this.panel6.Visible = false;
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.AllowOpacity = false;
            this.strColorCtrl1.AllowTransparent = false;
            this.strColorCtrl1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.strColorCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.strColorCtrl1.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl1.ColorData")));
            this.strColorCtrl1.CssColor = "#FFFFFF";
            this.strColorCtrl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl1.Location = new System.Drawing.Point(26, 32);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 16);
            this.strColorCtrl1.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(70, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 21;
            this.label7.Text = "label7";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(25, 13);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(80, 18);
            this.checkBox7.TabIndex = 0;
            this.checkBox7.Text = "checkBox7";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(215, 21);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(165, 22);
            this.comboBox7.TabIndex = 70;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // fontPreview10
            // 
            this.fontPreview10.Caption = "";
            this.fontPreview10.ColorOnly = false;
            this.fontPreview10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview10.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview10.Data")));
            this.fontPreview10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview10.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview10.Location = new System.Drawing.Point(595, 39);
            this.fontPreview10.Name = "fontPreview10";
            this.fontPreview10.PixelOnly = false;
            this.fontPreview10.ShowColor = true;
            this.fontPreview10.ShowHeightSize = true;
            this.fontPreview10.ShowLineHeight = true;
            this.fontPreview10.Size = new System.Drawing.Size(171, 20);
            this.fontPreview10.TabIndex = 73;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(384, 36);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(80, 17);
            this.checkBox8.TabIndex = 72;
            this.checkBox8.Text = "checkBox5";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 70;
            this.label6.Text = "label3";
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(201, 56);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(165, 21);
            this.comboBox8.TabIndex = 69;
            // 
            // fontPreview11
            // 
            this.fontPreview11.Caption = "";
            this.fontPreview11.ColorOnly = false;
            this.fontPreview11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview11.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview11.Data")));
            this.fontPreview11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview11.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview11.Location = new System.Drawing.Point(595, 114);
            this.fontPreview11.Name = "fontPreview11";
            this.fontPreview11.PixelOnly = false;
            this.fontPreview11.ShowColor = true;
            this.fontPreview11.ShowHeightSize = true;
            this.fontPreview11.ShowLineHeight = true;
            this.fontPreview11.Size = new System.Drawing.Size(171, 20);
            this.fontPreview11.TabIndex = 67;
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "Chevron",
            "Chevron-Circle",
            "Arrow",
            "Caret",
            "Angle",
            "Angle-Double",
            "Hand-O"});
            this.comboBox9.Location = new System.Drawing.Point(595, 11);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(165, 21);
            this.comboBox9.TabIndex = 66;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(384, 60);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(80, 17);
            this.checkBox9.TabIndex = 65;
            this.checkBox9.Text = "checkBox3";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(384, 88);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(80, 17);
            this.checkBox10.TabIndex = 64;
            this.checkBox10.Text = "checkBox2";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(384, 11);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(80, 17);
            this.checkBox11.TabIndex = 63;
            this.checkBox11.Text = "checkBox1";
            this.checkBox11.UseVisualStyleBackColor = true;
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
            this.strDistances3.Location = new System.Drawing.Point(384, 115);
            this.strDistances3.MarginMode = false;
            this.strDistances3.Name = "strDistances3";
            this.strDistances3.Size = new System.Drawing.Size(184, 22);
            this.strDistances3.TabIndex = 62;
            this.strDistances3.TooltipText = "";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.comboBox10);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.comboBox11);
            this.panel7.Controls.Add(this.comboBox12);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Location = new System.Drawing.Point(3, 84);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(375, 91);
            this.panel7.TabIndex = 10;
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(198, 56);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(165, 21);
            this.comboBox10.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "label8";
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(198, 0);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(165, 21);
            this.comboBox11.TabIndex = 0;
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(198, 28);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(165, 21);
            this.comboBox12.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "label11";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "label12";
            // 
            // strSwitches2
            // 
            this.strSwitches2.AutoSize = true;
            this.strSwitches2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.strSwitches2.BackColor = System.Drawing.Color.White;
            this.strSwitches2.Images = this.imageList1;
            this.strSwitches2.Location = new System.Drawing.Point(201, 11);
            this.strSwitches2.MaximumSize = new System.Drawing.Size(0, 30);
            this.strSwitches2.MinimumSize = new System.Drawing.Size(0, 30);
            this.strSwitches2.Name = "strSwitches2";
            this.strSwitches2.SelectedIndex = 0;
            this.strSwitches2.Size = new System.Drawing.Size(89, 30);
            this.strSwitches2.SwitchCount = 4;
            this.strSwitches2.TabIndex = 9;
            // 
            // lineSeparator2
            // 
            this.lineSeparator2.Location = new System.Drawing.Point(595, 99);
            this.lineSeparator2.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator2.Name = "lineSeparator2";
            this.lineSeparator2.Size = new System.Drawing.Size(170, 2);
            this.lineSeparator2.TabIndex = 75;
            // 
            // rowSeparator2
            // 
            this.rowSeparator2.Location = new System.Drawing.Point(579, 56);
            this.rowSeparator2.MaximumSize = new System.Drawing.Size(2, 2154);
            this.rowSeparator2.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator2.Name = "rowSeparator2";
            this.rowSeparator2.Size = new System.Drawing.Size(2, 45);
            this.rowSeparator2.TabIndex = 74;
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
            this.popupControl2.Location = new System.Drawing.Point(595, 143);
            this.popupControl2.Max = 50;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(184, 19);
            this.popupControl2.TabIndex = 71;
            this.popupControl2.Value = 24;
            // 
            // popupControl4
            // 
            this.popupControl4.AllowReset = false;
            this.popupControl4.BackColor = System.Drawing.Color.Transparent;
            this.popupControl4.Caption = "CB-Min-Width";
            this.popupControl4.Default = 0;
            this.popupControl4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl4.ForeColor = System.Drawing.Color.Black;
            this.popupControl4.Image = global::VisualTemplateDesigner.Properties.Resources.marginbottom;
            this.popupControl4.Location = new System.Drawing.Point(595, 65);
            this.popupControl4.Max = 50;
            this.popupControl4.Min = -20;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(184, 19);
            this.popupControl4.TabIndex = 68;
            this.popupControl4.Value = 0;
            // 
            // popupControl6
            // 
            this.popupControl6.AllowReset = false;
            this.popupControl6.BackColor = System.Drawing.Color.Transparent;
            this.popupControl6.Caption = "CB-Min-Width";
            this.popupControl6.Default = 0;
            this.popupControl6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl6.ForeColor = System.Drawing.Color.Black;
            this.popupControl6.Image = global::VisualTemplateDesigner.Properties.Resources.width;
            this.popupControl6.Location = new System.Drawing.Point(384, 143);
            this.popupControl6.Max = 25;
            this.popupControl6.Min = 0;
            this.popupControl6.Name = "popupControl6";
            this.popupControl6.Size = new System.Drawing.Size(184, 19);
            this.popupControl6.TabIndex = 61;
            this.popupControl6.Value = 3;
            // 
            // Pagination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Pagination";
            this.Size = new System.Drawing.Size(1085, 669);
            this.Load += new System.EventHandler(this.FennevelEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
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
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TelveTia.strSwitches strSwitches1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tabPage2;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private TelveTia.strDistances strDistances2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private TelveTia.FontPreview fontPreview1;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Panel panel3;
        private TelveTia.strBorder strBorder2;
        private System.Windows.Forms.Label label10;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strBackground strBackground2;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strRadius strRadius2;
        private System.Windows.Forms.Label label9;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strShadow strShadow2;
        private TelveTia.strRadius strRadius1;
        private TelveTia.FontPreview fontPreview3;
        private TelveTia.FontPreview fontPreview2;
        private VisualTemplateDesigner.Components.PopupControl popupControl5;
        private System.Windows.Forms.Panel panel4;
        private TelveTia.strShadow strShadow3;
        private TelveTia.strRadius strRadius3;
        private TelveTia.FontPreview fontPreview4;
        private TelveTia.FontPreview fontPreview5;
        private TelveTia.strShadow strShadow4;
        private TelveTia.strRadius strRadius4;
        private TelveTia.strBorder strBorder3;
        private TelveTia.strBorder strBorder4;
        private TelveTia.strBackground strBackground3;
        private TelveTia.strBackground strBackground4;
        private System.Windows.Forms.Panel panel5;
        private TelveTia.strShadow strShadow5;
        private TelveTia.strRadius strRadius5;
        private TelveTia.FontPreview fontPreview6;
        private TelveTia.FontPreview fontPreview7;
        private TelveTia.strShadow strShadow6;
        private TelveTia.strRadius strRadius6;
        private TelveTia.strBorder strBorder5;
        private TelveTia.strBorder strBorder6;
        private TelveTia.strBackground strBackground5;
        private TelveTia.strBackground strBackground6;
        private System.Windows.Forms.CheckBox checkBox4;
        private TelveTia.strShadow strShadow7;
        private TelveTia.strRadius strRadius7;
        private TelveTia.FontPreview fontPreview8;
        private TelveTia.strBorder strBorder7;
        private TelveTia.strBackground strBackground7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.TabPage tabPage4;
        private TelveTia.strShadow strShadow8;
        private TelveTia.strRadius strRadius8;
        private TelveTia.strBorder strBorder8;
        private TelveTia.strBackground strBackground8;
        private TelveTia.strDistances strDistances1;
        private System.Windows.Forms.CheckBox checkBox6;
        private TelveTia.FontPreview fontPreview9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.ComboBox comboBox7;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Label label7;
        private VisualTemplateDesigner.Components.RowSeparator rowSeparator1;
        private VisualTemplateDesigner.Components.LineSeparator lineSeparator1;
        private VisualTemplateDesigner.Components.LineSeparator lineSeparator3;
        private VisualTemplateDesigner.Components.LineSeparator lineSeparator2;
        private VisualTemplateDesigner.Components.RowSeparator rowSeparator2;
        private TelveTia.FontPreview fontPreview10;
        private System.Windows.Forms.CheckBox checkBox8;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox8;
        private VisualTemplateDesigner.Components.PopupControl popupControl4;
        private TelveTia.FontPreview fontPreview11;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox11;
        private TelveTia.strDistances strDistances3;
        private VisualTemplateDesigner.Components.PopupControl popupControl6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private TelveTia.strSwitches strSwitches2;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem loadfrombutton;
    }
}
