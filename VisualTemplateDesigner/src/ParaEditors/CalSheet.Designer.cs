namespace VisualTemplateDesigner.ParaEditors
{
    partial class CalSheet
    {
        /// <summary>
        /// The controls bound to the data: each Tag names the property it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_cal_foc";
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl1.TabIndex = 1;
            this.strColorCtrl1.Tag = "Foc";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "_cal_bgc";
            // 
            // strColorCtrl2
            // 
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl2.TabIndex = 3;
            this.strColorCtrl2.Tag = "Bgc";
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_cal_roundness";
            this.popupControl1.Max = 30;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 4;
            this.popupControl1.Tag = "Roundness";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_cal_stretch";
            this.popupControl2.Max = 60;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 5;
            this.popupControl2.Tag = "Stretch";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Tag = "Quadrat";
            this.checkBox1.Text = "_cal_quadrat";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.strColorCtrl1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.strColorCtrl2);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.checkBox1);
            // 
            // CalSheet
            // 
            this.Name = "CalSheet";
            this.Size = new System.Drawing.Size(689, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Label label2;
        private TelveTia.strColorCtrl strColorCtrl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
