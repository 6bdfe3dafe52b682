namespace VisualTemplateDesigner.ParaEditors
{
    partial class AutoComplete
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoComplete));
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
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
            this.infoPopup1 = new VisualTemplateDesigner.Components.InfoPopup();
            this.label3 = new System.Windows.Forms.Label();
            this.strColorCtrl4 = new TelveTia.strColorCtrl();
            this.strColorCtrl3 = new TelveTia.strColorCtrl();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.strBackground2 = new TelveTia.strBackground();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.infoPopup1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.strColorCtrl4);
            this.panel1.Controls.Add(this.strColorCtrl3);
            this.panel1.Controls.Add(this.strColorCtrl2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.strColorCtrl1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.fontPreview1);
            this.panel1.Controls.Add(this.popupControl4);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.strBackground2);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1085, 641);
            this.panel1.TabIndex = 9;
            // 
            // infoPopup1
            // 
            this.infoPopup1.BackColor = System.Drawing.Color.Transparent;
            this.infoPopup1.Caption = "Caption";
            this.infoPopup1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoPopup1.ForeColor = System.Drawing.Color.Black;
            this.infoPopup1.Location = new System.Drawing.Point(288, 113);
            this.infoPopup1.Message = "Message";
            this.infoPopup1.Name = "infoPopup1";
            this.infoPopup1.Size = new System.Drawing.Size(18, 18);
            this.infoPopup1.TabIndex = 126;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(356, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 125;
            this.label3.Text = "label3";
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
            this.strColorCtrl4.Location = new System.Drawing.Point(334, 113);
            this.strColorCtrl4.Name = "strColorCtrl4";
            this.strColorCtrl4.Opacity = 100;
            this.strColorCtrl4.ShowPalettes = true;
            this.strColorCtrl4.Size = new System.Drawing.Size(16, 17);
            this.strColorCtrl4.TabIndex = 124;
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
            this.strColorCtrl3.Location = new System.Drawing.Point(312, 113);
            this.strColorCtrl3.Name = "strColorCtrl3";
            this.strColorCtrl3.Opacity = 100;
            this.strColorCtrl3.ShowPalettes = true;
            this.strColorCtrl3.Size = new System.Drawing.Size(16, 17);
            this.strColorCtrl3.TabIndex = 123;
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
            this.strColorCtrl2.Location = new System.Drawing.Point(531, 63);
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Opacity = 100;
            this.strColorCtrl2.ShowPalettes = true;
            this.strColorCtrl2.Size = new System.Drawing.Size(16, 16);
            this.strColorCtrl2.TabIndex = 121;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(553, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 122;
            this.label1.Text = "label1";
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
            this.strColorCtrl1.Location = new System.Drawing.Point(531, 39);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(16, 16);
            this.strColorCtrl1.TabIndex = 119;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(553, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 120;
            this.label2.Text = "label2";
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "";
            this.fontPreview1.ColorOnly = false;
            this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
            this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview1.FontIcon = TelveTia.FontPreview.FontIcons.Font;
            this.fontPreview1.Location = new System.Drawing.Point(289, 63);
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.ShowColor = false;
            this.fontPreview1.ShowHeightSize = true;
            this.fontPreview1.ShowLineHeight = true;
            this.fontPreview1.Size = new System.Drawing.Size(226, 20);
            this.fontPreview1.TabIndex = 118;
            // 
            // popupControl4
            // 
            this.popupControl4.AllowReset = true;
            this.popupControl4.BackColor = System.Drawing.Color.Transparent;
            this.popupControl4.Caption = "CB-Min-Width";
            this.popupControl4.Default = 200;
            this.popupControl4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl4.ForeColor = System.Drawing.Color.Black;
            this.popupControl4.Image = global::VisualTemplateDesigner.Properties.Resources.height;
            this.popupControl4.Location = new System.Drawing.Point(12, 89);
            this.popupControl4.Max = 300;
            this.popupControl4.Min = 100;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(184, 19);
            this.popupControl4.TabIndex = 117;
            this.popupControl4.Value = 200;
            // 
            // popupControl3
            // 
            this.popupControl3.AllowReset = true;
            this.popupControl3.BackColor = System.Drawing.Color.Transparent;
            this.popupControl3.Caption = "CB-Min-Width";
            this.popupControl3.Default = 100;
            this.popupControl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl3.ForeColor = System.Drawing.Color.Black;
            this.popupControl3.Image = global::VisualTemplateDesigner.Properties.Resources.width;
            this.popupControl3.Location = new System.Drawing.Point(12, 64);
            this.popupControl3.Max = 350;
            this.popupControl3.Min = 100;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(184, 19);
            this.popupControl3.TabIndex = 116;
            this.popupControl3.Value = 100;
            // 
            // popupControl2
            // 
            this.popupControl2.AllowReset = true;
            this.popupControl2.BackColor = System.Drawing.Color.Transparent;
            this.popupControl2.Caption = "CB-Min-Width";
            this.popupControl2.Default = 26;
            this.popupControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl2.ForeColor = System.Drawing.Color.Black;
            this.popupControl2.Image = global::VisualTemplateDesigner.Properties.Resources.margintop;
            this.popupControl2.Location = new System.Drawing.Point(12, 39);
            this.popupControl2.Max = 50;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(243, 19);
            this.popupControl2.TabIndex = 115;
            this.popupControl2.Value = 26;
            // 
            // popupControl1
            // 
            this.popupControl1.AllowReset = true;
            this.popupControl1.BackColor = System.Drawing.Color.Transparent;
            this.popupControl1.Caption = "CB-Min-Width";
            this.popupControl1.Default = 10;
            this.popupControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl1.ForeColor = System.Drawing.Color.Black;
            this.popupControl1.Image = global::VisualTemplateDesigner.Properties.Resources.marginleft;
            this.popupControl1.Location = new System.Drawing.Point(12, 14);
            this.popupControl1.Max = 50;
            this.popupControl1.Min = -50;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(243, 19);
            this.popupControl1.TabIndex = 114;
            this.popupControl1.Value = 10;
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "";
            this.strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground2.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground2.Data")));
            this.strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground2.ImageFile = "___working___.png";
            this.strBackground2.Location = new System.Drawing.Point(531, 14);
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.PreFix = "";
            this.strBackground2.Size = new System.Drawing.Size(226, 18);
            this.strBackground2.TabIndex = 112;
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(289, 15);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(226, 18);
            this.strBackground1.TabIndex = 110;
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
            this.strBorder1.Location = new System.Drawing.Point(289, 39);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(226, 19);
            this.strBorder1.TabIndex = 111;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AutoComplete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "AutoComplete";
            this.Size = new System.Drawing.Size(1085, 669);
            this.Load += new System.EventHandler(this.FennevelEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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
        private TelveTia.strBackground strBackground2;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private VisualTemplateDesigner.Components.PopupControl popupControl4;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private TelveTia.FontPreview fontPreview1;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Label label2;
        private TelveTia.strColorCtrl strColorCtrl2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private TelveTia.strColorCtrl strColorCtrl4;
        private TelveTia.strColorCtrl strColorCtrl3;
        private VisualTemplateDesigner.Components.InfoPopup infoPopup1;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
    }
}
