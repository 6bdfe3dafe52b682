namespace VisualTemplateDesigner.ParaEditors
{
    partial class FooterSX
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FooterSX));
            DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
            DataObjects.BorderData borderData2 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData3 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData4 = new DataObjects.PaddingData();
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
            this.strColorCtrl7 = new TelveTia.strColorCtrl();
            this.strColorCtrl6 = new TelveTia.strColorCtrl();
            this.strColorCtrl5 = new TelveTia.strColorCtrl();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.strBackground4 = new TelveTia.strBackground();
            this.strBackground3 = new TelveTia.strBackground();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.strDistances4 = new TelveTia.strDistances();
            this.fontPreview2 = new TelveTia.FontPreview();
            this.strShadow1 = new TelveTia.strShadow();
            this.strRadius2 = new TelveTia.strRadius();
            this.strBorder2 = new TelveTia.strBorder();
            this.strBackground2 = new TelveTia.strBackground();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.strBackground1 = new TelveTia.strBackground();
            this.strColorCtrl4 = new TelveTia.strColorCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.strBorder1 = new TelveTia.strBorder();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.strColorCtrl3 = new TelveTia.strColorCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.strDistances3 = new TelveTia.strDistances();
            this.strDistances2 = new TelveTia.strDistances();
            this.strDistances1 = new TelveTia.strDistances();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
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
            this.tabControl1.Controls.Add(this.tabPage3);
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
            this.tabPage1.Controls.Add(this.strColorCtrl7);
            this.tabPage1.Controls.Add(this.strColorCtrl6);
            this.tabPage1.Controls.Add(this.strColorCtrl5);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.comboBox1);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.strBackground4);
            this.tabPage1.Controls.Add(this.strBackground3);
            this.tabPage1.Controls.Add(this.checkBox2);
            this.tabPage1.Controls.Add(this.strDistances4);
            this.tabPage1.Controls.Add(this.fontPreview2);
            this.tabPage1.Controls.Add(this.strShadow1);
            this.tabPage1.Controls.Add(this.strRadius2);
            this.tabPage1.Controls.Add(this.strBorder2);
            this.tabPage1.Controls.Add(this.strBackground2);
            this.tabPage1.Controls.Add(this.checkBox1);
            this.tabPage1.Controls.Add(this.strBackground1);
            this.tabPage1.Controls.Add(this.strColorCtrl4);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.strBorder1);
            this.tabPage1.Controls.Add(this.popupControl1);
            this.tabPage1.Controls.Add(this.strColorCtrl3);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.strColorCtrl2);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.strColorCtrl1);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.fontPreview1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1070, 606);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // strColorCtrl7
            // 
            this.strColorCtrl7.AllowOpacity = false;
            this.strColorCtrl7.AllowTransparent = false;
            this.strColorCtrl7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl7.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl7.ColorData")));
            this.strColorCtrl7.CssColor = "#FFFFFF";
            this.strColorCtrl7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl7.Location = new System.Drawing.Point(39, 76);
            this.strColorCtrl7.Name = "strColorCtrl7";
            this.strColorCtrl7.Opacity = 100;
            this.strColorCtrl7.ShowPalettes = true;
            this.strColorCtrl7.Size = new System.Drawing.Size(16, 16);
            this.strColorCtrl7.TabIndex = 148;
            // 
            // strColorCtrl6
            // 
            this.strColorCtrl6.AllowOpacity = false;
            this.strColorCtrl6.AllowTransparent = false;
            this.strColorCtrl6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl6.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl6.ColorData")));
            this.strColorCtrl6.CssColor = "#FFFFFF";
            this.strColorCtrl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl6.Location = new System.Drawing.Point(39, 54);
            this.strColorCtrl6.Name = "strColorCtrl6";
            this.strColorCtrl6.Opacity = 100;
            this.strColorCtrl6.ShowPalettes = true;
            this.strColorCtrl6.Size = new System.Drawing.Size(16, 16);
            this.strColorCtrl6.TabIndex = 147;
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
            this.strColorCtrl5.Location = new System.Drawing.Point(39, 32);
            this.strColorCtrl5.Name = "strColorCtrl5";
            this.strColorCtrl5.Opacity = 100;
            this.strColorCtrl5.ShowPalettes = true;
            this.strColorCtrl5.Size = new System.Drawing.Size(16, 16);
            this.strColorCtrl5.TabIndex = 146;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.label10.Location = new System.Drawing.Point(274, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 14);
            this.label10.TabIndex = 145;
            this.label10.Text = "label10";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(20, 104);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(237, 22);
            this.comboBox1.TabIndex = 144;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.Location = new System.Drawing.Point(791, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 143;
            this.label8.Text = "label8";
            // 
            // strBackground4
            // 
            this.strBackground4.Caption = "";
            this.strBackground4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground4.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground4.Data")));
            this.strBackground4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground4.ImageFile = "___working___.png";
            this.strBackground4.Location = new System.Drawing.Point(794, 134);
            this.strBackground4.Name = "strBackground4";
            this.strBackground4.PreFix = "";
            this.strBackground4.Size = new System.Drawing.Size(214, 18);
            this.strBackground4.TabIndex = 142;
            // 
            // strBackground3
            // 
            this.strBackground3.Caption = "";
            this.strBackground3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground3.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground3.Data")));
            this.strBackground3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground3.ImageFile = "___working___.png";
            this.strBackground3.Location = new System.Drawing.Point(794, 108);
            this.strBackground3.Name = "strBackground3";
            this.strBackground3.PreFix = "";
            this.strBackground3.Size = new System.Drawing.Size(214, 18);
            this.strBackground3.TabIndex = 141;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(794, 17);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(80, 18);
            this.checkBox2.TabIndex = 140;
            this.checkBox2.Text = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // strDistances4
            // 
            this.strDistances4.Caption = "";
            this.strDistances4.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances4.Data = paddingData1;
            this.strDistances4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances4.Location = new System.Drawing.Point(566, 134);
            this.strDistances4.MarginMode = false;
            this.strDistances4.Name = "strDistances4";
            this.strDistances4.Size = new System.Drawing.Size(245, 22);
            this.strDistances4.TabIndex = 139;
            this.strDistances4.TooltipText = "";
            // 
            // fontPreview2
            // 
            this.fontPreview2.Caption = "";
            this.fontPreview2.ColorOnly = false;
            this.fontPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview2.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview2.Data")));
            this.fontPreview2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview2.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview2.Location = new System.Drawing.Point(566, 15);
            this.fontPreview2.Name = "fontPreview2";
            this.fontPreview2.PixelOnly = false;
            this.fontPreview2.ShowColor = true;
            this.fontPreview2.ShowHeightSize = true;
            this.fontPreview2.ShowLineHeight = true;
            this.fontPreview2.Size = new System.Drawing.Size(222, 20);
            this.fontPreview2.TabIndex = 138;
            // 
            // strShadow1
            // 
            this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
            this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow1.Location = new System.Drawing.Point(566, 108);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(137, 20);
            this.strShadow1.TabIndex = 137;
            this.strShadow1.TooltipText = "";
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
            this.strRadius2.Location = new System.Drawing.Point(566, 82);
            this.strRadius2.Name = "strRadius2";
            this.strRadius2.Size = new System.Drawing.Size(150, 20);
            this.strRadius2.TabIndex = 136;
            this.strRadius2.TooltipText = "";
            // 
            // strBorder2
            // 
            this.strBorder2.Caption = "";
            this.strBorder2.ColorOnly = false;
            this.strBorder2.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder2.Data = borderData1;
            this.strBorder2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder2.Location = new System.Drawing.Point(566, 60);
            this.strBorder2.Name = "strBorder2";
            this.strBorder2.Size = new System.Drawing.Size(208, 16);
            this.strBorder2.TabIndex = 135;
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "";
            this.strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground2.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground2.Data")));
            this.strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground2.ImageFile = "___working___.png";
            this.strBackground2.Location = new System.Drawing.Point(566, 36);
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.PreFix = "";
            this.strBackground2.Size = new System.Drawing.Size(214, 18);
            this.strBackground2.TabIndex = 134;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(299, 40);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 18);
            this.checkBox1.TabIndex = 133;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(20, 157);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(214, 18);
            this.strBackground1.TabIndex = 132;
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
            this.strColorCtrl4.Location = new System.Drawing.Point(20, 134);
            this.strColorCtrl4.Name = "strColorCtrl4";
            this.strColorCtrl4.Opacity = 100;
            this.strColorCtrl4.ShowPalettes = true;
            this.strColorCtrl4.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl4.TabIndex = 130;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.Location = new System.Drawing.Point(64, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 131;
            this.label4.Text = "label4";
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
            this.strBorder1.Location = new System.Drawing.Point(277, 64);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(208, 16);
            this.strBorder1.TabIndex = 129;
            // 
            // popupControl1
            // 
            this.popupControl1.AllowReset = true;
            this.popupControl1.BackColor = System.Drawing.Color.Transparent;
            this.popupControl1.Caption = "CB-Min-Width";
            this.popupControl1.Default = 18;
            this.popupControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl1.ForeColor = System.Drawing.Color.Black;
            this.popupControl1.Image = global::VisualTemplateDesigner.Properties.Resources.Text_Plus;
            this.popupControl1.Location = new System.Drawing.Point(277, 15);
            this.popupControl1.Max = 40;
            this.popupControl1.Min = 10;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 106;
            this.popupControl1.Value = 18;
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
            this.strColorCtrl3.Location = new System.Drawing.Point(20, 76);
            this.strColorCtrl3.Name = "strColorCtrl3";
            this.strColorCtrl3.Opacity = 100;
            this.strColorCtrl3.ShowPalettes = true;
            this.strColorCtrl3.Size = new System.Drawing.Size(16, 16);
            this.strColorCtrl3.TabIndex = 46;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.Location = new System.Drawing.Point(64, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 47;
            this.label3.Text = "label3";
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
            this.strColorCtrl2.Location = new System.Drawing.Point(20, 54);
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Opacity = 100;
            this.strColorCtrl2.ShowPalettes = true;
            this.strColorCtrl2.Size = new System.Drawing.Size(16, 16);
            this.strColorCtrl2.TabIndex = 44;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Location = new System.Drawing.Point(64, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 45;
            this.label2.Text = "label2";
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
            this.strColorCtrl1.Location = new System.Drawing.Point(20, 32);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(16, 16);
            this.strColorCtrl1.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.Location = new System.Drawing.Point(64, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 43;
            this.label1.Text = "label1";
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "";
            this.fontPreview1.ColorOnly = false;
            this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
            this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview1.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview1.Location = new System.Drawing.Point(20, 9);
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.PixelOnly = false;
            this.fontPreview1.ShowColor = true;
            this.fontPreview1.ShowHeightSize = true;
            this.fontPreview1.ShowLineHeight = true;
            this.fontPreview1.Size = new System.Drawing.Size(222, 20);
            this.fontPreview1.TabIndex = 41;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.popupControl4);
            this.tabPage2.Controls.Add(this.popupControl2);
            this.tabPage2.Controls.Add(this.popupControl3);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.strDistances3);
            this.tabPage2.Controls.Add(this.strDistances2);
            this.tabPage2.Controls.Add(this.strDistances1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1070, 606);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // popupControl4
            // 
            this.popupControl4.AllowReset = true;
            this.popupControl4.BackColor = System.Drawing.Color.Transparent;
            this.popupControl4.Caption = "CB-Min-Width";
            this.popupControl4.Default = 2;
            this.popupControl4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl4.ForeColor = System.Drawing.Color.Black;
            this.popupControl4.Image = global::VisualTemplateDesigner.Properties.Resources.marginleftright;
            this.popupControl4.Location = new System.Drawing.Point(283, 15);
            this.popupControl4.Max = 20;
            this.popupControl4.Min = 0;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(172, 19);
            this.popupControl4.TabIndex = 137;
            this.popupControl4.Value = 0;
            // 
            // popupControl2
            // 
            this.popupControl2.AllowReset = true;
            this.popupControl2.BackColor = System.Drawing.Color.Transparent;
            this.popupControl2.Caption = "CB-Min-Width";
            this.popupControl2.Default = 0;
            this.popupControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl2.ForeColor = System.Drawing.Color.Black;
            this.popupControl2.Image = global::VisualTemplateDesigner.Properties.Resources.margintop;
            this.popupControl2.Location = new System.Drawing.Point(25, 15);
            this.popupControl2.Max = 50;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(172, 19);
            this.popupControl2.TabIndex = 136;
            this.popupControl2.Value = 0;
            // 
            // popupControl3
            // 
            this.popupControl3.AllowReset = true;
            this.popupControl3.BackColor = System.Drawing.Color.Transparent;
            this.popupControl3.Caption = "CB-Min-Width";
            this.popupControl3.Default = 0;
            this.popupControl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl3.ForeColor = System.Drawing.Color.Black;
            this.popupControl3.Image = global::VisualTemplateDesigner.Properties.Resources.marginbottom;
            this.popupControl3.Location = new System.Drawing.Point(25, 40);
            this.popupControl3.Max = 50;
            this.popupControl3.Min = 0;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(172, 19);
            this.popupControl3.TabIndex = 135;
            this.popupControl3.Value = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.Location = new System.Drawing.Point(22, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 134;
            this.label7.Text = "label7";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.Location = new System.Drawing.Point(22, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 133;
            this.label6.Text = "label6";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.Location = new System.Drawing.Point(22, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 132;
            this.label5.Text = "label5";
            // 
            // strDistances3
            // 
            this.strDistances3.Caption = "";
            this.strDistances3.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances3.Data = paddingData2;
            this.strDistances3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances3.Location = new System.Drawing.Point(283, 127);
            this.strDistances3.MarginMode = false;
            this.strDistances3.Name = "strDistances3";
            this.strDistances3.Size = new System.Drawing.Size(245, 22);
            this.strDistances3.TabIndex = 99;
            this.strDistances3.TooltipText = "";
            // 
            // strDistances2
            // 
            this.strDistances2.Caption = "";
            this.strDistances2.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances2.Data = paddingData3;
            this.strDistances2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances2.Location = new System.Drawing.Point(283, 99);
            this.strDistances2.MarginMode = false;
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new System.Drawing.Size(245, 22);
            this.strDistances2.TabIndex = 98;
            this.strDistances2.TooltipText = "";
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
            this.strDistances1.Location = new System.Drawing.Point(283, 71);
            this.strDistances1.MarginMode = false;
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(245, 22);
            this.strDistances1.TabIndex = 97;
            this.strDistances1.TooltipText = "";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.comboBox5);
            this.tabPage3.Controls.Add(this.checkBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1070, 606);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.label9.Location = new System.Drawing.Point(267, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 143;
            this.label9.Text = "label9";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(30, 48);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(231, 22);
            this.comboBox5.TabIndex = 142;
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(30, 24);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(80, 18);
            this.checkBox3.TabIndex = 141;
            this.checkBox3.Text = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FooterSX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "FooterSX";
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
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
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
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private TelveTia.FontPreview fontPreview1;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Label label1;
        private TelveTia.strColorCtrl strColorCtrl3;
        private System.Windows.Forms.Label label3;
        private TelveTia.strColorCtrl strColorCtrl2;
        private System.Windows.Forms.Label label2;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strColorCtrl strColorCtrl4;
        private System.Windows.Forms.Label label4;
        private TelveTia.strBackground strBackground1;
        private System.Windows.Forms.CheckBox checkBox1;
        private TelveTia.strDistances strDistances3;
        private TelveTia.strDistances strDistances2;
        private TelveTia.strDistances strDistances1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private TelveTia.strBorder strBorder2;
        private TelveTia.strBackground strBackground2;
        private TelveTia.strRadius strRadius2;
        private TelveTia.FontPreview fontPreview2;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strDistances strDistances4;
        private System.Windows.Forms.CheckBox checkBox2;
        private TelveTia.strBackground strBackground4;
        private TelveTia.strBackground strBackground3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox5;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private VisualTemplateDesigner.Components.PopupControl popupControl4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox1;
        private TelveTia.strColorCtrl strColorCtrl7;
        private TelveTia.strColorCtrl strColorCtrl6;
        private TelveTia.strColorCtrl strColorCtrl5;
    }
}
