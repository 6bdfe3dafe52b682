namespace VisualTemplateDesigner.ParaEditors
{
    partial class Banderole
    {
        /// <summary>
        /// The controls bound to the data: each Tag names the property it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.strColorCtrl3 = new TelveTia.strColorCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.strColorCtrl4 = new TelveTia.strColorCtrl();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBackground2 = new TelveTia.strBackground();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_bnd_index";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "_bnd_style_0",
            "_bnd_style_1",
            "_bnd_style_2"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Tag = "Index";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "_bnd_color";
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl1.TabIndex = 3;
            this.strColorCtrl1.Tag = "Color";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "_bnd_colorright";
            // 
            // strColorCtrl2
            // 
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl2.TabIndex = 5;
            this.strColorCtrl2.Tag = "ColorRight";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "_bnd_colorl";
            // 
            // strColorCtrl3
            // 
            this.strColorCtrl3.Name = "strColorCtrl3";
            this.strColorCtrl3.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl3.TabIndex = 7;
            this.strColorCtrl3.Tag = "ColorL";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "_bnd_colorr";
            // 
            // strColorCtrl4
            // 
            this.strColorCtrl4.Name = "strColorCtrl4";
            this.strColorCtrl4.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl4.TabIndex = 9;
            this.strColorCtrl4.Tag = "ColorR";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_bnd_background";
            this.strBackground1.ImageFile = "Banderole";
            this.strBackground1.PreFix = "Background";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 10;
            this.strBackground1.Tag = "Background";
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "_bnd_backgroundright";
            this.strBackground2.ImageFile = "Banderole";
            this.strBackground2.PreFix = "BackgroundRight";
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.Size = new System.Drawing.Size(259, 18);
            this.strBackground2.TabIndex = 11;
            this.strBackground2.Tag = "BackgroundRight";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.strColorCtrl1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.strColorCtrl2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.strColorCtrl3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.strColorCtrl4);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBackground2);
            // 
            // Banderole
            // 
            this.Name = "Banderole";
            this.Size = new System.Drawing.Size(689, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Label label3;
        private TelveTia.strColorCtrl strColorCtrl2;
        private System.Windows.Forms.Label label4;
        private TelveTia.strColorCtrl strColorCtrl3;
        private System.Windows.Forms.Label label5;
        private TelveTia.strColorCtrl strColorCtrl4;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBackground strBackground2;
    }
}
