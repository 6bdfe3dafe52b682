namespace VisualTemplateDesigner.ParaEditors
{
    partial class ContentSlider
    {
        /// <summary>
        /// The controls bound to the data: each Tag names the property it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.strRadius1 = new TelveTia.strRadius();
            this.label3 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_csl_height";
            this.popupControl1.Max = 1000;
            this.popupControl1.Min = 50;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 0;
            this.popupControl1.Tag = "Height";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_csl_interval";
            this.popupControl2.Max = 20000;
            this.popupControl2.Min = 1000;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 1;
            this.popupControl2.Tag = "Interval";
            // 
            // popupControl3
            // 
            this.popupControl3.Caption = "_csl_speed";
            this.popupControl3.Max = 3000;
            this.popupControl3.Min = 100;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(208, 19);
            this.popupControl3.TabIndex = 2;
            this.popupControl3.Tag = "Speed";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Tag = "AutoPlay";
            this.checkBox1.Text = "_csl_autoplay";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 4;
            this.checkBox2.Tag = "Arrows";
            this.checkBox2.Text = "_csl_arrows";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 5;
            this.checkBox3.Tag = "Bullets";
            this.checkBox3.Text = "_csl_bullets";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 6;
            this.label1.Text = "_csl_arrowcolor";
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl1.TabIndex = 7;
            this.strColorCtrl1.Tag = "ArrowColor";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 8;
            this.label2.Text = "_csl_bulletcolor";
            // 
            // strColorCtrl2
            // 
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl2.TabIndex = 9;
            this.strColorCtrl2.Tag = "BulletColor";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_csl_background";
            this.strBackground1.ImageFile = "ContentSlider";
            this.strBackground1.PreFix = "Background";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 10;
            this.strBackground1.Tag = "Background";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "_csl_border";
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(354, 20);
            this.strBorder1.TabIndex = 11;
            this.strBorder1.Tag = "Border";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "_csl_radius";
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 12;
            this.strRadius1.Tag = "Radius";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 13;
            this.label3.Text = "_csl_shadow";
            // 
            // strShadow1
            // 
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 14;
            this.strShadow1.Tag = "Shadow";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.strColorCtrl1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.strColorCtrl2);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.strShadow1);
            // 
            // ContentSlider
            // 
            this.Name = "ContentSlider";
            this.Size = new System.Drawing.Size(689, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label1;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Label label2;
        private TelveTia.strColorCtrl strColorCtrl2;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private System.Windows.Forms.Label label3;
        private TelveTia.strShadow strShadow1;
    }
}
