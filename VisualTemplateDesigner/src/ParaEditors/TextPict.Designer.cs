namespace VisualTemplateDesigner.ParaEditors
{
    partial class TextPict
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
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.strDistances1 = new TelveTia.strDistances();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.fontPreview2 = new TelveTia.FontPreview();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.strDistances2 = new TelveTia.strDistances();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.strRadius1 = new TelveTia.strRadius();
            this.label6 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_tpi_currentbar";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "ContentBar",
            "TopicBar",
            "SideBar",
            "TopBar",
            "BottomBar"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Tag = "CurrentBar";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "_tpi_column";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "tcs",
            "cs",
            "tc",
            "cb",
            "t",
            "s",
            "to",
            "bo"});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.Tag = "Column";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "_tpi_topicbar";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 5;
            this.checkBox2.Text = "_tpi_sidebar";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 6;
            this.checkBox3.Text = "_tpi_topbar";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 7;
            this.checkBox4.Text = "_tpi_bottombar";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_tpi_width";
            this.popupControl1.Max = 100;
            this.popupControl1.Min = 10;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 8;
            this.popupControl1.Tag = "{1}Width";
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "_tpi_margin";
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(354, 22);
            this.strDistances1.TabIndex = 9;
            this.strDistances1.Tag = "{1}Margin";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 10;
            this.label3.Text = "_tpi_position";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] {
            "top",
            "bottom",
            "left",
            "right"});
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(200, 21);
            this.comboBox3.TabIndex = 11;
            this.comboBox3.Tag = "Position";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 12;
            this.label4.Text = "_tpi_titlealign";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] {
            "left",
            "center",
            "right"});
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(200, 21);
            this.comboBox4.TabIndex = 13;
            this.comboBox4.Tag = "TitleAlign";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 14;
            this.label5.Text = "_tpi_desalign";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Items.AddRange(new object[] {
            "left",
            "center",
            "right"});
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(200, 21);
            this.comboBox5.TabIndex = 15;
            this.comboBox5.Tag = "DesAlign";
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "_tpi_titlefont";
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.Size = new System.Drawing.Size(222, 20);
            this.fontPreview1.TabIndex = 16;
            this.fontPreview1.Tag = "{0}.TitleFont";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_tpi_titlemargin";
            this.popupControl2.Max = 50;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 17;
            this.popupControl2.Tag = "{0}.TitleMargin";
            // 
            // fontPreview2
            // 
            this.fontPreview2.Caption = "_tpi_desfont";
            this.fontPreview2.Name = "fontPreview2";
            this.fontPreview2.Size = new System.Drawing.Size(222, 20);
            this.fontPreview2.TabIndex = 18;
            this.fontPreview2.Tag = "{0}.DesFont";
            // 
            // popupControl3
            // 
            this.popupControl3.Caption = "_tpi_descmargin";
            this.popupControl3.Max = 50;
            this.popupControl3.Min = 0;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(208, 19);
            this.popupControl3.TabIndex = 19;
            this.popupControl3.Tag = "{0}.DescMargin";
            // 
            // strDistances2
            // 
            this.strDistances2.Caption = "_tpi_padding";
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new System.Drawing.Size(354, 22);
            this.strDistances2.TabIndex = 20;
            this.strDistances2.Tag = "{0}.Padding";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_tpi_background";
            this.strBackground1.ImageFile = "TextPict";
            this.strBackground1.PreFix = "0Background";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 21;
            this.strBackground1.Tag = "{0}.Background";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "_tpi_border";
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(354, 20);
            this.strBorder1.TabIndex = 22;
            this.strBorder1.Tag = "{0}.Border";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "_tpi_radius";
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 23;
            this.strRadius1.Tag = "{0}.Radius";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.TabIndex = 24;
            this.label6.Text = "_tpi_shadow";
            // 
            // strShadow1
            // 
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 25;
            this.strShadow1.Tag = "{0}.Shadow";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.strDistances1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.comboBox4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.comboBox5);
            this.panel1.Controls.Add(this.fontPreview1);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.fontPreview2);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.strDistances2);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.strShadow1);
            // 
            // TextPict
            // 
            this.Name = "TextPict";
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
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private TelveTia.strDistances strDistances1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox5;
        private TelveTia.FontPreview fontPreview1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private TelveTia.FontPreview fontPreview2;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private TelveTia.strDistances strDistances2;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private System.Windows.Forms.Label label6;
        private TelveTia.strShadow strShadow1;
    }
}
