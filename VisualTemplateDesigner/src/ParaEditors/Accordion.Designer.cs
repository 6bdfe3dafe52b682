namespace VisualTemplateDesigner.ParaEditors
{
    partial class Accordion
    {
        /// <summary>
        /// The controls bound to the data: each Tag names the property it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.strRadius1 = new TelveTia.strRadius();
            this.label2 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.strDistances1 = new TelveTia.strDistances();
            this.strDistances2 = new TelveTia.strDistances();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_acc_state";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "_acc_closed",
            "_acc_closed_hover",
            "_acc_opened",
            "_acc_opened_hover",
            "_acc_wrapper"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "_acc_font";
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.Size = new System.Drawing.Size(222, 20);
            this.fontPreview1.TabIndex = 2;
            this.fontPreview1.Tag = "{0}Font{1}";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_acc_background";
            this.strBackground1.ImageFile = "Accordion";
            this.strBackground1.PreFix = "0Background1";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 3;
            this.strBackground1.Tag = "{0}Background{1}";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "_acc_border";
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(354, 20);
            this.strBorder1.TabIndex = 4;
            this.strBorder1.Tag = "{0}Border{1}";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "_acc_radius";
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 5;
            this.strRadius1.Tag = "{0}Radius{1}";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "_acc_shadow";
            // 
            // strShadow1
            // 
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 7;
            this.strShadow1.Tag = "{0}Shadow{1}";
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "_acc_padding";
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(354, 22);
            this.strDistances1.TabIndex = 8;
            this.strDistances1.Tag = "Padding";
            // 
            // strDistances2
            // 
            this.strDistances2.Caption = "_acc_wrapperpadding";
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new System.Drawing.Size(354, 22);
            this.strDistances2.TabIndex = 9;
            this.strDistances2.Tag = "WrapperPadding";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 10;
            this.label3.Text = "_acc_accordopen";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "btn btn-default",
            "btn btn-primary",
            "btn btn-success",
            "btn btn-info",
            "btn btn-warning",
            "btn btn-danger"});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.TabIndex = 11;
            this.comboBox2.Tag = "AccordOpen";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 12;
            this.label4.Text = "_acc_accordclosed";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] {
            "btn btn-default",
            "btn btn-primary",
            "btn btn-success",
            "btn btn-info",
            "btn btn-warning",
            "btn btn-danger"});
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(200, 21);
            this.comboBox3.TabIndex = 13;
            this.comboBox3.Tag = "AccordClosed";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 14;
            this.label5.Text = "_acc_animode";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] {
            "slide",
            "fade"});
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(200, 21);
            this.comboBox4.TabIndex = 15;
            this.comboBox4.Tag = "AniMode";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.TabIndex = 16;
            this.label6.Text = "_acc_anispeed";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Items.AddRange(new object[] {
            "slow",
            "normal",
            "fast"});
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(200, 21);
            this.comboBox5.TabIndex = 17;
            this.comboBox5.Tag = "AniSpeed";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 18;
            this.checkBox1.Tag = "Animate";
            this.checkBox1.Text = "_acc_animate";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 19;
            this.checkBox2.Tag = "ButtonLarge";
            this.checkBox2.Text = "_acc_buttonlarge";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 20;
            this.checkBox3.Tag = "IconChange";
            this.checkBox3.Text = "_acc_iconchange";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 21;
            this.checkBox4.Tag = "Icon90";
            this.checkBox4.Text = "_acc_icon90";
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_acc_distance";
            this.popupControl1.Max = 50;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 22;
            this.popupControl1.Tag = "AccordDistance";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_acc_contentdistance";
            this.popupControl2.Max = 50;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 23;
            this.popupControl2.Tag = "AccordContentDistance";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.fontPreview1);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.strShadow1);
            this.panel1.Controls.Add(this.strDistances1);
            this.panel1.Controls.Add(this.strDistances2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.comboBox4);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.comboBox5);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl2);
            // 
            // Accordion
            // 
            this.Name = "Accordion";
            this.Size = new System.Drawing.Size(689, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private TelveTia.FontPreview fontPreview1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private System.Windows.Forms.Label label2;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strDistances strDistances1;
        private TelveTia.strDistances strDistances2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
    }
}
