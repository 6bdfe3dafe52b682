namespace VisualTemplateDesigner.ParaEditors
{
    partial class Teaser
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
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.fontPreview2 = new TelveTia.FontPreview();
            this.strDistances1 = new TelveTia.strDistances();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.strRadius1 = new TelveTia.strRadius();
            this.label5 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_tsr_activeteaser";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "_tsr_teaser_0",
            "_tsr_teaser_1",
            "_tsr_teaser_2"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Tag = "ActiveTeaser";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "_tsr_teasermode";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "_tsr_mode_0",
            "_tsr_mode_1",
            "_tsr_mode_2"});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.Tag = "TeaserMode";
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_tsr_columncount";
            this.popupControl1.Max = 6;
            this.popupControl1.Min = 1;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 4;
            this.popupControl1.Tag = "ColumnCount";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_tsr_imgindex";
            this.popupControl2.Max = 10;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 5;
            this.popupControl2.Tag = "ImgIndex";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Tag = "HighLight";
            this.checkBox1.Text = "_tsr_highlight";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 7;
            this.checkBox2.Tag = "HideContent";
            this.checkBox2.Text = "_tsr_hidecontent";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 8;
            this.checkBox3.Tag = "AnimateScale";
            this.checkBox3.Text = "_tsr_animatescale";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 9;
            this.checkBox4.Tag = "AnimateContent";
            this.checkBox4.Text = "_tsr_animatecontent";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 10;
            this.label3.Text = "_tsr_btntype";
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
            this.comboBox3.TabIndex = 11;
            this.comboBox3.Tag = "Teaser{0}.BtnType";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 12;
            this.label4.Text = "_tsr_contentalign";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] {
            "left",
            "center",
            "right",
            "justify"});
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(200, 21);
            this.comboBox4.TabIndex = 13;
            this.comboBox4.Tag = "Teaser{0}.ContentAlign";
            // 
            // popupControl3
            // 
            this.popupControl3.Caption = "_tsr_imgwidth";
            this.popupControl3.Max = 100;
            this.popupControl3.Min = 10;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(208, 19);
            this.popupControl3.TabIndex = 14;
            this.popupControl3.Tag = "Teaser{0}.ImgWidth";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.TabIndex = 15;
            this.checkBox5.Tag = "Teaser{0}.Overflow";
            this.checkBox5.Text = "_tsr_overflow";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.TabIndex = 16;
            this.checkBox6.Tag = "Teaser{0}.BgTransparent";
            this.checkBox6.Text = "_tsr_bgtransparent";
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "_tsr_caption";
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.Size = new System.Drawing.Size(222, 20);
            this.fontPreview1.TabIndex = 17;
            this.fontPreview1.Tag = "Teaser{0}.HeaderCaption";
            // 
            // fontPreview2
            // 
            this.fontPreview2.Caption = "_tsr_content";
            this.fontPreview2.Name = "fontPreview2";
            this.fontPreview2.Size = new System.Drawing.Size(222, 20);
            this.fontPreview2.TabIndex = 18;
            this.fontPreview2.Tag = "Teaser{0}.ContentFont";
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "_tsr_contentpadding";
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(354, 22);
            this.strDistances1.TabIndex = 19;
            this.strDistances1.Tag = "Teaser{0}.ContentPadding";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_tsr_background";
            this.strBackground1.ImageFile = "Teaser";
            this.strBackground1.PreFix = "Teaser0ColBackground";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 20;
            this.strBackground1.Tag = "Teaser{0}.ColBackground";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "_tsr_border";
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(354, 20);
            this.strBorder1.TabIndex = 21;
            this.strBorder1.Tag = "Teaser{0}.ColBorder";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "_tsr_radius";
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 22;
            this.strRadius1.Tag = "Teaser{0}.ColRadius";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 23;
            this.label5.Text = "_tsr_shadow";
            // 
            // strShadow1
            // 
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 24;
            this.strShadow1.Tag = "Teaser{0}.ColShadow";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.comboBox4);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.checkBox5);
            this.panel1.Controls.Add(this.checkBox6);
            this.panel1.Controls.Add(this.fontPreview1);
            this.panel1.Controls.Add(this.fontPreview2);
            this.panel1.Controls.Add(this.strDistances1);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.strShadow1);
            // 
            // Teaser
            // 
            this.Name = "Teaser";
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
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox4;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private TelveTia.FontPreview fontPreview1;
        private TelveTia.FontPreview fontPreview2;
        private TelveTia.strDistances strDistances1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private System.Windows.Forms.Label label5;
        private TelveTia.strShadow strShadow1;
    }
}
