/*
 * Runs a WinForms dialog that edits a FullWidthProps value for three areas: header, main and
 * footer. Each area has its own tab with width, minimum height and top and bottom margin controls.
 * On load it casts Props to FullWidthProps, keeps one clone as the Cancel snapshot and edits a
 * second clone, filling the controls while the Loading flag holds back every notification. Each
 * later edit writes straight into the working copy and raises FennevelChange with it, and margins
 * are edited through numPopUp dialogs that report back through one shared handler. Header width,
 * the header global-width box and the 100 percent box also queue an UpdateAll command, run the
 * command buffer and reload the preview browser.
 */
using System;
using System.Windows.Forms;

using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.Structures.FullWidth 
{
    /// <summary>
    /// Dialog that edits header, main and footer width, minimum height and margins of a full-width
    /// layout. It reports every change through FennevelChange and restores the incoming values on
    /// Cancel.
    /// </summary>
    public class FullWidthAdvanced : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds three tab layouts and the two buttons. Width sliders span 400 to 2000, start at
        /// 1000 and start disabled; minimum height sliders span 1 to 1200 and start at 200. Only
        /// the checkboxes, clickable labels, picture boxes, buttons and Load are wired here. The
        /// slider and tab change handlers are attached at the end of Load, so filling in values
        /// during load does not trigger them. CancelButton is button2, so Escape runs the same
        /// restore path as clicking Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            checkBox4 = new System.Windows.Forms.CheckBox();
            label3 = new System.Windows.Forms.Label();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            label2 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            strNumericSlider2 = new TelveTia.strNumericSlider();
            strNumericSlider1 = new TelveTia.strNumericSlider();
            checkBox1 = new System.Windows.Forms.CheckBox();
            tabPage2 = new System.Windows.Forms.TabPage();
            label4 = new System.Windows.Forms.Label();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            label5 = new System.Windows.Forms.Label();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            label6 = new System.Windows.Forms.Label();
            strNumericSlider3 = new TelveTia.strNumericSlider();
            strNumericSlider4 = new TelveTia.strNumericSlider();
            checkBox2 = new System.Windows.Forms.CheckBox();
            tabPage3 = new System.Windows.Forms.TabPage();
            label7 = new System.Windows.Forms.Label();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            label8 = new System.Windows.Forms.Label();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            label9 = new System.Windows.Forms.Label();
            strNumericSlider5 = new TelveTia.strNumericSlider();
            strNumericSlider6 = new TelveTia.strNumericSlider();
            checkBox3 = new System.Windows.Forms.CheckBox();
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Location = new System.Drawing.Point(0, 2);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(374, 270);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.White;
            tabPage1.Controls.Add(checkBox4);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(pictureBox2);
            tabPage1.Controls.Add(label2);
            tabPage1.Controls.Add(pictureBox1);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(strNumericSlider2);
            tabPage1.Controls.Add(strNumericSlider1);
            tabPage1.Controls.Add(checkBox1);
            tabPage1.Location = new System.Drawing.Point(4, 23);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(366, 243);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "tabPage1";
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Location = new System.Drawing.Point(7, 54);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(80, 18);
            checkBox4.TabIndex = 16;
            checkBox4.Text = "checkBox4";
            checkBox4.UseVisualStyleBackColor = true;
            checkBox4.CheckedChanged += new System.EventHandler(checkBox4_CheckedChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Cursor = System.Windows.Forms.Cursors.Hand;
            label3.Location = new System.Drawing.Point(31, 199);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 14);
            label3.TabIndex = 15;
            label3.Text = "label3";
            label3.Click += new System.EventHandler(label3_Click);
            // 
            // pictureBox2
            // 
            pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox2.Image = Properties.Resources.marginbottom;
            pictureBox2.Location = new System.Drawing.Point(9, 199);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(16, 16);
            pictureBox2.TabIndex = 14;
            pictureBox2.TabStop = false;
            pictureBox2.Click += new System.EventHandler(pictureBox2_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Cursor = System.Windows.Forms.Cursors.Hand;
            label2.Location = new System.Drawing.Point(31, 164);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 14);
            label2.TabIndex = 13;
            label2.Text = "label2";
            label2.Click += new System.EventHandler(label2_Click);
            // 
            // pictureBox1
            // 
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox1.Image = Properties.Resources.margintop;
            pictureBox1.Location = new System.Drawing.Point(9, 162);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(16, 16);
            pictureBox1.TabIndex = 12;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new System.EventHandler(pictureBox1_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 111);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 14);
            label1.TabIndex = 11;
            label1.Text = "label1";
            // 
            // strNumericSlider2
            // 
            strNumericSlider2.AutoSize = true;
            strNumericSlider2.BackColor = System.Drawing.Color.Transparent;
            strNumericSlider2.EnableAutoUpdate = false;
            strNumericSlider2.Location = new System.Drawing.Point(214, 111);
            strNumericSlider2.Margin = new System.Windows.Forms.Padding(0);
            strNumericSlider2.Maximum = 1200;
            strNumericSlider2.Minimum = 1;
            strNumericSlider2.Name = "strNumericSlider2";
            strNumericSlider2.OwnContextMenu = false;
            strNumericSlider2.Size = new System.Drawing.Size(136, 31);
            strNumericSlider2.TabIndex = 10;
            strNumericSlider2.Value = 200;
            // 
            // strNumericSlider1
            // 
            strNumericSlider1.AutoSize = true;
            strNumericSlider1.BackColor = System.Drawing.Color.Transparent;
            strNumericSlider1.EnableAutoUpdate = false;
            strNumericSlider1.Enabled = false;
            strNumericSlider1.Location = new System.Drawing.Point(214, 18);
            strNumericSlider1.Margin = new System.Windows.Forms.Padding(0);
            strNumericSlider1.Maximum = 2000;
            strNumericSlider1.Minimum = 400;
            strNumericSlider1.Name = "strNumericSlider1";
            strNumericSlider1.OwnContextMenu = false;
            strNumericSlider1.Size = new System.Drawing.Size(136, 31);
            strNumericSlider1.TabIndex = 9;
            strNumericSlider1.Value = 1000;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(8, 18);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(80, 18);
            checkBox1.TabIndex = 8;
            checkBox1.Text = "checkBox1";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.White;
            tabPage2.Controls.Add(label4);
            tabPage2.Controls.Add(pictureBox3);
            tabPage2.Controls.Add(label5);
            tabPage2.Controls.Add(pictureBox4);
            tabPage2.Controls.Add(label6);
            tabPage2.Controls.Add(strNumericSlider3);
            tabPage2.Controls.Add(strNumericSlider4);
            tabPage2.Controls.Add(checkBox2);
            tabPage2.Location = new System.Drawing.Point(4, 23);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(366, 243);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "tabPage2";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Cursor = System.Windows.Forms.Cursors.Hand;
            label4.Location = new System.Drawing.Point(52, 148);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(35, 14);
            label4.TabIndex = 15;
            label4.Text = "label4";
            label4.Click += new System.EventHandler(label4_Click);
            // 
            // pictureBox3
            // 
            pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox3.Image = Properties.Resources.marginbottom;
            pictureBox3.Location = new System.Drawing.Point(9, 146);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(16, 16);
            pictureBox3.TabIndex = 14;
            pictureBox3.TabStop = false;
            pictureBox3.Click += new System.EventHandler(pictureBox3_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Cursor = System.Windows.Forms.Cursors.Hand;
            label5.Location = new System.Drawing.Point(52, 112);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(35, 14);
            label5.TabIndex = 13;
            label5.Text = "label5";
            label5.Click += new System.EventHandler(label5_Click);
            // 
            // pictureBox4
            // 
            pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox4.Image = Properties.Resources.margintop;
            pictureBox4.Location = new System.Drawing.Point(9, 109);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(16, 16);
            pictureBox4.TabIndex = 12;
            pictureBox4.TabStop = false;
            pictureBox4.Click += new System.EventHandler(pictureBox4_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(5, 58);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(35, 14);
            label6.TabIndex = 11;
            label6.Text = "label6";
            // 
            // strNumericSlider3
            // 
            strNumericSlider3.AutoSize = true;
            strNumericSlider3.BackColor = System.Drawing.Color.Transparent;
            strNumericSlider3.EnableAutoUpdate = false;
            strNumericSlider3.Location = new System.Drawing.Point(214, 58);
            strNumericSlider3.Margin = new System.Windows.Forms.Padding(0);
            strNumericSlider3.Maximum = 1200;
            strNumericSlider3.Minimum = 1;
            strNumericSlider3.Name = "strNumericSlider3";
            strNumericSlider3.OwnContextMenu = false;
            strNumericSlider3.Size = new System.Drawing.Size(136, 31);
            strNumericSlider3.TabIndex = 10;
            strNumericSlider3.Value = 200;
            // 
            // strNumericSlider4
            // 
            strNumericSlider4.AutoSize = true;
            strNumericSlider4.BackColor = System.Drawing.Color.Transparent;
            strNumericSlider4.EnableAutoUpdate = false;
            strNumericSlider4.Enabled = false;
            strNumericSlider4.Location = new System.Drawing.Point(214, 18);
            strNumericSlider4.Margin = new System.Windows.Forms.Padding(0);
            strNumericSlider4.Maximum = 2000;
            strNumericSlider4.Minimum = 400;
            strNumericSlider4.Name = "strNumericSlider4";
            strNumericSlider4.OwnContextMenu = false;
            strNumericSlider4.Size = new System.Drawing.Size(136, 31);
            strNumericSlider4.TabIndex = 9;
            strNumericSlider4.Value = 1000;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Location = new System.Drawing.Point(8, 18);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(80, 18);
            checkBox2.TabIndex = 8;
            checkBox2.Text = "checkBox2";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.CheckedChanged += new System.EventHandler(checkBox2_CheckedChanged);
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.Color.White;
            tabPage3.Controls.Add(label7);
            tabPage3.Controls.Add(pictureBox5);
            tabPage3.Controls.Add(label8);
            tabPage3.Controls.Add(pictureBox6);
            tabPage3.Controls.Add(label9);
            tabPage3.Controls.Add(strNumericSlider5);
            tabPage3.Controls.Add(strNumericSlider6);
            tabPage3.Controls.Add(checkBox3);
            tabPage3.Location = new System.Drawing.Point(4, 23);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(366, 243);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "tabPage3";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Cursor = System.Windows.Forms.Cursors.Hand;
            label7.Location = new System.Drawing.Point(52, 148);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(35, 14);
            label7.TabIndex = 15;
            label7.Text = "label7";
            label7.Click += new System.EventHandler(label7_Click);
            // 
            // pictureBox5
            // 
            pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox5.Image = Properties.Resources.marginbottom;
            pictureBox5.Location = new System.Drawing.Point(9, 146);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(16, 16);
            pictureBox5.TabIndex = 14;
            pictureBox5.TabStop = false;
            pictureBox5.Click += new System.EventHandler(pictureBox5_Click);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Cursor = System.Windows.Forms.Cursors.Hand;
            label8.Location = new System.Drawing.Point(52, 112);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 14);
            label8.TabIndex = 13;
            label8.Text = "label8";
            label8.Click += new System.EventHandler(label8_Click);
            // 
            // pictureBox6
            // 
            pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox6.Image = Properties.Resources.margintop;
            pictureBox6.Location = new System.Drawing.Point(9, 109);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(16, 16);
            pictureBox6.TabIndex = 12;
            pictureBox6.TabStop = false;
            pictureBox6.Click += new System.EventHandler(pictureBox6_Click);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(5, 58);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(35, 14);
            label9.TabIndex = 11;
            label9.Text = "label9";
            // 
            // strNumericSlider5
            // 
            strNumericSlider5.AutoSize = true;
            strNumericSlider5.BackColor = System.Drawing.Color.Transparent;
            strNumericSlider5.EnableAutoUpdate = false;
            strNumericSlider5.Location = new System.Drawing.Point(214, 58);
            strNumericSlider5.Margin = new System.Windows.Forms.Padding(0);
            strNumericSlider5.Maximum = 1200;
            strNumericSlider5.Minimum = 1;
            strNumericSlider5.Name = "strNumericSlider5";
            strNumericSlider5.OwnContextMenu = false;
            strNumericSlider5.Size = new System.Drawing.Size(136, 31);
            strNumericSlider5.TabIndex = 10;
            strNumericSlider5.Value = 200;
            // 
            // strNumericSlider6
            // 
            strNumericSlider6.AutoSize = true;
            strNumericSlider6.BackColor = System.Drawing.Color.Transparent;
            strNumericSlider6.EnableAutoUpdate = false;
            strNumericSlider6.Enabled = false;
            strNumericSlider6.Location = new System.Drawing.Point(214, 18);
            strNumericSlider6.Margin = new System.Windows.Forms.Padding(0);
            strNumericSlider6.Maximum = 2000;
            strNumericSlider6.Minimum = 400;
            strNumericSlider6.Name = "strNumericSlider6";
            strNumericSlider6.OwnContextMenu = false;
            strNumericSlider6.Size = new System.Drawing.Size(136, 31);
            strNumericSlider6.TabIndex = 9;
            strNumericSlider6.Value = 1000;
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.Location = new System.Drawing.Point(8, 18);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(80, 18);
            checkBox3.TabIndex = 8;
            checkBox3.Text = "checkBox3";
            checkBox3.UseVisualStyleBackColor = true;
            checkBox3.CheckedChanged += new System.EventHandler(checkBox3_CheckedChanged);
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(22, 290);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(141, 23);
            button1.TabIndex = 1;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button2.Location = new System.Drawing.Point(213, 290);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(141, 23);
            button2.TabIndex = 2;
            button2.Text = "button2";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // FennevelAdvanced
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            BackColor = System.Drawing.Color.White;
            CancelButton = button2;
            ClientSize = new System.Drawing.Size(376, 340);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(tabControl1);
            Font = new System.Drawing.Font("Arial", 8.25F);
            ForeColor = System.Drawing.Color.Black;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            Name = "FennevelAdvanced";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "FennevelAdvanced";
            Load += new System.EventHandler(FennevelAdvanced_Load);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Header tab controls: checkBox1 and strNumericSlider1 set width, strNumericSlider2 sets
        /// minimum height, pictureBox1 and label2 set the top margin, pictureBox2 and label3 set
        /// the bottom margin, and checkBox4 sets 100 percent.
        /// </summary>
        System.Windows.Forms.TabControl tabControl1;
        System.Windows.Forms.TabPage tabPage1;
        System.Windows.Forms.Button button1;
        System.Windows.Forms.Button button2;
        System.Windows.Forms.CheckBox checkBox1;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.PictureBox pictureBox2;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.PictureBox pictureBox1;
        System.Windows.Forms.Label label1;
        TelveTia.strNumericSlider strNumericSlider2;
        TelveTia.strNumericSlider strNumericSlider1;
        /// <summary>
        /// Main tab controls: checkBox2 and strNumericSlider4 set width, strNumericSlider3 sets
        /// minimum height, pictureBox4 and label5 set the top margin, and pictureBox3 and label4
        /// set the bottom margin.
        /// </summary>
        System.Windows.Forms.TabPage tabPage2;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.PictureBox pictureBox3;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.PictureBox pictureBox4;
        System.Windows.Forms.Label label6;
        TelveTia.strNumericSlider strNumericSlider3;
        TelveTia.strNumericSlider strNumericSlider4;
        System.Windows.Forms.CheckBox checkBox2;
        /// <summary>
        /// Footer tab controls: checkBox3 and strNumericSlider6 set width, strNumericSlider5 sets
        /// minimum height, pictureBox6 and label8 set the top margin, and pictureBox5 and label7
        /// set the bottom margin.
        /// </summary>
        System.Windows.Forms.TabPage tabPage3;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.PictureBox pictureBox5;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.PictureBox pictureBox6;
        System.Windows.Forms.Label label9;
        TelveTia.strNumericSlider strNumericSlider5;
        TelveTia.strNumericSlider strNumericSlider6;
        System.Windows.Forms.CheckBox checkBox3;
        System.Windows.Forms.CheckBox checkBox4;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the component container only on an explicit dispose (disposing true), then
        /// hands on to the Form base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must hold a FullWidthProps before the form loads. The default plain object makes the
        /// cast in Load throw InvalidCastException, and null fails at the Clone call.
        /// </summary>
        object _props = new object();
        /// <summary>
        /// Selected tab index. Load reads it once, and tabControl1_SelectedIndexChanged keeps it
        /// current so the caller can read it after the dialog closes.
        /// </summary>
        int _lasttab = 0;

        /// <summary>
        /// Working copy that every handler writes to and that SendEvent passes to subscribers;
        /// Cancel replaces it with _inComing.
        /// </summary>
        FullWidthProps _myWork = new FullWidthProps();
        FullWidthProps _inComing = new FullWidthProps();
        FullWidthProps _lastEvent = new FullWidthProps();
        /// <summary>
        /// Stays true until the last step of Load. While it is set, SendEvent returns at once and
        /// the preview-rebuilding handlers return before queuing a command. This covers the
        /// CheckedChanged events fired when LoadControls sets the checkboxes.
        /// </summary>
        private bool Loading = true;

        public FullWidthAdvanced()
		{
            InitializeComponent();
		}

        /// <summary>
        /// Input value for the dialog. Load reads it only once, so setting it after load does not
        /// change the controls.
        /// </summary>
        public object Props
        {
            set { _props = value; }
            get { return _props; }
        }

        public int LastTab
        {
            set { _lasttab = value; }
            get { return _lasttab; }
        }

        #region Events

        /// <summary>
        /// Subscribers receive the working object itself, so a reference they keep also reflects
        /// later edits made in this dialog.
        /// </summary>
        public delegate void FennevelPropsChanged(object sender, FullWidthProps e);
        private FennevelPropsChanged _fennevelChange = null;
        /// <summary>
        /// The accessors are marked Synchronized, so add and remove lock on this form instance
        /// while combining the delegate.
        /// </summary>
        public event FennevelPropsChanged FennevelChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _fennevelChange += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _fennevelChange -= value; }
        }
        #endregion Events

        #region Methods

        void FennevelAdvanced_Load(object sender, System.EventArgs e)
        {
            // The location set by the caller (StartPosition is Manual) is passed with the form
            // size through Utils.WinEnsureVisible and replaced by its result.
            Location = Utilities.Utils.WinEnsureVisible(Location, Size);

            // Two clones are taken. _inComing is the untouched snapshot that Cancel restores.
            // _myWork is the copy that the dialog edits and hands to FennevelChange subscribers, so
            // the caller's own object is never modified here.
            _myWork = (FullWidthProps)_props;
            _inComing = _myWork.Clone();
            _myWork = _myWork.Clone();

            // Common words come from LangCtrl.Language.GetComText, and structure-specific captions
            // come from StructLang.GetMessage.
            this.Text = LangCtrl.Language.GetComText("_advanced");
            button1.Text = LangCtrl.Language.GetComText("_ok");
            button2.Text = LangCtrl.Language.GetComText("_cancel");

            checkBox1.Text = InternClasses.Instances.StructLang.GetMessage("_invidual_width");
            label1.Text = LangCtrl.Language.GetComText("_minheight");
            checkBox2.Text = InternClasses.Instances.StructLang.GetMessage("_invidual_width");
            label6.Text = LangCtrl.Language.GetComText("_minheight");
            checkBox3.Text = InternClasses.Instances.StructLang.GetMessage("_invidual_width");
            checkBox4.Text = InternClasses.Instances.StructLang.GetMessage("_use_100_percent");
            label9.Text = LangCtrl.Language.GetComText("_minheight");

            tabPage1.Text = InternClasses.Instances.StructLang.GetMessage("_header_area");
            tabPage2.Text = InternClasses.Instances.StructLang.GetMessage("_main_area");
            tabPage3.Text = InternClasses.Instances.StructLang.GetMessage("_footer_area");
            // The saved tab is selected before the tab change handler is attached, so this
            // assignment does not pass through it.
            tabControl1.SelectedIndex = _lasttab;

            // The margin captions put the current value in place of "{0}". For example, a header
            // MarginTop of 12 turns the placeholder into "12".
            label2.Text = LangCtrl.Language.GetComText("_topmargin").Replace("{0}", _myWork.HeaderSettings.MarginTop.ToString());
            label3.Text = LangCtrl.Language.GetComText("_bottommargin").Replace("{0}", _myWork.HeaderSettings.MarginBottom.ToString());

            label5.Text = LangCtrl.Language.GetComText("_topmargin").Replace("{0}", _myWork.MainSettings.MarginTop.ToString());
            label4.Text = LangCtrl.Language.GetComText("_bottommargin").Replace("{0}", _myWork.MainSettings.MarginBottom.ToString());

            label8.Text = LangCtrl.Language.GetComText("_topmargin").Replace("{0}", _myWork.FooterSettings.MarginTop.ToString());
            label7.Text = LangCtrl.Language.GetComText("_bottommargin").Replace("{0}", _myWork.FooterSettings.MarginBottom.ToString());

            // CancelRequest is called on all six sliders here and again at the end of
            // LoadControls, after their values are set.
            strNumericSlider1.CancelRequest();
            strNumericSlider2.CancelRequest();
            strNumericSlider3.CancelRequest();
            strNumericSlider4.CancelRequest();
            strNumericSlider5.CancelRequest();
            strNumericSlider6.CancelRequest();

            // Runs while Loading is still true and before the slider handlers are attached, so
            // filling the sliders sends no events and queues no commands.
            LoadControls();

            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
        
            // Attached only now, so they fire for later changes and not for the values set above.
            strNumericSlider1.NumericSliderChanged += strNumericSlider1_NumericSliderChanged;
            strNumericSlider4.NumericSliderChanged += strNumericSlider4_NumericSliderChanged;
            strNumericSlider6.NumericSliderChanged += strNumericSlider6_NumericSliderChanged;
            strNumericSlider2.NumericSliderChanged += strNumericSlider2_NumericSliderChanged;
            strNumericSlider3.NumericSliderChanged += strNumericSlider3_NumericSliderChanged;
            strNumericSlider5.NumericSliderChanged += strNumericSlider5_NumericSliderChanged;

            Loading = false;
        }

        /// <summary>
        /// Each slider handler copies the new value into one field of the working copy and reports
        /// it. Here strNumericSlider5 sets footer minimum height, 3 sets main and 2 sets header,
        /// while 6 and 4 set footer and main width.
        /// </summary>
        private void strNumericSlider5_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.FooterSettings.MinHeight = e.Value;
            SendEvent();
        }

        private void strNumericSlider3_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.MainSettings.MinHeight = e.Value;
            SendEvent();
        }

        private void strNumericSlider2_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.HeaderSettings.MinHeight = e.Value;
            SendEvent();
        }

        private void strNumericSlider6_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.FooterSettings.Width = e.Value;
            SendEvent();
        }

        private void strNumericSlider4_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.MainSettings.Width = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Header width is the only slider that also rebuilds the page. It queues an "UpdateAll"
        /// command, executes the buffer and reloads the preview browser. The other sliders only
        /// raise FennevelChange.
        /// </summary>
        private void strNumericSlider1_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.HeaderSettings.Width = e.Value;
            SendEvent();

            // Keeps the preview rebuild from running if this slider changes while Loading is still
            // set, just as SendEvent skips its event.
            if (Loading) return;

            // Queues one UpdateAll command, runs the buffer with true, then reloads the preview.
            // The checkBox1 and checkBox4 handlers repeat these same steps.
            CommandData cmnd = new CommandData();
            cmnd.Command = "UpdateAll";
            cmnd.Modul = "False";
            cmnd.Copy2Work = false;
            cmnd.Mode = CommandMode.simple;
            InternClasses.Instances.PHP_Procedure.CmdBufferAdd(cmnd);

            InternClasses.Instances.PHP_Procedure.CmdBufferExec(true);
            InternClasses.Instances.previewBrowser.Reload();
        }

        /// <summary>
        /// Raises FennevelChange with the current _myWork, unless the form is still loading or no
        /// handler is subscribed.
        /// </summary>
        void SendEvent()
        {
            if (Loading) return;

            if (_fennevelChange != null)
            {
                _fennevelChange(this, _myWork);
            }
        }

        void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _lasttab = tabControl1.SelectedIndex;
        }

        /// <summary>
        /// Pushes _myWork into the controls: the checkboxes first, then the enabled state derived
        /// from them, then the slider values. Setting a checkbox fires its CheckedChanged handler,
        /// which writes the same value back into _myWork and calls SendEvent; this sends nothing
        /// while Loading is true. A width slider is enabled only when its area does not use the
        /// global width, so UseGlobalWidth true leaves it disabled.
        /// </summary>
        void LoadControls()
        {
            checkBox1.Checked = _myWork.HeaderSettings.UseGlobalWidth;
            checkBox2.Checked = _myWork.MainSettings.UseGlobalWidth;
            checkBox3.Checked = _myWork.FooterSettings.UseGlobalWidth;
            checkBox4.Checked = _myWork.HeaderSettings.Use100Percent;

            strNumericSlider1.Enabled = !checkBox1.Checked;
            strNumericSlider4.Enabled = !checkBox2.Checked;
            strNumericSlider6.Enabled = !checkBox3.Checked;

            strNumericSlider1.Value = _myWork.HeaderSettings.Width;
            strNumericSlider4.Value = _myWork.MainSettings.Width;
            strNumericSlider6.Value = _myWork.FooterSettings.Width;

            strNumericSlider2.Value = _myWork.HeaderSettings.MinHeight;
            strNumericSlider3.Value = _myWork.MainSettings.MinHeight;
            strNumericSlider5.Value = _myWork.FooterSettings.MinHeight;

            strNumericSlider1.CancelRequest();
            strNumericSlider2.CancelRequest();
            strNumericSlider3.CancelRequest();
            strNumericSlider4.CancelRequest();
            strNumericSlider5.CancelRequest();
            strNumericSlider6.CancelRequest();
        }

        /// <summary>
        /// OK only closes. Every edit has already reached subscribers through FennevelChange, so
        /// nothing more is sent here.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            // Hides the form and processes pending messages, so it disappears from screen before
            // subscribers handle the restored values.
            Opacity = 0;
            Application.DoEvents();

            // Points the working copy at the load-time snapshot and sends it, so subscribers
            // receive the values as they were when the dialog opened. After this, _myWork and
            // _inComing are the same object.
            _myWork = _inComing;
            SendEvent();

            Close();
        }

        /// <summary>
        /// Header global width works like the main and footer boxes, but it also rebuilds the
        /// preview, just as the header width slider does.
        /// </summary>
        void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.HeaderSettings.UseGlobalWidth = checkBox1.Checked;
            strNumericSlider1.Enabled = !checkBox1.Checked;
            SendEvent();

            if (Loading) return;

            CommandData cmnd = new CommandData();
            cmnd.Command = "UpdateAll";
            cmnd.Modul = "False";
            cmnd.Copy2Work = false;
            cmnd.Mode = CommandMode.simple;
            InternClasses.Instances.PHP_Procedure.CmdBufferAdd(cmnd);

            InternClasses.Instances.PHP_Procedure.CmdBufferExec(true);
            InternClasses.Instances.previewBrowser.Reload();
        }

        void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.MainSettings.UseGlobalWidth = checkBox2.Checked;
            strNumericSlider4.Enabled = !checkBox2.Checked;
            SendEvent();
        }

        void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.FooterSettings.UseGlobalWidth = checkBox3.Checked;
            strNumericSlider6.Enabled = !checkBox3.Checked;
            SendEvent();
        }

        /// <summary>
        /// One handler serves all six margin pop-ups. It dispatches on the pop-up's Name, so the
        /// names set in the pictureBox handlers must match these strings exactly. An unmatched name
        /// changes nothing but still raises FennevelChange.
        /// </summary>
        void pop_NumericSliderChanged3(object sender, TelveTia.IntChangedArgs e)
        {
            // The sender is the numPopUp that raised the event. Any other sender type makes this
            // cast throw InvalidCastException.
            PopUps.numPopUp pop = (PopUps.numPopUp)sender;
            // The checks are separate ifs, but the six names differ, so at most one branch runs
            // for a given pop-up.
            if (pop.Name == "headerTop")
            {
                _myWork.HeaderSettings.MarginTop = e.Value;
                label2.Text = LangCtrl.Language.GetComText("_topmargin").Replace("{0}", _myWork.HeaderSettings.MarginTop.ToString());
            }
            if (pop.Name == "mainTop")
            {
                _myWork.MainSettings.MarginTop = e.Value;
                label5.Text = LangCtrl.Language.GetComText("_topmargin").Replace("{0}", _myWork.MainSettings.MarginTop.ToString());
            }
            if (pop.Name == "footerTop")
            {
                _myWork.FooterSettings.MarginTop = e.Value;
                label8.Text = LangCtrl.Language.GetComText("_topmargin").Replace("{0}", _myWork.FooterSettings.MarginTop.ToString());
            }

            if (pop.Name == "headerBottom")
            {
                _myWork.HeaderSettings.MarginBottom = e.Value;
                label3.Text = LangCtrl.Language.GetComText("_bottommargin").Replace("{0}", _myWork.HeaderSettings.MarginBottom.ToString());
            }
            if (pop.Name == "mainBottom")
            {
                _myWork.MainSettings.MarginBottom = e.Value;
                label4.Text = LangCtrl.Language.GetComText("_bottommargin").Replace("{0}", _myWork.MainSettings.MarginBottom.ToString());
            }
            if (pop.Name == "footerBottom")
            {
                _myWork.FooterSettings.MarginBottom = e.Value;
                label7.Text = LangCtrl.Language.GetComText("_bottommargin").Replace("{0}", _myWork.FooterSettings.MarginBottom.ToString());
            }

            SendEvent();
        }

        /// <summary>
        /// Each margin picture box opens a numPopUp named after its area and edge, preset to the
        /// current margin and limited to -100 through 400, and shows it with ShowDialog. Removing
        /// the handler before adding it leaves exactly one subscription on the new pop-up.
        /// </summary>
        void pictureBox6_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp np = new PopUps.numPopUp();
            np.Reset = true;

            np.Name = "footerTop";
            np.Value = _myWork.FooterSettings.MarginTop;
            np.Min = -100;
            np.Max = 400;
            np.NumericSliderChanged -= pop_NumericSliderChanged3;
            np.NumericSliderChanged += pop_NumericSliderChanged3;

            np.ShowDialog();
        }

        void pictureBox1_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp np = new PopUps.numPopUp();
            np.Reset = true;
            // Header pop-ups also set DontSend, which the main and footer pop-ups do not.
            np.DontSend = true;

            np.Name = "headerTop";
            np.Value = _myWork.HeaderSettings.MarginTop;
            np.Min = -100;
            np.Max = 400;
            np.NumericSliderChanged -= pop_NumericSliderChanged3;
            np.NumericSliderChanged += pop_NumericSliderChanged3;

            np.ShowDialog();
        }

        /// <summary>
        /// Each margin label forwards to its picture box handler with null arguments, which those
        /// handlers never read.
        /// </summary>
        void label2_Click(object sender, EventArgs e)
        {
            pictureBox1_Click(null, null);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp np = new PopUps.numPopUp();
            np.Reset = true;
            np.DontSend = true;

            np.Name = "headerBottom";
            np.Value = _myWork.HeaderSettings.MarginBottom;
            np.Min = -100;
            np.Max = 400;
            np.NumericSliderChanged -= pop_NumericSliderChanged3;
            np.NumericSliderChanged += pop_NumericSliderChanged3;

            np.ShowDialog();
        }

        void label3_Click(object sender, EventArgs e)
        {
            pictureBox2_Click(null, null);
        }

        void pictureBox4_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp np = new PopUps.numPopUp();
            np.Reset = true;

            np.Name = "mainTop";
            np.Value = _myWork.MainSettings.MarginTop;
            np.Min = -100;
            np.Max = 400;
            np.NumericSliderChanged -= pop_NumericSliderChanged3;
            np.NumericSliderChanged += pop_NumericSliderChanged3;

            np.ShowDialog();
        }

        void label5_Click(object sender, EventArgs e)
        {
            pictureBox4_Click(null, null);
        }

        void pictureBox3_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp np = new PopUps.numPopUp();
            np.Reset = true;

            np.Name = "mainBottom";
            np.Value = _myWork.MainSettings.MarginBottom;
            np.Min = -100;
            np.Max = 400;
            np.NumericSliderChanged -= pop_NumericSliderChanged3;
            np.NumericSliderChanged += pop_NumericSliderChanged3;

            np.ShowDialog();
        }

        void label4_Click(object sender, EventArgs e)
        {
            pictureBox3_Click(null, null);
        }

        void label8_Click(object sender, EventArgs e)
        {
            pictureBox6_Click(null, null);
        }

        void pictureBox5_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp np = new PopUps.numPopUp();
            np.Reset = true;

            np.Name = "footerBottom";
            np.Value = _myWork.FooterSettings.MarginBottom;
            np.Min = -100;
            np.Max = 400;
            np.NumericSliderChanged -= pop_NumericSliderChanged3;
            np.NumericSliderChanged += pop_NumericSliderChanged3;

            np.ShowDialog();
        }

        void label7_Click(object sender, EventArgs e)
        {
            pictureBox5_Click(null, null);
        }

        /// <summary>
        /// The 100 percent setting exists only for the header. After reporting, it also rebuilds
        /// the preview, as the header width controls do.
        /// </summary>
        void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.HeaderSettings.Use100Percent = checkBox4.Checked;
            SendEvent();

            if (Loading) return;

            CommandData cmnd = new CommandData();
            cmnd.Command = "UpdateAll";
            cmnd.Modul = "False";
            cmnd.Copy2Work = false;
            cmnd.Mode = CommandMode.simple;
            InternClasses.Instances.PHP_Procedure.CmdBufferAdd(cmnd);

            InternClasses.Instances.PHP_Procedure.CmdBufferExec(true);
            InternClasses.Instances.previewBrowser.Reload();
        }

        #endregion Methods
    }
}
