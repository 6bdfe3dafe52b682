namespace VisualTemplateDesigner.Components
{
    partial class DropdownEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropdownEdit));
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
            DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
            DataObjects.RadiusData radiusData3 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData3 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData11 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData12 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData13 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData14 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData15 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
            DataObjects.BorderData borderData4 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData16 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData17 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData18 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData19 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData20 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData4 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData5 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData21 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData22 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData23 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData24 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData25 = new DataObjects.BorderItemData();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.strRadius1 = new TelveTia.strRadius();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.strShadow1 = new TelveTia.strShadow();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.fontPreview2 = new TelveTia.FontPreview();
            this.strBorder2 = new TelveTia.strBorder();
            this.strRadius2 = new TelveTia.strRadius();
            this.strBackground2 = new TelveTia.strBackground();
            this.strShadow2 = new TelveTia.strShadow();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.fontPreview4 = new TelveTia.FontPreview();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.strShadow6 = new TelveTia.strShadow();
            this.strRadius6 = new TelveTia.strRadius();
            this.strBorder6 = new TelveTia.strBorder();
            this.strBackground6 = new TelveTia.strBackground();
            this.strDistances4 = new TelveTia.strDistances();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.strBorder3 = new TelveTia.strBorder();
            this.strSwitches1 = new TelveTia.strSwitches();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.fontPreview3 = new TelveTia.FontPreview();
            this.strShadow3 = new TelveTia.strShadow();
            this.strBackground3 = new TelveTia.strBackground();
            this.strRadius3 = new TelveTia.strRadius();
            this.strBorder4 = new TelveTia.strBorder();
            this.popupControl8 = new PopupControl();
            this.rowSeparator1 = new RowSeparator();
            this.popupControl4 = new PopupControl();
            this.popupControl3 = new PopupControl();
            this.popupControl5 = new PopupControl();
            this.popupControl6 = new PopupControl();
            this.popupControl2 = new PopupControl();
            this.popupControl1 = new PopupControl();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.toolStripButton5,
            this.toolStripSeparator5,
            this.toolStripButton6,
            this.toolStripSeparator6,
            this.toolStripButton7});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1014, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.DropDown = this.contextMenuStrip1;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.ShowDropDownArrow = false;
            this.toolStripButton2.Size = new System.Drawing.Size(20, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.OwnerItem = this.toolStripButton2;
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(110, 48);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadToolStripMenuItem.Image")));
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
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
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoToolTip = false;
            this.toolStripButton3.Checked = true;
            this.toolStripButton3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.AutoToolTip = false;
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton4.Text = "toolStripButton3";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton5.Text = "toolStripButton3";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton6.Text = "toolStripButton3";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::VisualTemplateDesigner.Properties.Resources.Question3;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "toolStripButton4";
            this.toolStripButton7.Visible = false;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "";
            this.strRadius1.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData1.Active = false;
            radiusData1.BottomLeft = 0;
            radiusData1.BottomRight = 0;
            radiusData1.EditMode = "edit";
            radiusData1.Mode = 0;
            radiusData1.TopLeft = 0;
            radiusData1.TopRight = 0;
            this.strRadius1.Data = radiusData1;
            this.strRadius1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius1.Location = new System.Drawing.Point(236, 10);
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(194, 22);
            this.strRadius1.TabIndex = 3;
            this.strRadius1.TooltipText = "";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(236, 38);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(194, 22);
            this.strBackground1.TabIndex = 4;
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "";
            this.strBorder1.ColorOnly = false;
            this.strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder1.Data = borderData1;
            this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder1.Location = new System.Drawing.Point(236, 66);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(146, 20);
            this.strBorder1.TabIndex = 5;
            // 
            // strShadow1
            // 
            this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
            this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow1.Location = new System.Drawing.Point(236, 93);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(194, 22);
            this.strShadow1.TabIndex = 6;
            this.strShadow1.TooltipText = "";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(11, 14);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 18);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "";
            this.fontPreview1.ColorOnly = false;
            this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
            this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview1.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview1.Location = new System.Drawing.Point(461, 10);
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.PixelOnly = false;
            this.fontPreview1.ShowColor = true;
            this.fontPreview1.ShowHeightSize = true;
            this.fontPreview1.ShowLineHeight = true;
            this.fontPreview1.Size = new System.Drawing.Size(182, 23);
            this.fontPreview1.TabIndex = 8;
            // 
            // fontPreview2
            // 
            this.fontPreview2.Caption = "";
            this.fontPreview2.ColorOnly = false;
            this.fontPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview2.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview2.Data")));
            this.fontPreview2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview2.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview2.Location = new System.Drawing.Point(236, 13);
            this.fontPreview2.Name = "fontPreview2";
            this.fontPreview2.PixelOnly = false;
            this.fontPreview2.ShowColor = true;
            this.fontPreview2.ShowHeightSize = true;
            this.fontPreview2.ShowLineHeight = true;
            this.fontPreview2.Size = new System.Drawing.Size(232, 26);
            this.fontPreview2.TabIndex = 9;
            // 
            // strBorder2
            // 
            this.strBorder2.Caption = "";
            this.strBorder2.ColorOnly = false;
            this.strBorder2.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder2.Data = borderData2;
            this.strBorder2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder2.Location = new System.Drawing.Point(236, 54);
            this.strBorder2.Name = "strBorder2";
            this.strBorder2.Size = new System.Drawing.Size(204, 20);
            this.strBorder2.TabIndex = 10;
            // 
            // strRadius2
            // 
            this.strRadius2.Caption = "";
            this.strRadius2.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData2.Active = false;
            radiusData2.BottomLeft = 0;
            radiusData2.BottomRight = 0;
            radiusData2.EditMode = "edit";
            radiusData2.Mode = 0;
            radiusData2.TopLeft = 0;
            radiusData2.TopRight = 0;
            this.strRadius2.Data = radiusData2;
            this.strRadius2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius2.Location = new System.Drawing.Point(11, 13);
            this.strRadius2.Name = "strRadius2";
            this.strRadius2.Size = new System.Drawing.Size(208, 26);
            this.strRadius2.TabIndex = 11;
            this.strRadius2.TooltipText = "";
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "";
            this.strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground2.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground2.Data")));
            this.strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground2.ImageFile = "___working___.png";
            this.strBackground2.Location = new System.Drawing.Point(11, 36);
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.PreFix = "";
            this.strBackground2.Size = new System.Drawing.Size(219, 24);
            this.strBackground2.TabIndex = 12;
            // 
            // strShadow2
            // 
            this.strShadow2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow2.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow2.Data")));
            this.strShadow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow2.Location = new System.Drawing.Point(11, 59);
            this.strShadow2.Name = "strShadow2";
            this.strShadow2.Size = new System.Drawing.Size(208, 24);
            this.strShadow2.TabIndex = 13;
            this.strShadow2.TooltipText = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.fontPreview1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strShadow1);
            this.panel1.Location = new System.Drawing.Point(3, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(695, 126);
            this.panel1.TabIndex = 15;
            this.panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.strBackground2);
            this.panel2.Controls.Add(this.popupControl6);
            this.panel2.Controls.Add(this.strBorder2);
            this.panel2.Controls.Add(this.fontPreview4);
            this.panel2.Controls.Add(this.checkBox5);
            this.panel2.Controls.Add(this.popupControl2);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.pictureBox5);
            this.panel2.Controls.Add(this.comboBox5);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.strColorCtrl1);
            this.panel2.Controls.Add(this.fontPreview2);
            this.panel2.Controls.Add(this.strShadow2);
            this.panel2.Controls.Add(this.strRadius2);
            this.panel2.Location = new System.Drawing.Point(3, 182);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(723, 142);
            this.panel2.TabIndex = 16;
            this.panel2.Visible = false;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // fontPreview4
            // 
            this.fontPreview4.Caption = "";
            this.fontPreview4.ColorOnly = false;
            this.fontPreview4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview4.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview4.Data")));
            this.fontPreview4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview4.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview4.Location = new System.Drawing.Point(236, 34);
            this.fontPreview4.Name = "fontPreview4";
            this.fontPreview4.PixelOnly = false;
            this.fontPreview4.ShowColor = true;
            this.fontPreview4.ShowHeightSize = true;
            this.fontPreview4.ShowLineHeight = true;
            this.fontPreview4.Size = new System.Drawing.Size(232, 26);
            this.fontPreview4.TabIndex = 75;
            this.fontPreview4.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(392, 108);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(80, 18);
            this.checkBox5.TabIndex = 74;
            this.checkBox5.Text = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoEllipsis = true;
            this.label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label14.Location = new System.Drawing.Point(527, 117);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(116, 13);
            this.label14.TabIndex = 44;
            this.label14.Text = "label14";
            this.label14.Visible = false;
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::VisualTemplateDesigner.Properties.Resources.height;
            this.pictureBox5.Location = new System.Drawing.Point(505, 116);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.TabIndex = 43;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "None",
            "Angle",
            "Angle-Double",
            "Arrow",
            "Arrow-Circle",
            "Arrow-Circle-o",
            "Caret",
            "Caret-Square-o",
            "Chevron",
            "Chevron-Circle",
            "Hand-o",
            "Long-Arrow"});
            this.comboBox5.Location = new System.Drawing.Point(392, 80);
            this.comboBox5.MaxDropDownItems = 12;
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(108, 22);
            this.comboBox5.TabIndex = 40;
            this.comboBox5.Visible = false;
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(233, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 14);
            this.label10.TabIndex = 39;
            this.label10.Text = "label10";
            this.label10.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "label1";
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.AllowOpacity = true;
            this.strColorCtrl1.AllowTransparent = false;
            this.strColorCtrl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl1.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl1.ColorData")));
            this.strColorCtrl1.CssColor = "#FFFFFF";
            this.strColorCtrl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl1.Location = new System.Drawing.Point(11, 110);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 22);
            this.strColorCtrl1.TabIndex = 14;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.comboBox1);
            this.panel3.Controls.Add(this.checkBox4);
            this.panel3.Controls.Add(this.checkBox3);
            this.panel3.Controls.Add(this.checkBox2);
            this.panel3.Controls.Add(this.checkBox1);
            this.panel3.Location = new System.Drawing.Point(3, 332);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(723, 133);
            this.panel3.TabIndex = 17;
            this.panel3.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(207, 88);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(137, 22);
            this.comboBox1.TabIndex = 11;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(207, 64);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(80, 18);
            this.checkBox4.TabIndex = 10;
            this.checkBox4.Text = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(207, 39);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(80, 18);
            this.checkBox3.TabIndex = 9;
            this.checkBox3.Text = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(207, 14);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(80, 18);
            this.checkBox2.TabIndex = 8;
            this.checkBox2.Text = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.strBorder3);
            this.panel4.Controls.Add(this.rowSeparator1);
            this.panel4.Controls.Add(this.popupControl4);
            this.panel4.Controls.Add(this.popupControl3);
            this.panel4.Controls.Add(this.strSwitches1);
            this.panel4.Controls.Add(this.fontPreview3);
            this.panel4.Controls.Add(this.strShadow3);
            this.panel4.Controls.Add(this.strBackground3);
            this.panel4.Controls.Add(this.strRadius3);
            this.panel4.Location = new System.Drawing.Point(3, 471);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(933, 134);
            this.panel4.TabIndex = 18;
            this.panel4.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.strShadow6);
            this.panel5.Controls.Add(this.strRadius6);
            this.panel5.Controls.Add(this.strBorder6);
            this.panel5.Controls.Add(this.popupControl8);
            this.panel5.Controls.Add(this.strBackground6);
            this.panel5.Controls.Add(this.strDistances4);
            this.panel5.Location = new System.Drawing.Point(457, 34);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(456, 87);
            this.panel5.TabIndex = 132;
            // 
            // strShadow6
            // 
            this.strShadow6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow6.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow6.Data")));
            this.strShadow6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow6.Location = new System.Drawing.Point(201, 55);
            this.strShadow6.Name = "strShadow6";
            this.strShadow6.Size = new System.Drawing.Size(218, 20);
            this.strShadow6.TabIndex = 125;
            this.strShadow6.TooltipText = "";
            // 
            // strRadius6
            // 
            this.strRadius6.Caption = "";
            this.strRadius6.Cursor = System.Windows.Forms.Cursors.Default;
            radiusData3.Active = false;
            radiusData3.BottomLeft = 0;
            radiusData3.BottomRight = 0;
            radiusData3.EditMode = "edit";
            radiusData3.Mode = 0;
            radiusData3.TopLeft = 0;
            radiusData3.TopRight = 0;
            this.strRadius6.Data = radiusData3;
            this.strRadius6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius6.Location = new System.Drawing.Point(201, 29);
            this.strRadius6.Name = "strRadius6";
            this.strRadius6.Size = new System.Drawing.Size(218, 20);
            this.strRadius6.TabIndex = 124;
            this.strRadius6.TooltipText = "";
            // 
            // strBorder6
            // 
            this.strBorder6.Caption = "";
            this.strBorder6.ColorOnly = false;
            this.strBorder6.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder6.Data = borderData3;
            this.strBorder6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder6.Location = new System.Drawing.Point(202, 4);
            this.strBorder6.Name = "strBorder6";
            this.strBorder6.Size = new System.Drawing.Size(217, 19);
            this.strBorder6.TabIndex = 123;
            // 
            // strBackground6
            // 
            this.strBackground6.Caption = "";
            this.strBackground6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground6.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground6.Data")));
            this.strBackground6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground6.ImageFile = "___working___.png";
            this.strBackground6.Location = new System.Drawing.Point(12, 54);
            this.strBackground6.Name = "strBackground6";
            this.strBackground6.PreFix = "";
            this.strBackground6.Size = new System.Drawing.Size(174, 18);
            this.strBackground6.TabIndex = 121;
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
            this.strDistances4.Location = new System.Drawing.Point(12, 29);
            this.strDistances4.MarginMode = true;
            this.strDistances4.Name = "strDistances4";
            this.strDistances4.Size = new System.Drawing.Size(184, 19);
            this.strDistances4.TabIndex = 120;
            this.strDistances4.TooltipText = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.SteelBlue;
            this.label2.Location = new System.Drawing.Point(467, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 19);
            this.label2.TabIndex = 131;
            this.label2.Text = "label2";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.SteelBlue;
            this.label12.Location = new System.Drawing.Point(7, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 19);
            this.label12.TabIndex = 130;
            this.label12.Text = "label12";
            // 
            // strBorder3
            // 
            this.strBorder3.Caption = "";
            this.strBorder3.ColorOnly = false;
            this.strBorder3.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder3.Data = borderData4;
            this.strBorder3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder3.Location = new System.Drawing.Point(11, 77);
            this.strBorder3.Name = "strBorder3";
            this.strBorder3.Size = new System.Drawing.Size(183, 20);
            this.strBorder3.TabIndex = 10;
            // 
            // strSwitches1
            // 
            this.strSwitches1.AutoSize = true;
            this.strSwitches1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.strSwitches1.BackColor = System.Drawing.Color.White;
            this.strSwitches1.Images = this.imageList1;
            this.strSwitches1.Location = new System.Drawing.Point(200, 34);
            this.strSwitches1.MaximumSize = new System.Drawing.Size(0, 32);
            this.strSwitches1.MinimumSize = new System.Drawing.Size(0, 32);
            this.strSwitches1.Name = "strSwitches1";
            this.strSwitches1.SelectedIndex = 0;
            this.strSwitches1.Size = new System.Drawing.Size(0, 32);
            this.strSwitches1.SwitchCount = 3;
            this.strSwitches1.TabIndex = 14;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "align-left.png");
            this.imageList1.Images.SetKeyName(1, "align-center.png");
            this.imageList1.Images.SetKeyName(2, "align-right.png");
            this.imageList1.Images.SetKeyName(3, "align-horizontal-left.png");
            this.imageList1.Images.SetKeyName(4, "align-horizontal-center.png");
            this.imageList1.Images.SetKeyName(5, "align-horizontal-right.png");
            // 
            // fontPreview3
            // 
            this.fontPreview3.Caption = "";
            this.fontPreview3.ColorOnly = false;
            this.fontPreview3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview3.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview3.Data")));
            this.fontPreview3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview3.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview3.Location = new System.Drawing.Point(200, 87);
            this.fontPreview3.Name = "fontPreview3";
            this.fontPreview3.PixelOnly = false;
            this.fontPreview3.ShowColor = true;
            this.fontPreview3.ShowHeightSize = true;
            this.fontPreview3.ShowLineHeight = true;
            this.fontPreview3.Size = new System.Drawing.Size(182, 23);
            this.fontPreview3.TabIndex = 9;
            // 
            // strShadow3
            // 
            this.strShadow3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow3.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow3.Data")));
            this.strShadow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow3.Location = new System.Drawing.Point(11, 97);
            this.strShadow3.Name = "strShadow3";
            this.strShadow3.Size = new System.Drawing.Size(183, 24);
            this.strShadow3.TabIndex = 13;
            this.strShadow3.TooltipText = "";
            // 
            // strBackground3
            // 
            this.strBackground3.Caption = "";
            this.strBackground3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground3.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground3.Data")));
            this.strBackground3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground3.ImageFile = "___working___.png";
            this.strBackground3.Location = new System.Drawing.Point(11, 57);
            this.strBackground3.Name = "strBackground3";
            this.strBackground3.PreFix = "";
            this.strBackground3.Size = new System.Drawing.Size(183, 24);
            this.strBackground3.TabIndex = 12;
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
            this.strRadius3.Location = new System.Drawing.Point(11, 34);
            this.strRadius3.Name = "strRadius3";
            this.strRadius3.Size = new System.Drawing.Size(171, 26);
            this.strRadius3.TabIndex = 11;
            this.strRadius3.TooltipText = "";
            // 
            // strBorder4
            // 
            this.strBorder4.Caption = "";
            this.strBorder4.ColorOnly = false;
            this.strBorder4.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder4.Data = borderData5;
            this.strBorder4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder4.Location = new System.Drawing.Point(464, 633);
            this.strBorder4.Name = "strBorder4";
            this.strBorder4.Size = new System.Drawing.Size(183, 20);
            this.strBorder4.TabIndex = 133;
            this.strBorder4.Visible = false;
            // 
            // popupControl8
            // 
            this.popupControl8.AllowReset = true;
            this.popupControl8.BackColor = System.Drawing.Color.Transparent;
            this.popupControl8.Caption = "CB-Min-Width";
            this.popupControl8.Default = 1;
            this.popupControl8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl8.ForeColor = System.Drawing.Color.Black;
            this.popupControl8.Image = global::VisualTemplateDesigner.Properties.Resources.height;
            this.popupControl8.Location = new System.Drawing.Point(12, 4);
            this.popupControl8.Max = 30;
            this.popupControl8.Min = 0;
            this.popupControl8.Name = "popupControl8";
            this.popupControl8.Size = new System.Drawing.Size(184, 19);
            this.popupControl8.TabIndex = 122;
            this.popupControl8.Value = 1;
            // 
            // rowSeparator1
            // 
            this.rowSeparator1.Location = new System.Drawing.Point(449, 9);
            this.rowSeparator1.MaximumSize = new System.Drawing.Size(2, 2154);
            this.rowSeparator1.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator1.Name = "rowSeparator1";
            this.rowSeparator1.Size = new System.Drawing.Size(2, 112);
            this.rowSeparator1.TabIndex = 76;
            // 
            // popupControl4
            // 
            this.popupControl4.AllowReset = true;
            this.popupControl4.BackColor = System.Drawing.Color.Transparent;
            this.popupControl4.Caption = "CB-Min-Width";
            this.popupControl4.Default = 0;
            this.popupControl4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl4.ForeColor = System.Drawing.Color.Black;
            this.popupControl4.Image = global::VisualTemplateDesigner.Properties.Resources.margintop;
            this.popupControl4.Location = new System.Drawing.Point(273, 57);
            this.popupControl4.Max = 10;
            this.popupControl4.Min = -10;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(167, 19);
            this.popupControl4.TabIndex = 75;
            this.popupControl4.Value = 0;
            // 
            // popupControl3
            // 
            this.popupControl3.AllowReset = true;
            this.popupControl3.BackColor = System.Drawing.Color.Transparent;
            this.popupControl3.Caption = "CB-Min-Width";
            this.popupControl3.Default = 0;
            this.popupControl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl3.ForeColor = System.Drawing.Color.Black;
            this.popupControl3.Image = global::VisualTemplateDesigner.Properties.Resources.marginleftright;
            this.popupControl3.Location = new System.Drawing.Point(273, 34);
            this.popupControl3.Max = 50;
            this.popupControl3.Min = 0;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(167, 19);
            this.popupControl3.TabIndex = 74;
            this.popupControl3.Value = 0;
            // 
            // popupControl5
            // 
            this.popupControl5.AllowReset = true;
            this.popupControl5.BackColor = System.Drawing.Color.Transparent;
            this.popupControl5.Caption = "CB-Min-Width";
            this.popupControl5.Default = 10;
            this.popupControl5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl5.ForeColor = System.Drawing.Color.Black;
            this.popupControl5.Image = global::VisualTemplateDesigner.Properties.Resources.margintop;
            this.popupControl5.Location = new System.Drawing.Point(464, 611);
            this.popupControl5.Max = 50;
            this.popupControl5.Min = 0;
            this.popupControl5.Name = "popupControl5";
            this.popupControl5.Size = new System.Drawing.Size(167, 19);
            this.popupControl5.TabIndex = 132;
            this.popupControl5.Value = 0;
            this.popupControl5.Visible = false;
            // 
            // popupControl6
            // 
            this.popupControl6.AllowReset = true;
            this.popupControl6.BackColor = System.Drawing.Color.Transparent;
            this.popupControl6.Caption = "CB-Min-Width";
            this.popupControl6.Default = 10;
            this.popupControl6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl6.ForeColor = System.Drawing.Color.Black;
            this.popupControl6.Image = global::VisualTemplateDesigner.Properties.Resources.marginleft;
            this.popupControl6.Location = new System.Drawing.Point(11, 82);
            this.popupControl6.Max = 40;
            this.popupControl6.Min = 0;
            this.popupControl6.Name = "popupControl6";
            this.popupControl6.Size = new System.Drawing.Size(146, 19);
            this.popupControl6.TabIndex = 76;
            this.popupControl6.Value = 10;
            // 
            // popupControl2
            // 
            this.popupControl2.AllowReset = true;
            this.popupControl2.BackColor = System.Drawing.Color.Transparent;
            this.popupControl2.Caption = "CB-Min-Width";
            this.popupControl2.Default = 14;
            this.popupControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl2.ForeColor = System.Drawing.Color.Black;
            this.popupControl2.Image = global::VisualTemplateDesigner.Properties.Resources.height;
            this.popupControl2.Location = new System.Drawing.Point(506, 83);
            this.popupControl2.Max = 40;
            this.popupControl2.Min = 8;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(184, 19);
            this.popupControl2.TabIndex = 73;
            this.popupControl2.Value = 14;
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
            this.popupControl1.Location = new System.Drawing.Point(11, 10);
            this.popupControl1.Max = 300;
            this.popupControl1.Min = 80;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(184, 19);
            this.popupControl1.TabIndex = 72;
            this.popupControl1.Value = 120;
            // 
            // DropdownEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.strBorder4);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.popupControl5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "DropdownEdit";
            this.Size = new System.Drawing.Size(1014, 652);
            this.Load += new System.EventHandler(this.DropdownEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private TelveTia.strRadius strRadius1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strShadow strShadow1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.CheckBox checkBox1;
        private TelveTia.FontPreview fontPreview1;
        private TelveTia.FontPreview fontPreview2;
        private TelveTia.strBorder strBorder2;
        private TelveTia.strRadius strRadius2;
        private TelveTia.strBackground strBackground2;
        private TelveTia.strShadow strShadow2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Panel panel4;
        private TelveTia.FontPreview fontPreview3;
        private TelveTia.strShadow strShadow3;
        private TelveTia.strRadius strRadius3;
        private TelveTia.strBackground strBackground3;
        private TelveTia.strBorder strBorder3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private TelveTia.strSwitches strSwitches1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label1;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox5;
        private PopupControl popupControl1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private PopupControl popupControl2;
        private PopupControl popupControl4;
        private PopupControl popupControl3;
        private RowSeparator rowSeparator1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private TelveTia.strBorder strBorder4;
        private PopupControl popupControl5;
        private System.Windows.Forms.Panel panel5;
        private TelveTia.strShadow strShadow6;
        private TelveTia.strRadius strRadius6;
        private TelveTia.strBorder strBorder6;
        private PopupControl popupControl8;
        private TelveTia.strBackground strBackground6;
        private TelveTia.strDistances strDistances4;
        private System.Windows.Forms.CheckBox checkBox5;
        private TelveTia.FontPreview fontPreview4;
        private PopupControl popupControl6;
    }
}
