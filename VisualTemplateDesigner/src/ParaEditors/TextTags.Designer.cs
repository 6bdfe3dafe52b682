namespace VisualTemplateDesigner.ParaEditors
{
	partial class TextTags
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextTags));
			DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
			DataObjects.BorderData borderData1 = new DataObjects.BorderData();
			DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
			DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
			DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
			DataObjects.PaddingData paddingData3 = new DataObjects.PaddingData();
			DataObjects.PaddingData paddingData4 = new DataObjects.PaddingData();
			DataObjects.BorderData borderData2 = new DataObjects.BorderData();
			DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
			DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
			DataObjects.PaddingData paddingData5 = new DataObjects.PaddingData();
			DataObjects.PaddingData paddingData6 = new DataObjects.PaddingData();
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
			this.panel3 = new System.Windows.Forms.Panel();
			this.strShadow1 = new TelveTia.strShadow();
			this.strRadius1 = new TelveTia.strRadius();
			this.strBorder1 = new TelveTia.strBorder();
			this.strBackground1 = new TelveTia.strBackground();
			this.strDistances2 = new TelveTia.strDistances();
			this.panel2 = new System.Windows.Forms.Panel();
			this.strDistances1 = new TelveTia.strDistances();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.strDistances3 = new TelveTia.strDistances();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.strDistances6 = new TelveTia.strDistances();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.strColorCtrl2 = new TelveTia.strColorCtrl();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.strShadow2 = new TelveTia.strShadow();
			this.strBorder2 = new TelveTia.strBorder();
			this.strRadius2 = new TelveTia.strRadius();
			this.strDistances5 = new TelveTia.strDistances();
			this.strDistances4 = new TelveTia.strDistances();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
			this.popupControl6 = new VisualTemplateDesigner.Components.PopupControl();
			this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
			this.popupControl7 = new VisualTemplateDesigner.Components.PopupControl();
			this.popupControl5 = new VisualTemplateDesigner.Components.PopupControl();
			this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
			this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
			this.toolStrip1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.panel4.SuspendLayout();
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
			this.toolStripButton3.Visible = false;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.saveToolStripMenuItem,
			this.loadToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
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
			this.toolStripSeparator1.Visible = false;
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
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.ImageList = this.imageList1;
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
			this.tabPage1.Controls.Add(this.panel3);
			this.tabPage1.Controls.Add(this.panel2);
			this.tabPage1.Controls.Add(this.comboBox1);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1070, 606);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "tabPage1";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.strShadow1);
			this.panel3.Controls.Add(this.strRadius1);
			this.panel3.Controls.Add(this.strBorder1);
			this.panel3.Controls.Add(this.popupControl1);
			this.panel3.Controls.Add(this.strBackground1);
			this.panel3.Controls.Add(this.strDistances2);
			this.panel3.Location = new System.Drawing.Point(6, 6);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(612, 92);
			this.panel3.TabIndex = 122;
			this.panel3.Visible = false;
			// 
			// strShadow1
			// 
			this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
			this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strShadow1.Location = new System.Drawing.Point(286, 54);
			this.strShadow1.Name = "strShadow1";
			this.strShadow1.Size = new System.Drawing.Size(292, 20);
			this.strShadow1.TabIndex = 125;
			this.strShadow1.TooltipText = "";
			// 
			// strRadius1
			// 
			this.strRadius1.Caption = "";
			this.strRadius1.Cursor = System.Windows.Forms.Cursors.Default;
			radiusData1.Active = false;
			radiusData1.BottomLeft = 0;
			radiusData1.BottomRight = 0;
			radiusData1.EditMode = "edit";
			radiusData1.Mode = 0;
			radiusData1.TopLeft = 0;
			radiusData1.TopRight = 0;
			this.strRadius1.Data = radiusData1;
			this.strRadius1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strRadius1.Location = new System.Drawing.Point(286, 28);
			this.strRadius1.Name = "strRadius1";
			this.strRadius1.Size = new System.Drawing.Size(292, 20);
			this.strRadius1.TabIndex = 124;
			this.strRadius1.TooltipText = "";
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
			this.strBorder1.Location = new System.Drawing.Point(287, 3);
			this.strBorder1.Name = "strBorder1";
			this.strBorder1.Size = new System.Drawing.Size(291, 19);
			this.strBorder1.TabIndex = 123;
			// 
			// strBackground1
			// 
			this.strBackground1.Caption = "";
			this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
			this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strBackground1.ImageFile = "___working___.png";
			this.strBackground1.Location = new System.Drawing.Point(12, 54);
			this.strBackground1.Name = "strBackground1";
			this.strBackground1.PreFix = "";
			this.strBackground1.Size = new System.Drawing.Size(227, 18);
			this.strBackground1.TabIndex = 121;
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
			this.strDistances2.Location = new System.Drawing.Point(12, 29);
			this.strDistances2.MarginMode = true;
			this.strDistances2.Name = "strDistances2";
			this.strDistances2.Size = new System.Drawing.Size(208, 19);
			this.strDistances2.TabIndex = 120;
			this.strDistances2.TooltipText = "";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.strDistances1);
			this.panel2.Location = new System.Drawing.Point(657, 78);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(332, 38);
			this.panel2.TabIndex = 121;
			this.panel2.Visible = false;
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
			this.strDistances1.Location = new System.Drawing.Point(9, 3);
			this.strDistances1.MarginMode = true;
			this.strDistances1.Name = "strDistances1";
			this.strDistances1.Size = new System.Drawing.Size(208, 19);
			this.strDistances1.TabIndex = 120;
			this.strDistances1.TooltipText = "";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(666, 25);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(198, 22);
			this.comboBox1.TabIndex = 119;
			this.comboBox1.Visible = false;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.Controls.Add(this.popupControl6);
			this.tabPage2.Controls.Add(this.popupControl4);
			this.tabPage2.Controls.Add(this.strDistances3);
			this.tabPage2.ImageIndex = 1;
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1070, 606);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "tabPage2";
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
			this.strDistances3.Location = new System.Drawing.Point(54, 29);
			this.strDistances3.MarginMode = true;
			this.strDistances3.Name = "strDistances3";
			this.strDistances3.Size = new System.Drawing.Size(208, 19);
			this.strDistances3.TabIndex = 121;
			this.strDistances3.TooltipText = "";
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.White;
			this.tabPage3.Controls.Add(this.popupControl7);
			this.tabPage3.Controls.Add(this.popupControl5);
			this.tabPage3.Controls.Add(this.strDistances6);
			this.tabPage3.ImageIndex = 2;
			this.tabPage3.Location = new System.Drawing.Point(4, 23);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(1070, 606);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "tabPage3";
			// 
			// strDistances6
			// 
			this.strDistances6.Caption = "";
			this.strDistances6.Cursor = System.Windows.Forms.Cursors.Hand;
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
			this.strDistances6.Data = paddingData4;
			this.strDistances6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strDistances6.Location = new System.Drawing.Point(54, 29);
			this.strDistances6.MarginMode = true;
			this.strDistances6.Name = "strDistances6";
			this.strDistances6.Size = new System.Drawing.Size(208, 19);
			this.strDistances6.TabIndex = 124;
			this.strDistances6.TooltipText = "";
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.White;
			this.tabPage4.Controls.Add(this.panel4);
			this.tabPage4.Controls.Add(this.checkBox1);
			this.tabPage4.Controls.Add(this.strShadow2);
			this.tabPage4.Controls.Add(this.strBorder2);
			this.tabPage4.Controls.Add(this.strRadius2);
			this.tabPage4.Controls.Add(this.strDistances5);
			this.tabPage4.Controls.Add(this.strDistances4);
			this.tabPage4.ImageIndex = 0;
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(1070, 606);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "tabPage4";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.strColorCtrl2);
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.checkBox2);
			this.panel4.Controls.Add(this.popupControl3);
			this.panel4.Controls.Add(this.popupControl2);
			this.panel4.Enabled = false;
			this.panel4.Location = new System.Drawing.Point(300, 43);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(416, 162);
			this.panel4.TabIndex = 127;
			// 
			// strColorCtrl2
			// 
			this.strColorCtrl2.AllowOpacity = false;
			this.strColorCtrl2.AllowTransparent = false;
			this.strColorCtrl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.strColorCtrl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.strColorCtrl2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.strColorCtrl2.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl2.ColorData")));
			this.strColorCtrl2.CssColor = "#000000";
			this.strColorCtrl2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.strColorCtrl2.Location = new System.Drawing.Point(34, 55);
			this.strColorCtrl2.Name = "strColorCtrl2";
			this.strColorCtrl2.Opacity = 100;
			this.strColorCtrl2.ShowPalettes = true;
			this.strColorCtrl2.Size = new System.Drawing.Size(16, 16);
			this.strColorCtrl2.TabIndex = 128;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(56, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 14);
			this.label1.TabIndex = 129;
			this.label1.Text = "label1";
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(10, 57);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(15, 14);
			this.checkBox2.TabIndex = 127;
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(310, 18);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(80, 18);
			this.checkBox1.TabIndex = 126;
			this.checkBox1.Text = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// strShadow2
			// 
			this.strShadow2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.strShadow2.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow2.Data")));
			this.strShadow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strShadow2.Location = new System.Drawing.Point(18, 120);
			this.strShadow2.Name = "strShadow2";
			this.strShadow2.Size = new System.Drawing.Size(150, 26);
			this.strShadow2.TabIndex = 125;
			this.strShadow2.TooltipText = "";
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
			this.strBorder2.Location = new System.Drawing.Point(18, 68);
			this.strBorder2.Name = "strBorder2";
			this.strBorder2.Size = new System.Drawing.Size(150, 25);
			this.strBorder2.TabIndex = 124;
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
			this.strRadius2.Location = new System.Drawing.Point(18, 94);
			this.strRadius2.Name = "strRadius2";
			this.strRadius2.Size = new System.Drawing.Size(150, 20);
			this.strRadius2.TabIndex = 123;
			this.strRadius2.TooltipText = "";
			// 
			// strDistances5
			// 
			this.strDistances5.Caption = "";
			this.strDistances5.Cursor = System.Windows.Forms.Cursors.Hand;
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
			this.strDistances5.Data = paddingData5;
			this.strDistances5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strDistances5.Location = new System.Drawing.Point(18, 43);
			this.strDistances5.MarginMode = false;
			this.strDistances5.Name = "strDistances5";
			this.strDistances5.Size = new System.Drawing.Size(208, 19);
			this.strDistances5.TabIndex = 122;
			this.strDistances5.TooltipText = "";
			// 
			// strDistances4
			// 
			this.strDistances4.Caption = "";
			this.strDistances4.Cursor = System.Windows.Forms.Cursors.Hand;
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
			this.strDistances4.Data = paddingData6;
			this.strDistances4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strDistances4.Location = new System.Drawing.Point(18, 18);
			this.strDistances4.MarginMode = true;
			this.strDistances4.Name = "strDistances4";
			this.strDistances4.Size = new System.Drawing.Size(208, 19);
			this.strDistances4.TabIndex = 121;
			this.strDistances4.TooltipText = "";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "IndentHS.png");
			this.imageList1.Images.SetKeyName(1, "List_BulletsHS.png");
			this.imageList1.Images.SetKeyName(2, "List_NumberedHS.png");
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// popupControl1
			// 
			this.popupControl1.AllowReset = true;
			this.popupControl1.BackColor = System.Drawing.Color.Transparent;
			this.popupControl1.Caption = "CB-Min-Width";
			this.popupControl1.Default = 1;
			this.popupControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.popupControl1.ForeColor = System.Drawing.Color.Black;
			this.popupControl1.Image = global::VisualTemplateDesigner.Properties.Resources.height;
			this.popupControl1.Location = new System.Drawing.Point(12, 4);
			this.popupControl1.Max = 30;
			this.popupControl1.Min = 0;
			this.popupControl1.Name = "popupControl1";
			this.popupControl1.Size = new System.Drawing.Size(184, 19);
			this.popupControl1.TabIndex = 122;
			this.popupControl1.Value = 1;
			// 
			// popupControl6
			// 
			this.popupControl6.AllowReset = true;
			this.popupControl6.BackColor = System.Drawing.Color.Transparent;
			this.popupControl6.Caption = "CB-Min-Width";
			this.popupControl6.Default = 5;
			this.popupControl6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.popupControl6.ForeColor = System.Drawing.Color.Black;
			this.popupControl6.Image = global::VisualTemplateDesigner.Properties.Resources.marginleftright;
			this.popupControl6.Location = new System.Drawing.Point(54, 79);
			this.popupControl6.Max = 200;
			this.popupControl6.Min = 0;
			this.popupControl6.Name = "popupControl6";
			this.popupControl6.Size = new System.Drawing.Size(481, 19);
			this.popupControl6.TabIndex = 124;
			this.popupControl6.Value = 5;
			// 
			// popupControl4
			// 
			this.popupControl4.AllowReset = true;
			this.popupControl4.BackColor = System.Drawing.Color.Transparent;
			this.popupControl4.Caption = "CB-Min-Width";
			this.popupControl4.Default = 20;
			this.popupControl4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.popupControl4.ForeColor = System.Drawing.Color.Black;
			this.popupControl4.Image = global::VisualTemplateDesigner.Properties.Resources.marginright;
			this.popupControl4.Location = new System.Drawing.Point(54, 54);
			this.popupControl4.Max = 200;
			this.popupControl4.Min = 0;
			this.popupControl4.Name = "popupControl4";
			this.popupControl4.Size = new System.Drawing.Size(481, 19);
			this.popupControl4.TabIndex = 123;
			this.popupControl4.Value = 20;
			// 
			// popupControl7
			// 
			this.popupControl7.AllowReset = true;
			this.popupControl7.BackColor = System.Drawing.Color.Transparent;
			this.popupControl7.Caption = "CB-Min-Width";
			this.popupControl7.Default = 5;
			this.popupControl7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.popupControl7.ForeColor = System.Drawing.Color.Black;
			this.popupControl7.Image = global::VisualTemplateDesigner.Properties.Resources.marginleftright;
			this.popupControl7.Location = new System.Drawing.Point(54, 79);
			this.popupControl7.Max = 200;
			this.popupControl7.Min = 0;
			this.popupControl7.Name = "popupControl7";
			this.popupControl7.Size = new System.Drawing.Size(481, 19);
			this.popupControl7.TabIndex = 126;
			this.popupControl7.Value = 5;
			// 
			// popupControl5
			// 
			this.popupControl5.AllowReset = true;
			this.popupControl5.BackColor = System.Drawing.Color.Transparent;
			this.popupControl5.Caption = "CB-Min-Width";
			this.popupControl5.Default = 20;
			this.popupControl5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.popupControl5.ForeColor = System.Drawing.Color.Black;
			this.popupControl5.Image = global::VisualTemplateDesigner.Properties.Resources.marginright;
			this.popupControl5.Location = new System.Drawing.Point(54, 54);
			this.popupControl5.Max = 200;
			this.popupControl5.Min = 0;
			this.popupControl5.Name = "popupControl5";
			this.popupControl5.Size = new System.Drawing.Size(436, 19);
			this.popupControl5.TabIndex = 125;
			this.popupControl5.Value = 20;
			// 
			// popupControl3
			// 
			this.popupControl3.AllowReset = true;
			this.popupControl3.BackColor = System.Drawing.Color.Transparent;
			this.popupControl3.Caption = "CB-Min-Width";
			this.popupControl3.Default = 150;
			this.popupControl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.popupControl3.ForeColor = System.Drawing.Color.Black;
			this.popupControl3.Image = global::VisualTemplateDesigner.Properties.Resources.Text_Plus;
			this.popupControl3.Location = new System.Drawing.Point(10, 28);
			this.popupControl3.Max = 200;
			this.popupControl3.Min = 100;
			this.popupControl3.Name = "popupControl3";
			this.popupControl3.Size = new System.Drawing.Size(272, 19);
			this.popupControl3.TabIndex = 104;
			this.popupControl3.Value = 150;
			// 
			// popupControl2
			// 
			this.popupControl2.AllowReset = true;
			this.popupControl2.BackColor = System.Drawing.Color.Transparent;
			this.popupControl2.Caption = "CB-Min-Width";
			this.popupControl2.Default = 5;
			this.popupControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.popupControl2.ForeColor = System.Drawing.Color.Black;
			this.popupControl2.Image = global::VisualTemplateDesigner.Properties.Resources.marginright;
			this.popupControl2.Location = new System.Drawing.Point(10, 3);
			this.popupControl2.Max = 20;
			this.popupControl2.Min = 0;
			this.popupControl2.Name = "popupControl2";
			this.popupControl2.Size = new System.Drawing.Size(272, 19);
			this.popupControl2.TabIndex = 103;
			this.popupControl2.Value = 5;
			// 
			// TextTags
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.toolStrip1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "TextTags";
			this.Size = new System.Drawing.Size(1085, 669);
			this.Load += new System.EventHandler(this.FennevelEdit_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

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
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
		private System.Windows.Forms.ComboBox comboBox1;
		private TelveTia.strDistances strDistances1;
		private System.Windows.Forms.Panel panel3;
		private TelveTia.strDistances strDistances2;
		private System.Windows.Forms.Panel panel2;
		private TelveTia.strBackground strBackground1;
		private VisualTemplateDesigner.Components.PopupControl popupControl1;
		private TelveTia.strDistances strDistances3;
		private TelveTia.strShadow strShadow1;
		private TelveTia.strRadius strRadius1;
		private TelveTia.strBorder strBorder1;
		private TelveTia.strDistances strDistances5;
		private TelveTia.strDistances strDistances4;
		private System.Windows.Forms.CheckBox checkBox1;
		private TelveTia.strShadow strShadow2;
		private TelveTia.strBorder strBorder2;
		private TelveTia.strRadius strRadius2;
		private System.Windows.Forms.Panel panel4;
		private VisualTemplateDesigner.Components.PopupControl popupControl3;
		private VisualTemplateDesigner.Components.PopupControl popupControl2;
		private VisualTemplateDesigner.Components.PopupControl popupControl4;
		private VisualTemplateDesigner.Components.PopupControl popupControl5;
		private TelveTia.strDistances strDistances6;
		private VisualTemplateDesigner.Components.PopupControl popupControl6;
		private VisualTemplateDesigner.Components.PopupControl popupControl7;
		private System.Windows.Forms.CheckBox checkBox2;
		private TelveTia.strColorCtrl strColorCtrl2;
		private System.Windows.Forms.Label label1;
	}
}
