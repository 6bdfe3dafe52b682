namespace VisualTemplateDesigner.Structures.Fennevel
{
	partial class FennevelHeaderContent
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FennevelHeaderContent));
			DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
			DataObjects.BorderData borderData1 = new DataObjects.BorderData();
			DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
			DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
			DataObjects.Advanced advanced1 = new DataObjects.Advanced();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.strShadow1 = new TelveTia.strShadow();
			this.strRadius1 = new TelveTia.strRadius();
			this.strBorder1 = new TelveTia.strBorder();
			this.strBackground1 = new TelveTia.strBackground();
			this.strOverflow1 = new TelveTia.strOverflow();
			this.strZindex1 = new TelveTia.strZindex();
			this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
			this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
			this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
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
			this.toolStrip1.Size = new System.Drawing.Size(739, 25);
			this.toolStrip1.TabIndex = 8;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = global::VisualTemplateDesigner.Properties.Resources.Gears;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "toolStripButton3";
			this.toolStripButton3.Visible = false;
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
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
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.AutoScroll = true;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.strOverflow1);
			this.panel1.Controls.Add(this.strZindex1);
			this.panel1.Controls.Add(this.popupControl3);
			this.panel1.Controls.Add(this.popupControl2);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.strShadow1);
			this.panel1.Controls.Add(this.strRadius1);
			this.panel1.Controls.Add(this.strBorder1);
			this.panel1.Controls.Add(this.strBackground1);
			this.panel1.Location = new System.Drawing.Point(0, 28);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(739, 248);
			this.panel1.TabIndex = 9;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.popupControl1);
			this.panel2.Location = new System.Drawing.Point(422, 15);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(297, 43);
			this.panel2.TabIndex = 17;
			this.panel2.Visible = false;
			// 
			// strShadow1
			// 
			this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
			this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strShadow1.Location = new System.Drawing.Point(226, 55);
			this.strShadow1.Name = "strShadow1";
			this.strShadow1.Size = new System.Drawing.Size(179, 22);
			this.strShadow1.TabIndex = 5;
			this.strShadow1.TooltipText = "";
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
			this.strRadius1.Location = new System.Drawing.Point(20, 55);
			this.strRadius1.Name = "strRadius1";
			this.strRadius1.Size = new System.Drawing.Size(179, 20);
			this.strRadius1.TabIndex = 4;
			this.strRadius1.TooltipText = "";
			// 
			// strBorder1
			// 
			this.strBorder1.Caption = "";
			this.strBorder1.ColorOnly = false;
			this.strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
			borderData1.Active = false;
			borderItemData6.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData6.Color")));
			borderItemData6.ColorInherit = false;
			borderItemData6.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData6.ColorSave")));
			borderItemData6.Size = 1;
			borderItemData6.Style = "solid";
			borderData1.All = borderItemData6;
			borderItemData7.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData7.Color")));
			borderItemData7.ColorInherit = false;
			borderItemData7.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData7.ColorSave")));
			borderItemData7.Size = 1;
			borderItemData7.Style = "solid";
			borderData1.Bottom = borderItemData7;
			borderData1.ColorInherit = false;
			borderData1.LastMultiTab = 0;
			borderItemData8.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData8.Color")));
			borderItemData8.ColorInherit = false;
			borderItemData8.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData8.ColorSave")));
			borderItemData8.Size = 1;
			borderItemData8.Style = "solid";
			borderData1.Left = borderItemData8;
			borderData1.Mode = 0;
			borderItemData9.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData9.Color")));
			borderItemData9.ColorInherit = false;
			borderItemData9.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData9.ColorSave")));
			borderItemData9.Size = 1;
			borderItemData9.Style = "solid";
			borderData1.Right = borderItemData9;
			borderData1.SpecialGradient = "";
			borderData1.SpecialMode = 0;
			borderData1.SpecialWidth = 3;
			borderItemData10.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData10.Color")));
			borderItemData10.ColorInherit = false;
			borderItemData10.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData10.ColorSave")));
			borderItemData10.Size = 1;
			borderItemData10.Style = "solid";
			borderData1.Top = borderItemData10;
			this.strBorder1.Data = borderData1;
			this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strBorder1.Location = new System.Drawing.Point(226, 27);
			this.strBorder1.Name = "strBorder1";
			this.strBorder1.Size = new System.Drawing.Size(179, 19);
			this.strBorder1.TabIndex = 2;
			// 
			// strBackground1
			// 
			this.strBackground1.Caption = "";
			this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
			this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strBackground1.ImageFile = "___working___.png";
			this.strBackground1.Location = new System.Drawing.Point(20, 27);
			this.strBackground1.Name = "strBackground1";
			this.strBackground1.PreFix = "";
			this.strBackground1.Size = new System.Drawing.Size(179, 22);
			this.strBackground1.TabIndex = 1;
			// 
			// strOverflow1
			// 
			this.strOverflow1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.strOverflow1.Data = "";
			this.strOverflow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strOverflow1.Location = new System.Drawing.Point(20, 106);
			this.strOverflow1.Name = "strOverflow1";
			this.strOverflow1.Size = new System.Drawing.Size(176, 23);
			this.strOverflow1.TabIndex = 104;
			// 
			// strZindex1
			// 
			this.strZindex1.Cursor = System.Windows.Forms.Cursors.Hand;
			advanced1.Overflow = "";
			advanced1.zIndex = 1;
			advanced1.zIndexActive = false;
			this.strZindex1.Data = advanced1;
			this.strZindex1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.strZindex1.Location = new System.Drawing.Point(226, 104);
			this.strZindex1.Name = "strZindex1";
			this.strZindex1.Size = new System.Drawing.Size(175, 23);
			this.strZindex1.TabIndex = 103;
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
			this.popupControl3.Location = new System.Drawing.Point(226, 79);
			this.popupControl3.Max = 400;
			this.popupControl3.Min = -100;
			this.popupControl3.Name = "popupControl3";
			this.popupControl3.Size = new System.Drawing.Size(161, 19);
			this.popupControl3.TabIndex = 102;
			this.popupControl3.Value = 0;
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
			this.popupControl2.Location = new System.Drawing.Point(20, 81);
			this.popupControl2.Max = 400;
			this.popupControl2.Min = -100;
			this.popupControl2.Name = "popupControl2";
			this.popupControl2.Size = new System.Drawing.Size(161, 19);
			this.popupControl2.TabIndex = 101;
			this.popupControl2.Value = 0;
			// 
			// popupControl1
			// 
			this.popupControl1.AllowReset = true;
			this.popupControl1.BackColor = System.Drawing.Color.Transparent;
			this.popupControl1.Caption = "CB-Min-Width";
			this.popupControl1.Default = 0;
			this.popupControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.popupControl1.ForeColor = System.Drawing.Color.Black;
			this.popupControl1.Image = global::VisualTemplateDesigner.Properties.Resources.marginleftright;
			this.popupControl1.Location = new System.Drawing.Point(13, 12);
			this.popupControl1.Max = 400;
			this.popupControl1.Min = -100;
			this.popupControl1.Name = "popupControl1";
			this.popupControl1.Size = new System.Drawing.Size(161, 19);
			this.popupControl1.TabIndex = 100;
			this.popupControl1.Value = 0;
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
			// FennevelHeaderContent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FennevelHeaderContent";
			this.Size = new System.Drawing.Size(739, 276);
			this.Load += new System.EventHandler(this.FennevelEdit_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private TelveTia.strBorder strBorder1;
		private TelveTia.strBackground strBackground1;
		private TelveTia.strShadow strShadow1;
		private TelveTia.strRadius strRadius1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.Panel panel2;
		private VisualTemplateDesigner.Components.PopupControl popupControl1;
		private VisualTemplateDesigner.Components.PopupControl popupControl3;
		private VisualTemplateDesigner.Components.PopupControl popupControl2;
		private TelveTia.strOverflow strOverflow1;
		private TelveTia.strZindex strZindex1;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
	}
}
