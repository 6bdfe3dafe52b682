namespace VisualTemplateDesigner.ParaEditors
{
    partial class TextEditor
    {
        /// <summary>
        /// The controls bound to the data: each Tag names the property it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.strColorCtrl3 = new TelveTia.strColorCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.strColorCtrl4 = new TelveTia.strColorCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.strColorCtrl5 = new TelveTia.strColorCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.strColorCtrl6 = new TelveTia.strColorCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.strColorCtrl7 = new TelveTia.strColorCtrl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Tag = "AutoMode";
            this.checkBox1.Text = "_ted_automode";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "_ted_top";
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl1.TabIndex = 2;
            this.strColorCtrl1.Tag = "TopBackground";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "_ted_topic";
            // 
            // strColorCtrl2
            // 
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl2.TabIndex = 4;
            this.strColorCtrl2.Tag = "TopicBackground";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "_ted_content";
            // 
            // strColorCtrl3
            // 
            this.strColorCtrl3.Name = "strColorCtrl3";
            this.strColorCtrl3.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl3.TabIndex = 6;
            this.strColorCtrl3.Tag = "ContentBackground";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "_ted_side";
            // 
            // strColorCtrl4
            // 
            this.strColorCtrl4.Name = "strColorCtrl4";
            this.strColorCtrl4.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl4.TabIndex = 8;
            this.strColorCtrl4.Tag = "SideBackground";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "_ted_bottom";
            // 
            // strColorCtrl5
            // 
            this.strColorCtrl5.Name = "strColorCtrl5";
            this.strColorCtrl5.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl5.TabIndex = 10;
            this.strColorCtrl5.Tag = "BottomBackground";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "_ted_footer";
            // 
            // strColorCtrl6
            // 
            this.strColorCtrl6.Name = "strColorCtrl6";
            this.strColorCtrl6.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl6.TabIndex = 12;
            this.strColorCtrl6.Tag = "FooterBackground";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "_ted_footer1";
            // 
            // strColorCtrl7
            // 
            this.strColorCtrl7.Name = "strColorCtrl7";
            this.strColorCtrl7.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl7.TabIndex = 14;
            this.strColorCtrl7.Tag = "Footer1Background";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.strColorCtrl1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.strColorCtrl2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.strColorCtrl3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.strColorCtrl4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.strColorCtrl5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.strColorCtrl6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.strColorCtrl7);
            // 
            // TextEditor
            // 
            this.Name = "TextEditor";
            this.Size = new System.Drawing.Size(689, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Label label2;
        private TelveTia.strColorCtrl strColorCtrl2;
        private System.Windows.Forms.Label label3;
        private TelveTia.strColorCtrl strColorCtrl3;
        private System.Windows.Forms.Label label4;
        private TelveTia.strColorCtrl strColorCtrl4;
        private System.Windows.Forms.Label label5;
        private TelveTia.strColorCtrl strColorCtrl5;
        private System.Windows.Forms.Label label6;
        private TelveTia.strColorCtrl strColorCtrl6;
        private System.Windows.Forms.Label label7;
        private TelveTia.strColorCtrl strColorCtrl7;
    }
}
