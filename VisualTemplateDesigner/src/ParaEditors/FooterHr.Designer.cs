namespace VisualTemplateDesigner.ParaEditors
{
    partial class FooterHr
    {
        /// <summary>
        /// The controls bound to the data: each Tag names the property it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.strDistances1 = new TelveTia.strDistances();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.strRadius1 = new TelveTia.strRadius();
            this.label1 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_fhr_height";
            this.popupControl1.Max = 50;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 0;
            this.popupControl1.Tag = "HrHeight";
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "_fhr_margin";
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(354, 22);
            this.strDistances1.TabIndex = 1;
            this.strDistances1.Tag = "HrMargin";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_fhr_background";
            this.strBackground1.ImageFile = "FooterHr";
            this.strBackground1.PreFix = "HrBg";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 2;
            this.strBackground1.Tag = "HrBg";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "_fhr_border";
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(354, 20);
            this.strBorder1.TabIndex = 3;
            this.strBorder1.Tag = "HrBorder";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "_fhr_radius";
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 4;
            this.strRadius1.Tag = "HrRadius";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 5;
            this.label1.Text = "_fhr_shadow";
            // 
            // strShadow1
            // 
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 6;
            this.strShadow1.Tag = "HrShadow";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.strDistances1);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.strShadow1);
            // 
            // FooterHr
            // 
            this.Name = "FooterHr";
            this.Size = new System.Drawing.Size(689, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private TelveTia.strDistances strDistances1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private System.Windows.Forms.Label label1;
        private TelveTia.strShadow strShadow1;
    }
}
