namespace VisualTemplateDesigner.ParaEditors
{
    partial class Wells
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wells));
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
            DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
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
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lineSeparator1 = new VisualTemplateDesigner.Components.LineSeparator();
            this.strRadius1 = new TelveTia.strRadius();
            this.strDistances1 = new TelveTia.strDistances();
            this.strRadius2 = new TelveTia.strRadius();
            this.strDistances2 = new TelveTia.strDistances();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.strColorCtrl9 = new TelveTia.strColorCtrl();
            this.label19 = new System.Windows.Forms.Label();
            this.strColorCtrl10 = new TelveTia.strColorCtrl();
            this.label20 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.strShadow2 = new TelveTia.strShadow();
            this.strBorder2 = new TelveTia.strBorder();
            this.strBackground2 = new TelveTia.strBackground();
            this.strColorCtrl4 = new TelveTia.strColorCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.strColorCtrl3 = new TelveTia.strColorCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.strBorder1 = new TelveTia.strBorder();
            this.strBackground1 = new TelveTia.strBackground();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.strColorCtrl11 = new TelveTia.strColorCtrl();
            this.label21 = new System.Windows.Forms.Label();
            this.strColorCtrl12 = new TelveTia.strColorCtrl();
            this.label22 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.strShadow3 = new TelveTia.strShadow();
            this.strBorder3 = new TelveTia.strBorder();
            this.strBackground3 = new TelveTia.strBackground();
            this.strColorCtrl5 = new TelveTia.strColorCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.strColorCtrl6 = new TelveTia.strColorCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.strColorCtrl7 = new TelveTia.strColorCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.strColorCtrl8 = new TelveTia.strColorCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.strShadow4 = new TelveTia.strShadow();
            this.strBorder4 = new TelveTia.strBorder();
            this.strBackground4 = new TelveTia.strBackground();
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
            this.toolStrip1.Size = new System.Drawing.Size(689, 25);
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
            this.panel1.Size = new System.Drawing.Size(689, 265);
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
            this.tabControl1.Size = new System.Drawing.Size(681, 257);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.popupControl2);
            this.tabPage1.Controls.Add(this.popupControl1);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.lineSeparator1);
            this.tabPage1.Controls.Add(this.strRadius1);
            this.tabPage1.Controls.Add(this.strDistances1);
            this.tabPage1.Controls.Add(this.strRadius2);
            this.tabPage1.Controls.Add(this.strDistances2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(673, 230);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(26, 147);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 14);
            this.label18.TabIndex = 101;
            this.label18.Text = "label18";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(26, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 14);
            this.label17.TabIndex = 100;
            this.label17.Text = "label17";
            // 
            // popupControl2
            // 
            this.popupControl2.AllowReset = false;
            this.popupControl2.BackColor = System.Drawing.Color.Transparent;
            this.popupControl2.Caption = "CB-Min-Width";
            this.popupControl2.Default = 0;
            this.popupControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl2.ForeColor = System.Drawing.Color.Black;
            this.popupControl2.Image = global::VisualTemplateDesigner.Properties.Resources.marginbottom;
            this.popupControl2.Location = new System.Drawing.Point(223, 147);
            this.popupControl2.Max = 100;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(184, 19);
            this.popupControl2.TabIndex = 99;
            this.popupControl2.Value = 10;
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
            this.popupControl1.Location = new System.Drawing.Point(223, 60);
            this.popupControl1.Max = 100;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(184, 19);
            this.popupControl1.TabIndex = 98;
            this.popupControl1.Value = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(26, 121);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 14);
            this.label16.TabIndex = 97;
            this.label16.Text = "label16";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 93);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 14);
            this.label15.TabIndex = 96;
            this.label15.Text = "label15";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(26, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 14);
            this.label14.TabIndex = 95;
            this.label14.Text = "label14";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 14);
            this.label13.TabIndex = 94;
            this.label13.Text = "label13";
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lineSeparator1.Location = new System.Drawing.Point(6, 85);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(651, 2);
            this.lineSeparator1.TabIndex = 93;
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
            this.strRadius1.Location = new System.Drawing.Point(223, 34);
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 92;
            this.strRadius1.TooltipText = "";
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
            this.strDistances1.Location = new System.Drawing.Point(223, 6);
            this.strDistances1.MarginMode = false;
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(354, 22);
            this.strDistances1.TabIndex = 91;
            this.strDistances1.TooltipText = "";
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
            this.strRadius2.Location = new System.Drawing.Point(223, 121);
            this.strRadius2.Name = "strRadius2";
            this.strRadius2.Size = new System.Drawing.Size(354, 20);
            this.strRadius2.TabIndex = 90;
            this.strRadius2.TooltipText = "";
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
            this.strDistances2.Location = new System.Drawing.Point(223, 93);
            this.strDistances2.MarginMode = false;
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new System.Drawing.Size(354, 22);
            this.strDistances2.TabIndex = 63;
            this.strDistances2.TooltipText = "";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.strColorCtrl9);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.strColorCtrl10);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.strShadow2);
            this.tabPage2.Controls.Add(this.strBorder2);
            this.tabPage2.Controls.Add(this.strBackground2);
            this.tabPage2.Controls.Add(this.strColorCtrl4);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.strColorCtrl3);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.strColorCtrl2);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.strColorCtrl1);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.strShadow1);
            this.tabPage2.Controls.Add(this.strBorder1);
            this.tabPage2.Controls.Add(this.strBackground1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(673, 230);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // strColorCtrl9
            // 
            this.strColorCtrl9.AllowOpacity = false;
            this.strColorCtrl9.AllowTransparent = false;
            this.strColorCtrl9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl9.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl9.ColorData")));
            this.strColorCtrl9.CssColor = "#FFFFFF";
            this.strColorCtrl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl9.Location = new System.Drawing.Point(342, 84);
            this.strColorCtrl9.Name = "strColorCtrl9";
            this.strColorCtrl9.Opacity = 100;
            this.strColorCtrl9.ShowPalettes = true;
            this.strColorCtrl9.Size = new System.Drawing.Size(38, 18);
            this.strColorCtrl9.TabIndex = 110;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(386, 88);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 14);
            this.label19.TabIndex = 111;
            this.label19.Text = "label19";
            // 
            // strColorCtrl10
            // 
            this.strColorCtrl10.AllowOpacity = false;
            this.strColorCtrl10.AllowTransparent = false;
            this.strColorCtrl10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl10.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl10.ColorData")));
            this.strColorCtrl10.CssColor = "#FFFFFF";
            this.strColorCtrl10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl10.Location = new System.Drawing.Point(29, 84);
            this.strColorCtrl10.Name = "strColorCtrl10";
            this.strColorCtrl10.Opacity = 100;
            this.strColorCtrl10.ShowPalettes = true;
            this.strColorCtrl10.Size = new System.Drawing.Size(38, 18);
            this.strColorCtrl10.TabIndex = 108;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(73, 88);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 14);
            this.label20.TabIndex = 109;
            this.label20.Text = "label20";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(338, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 22);
            this.label10.TabIndex = 107;
            this.label10.Text = "label10";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(25, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 22);
            this.label9.TabIndex = 106;
            this.label9.Text = "label9";
            // 
            // strShadow2
            // 
            this.strShadow2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow2.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow2.Data")));
            this.strShadow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow2.Location = new System.Drawing.Point(342, 157);
            this.strShadow2.Name = "strShadow2";
            this.strShadow2.Size = new System.Drawing.Size(259, 20);
            this.strShadow2.TabIndex = 105;
            this.strShadow2.TooltipText = "";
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
            this.strBorder2.Location = new System.Drawing.Point(342, 132);
            this.strBorder2.Name = "strBorder2";
            this.strBorder2.Size = new System.Drawing.Size(259, 19);
            this.strBorder2.TabIndex = 104;
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "";
            this.strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground2.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground2.Data")));
            this.strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground2.ImageFile = "___working___.png";
            this.strBackground2.Location = new System.Drawing.Point(342, 108);
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.PreFix = "";
            this.strBackground2.Size = new System.Drawing.Size(259, 18);
            this.strBackground2.TabIndex = 103;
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
            this.strColorCtrl4.Location = new System.Drawing.Point(342, 60);
            this.strColorCtrl4.Name = "strColorCtrl4";
            this.strColorCtrl4.Opacity = 100;
            this.strColorCtrl4.ShowPalettes = true;
            this.strColorCtrl4.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl4.TabIndex = 101;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(386, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 102;
            this.label4.Text = "label4";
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
            this.strColorCtrl3.Location = new System.Drawing.Point(342, 34);
            this.strColorCtrl3.Name = "strColorCtrl3";
            this.strColorCtrl3.Opacity = 100;
            this.strColorCtrl3.ShowPalettes = true;
            this.strColorCtrl3.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl3.TabIndex = 99;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(386, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 100;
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
            this.strColorCtrl2.Location = new System.Drawing.Point(29, 60);
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Opacity = 100;
            this.strColorCtrl2.ShowPalettes = true;
            this.strColorCtrl2.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl2.TabIndex = 97;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(73, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 98;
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
            this.strColorCtrl1.Location = new System.Drawing.Point(29, 34);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl1.TabIndex = 95;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(73, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 96;
            this.label1.Text = "label1";
            // 
            // strShadow1
            // 
            this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
            this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow1.Location = new System.Drawing.Point(29, 157);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 94;
            this.strShadow1.TooltipText = "";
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
            this.strBorder1.Location = new System.Drawing.Point(29, 132);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(259, 19);
            this.strBorder1.TabIndex = 92;
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(29, 108);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 91;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.strColorCtrl11);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.strColorCtrl12);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.strShadow3);
            this.tabPage3.Controls.Add(this.strBorder3);
            this.tabPage3.Controls.Add(this.strBackground3);
            this.tabPage3.Controls.Add(this.strColorCtrl5);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.strColorCtrl6);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.strColorCtrl7);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.strColorCtrl8);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.strShadow4);
            this.tabPage3.Controls.Add(this.strBorder4);
            this.tabPage3.Controls.Add(this.strBackground4);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(673, 230);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            // 
            // strColorCtrl11
            // 
            this.strColorCtrl11.AllowOpacity = false;
            this.strColorCtrl11.AllowTransparent = false;
            this.strColorCtrl11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl11.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl11.ColorData")));
            this.strColorCtrl11.CssColor = "#FFFFFF";
            this.strColorCtrl11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl11.Location = new System.Drawing.Point(340, 80);
            this.strColorCtrl11.Name = "strColorCtrl11";
            this.strColorCtrl11.Opacity = 100;
            this.strColorCtrl11.ShowPalettes = true;
            this.strColorCtrl11.Size = new System.Drawing.Size(38, 18);
            this.strColorCtrl11.TabIndex = 124;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(384, 84);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 14);
            this.label21.TabIndex = 125;
            this.label21.Text = "label21";
            // 
            // strColorCtrl12
            // 
            this.strColorCtrl12.AllowOpacity = false;
            this.strColorCtrl12.AllowTransparent = false;
            this.strColorCtrl12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl12.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl12.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl12.ColorData")));
            this.strColorCtrl12.CssColor = "#FFFFFF";
            this.strColorCtrl12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl12.Location = new System.Drawing.Point(27, 80);
            this.strColorCtrl12.Name = "strColorCtrl12";
            this.strColorCtrl12.Opacity = 100;
            this.strColorCtrl12.ShowPalettes = true;
            this.strColorCtrl12.Size = new System.Drawing.Size(38, 18);
            this.strColorCtrl12.TabIndex = 122;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(71, 84);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 14);
            this.label22.TabIndex = 123;
            this.label22.Text = "label22";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(336, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 22);
            this.label12.TabIndex = 121;
            this.label12.Text = "label12";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.label11.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(23, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 22);
            this.label11.TabIndex = 120;
            this.label11.Text = "label11";
            // 
            // strShadow3
            // 
            this.strShadow3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow3.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow3.Data")));
            this.strShadow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow3.Location = new System.Drawing.Point(340, 153);
            this.strShadow3.Name = "strShadow3";
            this.strShadow3.Size = new System.Drawing.Size(259, 20);
            this.strShadow3.TabIndex = 119;
            this.strShadow3.TooltipText = "";
            // 
            // strBorder3
            // 
            this.strBorder3.Caption = "";
            this.strBorder3.ColorOnly = false;
            this.strBorder3.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder3.Data = borderData3;
            this.strBorder3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder3.Location = new System.Drawing.Point(340, 128);
            this.strBorder3.Name = "strBorder3";
            this.strBorder3.Size = new System.Drawing.Size(259, 19);
            this.strBorder3.TabIndex = 118;
            // 
            // strBackground3
            // 
            this.strBackground3.Caption = "";
            this.strBackground3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground3.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground3.Data")));
            this.strBackground3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground3.ImageFile = "___working___.png";
            this.strBackground3.Location = new System.Drawing.Point(340, 104);
            this.strBackground3.Name = "strBackground3";
            this.strBackground3.PreFix = "";
            this.strBackground3.Size = new System.Drawing.Size(259, 18);
            this.strBackground3.TabIndex = 117;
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
            this.strColorCtrl5.Location = new System.Drawing.Point(340, 29);
            this.strColorCtrl5.Name = "strColorCtrl5";
            this.strColorCtrl5.Opacity = 100;
            this.strColorCtrl5.ShowPalettes = true;
            this.strColorCtrl5.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl5.TabIndex = 115;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(384, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 116;
            this.label5.Text = "label5";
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
            this.strColorCtrl6.Location = new System.Drawing.Point(340, 55);
            this.strColorCtrl6.Name = "strColorCtrl6";
            this.strColorCtrl6.Opacity = 100;
            this.strColorCtrl6.ShowPalettes = true;
            this.strColorCtrl6.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl6.TabIndex = 113;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(384, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 114;
            this.label6.Text = "label6";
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
            this.strColorCtrl7.Location = new System.Drawing.Point(27, 29);
            this.strColorCtrl7.Name = "strColorCtrl7";
            this.strColorCtrl7.Opacity = 100;
            this.strColorCtrl7.ShowPalettes = true;
            this.strColorCtrl7.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl7.TabIndex = 111;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(71, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 112;
            this.label7.Text = "label7";
            // 
            // strColorCtrl8
            // 
            this.strColorCtrl8.AllowOpacity = false;
            this.strColorCtrl8.AllowTransparent = false;
            this.strColorCtrl8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl8.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl8.ColorData")));
            this.strColorCtrl8.CssColor = "#FFFFFF";
            this.strColorCtrl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl8.Location = new System.Drawing.Point(27, 55);
            this.strColorCtrl8.Name = "strColorCtrl8";
            this.strColorCtrl8.Opacity = 100;
            this.strColorCtrl8.ShowPalettes = true;
            this.strColorCtrl8.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl8.TabIndex = 109;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(71, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 110;
            this.label8.Text = "label8";
            // 
            // strShadow4
            // 
            this.strShadow4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow4.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow4.Data")));
            this.strShadow4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow4.Location = new System.Drawing.Point(27, 153);
            this.strShadow4.Name = "strShadow4";
            this.strShadow4.Size = new System.Drawing.Size(259, 20);
            this.strShadow4.TabIndex = 108;
            this.strShadow4.TooltipText = "";
            // 
            // strBorder4
            // 
            this.strBorder4.Caption = "";
            this.strBorder4.ColorOnly = false;
            this.strBorder4.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder4.Data = borderData4;
            this.strBorder4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder4.Location = new System.Drawing.Point(27, 128);
            this.strBorder4.Name = "strBorder4";
            this.strBorder4.Size = new System.Drawing.Size(259, 19);
            this.strBorder4.TabIndex = 107;
            // 
            // strBackground4
            // 
            this.strBackground4.Caption = "";
            this.strBackground4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground4.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground4.Data")));
            this.strBackground4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground4.ImageFile = "___working___.png";
            this.strBackground4.Location = new System.Drawing.Point(27, 104);
            this.strBackground4.Name = "strBackground4";
            this.strBackground4.PreFix = "";
            this.strBackground4.Size = new System.Drawing.Size(259, 18);
            this.strBackground4.TabIndex = 106;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Wells
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Wells";
            this.Size = new System.Drawing.Size(689, 293);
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
        private System.Windows.Forms.TabPage tabPage2;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strColorCtrl strColorCtrl2;
        private System.Windows.Forms.Label label2;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Label label1;
        private TelveTia.strShadow strShadow2;
        private TelveTia.strBorder strBorder2;
        private TelveTia.strBackground strBackground2;
        private TelveTia.strColorCtrl strColorCtrl4;
        private System.Windows.Forms.Label label4;
        private TelveTia.strColorCtrl strColorCtrl3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage3;
        private TelveTia.strShadow strShadow3;
        private TelveTia.strBorder strBorder3;
        private TelveTia.strBackground strBackground3;
        private TelveTia.strColorCtrl strColorCtrl5;
        private System.Windows.Forms.Label label5;
        private TelveTia.strColorCtrl strColorCtrl6;
        private System.Windows.Forms.Label label6;
        private TelveTia.strColorCtrl strColorCtrl7;
        private System.Windows.Forms.Label label7;
        private TelveTia.strColorCtrl strColorCtrl8;
        private System.Windows.Forms.Label label8;
        private TelveTia.strShadow strShadow4;
        private TelveTia.strBorder strBorder4;
        private TelveTia.strBackground strBackground4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label17;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private VisualTemplateDesigner.Components.LineSeparator lineSeparator1;
        private TelveTia.strRadius strRadius1;
        private TelveTia.strDistances strDistances1;
        private TelveTia.strRadius strRadius2;
        private TelveTia.strDistances strDistances2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private TelveTia.strColorCtrl strColorCtrl9;
        private System.Windows.Forms.Label label19;
        private TelveTia.strColorCtrl strColorCtrl10;
        private System.Windows.Forms.Label label20;
        private TelveTia.strColorCtrl strColorCtrl11;
        private System.Windows.Forms.Label label21;
        private TelveTia.strColorCtrl strColorCtrl12;
        private System.Windows.Forms.Label label22;
    }
}
