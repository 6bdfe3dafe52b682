namespace VisualTemplateDesigner.ParaEditors
{
    partial class ButtonEdit
    {
        /// <summary>
        /// The controls bound to the data: each Tag names the property it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.strRadius1 = new TelveTia.strRadius();
            this.strDistances1 = new TelveTia.strDistances();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.label5 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.label6 = new System.Windows.Forms.Label();
            this.strShadow2 = new TelveTia.strShadow();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_bts_buttonindex";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "Default",
            "Primary",
            "Success",
            "Info",
            "Warning",
            "Danger",
            "Intern",
            "Extern",
            "Download",
            "Back"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Tag = "ButtonIndex";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "_bts_state";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "_bts_normal",
            "_bts_hover"});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "_bts_color";
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl1.TabIndex = 5;
            this.strColorCtrl1.Tag = "Color{0}{1}";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_bts_background";
            this.strBackground1.ImageFile = "ButtonSet";
            this.strBackground1.PreFix = "Background01";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 6;
            this.strBackground1.Tag = "Background{0}{1}";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "_bts_border";
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(354, 20);
            this.strBorder1.TabIndex = 7;
            this.strBorder1.Tag = "Border{0}{1}";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "_bts_size";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] {
            "_bts_size_normal",
            "_bts_size_large",
            "_bts_size_small"});
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(200, 21);
            this.comboBox3.TabIndex = 9;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "_bts_radius";
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 10;
            this.strRadius1.Tag = "Radius{2}";
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "_bts_padding";
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(354, 22);
            this.strDistances1.TabIndex = 11;
            this.strDistances1.Tag = "Padding{2}";
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "_bts_font";
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.Size = new System.Drawing.Size(222, 20);
            this.fontPreview1.TabIndex = 12;
            this.fontPreview1.Tag = "Font";
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_bts_offsetlarge";
            this.popupControl1.Max = 10;
            this.popupControl1.Min = -10;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 13;
            this.popupControl1.Tag = "OffsetFontLarge";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_bts_offsetsmall";
            this.popupControl2.Max = 10;
            this.popupControl2.Min = -10;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 14;
            this.popupControl2.Tag = "OffsetFontSmall";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 15;
            this.label5.Text = "_bts_shadow";
            // 
            // strShadow1
            // 
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 16;
            this.strShadow1.Tag = "Shadow";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.TabIndex = 17;
            this.label6.Text = "_bts_shadowhover";
            // 
            // strShadow2
            // 
            this.strShadow2.Name = "strShadow2";
            this.strShadow2.Size = new System.Drawing.Size(259, 20);
            this.strShadow2.TabIndex = 18;
            this.strShadow2.Tag = "ShadowHover";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 19;
            this.checkBox1.Tag = "Animate";
            this.checkBox1.Text = "_bts_animate";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 20;
            this.checkBox2.Tag = "FadeOut";
            this.checkBox2.Text = "_bts_fadeout";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 21;
            this.checkBox3.Tag = "FocusBorder";
            this.checkBox3.Text = "_bts_focusborder";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.TabIndex = 22;
            this.label7.Text = "_bts_animationspeed";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] {
            "slow",
            "normal",
            "fast"});
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(200, 21);
            this.comboBox4.TabIndex = 23;
            this.comboBox4.Tag = "AnimationSpeed";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.strColorCtrl1);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.strDistances1);
            this.panel1.Controls.Add(this.fontPreview1);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.strShadow1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.strShadow2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.comboBox4);
            // 
            // ButtonEdit
            // 
            this.Name = "ButtonEdit";
            this.Size = new System.Drawing.Size(689, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label3;
        private TelveTia.strColorCtrl strColorCtrl1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox3;
        private TelveTia.strRadius strRadius1;
        private TelveTia.strDistances strDistances1;
        private TelveTia.FontPreview fontPreview1;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private System.Windows.Forms.Label label5;
        private TelveTia.strShadow strShadow1;
        private System.Windows.Forms.Label label6;
        private TelveTia.strShadow strShadow2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox4;
    }
}
