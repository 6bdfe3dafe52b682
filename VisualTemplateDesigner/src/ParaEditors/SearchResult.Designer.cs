namespace VisualTemplateDesigner.ParaEditors
{
    partial class SearchResult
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
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl5 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl6 = new VisualTemplateDesigner.Components.PopupControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.strRadius1 = new TelveTia.strRadius();
            this.label7 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_srs_submitposition";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "bottom",
            "right"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Tag = "SubmitPosition";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "_srs_submitalign";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "left",
            "center",
            "right"});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.Tag = "SubmitAlign";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "_srs_btntype";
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
            this.comboBox3.TabIndex = 5;
            this.comboBox3.Tag = "BtnType";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "_srs_fieldsetmode";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] {
            "_srs_fieldset_0",
            "_srs_fieldset_1"});
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(200, 21);
            this.comboBox4.TabIndex = 7;
            this.comboBox4.Tag = "FieldSetMode";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "_srs_spacermode";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Items.AddRange(new object[] {
            "_srs_spacer_0",
            "_srs_spacer_1",
            "_srs_spacer_2"});
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(200, 21);
            this.comboBox5.TabIndex = 9;
            this.comboBox5.Tag = "SpacerMode";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "_srs_icon";
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 20);
            this.textBox1.TabIndex = 11;
            this.textBox1.Tag = "Icon";
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_srs_iconsize";
            this.popupControl1.Max = 300;
            this.popupControl1.Min = 50;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 12;
            this.popupControl1.Tag = "IconSize";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_srs_spacerheight";
            this.popupControl2.Max = 20;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 13;
            this.popupControl2.Tag = "SpacerHeight";
            // 
            // popupControl3
            // 
            this.popupControl3.Caption = "_srs_formwidth";
            this.popupControl3.Max = 1200;
            this.popupControl3.Min = 100;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(208, 19);
            this.popupControl3.TabIndex = 14;
            this.popupControl3.Tag = "FormWidth";
            // 
            // popupControl4
            // 
            this.popupControl4.Caption = "_srs_formwidthpro";
            this.popupControl4.Max = 100;
            this.popupControl4.Min = 10;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(208, 19);
            this.popupControl4.TabIndex = 15;
            this.popupControl4.Tag = "FormWidthPro";
            // 
            // popupControl5
            // 
            this.popupControl5.Caption = "_srs_submitminwidth";
            this.popupControl5.Max = 300;
            this.popupControl5.Min = 0;
            this.popupControl5.Name = "popupControl5";
            this.popupControl5.Size = new System.Drawing.Size(208, 19);
            this.popupControl5.TabIndex = 16;
            this.popupControl5.Tag = "SubmitMinWidth";
            // 
            // popupControl6
            // 
            this.popupControl6.Caption = "_srs_buttongap";
            this.popupControl6.Max = 50;
            this.popupControl6.Min = -50;
            this.popupControl6.Name = "popupControl6";
            this.popupControl6.Size = new System.Drawing.Size(208, 19);
            this.popupControl6.TabIndex = 17;
            this.popupControl6.Tag = "ButtonGap";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 18;
            this.checkBox1.Tag = "Always100";
            this.checkBox1.Text = "_srs_always100";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 19;
            this.checkBox2.Tag = "BtnLeftRadius0";
            this.checkBox2.Text = "_srs_btnleftradius0";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 20;
            this.checkBox3.Tag = "AdjustButton";
            this.checkBox3.Text = "_srs_adjustbutton";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 21;
            this.checkBox4.Tag = "AddSymbol";
            this.checkBox4.Text = "_srs_addsymbol";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_srs_background";
            this.strBackground1.ImageFile = "SearchResult";
            this.strBackground1.PreFix = "Background";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 22;
            this.strBackground1.Tag = "Background";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "_srs_border";
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(354, 20);
            this.strBorder1.TabIndex = 23;
            this.strBorder1.Tag = "Border";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "_srs_radius";
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 24;
            this.strRadius1.Tag = "Radius";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.TabIndex = 25;
            this.label7.Text = "_srs_shadow";
            // 
            // strShadow1
            // 
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 26;
            this.strShadow1.Tag = "Shadow";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.comboBox4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.comboBox5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.popupControl4);
            this.panel1.Controls.Add(this.popupControl5);
            this.panel1.Controls.Add(this.popupControl6);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.strShadow1);
            // 
            // SearchResult
            // 
            this.Name = "SearchResult";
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
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private VisualTemplateDesigner.Components.PopupControl popupControl4;
        private VisualTemplateDesigner.Components.PopupControl popupControl5;
        private VisualTemplateDesigner.Components.PopupControl popupControl6;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private System.Windows.Forms.Label label7;
        private TelveTia.strShadow strShadow1;
    }
}
