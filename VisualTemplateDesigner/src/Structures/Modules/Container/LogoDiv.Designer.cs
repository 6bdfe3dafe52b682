using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.Structures.Modules.Container
{
    partial class LogoDiv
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogoDiv));
            DataObjects.Advanced advanced1 = new DataObjects.Advanced();
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.popupControl9 = new VisualTemplateDesigner.Components.PopupControl();
            this.strZindex1 = new TelveTia.strZindex();
            this.popupControl6 = new VisualTemplateDesigner.Components.PopupControl();
            this.label4 = new System.Windows.Forms.Label();
            this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl5 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl7 = new VisualTemplateDesigner.Components.PopupControl();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.strRadius4 = new TelveTia.strRadius();
            this.strShadow4 = new TelveTia.strShadow();
            this.strSwitches2 = new TelveTia.strSwitches();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.strBorder4 = new TelveTia.strBorder();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.strColorCtrl5 = new TelveTia.strColorCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.toolStripButton4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(934, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDown = this.contextMenuStrip1;
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(20, 22);
            this.toolStripDropDownButton1.Text = "toolStripButton3";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.OwnerItem = this.toolStripDropDownButton1;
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::VisualTemplateDesigner.Properties.Resources.Question3;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.strColorCtrl5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl9);
            this.panel1.Controls.Add(this.strZindex1);
            this.panel1.Controls.Add(this.popupControl6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.popupControl4);
            this.panel1.Controls.Add(this.popupControl5);
            this.panel1.Controls.Add(this.popupControl7);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.strRadius4);
            this.panel1.Controls.Add(this.strShadow4);
            this.panel1.Controls.Add(this.strSwitches2);
            this.panel1.Controls.Add(this.strBorder4);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.comboBox4);
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(931, 418);
            this.panel1.TabIndex = 9;
            // 
            // popupControl9
            // 
            this.popupControl9.AllowReset = true;
            this.popupControl9.BackColor = System.Drawing.Color.Transparent;
            this.popupControl9.Caption = "CB-Min-Width";
            this.popupControl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.popupControl9.Default = 100;
            this.popupControl9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl9.ForeColor = System.Drawing.Color.Black;
            this.popupControl9.Image = global::VisualTemplateDesigner.Properties.Resources.width;
            this.popupControl9.Location = new System.Drawing.Point(175, 141);
            this.popupControl9.Max = 400;
            this.popupControl9.Min = 0;
            this.popupControl9.Name = "popupControl9";
            this.popupControl9.Size = new System.Drawing.Size(162, 19);
            this.popupControl9.TabIndex = 116;
            this.popupControl9.Value = 100;
            // 
            // strZindex1
            // 
            this.strZindex1.Cursor = System.Windows.Forms.Cursors.Hand;
            advanced1.Overflow = "";
            advanced1.zIndex = 1;
            advanced1.zIndexActive = false;
            this.strZindex1.Data = advanced1;
            this.strZindex1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strZindex1.Location = new System.Drawing.Point(175, 89);
            this.strZindex1.Name = "strZindex1";
            this.strZindex1.Size = new System.Drawing.Size(162, 23);
            this.strZindex1.TabIndex = 120;
            // 
            // popupControl6
            // 
            this.popupControl6.AllowReset = true;
            this.popupControl6.BackColor = System.Drawing.Color.Transparent;
            this.popupControl6.Caption = "CB-Min-Width";
            this.popupControl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.popupControl6.Default = 0;
            this.popupControl6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl6.ForeColor = System.Drawing.Color.Black;
            this.popupControl6.Image = global::VisualTemplateDesigner.Properties.Resources.margintopbottom;
            this.popupControl6.Location = new System.Drawing.Point(619, 73);
            this.popupControl6.Max = 400;
            this.popupControl6.Min = -400;
            this.popupControl6.Name = "popupControl6";
            this.popupControl6.Size = new System.Drawing.Size(162, 19);
            this.popupControl6.TabIndex = 119;
            this.popupControl6.Value = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 124;
            this.label4.Text = "label4";
            // 
            // popupControl4
            // 
            this.popupControl4.AllowReset = true;
            this.popupControl4.BackColor = System.Drawing.Color.Transparent;
            this.popupControl4.Caption = "CB-Min-Width";
            this.popupControl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.popupControl4.Default = 100;
            this.popupControl4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl4.ForeColor = System.Drawing.Color.Black;
            this.popupControl4.Image = global::VisualTemplateDesigner.Properties.Resources.height;
            this.popupControl4.Location = new System.Drawing.Point(175, 166);
            this.popupControl4.Max = 400;
            this.popupControl4.Min = 0;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(162, 19);
            this.popupControl4.TabIndex = 117;
            this.popupControl4.Value = 100;
            // 
            // popupControl5
            // 
            this.popupControl5.AllowReset = true;
            this.popupControl5.BackColor = System.Drawing.Color.Transparent;
            this.popupControl5.Caption = "CB-Min-Width";
            this.popupControl5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.popupControl5.Default = 0;
            this.popupControl5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl5.ForeColor = System.Drawing.Color.Black;
            this.popupControl5.Image = global::VisualTemplateDesigner.Properties.Resources.marginleftright;
            this.popupControl5.Location = new System.Drawing.Point(619, 98);
            this.popupControl5.Max = 400;
            this.popupControl5.Min = -400;
            this.popupControl5.Name = "popupControl5";
            this.popupControl5.Size = new System.Drawing.Size(162, 19);
            this.popupControl5.TabIndex = 118;
            this.popupControl5.Value = 0;
            // 
            // popupControl7
            // 
            this.popupControl7.AllowReset = true;
            this.popupControl7.BackColor = System.Drawing.Color.Transparent;
            this.popupControl7.Caption = "CB-Min-Width";
            this.popupControl7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.popupControl7.Default = 100;
            this.popupControl7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl7.ForeColor = System.Drawing.Color.Black;
            this.popupControl7.Image = global::VisualTemplateDesigner.Properties.Resources.EditBrightContrastHS;
            this.popupControl7.Location = new System.Drawing.Point(619, 48);
            this.popupControl7.Max = 100;
            this.popupControl7.Min = 0;
            this.popupControl7.Name = "popupControl7";
            this.popupControl7.Size = new System.Drawing.Size(162, 19);
            this.popupControl7.TabIndex = 121;
            this.popupControl7.Value = 100;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(175, 18);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(162, 20);
            this.textBox1.TabIndex = 124;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // strRadius4
            // 
            this.strRadius4.Caption = "";
            this.strRadius4.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData1.Active = false;
            radiusData1.BottomLeft = 0;
            radiusData1.BottomRight = 0;
            radiusData1.EditMode = "edit";
            radiusData1.Mode = 0;
            radiusData1.TopLeft = 0;
            radiusData1.TopRight = 0;
            this.strRadius4.Data = radiusData1;
            this.strRadius4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius4.Location = new System.Drawing.Point(413, 97);
            this.strRadius4.Name = "strRadius4";
            this.strRadius4.Size = new System.Drawing.Size(150, 20);
            this.strRadius4.TabIndex = 113;
            this.strRadius4.TooltipText = "";
            // 
            // strShadow4
            // 
            this.strShadow4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow4.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow4.Data")));
            this.strShadow4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow4.Location = new System.Drawing.Point(413, 123);
            this.strShadow4.Name = "strShadow4";
            this.strShadow4.Size = new System.Drawing.Size(150, 26);
            this.strShadow4.TabIndex = 115;
            this.strShadow4.TooltipText = "";
            // 
            // strSwitches2
            // 
            this.strSwitches2.AutoSize = true;
            this.strSwitches2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.strSwitches2.BackColor = System.Drawing.Color.White;
            this.strSwitches2.Images = this.imageList1;
            this.strSwitches2.Location = new System.Drawing.Point(14, 89);
            this.strSwitches2.MaximumSize = new System.Drawing.Size(0, 32);
            this.strSwitches2.MinimumSize = new System.Drawing.Size(0, 32);
            this.strSwitches2.Name = "strSwitches2";
            this.strSwitches2.SelectedIndex = 0;
            this.strSwitches2.Size = new System.Drawing.Size(67, 32);
            this.strSwitches2.SwitchCount = 3;
            this.strSwitches2.TabIndex = 122;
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
            this.strBorder4.Location = new System.Drawing.Point(413, 73);
            this.strBorder4.Name = "strBorder4";
            this.strBorder4.Size = new System.Drawing.Size(150, 25);
            this.strBorder4.TabIndex = 114;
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
            this.popupControl3.Location = new System.Drawing.Point(14, 167);
            this.popupControl3.Max = 100;
            this.popupControl3.Min = -20;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(159, 23);
            this.popupControl3.TabIndex = 109;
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
            this.popupControl2.Location = new System.Drawing.Point(14, 141);
            this.popupControl2.Max = 100;
            this.popupControl2.Min = -20;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(159, 19);
            this.popupControl2.TabIndex = 108;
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
            this.popupControl1.Image = global::VisualTemplateDesigner.Properties.Resources.height;
            this.popupControl1.Location = new System.Drawing.Point(14, 116);
            this.popupControl1.Max = 400;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(143, 19);
            this.popupControl1.TabIndex = 107;
            this.popupControl1.Value = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 36;
            this.label8.Text = "label8";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(175, 45);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(162, 22);
            this.comboBox4.TabIndex = 35;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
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
            this.strColorCtrl5.Location = new System.Drawing.Point(413, 48);
            this.strColorCtrl5.Name = "strColorCtrl5";
            this.strColorCtrl5.Opacity = 100;
            this.strColorCtrl5.ShowPalettes = true;
            this.strColorCtrl5.Size = new System.Drawing.Size(16, 17);
            this.strColorCtrl5.TabIndex = 148;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.Location = new System.Drawing.Point(435, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 147;
            this.label1.Text = "label1";
            // 
            // LogoDiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "LogoDiv";
            this.Size = new System.Drawing.Size(934, 446);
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
        public delegate void StyleDivChangedHandler(object sender, object e);

        private ToolStrip toolStrip1;
        private Panel panel1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator2;
        private Label label8;
        private ComboBox comboBox4;
        private ToolStripSeparator toolStripSeparator1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private ToolStripButton toolStripButton4;
        private TelveTia.strZindex strZindex1;
        private TelveTia.strSwitches strSwitches2;
        private VisualTemplateDesigner.Components.PopupControl popupControl7;
        private VisualTemplateDesigner.Components.PopupControl popupControl6;
        private VisualTemplateDesigner.Components.PopupControl popupControl5;
        private VisualTemplateDesigner.Components.PopupControl popupControl4;
        private VisualTemplateDesigner.Components.PopupControl popupControl9;
        private TelveTia.strShadow strShadow4;
        private TelveTia.strBorder strBorder4;
        private TelveTia.strRadius strRadius4;
        private ImageList imageList1;
        private TextBox textBox1;
        private Label label4;
        private TelveTia.strColorCtrl strColorCtrl5;
        private Label label1;
    }
}
