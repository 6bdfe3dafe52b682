namespace VisualTemplateDesigner.ParaEditors
{
    partial class MoveToTop
    {
        /// <summary>
        /// The controls bound to the data: each Tag names the property it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.fontPreview2 = new TelveTia.FontPreview();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
            this.strDistances1 = new TelveTia.strDistances();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.strRadius1 = new TelveTia.strRadius();
            this.label5 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Tag = "UseIcon";
            this.checkBox1.Text = "_mtt_useicon";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "_mtt_icon";
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 20);
            this.textBox1.TabIndex = 2;
            this.textBox1.Tag = "Icon";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "_mtt_align";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "left",
            "center",
            "right"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.Tag = "Align";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "_mtt_animation";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "_mtt_ani_0",
            "_mtt_ani_1",
            "_mtt_ani_2"});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.TabIndex = 6;
            this.comboBox2.Tag = "Animation";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "_mtt_animationspeed";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] {
            "_mtt_speed_0",
            "_mtt_speed_1",
            "_mtt_speed_2"});
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(200, 21);
            this.comboBox3.TabIndex = 8;
            this.comboBox3.Tag = "AnimationSpeed";
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_mtt_vertical";
            this.popupControl1.Max = 200;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 9;
            this.popupControl1.Tag = "Vertical";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_mtt_horizontal";
            this.popupControl2.Max = 200;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 10;
            this.popupControl2.Tag = "Horizontal";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 11;
            this.checkBox2.Tag = "TestMode";
            this.checkBox2.Text = "_mtt_testmode";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 12;
            this.checkBox3.Tag = "UseResource";
            this.checkBox3.Text = "_mtt_useresource";
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "_mtt_font";
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.Size = new System.Drawing.Size(222, 20);
            this.fontPreview1.TabIndex = 13;
            this.fontPreview1.Tag = "Font";
            // 
            // fontPreview2
            // 
            this.fontPreview2.Caption = "_mtt_textfont";
            this.fontPreview2.Name = "fontPreview2";
            this.fontPreview2.Size = new System.Drawing.Size(222, 20);
            this.fontPreview2.TabIndex = 14;
            this.fontPreview2.Tag = "TextFont";
            // 
            // popupControl3
            // 
            this.popupControl3.Caption = "_mtt_textleft";
            this.popupControl3.Max = 50;
            this.popupControl3.Min = 0;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(208, 19);
            this.popupControl3.TabIndex = 15;
            this.popupControl3.Tag = "TextLeft";
            // 
            // popupControl4
            // 
            this.popupControl4.Caption = "_mtt_textbottom";
            this.popupControl4.Max = 50;
            this.popupControl4.Min = 0;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(208, 19);
            this.popupControl4.TabIndex = 16;
            this.popupControl4.Tag = "TextBottom";
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "_mtt_padding";
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(354, 22);
            this.strDistances1.TabIndex = 17;
            this.strDistances1.Tag = "Padding";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_mtt_background";
            this.strBackground1.ImageFile = "MoveToTop";
            this.strBackground1.PreFix = "Background";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 18;
            this.strBackground1.Tag = "Background";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "_mtt_border";
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(354, 20);
            this.strBorder1.TabIndex = 19;
            this.strBorder1.Tag = "Border";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "_mtt_radius";
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 20;
            this.strRadius1.Tag = "Radius";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 21;
            this.label5.Text = "_mtt_shadow";
            // 
            // strShadow1
            // 
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 22;
            this.strShadow1.Tag = "Shadow";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.TabIndex = 23;
            this.label6.Text = "_mtt_usercss";
            // 
            // textBox2
            // 
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(300, 60);
            this.textBox2.TabIndex = 24;
            this.textBox2.Tag = "UserCss";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.fontPreview1);
            this.panel1.Controls.Add(this.fontPreview2);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.popupControl4);
            this.panel1.Controls.Add(this.strDistances1);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.strShadow1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.textBox2);
            // 
            // MoveToTop
            // 
            this.Name = "MoveToTop";
            this.Size = new System.Drawing.Size(689, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox3;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private TelveTia.FontPreview fontPreview1;
        private TelveTia.FontPreview fontPreview2;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private VisualTemplateDesigner.Components.PopupControl popupControl4;
        private TelveTia.strDistances strDistances1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private System.Windows.Forms.Label label5;
        private TelveTia.strShadow strShadow1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox2;
    }
}
