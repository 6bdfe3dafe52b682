namespace VisualTemplateDesigner.ParaEditors
{
    partial class ParaHightlight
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
            this.label2 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.strBackground1 = new TelveTia.strBackground();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_phl_mode";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "left",
            "right"});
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
            this.checkBox1.Tag = "Transparent";
            this.checkBox1.Text = "_phl_transparent";
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_phl_width";
            this.popupControl1.Max = 50;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 3;
            this.popupControl1.Tag = "Width";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_phl_padding";
            this.popupControl2.Max = 50;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 4;
            this.popupControl2.Tag = "Padding";
            // 
            // popupControl3
            // 
            this.popupControl3.Caption = "_phl_radius";
            this.popupControl3.Max = 50;
            this.popupControl3.Min = 0;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(208, 19);
            this.popupControl3.TabIndex = 5;
            this.popupControl3.Tag = "Radius";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "_phl_color";
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl1.TabIndex = 7;
            this.strColorCtrl1.Tag = "Color";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_phl_background";
            this.strBackground1.ImageFile = "ParaHighlight";
            this.strBackground1.PreFix = "Background";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 8;
            this.strBackground1.Tag = "Background";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.strColorCtrl1);
            this.panel1.Controls.Add(this.strBackground1);
            // 
            // ParaHightlight
            // 
            this.Name = "ParaHightlight";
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
        private System.Windows.Forms.Label label2;
        private TelveTia.strColorCtrl strColorCtrl1;
        private TelveTia.strBackground strBackground1;
    }
}
