namespace VisualTemplateDesigner.ParaEditors
{
    partial class TextSplit
    {
        /// <summary>
        /// The controls bound to the data: each Tag names the property it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.strBorder1 = new TelveTia.strBorder();
            this.strRadius1 = new TelveTia.strRadius();
            this.label2 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBackground2 = new TelveTia.strBackground();
            this.strBackground3 = new TelveTia.strBackground();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_tsp_mode";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "_tsp_mode_0",
            "_tsp_mode_1",
            "_tsp_mode_2"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Tag = "Mode";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Tag = "Simulate";
            this.checkBox1.Text = "_tsp_simulate";
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_tsp_padding";
            this.popupControl1.Max = 50;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 3;
            this.popupControl1.Tag = "Padding";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_tsp_paddingbox";
            this.popupControl2.Max = 50;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 4;
            this.popupControl2.Tag = "PaddingBox";
            // 
            // popupControl3
            // 
            this.popupControl3.Caption = "_tsp_padding2";
            this.popupControl3.Max = 50;
            this.popupControl3.Min = 0;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(208, 19);
            this.popupControl3.TabIndex = 5;
            this.popupControl3.Tag = "Padding2";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "_tsp_border";
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(354, 20);
            this.strBorder1.TabIndex = 6;
            this.strBorder1.Tag = "Border";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "_tsp_radius";
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 7;
            this.strRadius1.Tag = "Radius";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 8;
            this.label2.Text = "_tsp_shadow";
            // 
            // strShadow1
            // 
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 9;
            this.strShadow1.Tag = "Shadow";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_tsp_background_l";
            this.strBackground1.ImageFile = "TextSplit";
            this.strBackground1.PreFix = "BackgroundL";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 10;
            this.strBackground1.Tag = "BackgroundL";
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "_tsp_background_c";
            this.strBackground2.ImageFile = "TextSplit";
            this.strBackground2.PreFix = "BackgroundC";
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.Size = new System.Drawing.Size(259, 18);
            this.strBackground2.TabIndex = 11;
            this.strBackground2.Tag = "BackgroundC";
            // 
            // strBackground3
            // 
            this.strBackground3.Caption = "_tsp_background_r";
            this.strBackground3.ImageFile = "TextSplit";
            this.strBackground3.PreFix = "BackgroundR";
            this.strBackground3.Name = "strBackground3";
            this.strBackground3.Size = new System.Drawing.Size(259, 18);
            this.strBackground3.TabIndex = 12;
            this.strBackground3.Tag = "BackgroundR";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.strShadow1);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBackground2);
            this.panel1.Controls.Add(this.strBackground3);
            // 
            // TextSplit
            // 
            this.Name = "TextSplit";
            this.Size = new System.Drawing.Size(689, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private System.Windows.Forms.Label label2;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBackground strBackground2;
        private TelveTia.strBackground strBackground3;
    }
}
