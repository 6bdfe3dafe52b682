namespace VisualTemplateDesigner.ParaEditors
{
    partial class Tabs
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
            this.fontPreview1 = new TelveTia.FontPreview();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.strRadius1 = new TelveTia.strRadius();
            this.label3 = new System.Windows.Forms.Label();
            this.strShadow1 = new TelveTia.strShadow();
            this.strDistances1 = new TelveTia.strDistances();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.strBackground2 = new TelveTia.strBackground();
            this.strDistances2 = new TelveTia.strDistances();
            this.strBorder2 = new TelveTia.strBorder();
            this.strRadius2 = new TelveTia.strRadius();
            this.label5 = new System.Windows.Forms.Label();
            this.strShadow2 = new TelveTia.strShadow();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl5 = new VisualTemplateDesigner.Components.PopupControl();
            this.label8 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "_tab_mode";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "_tab_mode_0",
            "_tab_mode_1"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Tag = "Mode";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "_tab_state";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "_tab_closed",
            "_tab_closed_hover",
            "_tab_opened",
            "_tab_opened_hover"});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "_tab_font";
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.Size = new System.Drawing.Size(222, 20);
            this.fontPreview1.TabIndex = 4;
            this.fontPreview1.Tag = "{0}.{1}Font{2}";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "_tab_background";
            this.strBackground1.ImageFile = "Tabs";
            this.strBackground1.PreFix = "01Background2";
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.Size = new System.Drawing.Size(259, 18);
            this.strBackground1.TabIndex = 5;
            this.strBackground1.Tag = "{0}.{1}Background{2}";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "_tab_border";
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(354, 20);
            this.strBorder1.TabIndex = 6;
            this.strBorder1.Tag = "{0}.{1}Border{2}";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "_tab_radius";
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(354, 20);
            this.strRadius1.TabIndex = 7;
            this.strRadius1.Tag = "{0}.{1}Radius{2}";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Name = "label3";
            this.label3.TabIndex = 8;
            this.label3.Text = "_tab_shadow";
            // 
            // strShadow1
            // 
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(259, 20);
            this.strShadow1.TabIndex = 9;
            this.strShadow1.Tag = "{0}.{1}Shadow{2}";
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "_tab_padding";
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(354, 22);
            this.strDistances1.TabIndex = 10;
            this.strDistances1.Tag = "{0}.Padding";
            // 
            // popupControl1
            // 
            this.popupControl1.Caption = "_tab_distance";
            this.popupControl1.Max = 50;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(208, 19);
            this.popupControl1.TabIndex = 11;
            this.popupControl1.Tag = "{0}.Distance";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Name = "label4";
            this.label4.TabIndex = 12;
            this.label4.Text = "_tab_align";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] {
            "_tab_align_0",
            "_tab_align_1",
            "_tab_align_2"});
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(200, 21);
            this.comboBox3.TabIndex = 13;
            this.comboBox3.Tag = "{0}.Align";
            // 
            // popupControl2
            // 
            this.popupControl2.Caption = "_tab_bottomheight";
            this.popupControl2.Max = 20;
            this.popupControl2.Min = 0;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(208, 19);
            this.popupControl2.TabIndex = 14;
            this.popupControl2.Tag = "{0}.BottomHeight";
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "_tab_bottomline";
            this.strBackground2.ImageFile = "Tabs";
            this.strBackground2.PreFix = "0BottomLineBg";
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.Size = new System.Drawing.Size(259, 18);
            this.strBackground2.TabIndex = 15;
            this.strBackground2.Tag = "{0}.BottomLineBg";
            // 
            // strDistances2
            // 
            this.strDistances2.Caption = "_tab_panelpadding";
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new System.Drawing.Size(354, 22);
            this.strDistances2.TabIndex = 16;
            this.strDistances2.Tag = "{0}.PanelPadding";
            // 
            // strBorder2
            // 
            this.strBorder2.Caption = "_tab_panelborder";
            this.strBorder2.Name = "strBorder2";
            this.strBorder2.Size = new System.Drawing.Size(354, 20);
            this.strBorder2.TabIndex = 17;
            this.strBorder2.Tag = "{0}.PanelBorder";
            // 
            // strRadius2
            // 
            this.strRadius2.Caption = "_tab_panelradius";
            this.strRadius2.Name = "strRadius2";
            this.strRadius2.Size = new System.Drawing.Size(354, 20);
            this.strRadius2.TabIndex = 18;
            this.strRadius2.Tag = "{0}.PanelRadius";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Name = "label5";
            this.label5.TabIndex = 19;
            this.label5.Text = "_tab_panelshadow";
            // 
            // strShadow2
            // 
            this.strShadow2.Name = "strShadow2";
            this.strShadow2.Size = new System.Drawing.Size(259, 20);
            this.strShadow2.TabIndex = 20;
            this.strShadow2.Tag = "{0}.PanelShadow";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.TabIndex = 21;
            this.label6.Text = "_tab_modemobile";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] {
            "_tab_mobile_0",
            "_tab_mobile_1"});
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(200, 21);
            this.comboBox4.TabIndex = 22;
            this.comboBox4.Tag = "ModeMobile";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Name = "label7";
            this.label7.TabIndex = 23;
            this.label7.Text = "_tab_animationtype";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Items.AddRange(new object[] {
            "_tab_ani_0",
            "_tab_ani_1",
            "_tab_ani_2"});
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(200, 21);
            this.comboBox5.TabIndex = 24;
            this.comboBox5.Tag = "AnimationType";
            // 
            // popupControl3
            // 
            this.popupControl3.Caption = "_tab_panelfade";
            this.popupControl3.Max = 2000;
            this.popupControl3.Min = 0;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(208, 19);
            this.popupControl3.TabIndex = 25;
            this.popupControl3.Tag = "PanelFade";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 26;
            this.checkBox1.Tag = "MoveToAnchor";
            this.checkBox1.Text = "_tab_movetoanchor";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 27;
            this.checkBox2.Tag = "MoveToAnimation";
            this.checkBox2.Text = "_tab_movetoanimation";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 28;
            this.checkBox3.Tag = "MoveToOffset";
            this.checkBox3.Text = "_tab_movetooffset";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 29;
            this.checkBox4.Tag = "AniScaleShow";
            this.checkBox4.Text = "_tab_aniscaleshow";
            // 
            // popupControl4
            // 
            this.popupControl4.Caption = "_tab_aniscalewidth";
            this.popupControl4.Max = 20;
            this.popupControl4.Min = 0;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(208, 19);
            this.popupControl4.TabIndex = 30;
            this.popupControl4.Tag = "AniScaleWidth";
            // 
            // popupControl5
            // 
            this.popupControl5.Caption = "_tab_aniscalepos";
            this.popupControl5.Max = 20;
            this.popupControl5.Min = -20;
            this.popupControl5.Name = "popupControl5";
            this.popupControl5.Size = new System.Drawing.Size(208, 19);
            this.popupControl5.TabIndex = 31;
            this.popupControl5.Tag = "AniScalePos";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.TabIndex = 32;
            this.label8.Text = "_tab_aniscalecolor";
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Size = new System.Drawing.Size(38, 17);
            this.strColorCtrl1.TabIndex = 33;
            this.strColorCtrl1.Tag = "AniScaleColor";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.fontPreview1);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.strShadow1);
            this.panel1.Controls.Add(this.strDistances1);
            this.panel1.Controls.Add(this.popupControl1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.popupControl2);
            this.panel1.Controls.Add(this.strBackground2);
            this.panel1.Controls.Add(this.strDistances2);
            this.panel1.Controls.Add(this.strBorder2);
            this.panel1.Controls.Add(this.strRadius2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.strShadow2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.comboBox4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.comboBox5);
            this.panel1.Controls.Add(this.popupControl3);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.popupControl4);
            this.panel1.Controls.Add(this.popupControl5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.strColorCtrl1);
            // 
            // Tabs
            // 
            this.Name = "Tabs";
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
        private TelveTia.FontPreview fontPreview1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private System.Windows.Forms.Label label3;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strDistances strDistances1;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox3;
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private TelveTia.strBackground strBackground2;
        private TelveTia.strDistances strDistances2;
        private TelveTia.strBorder strBorder2;
        private TelveTia.strRadius strRadius2;
        private System.Windows.Forms.Label label5;
        private TelveTia.strShadow strShadow2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox5;
        private VisualTemplateDesigner.Components.PopupControl popupControl3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private VisualTemplateDesigner.Components.PopupControl popupControl4;
        private VisualTemplateDesigner.Components.PopupControl popupControl5;
        private System.Windows.Forms.Label label8;
        private TelveTia.strColorCtrl strColorCtrl1;
    }
}
