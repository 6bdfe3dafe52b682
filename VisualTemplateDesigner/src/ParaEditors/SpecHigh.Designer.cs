namespace VisualTemplateDesigner.ParaEditors
{
    partial class SpecHigh
    {
        /// <summary>
        /// The controls bound to the data: each Tag names the property it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_sph_mode";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "line::amazona"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Tag = "Mode";
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_sph_top";
            this.popupControl1.Max = 100;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 2;
            this.popupControl1.Tag = "AmazonaTop";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_sph_bottom";
            this.popupControl2.Max = 100;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 3;
            this.popupControl2.Tag = "AmazonaBottom";
            // 
            // popupControl3
            // 
            this.popupControl3.Caption = "_sph_height";
            this.popupControl3.Max = 100;
            this.popupControl3.Min = 0;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(208, 19);
            this.popupControl3.TabIndex = 4;
            this.popupControl3.Tag = "AmazonaHeight";
            // 
            // popupControl4
            // 
            this.popupControl4.Caption = "_sph_leftwidth";
            this.popupControl4.Max = 100;
            this.popupControl4.Min = 0;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(208, 19);
            this.popupControl4.TabIndex = 5;
            this.popupControl4.Tag = "AmazonaLeftWidth";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "_sph_background";
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl1.TabIndex = 7;
            this.strColorCtrl1.Tag = "AmazonaBackground";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            this.label3.Text = "_sph_leftcolor";
            // 
            // strColorCtrl2
            // 
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl2.TabIndex = 9;
            this.strColorCtrl2.Tag = "AmazonaLeftColor";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.popupControl4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.strColorCtrl1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.strColorCtrl2);
            // 
            // SpecHigh
            // 
            this.Name = "SpecHigh";
            this.Size = new System.Drawing.Size(689, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private VisualTemplateDesigner.Components.PopupControl popupControl4;
        private System.Windows.Forms.Label label2;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Label label3;
        private TelveTia.strColorCtrl strColorCtrl2;
    }
}
