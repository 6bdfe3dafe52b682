namespace VisualTemplateDesigner.GlobalDialogs
{
    partial class EditH2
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditH2));
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData21 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData22 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData23 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData24 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData25 = new DataObjects.BorderItemData();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.strBackground1 = new TelveTia.strBackground();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.strRadius1 = new TelveTia.strRadius();
            this.strShadow1 = new TelveTia.strShadow();
            this.strDistances1 = new TelveTia.strDistances();
            this.strDistances2 = new TelveTia.strDistances();
            this.strBorder1 = new TelveTia.strBorder();
            this.strSwitches1 = new TelveTia.strSwitches();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(46, 232);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(442, 232);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(128, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(49, 52);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(114, 22);
            this.strBackground1.TabIndex = 3;
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "";
            this.fontPreview1.ColorOnly = false;
            this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
            this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview1.FontIcon = default(TelveTia.FontPreview.FontIcons);
            this.fontPreview1.Location = new System.Drawing.Point(248, 52);
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.PixelOnly = false;
            this.fontPreview1.ShowColor = true;
            this.fontPreview1.ShowHeightSize = true;
            this.fontPreview1.ShowLineHeight = true;
            this.fontPreview1.Size = new System.Drawing.Size(202, 21);
            this.fontPreview1.TabIndex = 4;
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
            this.strRadius1.Location = new System.Drawing.Point(49, 105);
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(114, 24);
            this.strRadius1.TabIndex = 5;
            this.strRadius1.TooltipText = "";
            // 
            // strShadow1
            // 
            this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
            this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow1.Location = new System.Drawing.Point(49, 135);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(114, 22);
            this.strShadow1.TabIndex = 6;
            this.strShadow1.TooltipText = "";
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "";
            this.strDistances1.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances1.Data = paddingData1;
            this.strDistances1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances1.Location = new System.Drawing.Point(49, 186);
            this.strDistances1.MarginMode = false;
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(114, 28);
            this.strDistances1.TabIndex = 7;
            this.strDistances1.TooltipText = "";
            // 
            // strDistances2
            // 
            this.strDistances2.Caption = "";
            this.strDistances2.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances2.Data = paddingData2;
            this.strDistances2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances2.Location = new System.Drawing.Point(248, 186);
            this.strDistances2.MarginMode = false;
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new System.Drawing.Size(114, 28);
            this.strDistances2.TabIndex = 8;
            this.strDistances2.TooltipText = "";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "";
            this.strBorder1.ColorOnly = false;
            this.strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData1.Active = false;
            borderItemData21.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData21.Color")));
            borderItemData21.ColorInherit = false;
            borderItemData21.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData21.ColorSave")));
            borderItemData21.Size = 1;
            borderItemData21.Style = "solid";
            borderData1.All = borderItemData21;
            borderItemData22.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData22.Color")));
            borderItemData22.ColorInherit = false;
            borderItemData22.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData22.ColorSave")));
            borderItemData22.Size = 1;
            borderItemData22.Style = "solid";
            borderData1.Bottom = borderItemData22;
            borderData1.ColorInherit = false;
            borderData1.LastMultiTab = 0;
            borderItemData23.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData23.Color")));
            borderItemData23.ColorInherit = false;
            borderItemData23.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData23.ColorSave")));
            borderItemData23.Size = 1;
            borderItemData23.Style = "solid";
            borderData1.Left = borderItemData23;
            borderData1.Mode = 0;
            borderItemData24.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData24.Color")));
            borderItemData24.ColorInherit = false;
            borderItemData24.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData24.ColorSave")));
            borderItemData24.Size = 1;
            borderItemData24.Style = "solid";
            borderData1.Right = borderItemData24;
            borderData1.SpecialGradient = "";
            borderData1.SpecialMode = 0;
            borderData1.SpecialWidth = 3;
            borderItemData25.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData25.Color")));
            borderItemData25.ColorInherit = false;
            borderItemData25.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData25.ColorSave")));
            borderItemData25.Size = 1;
            borderItemData25.Style = "solid";
            borderData1.Top = borderItemData25;
            this.strBorder1.Data = borderData1;
            this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder1.Location = new System.Drawing.Point(49, 80);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(114, 19);
            this.strBorder1.TabIndex = 9;
            // 
            // strSwitches1
            // 
            this.strSwitches1.AutoSize = true;
            this.strSwitches1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.strSwitches1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.strSwitches1.Images = this.imageList1;
            this.strSwitches1.Location = new System.Drawing.Point(248, 80);
            this.strSwitches1.MaximumSize = new System.Drawing.Size(0, 30);
            this.strSwitches1.MinimumSize = new System.Drawing.Size(0, 30);
            this.strSwitches1.Name = "strSwitches1";
            this.strSwitches1.SelectedIndex = 0;
            this.strSwitches1.Size = new System.Drawing.Size(67, 30);
            this.strSwitches1.SwitchCount = 3;
            this.strSwitches1.TabIndex = 10;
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
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton9,
            this.toolStripButton4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(601, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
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
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::VisualTemplateDesigner.Properties.Resources.css;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // EditH2
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(601, 285);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.strSwitches1);
            this.Controls.Add(this.strBorder1);
            this.Controls.Add(this.strDistances2);
            this.Controls.Add(this.strDistances1);
            this.Controls.Add(this.strShadow1);
            this.Controls.Add(this.strRadius1);
            this.Controls.Add(this.fontPreview1);
            this.Controls.Add(this.strBackground1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "EditH2";
            this.ShowInTaskbar = false;
            this.Text = "EditAdvanded";
            this.Load += new System.EventHandler(this.EditAdvanded_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private TelveTia.strBackground strBackground1;
        private TelveTia.FontPreview fontPreview1;
        private TelveTia.strRadius strRadius1;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strDistances strDistances1;
        private TelveTia.strDistances strDistances2;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strSwitches strSwitches1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
    }
}
