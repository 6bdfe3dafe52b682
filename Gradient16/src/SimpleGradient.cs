/*
 * Edits a linear colour gradient through 17 curve sliders, two or three colours, an orientation
 * toggle and a target size, and returns both the settings and a rendered bitmap. Form1_Load clones
 * GradientData into workData, localizes the texts, fills the controls through SetupEditor and only
 * then attaches the change handlers. From then on, an edit handler normally records a snapshot
 * with SetHistory, updates workData and calls DrawGradient. DrawGradient paints the preview onto
 * panel1, plus the panel99 overlay in three-colour mode, and then calls MakeImage, which renders
 * Graphic, reads the real end colours and feeds GradientChange subscribers. Undo, redo and preset
 * loading swap whole Gradient16Data objects and push them back through SetupEditor, guarded by the
 * IgnoreSelect and IgnoreHistory flags. Ok copies the control state into workData and hands that
 * object over as GradientData.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelveTia;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using LangCtrl;
using Imaging.SDK;
using Utilities;
using LangCtrl;
using System.IO;

namespace Gradient16
{

    /// <summary>
    /// Modal editor form. Callers set GradientData, Standalone, SystemPreset and UserPreset before
    /// showing it, because Form1_Load reads them. After Ok they read GradientData and Graphic.
    /// </summary>
    public class SimpleGradient : System.Windows.Forms.Form
    {
       
        /// <summary>
        /// Degrees-to-radians factor (pi / 180) used by the sine curve presets.
        /// </summary>
        private const double toRadians = 0.017453292519943295;

        #region "****                            MAIN       Controls                            *****"
        /// <summary>
        /// Seventeen curve sliders, placed left to right at 10-pixel steps from x 35 to x 195.
        /// Slider n feeds blend point n, with its Value divided by 100 giving the factor there.
        /// DrawBackground spreads all 17 over the whole gradient, while DrawBackground2 splits them
        /// 9 and 8 between the two halves.
        /// </summary>
        private TelveTia.strVert100Slider strVert100Slider1;
        private TelveTia.strVert100Slider strVert100Slider2;
        private TelveTia.strVert100Slider strVert100Slider3;
        private TelveTia.strVert100Slider strVert100Slider4;
        private TelveTia.strVert100Slider strVert100Slider5;
        private TelveTia.strVert100Slider strVert100Slider6;
        private TelveTia.strVert100Slider strVert100Slider7;
        private TelveTia.strVert100Slider strVert100Slider8;
        private TelveTia.strVert100Slider strVert100Slider9;
        private TelveTia.strVert100Slider strVert100Slider10;
        private TelveTia.strVert100Slider strVert100Slider11;
        private TelveTia.strVert100Slider strVert100Slider12;
        private TelveTia.strVert100Slider strVert100Slider13;
        private TelveTia.strVert100Slider strVert100Slider14;
        private TelveTia.strVert100Slider strVert100Slider15;
        private TelveTia.strVert100Slider strVert100Slider16;
        /// <summary>
        /// Scrolling host for panel1, so sizes up to the 2000-pixel slider maximum can still be
        /// previewed inside the 234 by 448 frame.
        /// </summary>
        private System.Windows.Forms.Panel panel_ScrollPanel;
        /// <summary>
        /// Preview surface. Its size is kept equal to workData.Width and workData.Height, and
        /// MakeImage uses that size as the render size.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Width input (strNumericSlider1) and height input (strNumericSlider2), limited to 6
        /// through 2000 by the designer. Their values reach workData only through the
        /// NumericSliderChanged handlers attached in Form1_Load.
        /// </summary>
        private TelveTia.strNumericSlider strNumericSlider1;
        private TelveTia.strNumericSlider strNumericSlider2;
        /// <summary>
        /// Checked means a horizontal gradient running left to right, and unchecked means vertical,
        /// top to bottom. The state is stored as workData.Orientation.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// Curve preset list. Its selected index is stored as workData.Style and picks the case in
        /// comboBox1_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Minimize option: when checked, MakeImage produces a strip 2 pixels thick instead of the
        /// full area. It has no change handler, so toggling it records no undo step and reaches
        /// workData only in SetupEditor's direction and on Ok.
        /// </summary>
        private CheckBox checkBox2;
        /// <summary>
        /// Three-colour mode, stored as workData.Enable2Colors. When checked, the middle colour
        /// picker strColorCtrl3 is shown and the gradient is drawn as two halves.
        /// </summary>
        private CheckBox checkBox3;
        /// <summary>
        /// Undo and redo buttons. SetUnDoButtons enables each one only while its stack holds an
        /// entry.
        /// </summary>
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private TelveTia.strVert100Slider strVert100Slider17;
        /// <summary>
        /// Clickable arrow icons. 4 and 5 swap width and height, 6 and 7 swap start and end colour,
        /// 8 and 9 swap start and middle, and 11 and 12 swap middle and end. pictureBox10 is a
        /// hidden coloured marker with no click handler.
        /// </summary>
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        /// <summary>
        /// Presets menu holding save and load. Form1_Load enables it only when a preset path is
        /// set.
        /// </summary>
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem speichernToolStripMenuItem;
        private ToolStripMenuItem ladenToolStripMenuItem;
        /// <summary>
        /// Start (1), end (2) and middle (3) colour pickers. The drawing code reads their
        /// BackColor, not the colour strings in workData, so any swap or load must set the controls
        /// as well as the data.
        /// </summary>
        private TelveTia.strColorCtrl strColorCtrl1;
        private TelveTia.strColorCtrl strColorCtrl2;
        private TelveTia.strColorCtrl strColorCtrl3;
        /// <summary>
        /// Invisible menu that carries the Ctrl+Z and Ctrl+Y shortcut keys and is set as the form's
        /// MainMenuStrip.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fF0000ToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;

        #endregion

        #region "****                            Graphics Merge Public Event                          *****"
        /// <summary>
        /// Backing delegate for GradientChange. DrawGradient checks it for null and invokes it
        /// after every redraw.
        /// </summary>
        private GradientChangeHandler gradientChangeHandler;
        /// <summary>
        /// Handlers receive a GradientEventArgs carrying the freshly rendered Graphic and the real
        /// start and end colours read from its pixels.
        /// </summary>
        public delegate void GradientChangeHandler(object sender, GradientEventArgs e);
        /// <summary>
        /// This event is fired when the color is changing.
        /// </summary>
        public event GradientChangeHandler GradientChange
        {
            // Add and remove are synchronized so concurrent subscriptions cannot lose a handler
            // during Combine or Remove.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.gradientChangeHandler = (GradientChangeHandler)System.Delegate.Combine(this.gradientChangeHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.gradientChangeHandler = (GradientChangeHandler)System.Delegate.Remove(this.gradientChangeHandler, value);
            }
        }
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on the explicit Dispose path (disposing
            // true). Either way, the base form cleanup runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates and lays out all controls. Form1_Load later overwrites several values set here:
        /// the combo items, most texts, panel1's size and the enabled state of the presets button.
        /// KeyPreview is on so Form1_KeyDown sees keys before the focused control, button2 is the
        /// CancelButton, and the window cannot shrink below 512 by 541.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleGradient));
            this.panel_ScrollPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ladenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.strNumericSlider2 = new TelveTia.strNumericSlider();
            this.strNumericSlider1 = new TelveTia.strNumericSlider();
            this.strVert100Slider11 = new TelveTia.strVert100Slider();
            this.strVert100Slider12 = new TelveTia.strVert100Slider();
            this.strVert100Slider13 = new TelveTia.strVert100Slider();
            this.strVert100Slider14 = new TelveTia.strVert100Slider();
            this.strVert100Slider15 = new TelveTia.strVert100Slider();
            this.strVert100Slider16 = new TelveTia.strVert100Slider();
            this.strVert100Slider17 = new TelveTia.strVert100Slider();
            this.strVert100Slider6 = new TelveTia.strVert100Slider();
            this.strVert100Slider7 = new TelveTia.strVert100Slider();
            this.strVert100Slider8 = new TelveTia.strVert100Slider();
            this.strVert100Slider9 = new TelveTia.strVert100Slider();
            this.strVert100Slider10 = new TelveTia.strVert100Slider();
            this.strVert100Slider5 = new TelveTia.strVert100Slider();
            this.strVert100Slider4 = new TelveTia.strVert100Slider();
            this.strVert100Slider3 = new TelveTia.strVert100Slider();
            this.strVert100Slider2 = new TelveTia.strVert100Slider();
            this.strVert100Slider1 = new TelveTia.strVert100Slider();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.strColorCtrl3 = new TelveTia.strColorCtrl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fF0000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel_ScrollPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_ScrollPanel
            // 
            this.panel_ScrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ScrollPanel.AutoScroll = true;
            this.panel_ScrollPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_ScrollPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_ScrollPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_ScrollPanel.Controls.Add(this.panel1);
            this.panel_ScrollPanel.Location = new System.Drawing.Point(249, 41);
            this.panel_ScrollPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_ScrollPanel.Name = "panel_ScrollPanel";
            this.panel_ScrollPanel.Size = new System.Drawing.Size(234, 448);
            this.panel_ScrollPanel.TabIndex = 40;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(72, 64);
            this.panel1.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(35, 178);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(74, 18);
            this.checkBox1.TabIndex = 44;
            this.checkBox1.Text = "Horizontal";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Eigene Einstellung",
            "Standard",
            "Linear",
            "Dreieck",
            "Glocke dünn",
            "Glocke dick",
            "Sinus Halbwelle",
            "Sinus Vollwelle"});
            this.comboBox1.Location = new System.Drawing.Point(36, 378);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(169, 22);
            this.comboBox1.TabIndex = 50;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(504, 25);
            this.toolStrip1.TabIndex = 53;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.speichernToolStripMenuItem,
            this.ladenToolStripMenuItem});
            this.toolStripDropDownButton1.Enabled = false;
            this.toolStripDropDownButton1.Image = global::Gradient16.Properties.Resources.Dots;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.Text = "Vorlagen";
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Image = global::Gradient16.Properties.Resources.DotsSave;
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.speichernToolStripMenuItem.Text = "Speichern";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // ladenToolStripMenuItem
            // 
            this.ladenToolStripMenuItem.Image = global::Gradient16.Properties.Resources.Dots_Up;
            this.ladenToolStripMenuItem.Name = "ladenToolStripMenuItem";
            this.ladenToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.ladenToolStripMenuItem.Text = "Laden";
            this.ladenToolStripMenuItem.Click += new System.EventHandler(this.ladenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Gradient16.Properties.Resources.Edit_UndoHS;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::Gradient16.Properties.Resources.Edit_RedoHS;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // button1
            // 
            this.button1.AutoSize = true;
            this.button1.Location = new System.Drawing.Point(61, 464);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(114, 25);
            this.button1.TabIndex = 54;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            this.button2.AutoSize = true;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(61, 420);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(114, 25);
            this.button2.TabIndex = 55;
            this.button2.Text = "Abbrechen";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 58;
            this.label1.Text = "Breite";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 14);
            this.label2.TabIndex = 59;
            this.label2.Text = "Höhe";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(37, 41);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(108, 18);
            this.checkBox2.TabIndex = 60;
            this.checkBox2.Text = "Grafik minimieren";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(35, 205);
            this.checkBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(114, 18);
            this.checkBox3.TabIndex = 62;
            this.checkBox3.Text = "3 Farben-Gradient";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // strNumericSlider2
            // 
            this.strNumericSlider2.AutoSize = true;
            this.strNumericSlider2.BackColor = System.Drawing.Color.Transparent;
            this.strNumericSlider2.EnableAutoUpdate = false;
            this.strNumericSlider2.Location = new System.Drawing.Point(117, 133);
            this.strNumericSlider2.Margin = new System.Windows.Forms.Padding(0);
            this.strNumericSlider2.Maximum = 2000;
            this.strNumericSlider2.Minimum = 6;
            this.strNumericSlider2.Name = "strNumericSlider2";
            this.strNumericSlider2.OwnContextMenu = false;
            this.strNumericSlider2.Size = new System.Drawing.Size(90, 39);
            this.strNumericSlider2.TabIndex = 42;
            this.strNumericSlider2.Value = 34;
            // 
            // strNumericSlider1
            // 
            this.strNumericSlider1.AutoSize = true;
            this.strNumericSlider1.BackColor = System.Drawing.Color.Transparent;
            this.strNumericSlider1.EnableAutoUpdate = false;
            this.strNumericSlider1.Location = new System.Drawing.Point(117, 80);
            this.strNumericSlider1.Margin = new System.Windows.Forms.Padding(0);
            this.strNumericSlider1.Maximum = 2000;
            this.strNumericSlider1.Minimum = 6;
            this.strNumericSlider1.Name = "strNumericSlider1";
            this.strNumericSlider1.OwnContextMenu = false;
            this.strNumericSlider1.Size = new System.Drawing.Size(90, 39);
            this.strNumericSlider1.TabIndex = 41;
            this.strNumericSlider1.Value = 80;
            this.strNumericSlider1.Load += new System.EventHandler(this.strNumericSlider1_Load);
            // 
            // strVert100Slider11
            // 
            this.strVert100Slider11.AutoSize = true;
            this.strVert100Slider11.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider11.Location = new System.Drawing.Point(135, 264);
            this.strVert100Slider11.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider11.Name = "strVert100Slider11";
            this.strVert100Slider11.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider11.TabIndex = 34;
            this.strVert100Slider11.Value = 50;
            // 
            // strVert100Slider12
            // 
            this.strVert100Slider12.AutoSize = true;
            this.strVert100Slider12.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider12.Location = new System.Drawing.Point(145, 264);
            this.strVert100Slider12.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider12.Name = "strVert100Slider12";
            this.strVert100Slider12.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider12.TabIndex = 33;
            this.strVert100Slider12.Value = 50;
            // 
            // strVert100Slider13
            // 
            this.strVert100Slider13.AutoSize = true;
            this.strVert100Slider13.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider13.Location = new System.Drawing.Point(155, 264);
            this.strVert100Slider13.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider13.Name = "strVert100Slider13";
            this.strVert100Slider13.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider13.TabIndex = 32;
            this.strVert100Slider13.Value = 50;
            // 
            // strVert100Slider14
            // 
            this.strVert100Slider14.AutoSize = true;
            this.strVert100Slider14.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider14.Location = new System.Drawing.Point(165, 264);
            this.strVert100Slider14.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider14.Name = "strVert100Slider14";
            this.strVert100Slider14.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider14.TabIndex = 31;
            this.strVert100Slider14.Value = 50;
            // 
            // strVert100Slider15
            // 
            this.strVert100Slider15.AutoSize = true;
            this.strVert100Slider15.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider15.Location = new System.Drawing.Point(175, 264);
            this.strVert100Slider15.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider15.Name = "strVert100Slider15";
            this.strVert100Slider15.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider15.TabIndex = 30;
            this.strVert100Slider15.Value = 50;
            // 
            // strVert100Slider16
            // 
            this.strVert100Slider16.AutoSize = true;
            this.strVert100Slider16.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider16.Location = new System.Drawing.Point(185, 264);
            this.strVert100Slider16.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider16.Name = "strVert100Slider16";
            this.strVert100Slider16.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider16.TabIndex = 29;
            this.strVert100Slider16.Value = 50;
            // 
            // strVert100Slider17
            // 
            this.strVert100Slider17.AutoSize = true;
            this.strVert100Slider17.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider17.Location = new System.Drawing.Point(195, 264);
            this.strVert100Slider17.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider17.Name = "strVert100Slider17";
            this.strVert100Slider17.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider17.TabIndex = 28;
            this.strVert100Slider17.Value = 50;
            // 
            // strVert100Slider6
            // 
            this.strVert100Slider6.AutoSize = true;
            this.strVert100Slider6.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider6.Location = new System.Drawing.Point(85, 264);
            this.strVert100Slider6.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider6.Name = "strVert100Slider6";
            this.strVert100Slider6.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider6.TabIndex = 27;
            this.strVert100Slider6.Value = 50;
            // 
            // strVert100Slider7
            // 
            this.strVert100Slider7.AutoSize = true;
            this.strVert100Slider7.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider7.Location = new System.Drawing.Point(95, 264);
            this.strVert100Slider7.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider7.Name = "strVert100Slider7";
            this.strVert100Slider7.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider7.TabIndex = 26;
            this.strVert100Slider7.Value = 50;
            // 
            // strVert100Slider8
            // 
            this.strVert100Slider8.AutoSize = true;
            this.strVert100Slider8.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider8.Location = new System.Drawing.Point(105, 264);
            this.strVert100Slider8.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider8.Name = "strVert100Slider8";
            this.strVert100Slider8.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider8.TabIndex = 25;
            this.strVert100Slider8.Value = 50;
            // 
            // strVert100Slider9
            // 
            this.strVert100Slider9.AutoSize = true;
            this.strVert100Slider9.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider9.Location = new System.Drawing.Point(115, 264);
            this.strVert100Slider9.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider9.Name = "strVert100Slider9";
            this.strVert100Slider9.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider9.TabIndex = 24;
            this.strVert100Slider9.Value = 50;
            // 
            // strVert100Slider10
            // 
            this.strVert100Slider10.AutoSize = true;
            this.strVert100Slider10.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider10.Location = new System.Drawing.Point(125, 264);
            this.strVert100Slider10.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider10.Name = "strVert100Slider10";
            this.strVert100Slider10.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider10.TabIndex = 23;
            this.strVert100Slider10.Value = 50;
            // 
            // strVert100Slider5
            // 
            this.strVert100Slider5.AutoSize = true;
            this.strVert100Slider5.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider5.Location = new System.Drawing.Point(75, 264);
            this.strVert100Slider5.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider5.Name = "strVert100Slider5";
            this.strVert100Slider5.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider5.TabIndex = 22;
            this.strVert100Slider5.Value = 50;
            // 
            // strVert100Slider4
            // 
            this.strVert100Slider4.AutoSize = true;
            this.strVert100Slider4.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider4.Location = new System.Drawing.Point(65, 264);
            this.strVert100Slider4.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider4.Name = "strVert100Slider4";
            this.strVert100Slider4.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider4.TabIndex = 21;
            this.strVert100Slider4.Value = 50;
            // 
            // strVert100Slider3
            // 
            this.strVert100Slider3.AutoSize = true;
            this.strVert100Slider3.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider3.Location = new System.Drawing.Point(55, 264);
            this.strVert100Slider3.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider3.Name = "strVert100Slider3";
            this.strVert100Slider3.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider3.TabIndex = 20;
            this.strVert100Slider3.Value = 50;
            // 
            // strVert100Slider2
            // 
            this.strVert100Slider2.AutoSize = true;
            this.strVert100Slider2.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider2.Location = new System.Drawing.Point(45, 264);
            this.strVert100Slider2.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider2.Name = "strVert100Slider2";
            this.strVert100Slider2.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider2.TabIndex = 19;
            this.strVert100Slider2.Value = 50;
            // 
            // strVert100Slider1
            // 
            this.strVert100Slider1.AutoSize = true;
            this.strVert100Slider1.BackColor = System.Drawing.Color.Transparent;
            this.strVert100Slider1.Location = new System.Drawing.Point(35, 264);
            this.strVert100Slider1.Margin = new System.Windows.Forms.Padding(0);
            this.strVert100Slider1.Name = "strVert100Slider1";
            this.strVert100Slider1.Size = new System.Drawing.Size(10, 109);
            this.strVert100Slider1.TabIndex = 18;
            this.strVert100Slider1.Value = 50;
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.AllowOpacity = false;
            this.strColorCtrl1.AllowTransparent = false;
            this.strColorCtrl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl1.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl1.ColorData")));
            this.strColorCtrl1.CssColor = "#FFFFFF";
            this.strColorCtrl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl1.Location = new System.Drawing.Point(35, 240);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(13, 14);
            this.strColorCtrl1.TabIndex = 74;
            // 
            // strColorCtrl2
            // 
            this.strColorCtrl2.AllowOpacity = false;
            this.strColorCtrl2.AllowTransparent = false;
            this.strColorCtrl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl2.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl2.ColorData")));
            this.strColorCtrl2.CssColor = "#FFFFFF";
            this.strColorCtrl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl2.Location = new System.Drawing.Point(195, 240);
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Opacity = 100;
            this.strColorCtrl2.ShowPalettes = true;
            this.strColorCtrl2.Size = new System.Drawing.Size(13, 15);
            this.strColorCtrl2.TabIndex = 75;
            // 
            // strColorCtrl3
            // 
            this.strColorCtrl3.AllowOpacity = false;
            this.strColorCtrl3.AllowTransparent = false;
            this.strColorCtrl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl3.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl3.ColorData")));
            this.strColorCtrl3.CssColor = "#FFFFFF";
            this.strColorCtrl3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl3.Location = new System.Drawing.Point(113, 240);
            this.strColorCtrl3.Name = "strColorCtrl3";
            this.strColorCtrl3.Opacity = 100;
            this.strColorCtrl3.ShowPalettes = true;
            this.strColorCtrl3.Size = new System.Drawing.Size(13, 16);
            this.strColorCtrl3.TabIndex = 76;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fF0000ToolStripMenuItem,
            this.redoToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(504, 24);
            this.menuStrip1.TabIndex = 77;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // fF0000ToolStripMenuItem
            // 
            this.fF0000ToolStripMenuItem.Name = "fF0000ToolStripMenuItem";
            this.fF0000ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.fF0000ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.fF0000ToolStripMenuItem.Text = "undo";
            this.fF0000ToolStripMenuItem.Click += new System.EventHandler(this.fF0000ToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.redoToolStripMenuItem.Text = "redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackgroundImage = global::Gradient16.Properties.Resources.r_arrow;
            this.pictureBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox11.Location = new System.Drawing.Point(160, 236);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(24, 26);
            this.pictureBox11.TabIndex = 73;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Visible = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackgroundImage = global::Gradient16.Properties.Resources.l_arrow;
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Location = new System.Drawing.Point(136, 236);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(24, 26);
            this.pictureBox12.TabIndex = 72;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Visible = false;
            this.pictureBox12.Click += new System.EventHandler(this.pictureBox12_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackgroundImage = global::Gradient16.Properties.Resources.r_arrow;
            this.pictureBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox8.Location = new System.Drawing.Point(81, 236);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(24, 26);
            this.pictureBox8.TabIndex = 70;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Visible = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackgroundImage = global::Gradient16.Properties.Resources.l_arrow;
            this.pictureBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox9.Location = new System.Drawing.Point(57, 236);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(24, 26);
            this.pictureBox9.TabIndex = 69;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Visible = false;
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Red;
            this.pictureBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox10.Location = new System.Drawing.Point(68, 238);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(10, 20);
            this.pictureBox10.TabIndex = 68;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::Gradient16.Properties.Resources.r_arrow;
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Location = new System.Drawing.Point(122, 236);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(24, 26);
            this.pictureBox7.TabIndex = 67;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = global::Gradient16.Properties.Resources.l_arrow;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Location = new System.Drawing.Point(101, 236);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(24, 26);
            this.pictureBox6.TabIndex = 66;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::Gradient16.Properties.Resources.b_arrow;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Location = new System.Drawing.Point(12, 121);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(24, 26);
            this.pictureBox5.TabIndex = 65;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::Gradient16.Properties.Resources.t_arrow;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(12, 98);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(24, 26);
            this.pictureBox4.TabIndex = 64;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // SimpleGradient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(504, 507);
            this.Controls.Add(this.strColorCtrl2);
            this.Controls.Add(this.strColorCtrl1);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.strNumericSlider2);
            this.Controls.Add(this.strNumericSlider1);
            this.Controls.Add(this.strVert100Slider11);
            this.Controls.Add(this.strVert100Slider12);
            this.Controls.Add(this.strVert100Slider13);
            this.Controls.Add(this.strVert100Slider14);
            this.Controls.Add(this.strVert100Slider15);
            this.Controls.Add(this.strVert100Slider16);
            this.Controls.Add(this.strVert100Slider17);
            this.Controls.Add(this.strVert100Slider6);
            this.Controls.Add(this.strVert100Slider7);
            this.Controls.Add(this.strVert100Slider8);
            this.Controls.Add(this.strVert100Slider9);
            this.Controls.Add(this.strVert100Slider10);
            this.Controls.Add(this.strVert100Slider5);
            this.Controls.Add(this.strVert100Slider4);
            this.Controls.Add(this.strVert100Slider3);
            this.Controls.Add(this.strVert100Slider2);
            this.Controls.Add(this.strVert100Slider1);
            this.Controls.Add(this.panel_ScrollPanel);
            this.Controls.Add(this.strColorCtrl3);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(512, 541);
            this.Name = "SimpleGradient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gradient-Editor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel_ScrollPanel.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Undo and redo stacks of Gradient16Data snapshots. Each undo entry is a clone taken
        /// before a change, and undo and redo move the current state to the other stack as another
        /// clone.
        /// </summary>
        Stack<Gradient16Data> UndoBuffer = new Stack<Gradient16Data>();
        Stack<Gradient16Data> RedoBuffer = new Stack<Gradient16Data>();
        /// <summary>
        /// The state being edited. Form1_Load replaces it with a clone of GradientData, and undo,
        /// redo and preset loading replace it again, so other code must not hold on to an earlier
        /// instance.
        /// </summary>
        Gradient16Data workData = new Gradient16Data();

        /// <summary>
        /// Input and result of the dialog. Form1_Load only clones it, and only Ok assigns workData
        /// back to it.
        /// </summary>
        private Gradient16Data _gradientdata = new Gradient16Data();

        public Gradient16Data GradientData
        {
            get { return _gradientdata; }
            set { _gradientdata = value; }
        }
        /// <summary>
        /// When true, Form1_Load hides Cancel and relabels Ok as a close button.
        /// </summary>
        private bool _standalone = false;

        public bool Standalone
        {
            get { return _standalone; }
            set { _standalone = value; }
        }
        /// <summary>
        /// Last image built by MakeImage. It stays null until the first redraw and is replaced on
        /// every redraw after that.
        /// </summary>
        private Image _graphic = null;

        public Image Graphic
        {
            get { return _graphic; }
            set { _graphic = value; }
        }
        /// <summary>
        /// Preset folder paths. Loading is offered when either path is non-empty, and saving needs
        /// UserPreset to name an existing directory.
        /// </summary>
        private string _systempreset = string.Empty;

        public string SystemPreset
        {
            get { return _systempreset; }
            set { _systempreset = value; }
        }
        private string _userpreset = string.Empty;

        public string UserPreset
        {
            get { return _userpreset; }
            set { _userpreset = value; }
        }

        /// <summary>
        /// One-shot suppression flag for SetHistory. Code sets it just before a call that would
        /// otherwise record an undo step.
        /// </summary>
        bool IgnoreHistory = false;
        /// <summary>
        /// While true, every change handler returns at once. Programmatic control updates then do
        /// not write back into workData or record history.
        /// </summary>
        bool IgnoreSelect = false;
        /// <summary>
        /// Overlay child of panel1 that shows the second half of a three-colour gradient.
        /// DrawGradient sizes and shows it only in three-colour mode.
        /// </summary>
        Panel panel99 = new Panel();
        Color Background = Color.White;
        /// <summary>
        /// Only builds the controls. Loading data waits for Form1_Load, so the caller can still set
        /// GradientData and the other properties after construction.
        /// </summary>
        public SimpleGradient()      //----------------------INIT START-----------------------------------------------------------
        {
           
            InitializeComponent();
        }
       
        /// <summary>
        /// Loads data into every control. IgnoreSelect is held so the control setters do not write
        /// back into workData or record history while loading.
        /// </summary>
        private void SetupEditor(Gradient16Data data)
        {
            IgnoreSelect = true;
            checkBox1.Checked = data.Orientation;
            checkBox2.Checked = data.OnePixelMode;
            checkBox3.Checked = data.Enable2Colors;
   
            strColorCtrl3.Visible = checkBox3.Checked;

            // Only a user curve (Style 0) takes its slider values from the data. Preset styles are
            // rebuilt by the comboBox1 call at the end.
            if (data.Style == 0)
            {
                strVert100Slider1.Value = (int)data.Blend1;
                strVert100Slider2.Value = (int)data.Blend2;
                strVert100Slider3.Value = (int)data.Blend3;
                strVert100Slider4.Value = (int)data.Blend4;
                strVert100Slider5.Value = (int)data.Blend5;
                strVert100Slider6.Value = (int)data.Blend6;
                strVert100Slider7.Value = (int)data.Blend7;
                strVert100Slider8.Value = (int)data.Blend8;
                strVert100Slider9.Value = (int)data.Blend9;
                strVert100Slider10.Value = (int)data.Blend10;
                strVert100Slider11.Value = (int)data.Blend11;
                strVert100Slider12.Value = (int)data.Blend12;
                strVert100Slider13.Value = (int)data.Blend13;
                strVert100Slider14.Value = (int)data.Blend14;
                strVert100Slider15.Value = (int)data.Blend15;
                strVert100Slider16.Value = (int)data.Blend16;
                strVert100Slider17.Value = (int)data.Blend17;
            }
            // FromHtml parses the stored hex colour strings, such as #FFFFFF, into Color values
            // for the pickers.
            strColorCtrl1.Color = ColorTranslator.FromHtml(data.StartColor);
            strColorCtrl2.Color = ColorTranslator.FromHtml(data.EndColor);
            strColorCtrl3.Color = ColorTranslator.FromHtml(data.MedColor);
            // Stored sizes are cast to int for the numeric sliders. PanelUpdate below sizes panel1
            // from the data itself.
            strNumericSlider1.Value = (int)data.Width;
            strNumericSlider2.Value = (int)data.Height;
            // Because IgnoreSelect is held, this selection does not run the preset handler. The
            // explicit handler call at the end of the method applies the preset instead.
            comboBox1.SelectedIndex = data.Style;
            // FixWidth and FixHeight lock the size inputs, and OnePixelEdit decides whether the
            // minimize option can be changed.
            strNumericSlider1.Enabled = !data.FixWidth;
            strNumericSlider2.Enabled = !data.FixHeight;
            checkBox2.Enabled = data.OnePixelEdit;

            // When GradEdit is false, the curve sliders, preset list, orientation and minimize
            // controls are locked. Colours and size stay editable. Nothing in this method enables
            // them again.
            if (!data.GradEdit)
            {
                comboBox1.Enabled = false;
                checkBox1.Enabled = false;
                checkBox2.Enabled = false;
                strVert100Slider1.Enabled = false;
                strVert100Slider2.Enabled = false;
                strVert100Slider3.Enabled = false;  
                strVert100Slider4.Enabled = false;
                strVert100Slider5.Enabled = false;
                strVert100Slider6.Enabled = false;
                strVert100Slider7.Enabled = false;
                strVert100Slider8.Enabled = false;
                strVert100Slider9.Enabled = false;
                strVert100Slider10.Enabled = false;
                strVert100Slider11.Enabled = false;
                strVert100Slider12.Enabled = false;
                strVert100Slider13.Enabled = false;
                strVert100Slider14.Enabled = false;
                strVert100Slider15.Enabled = false;
                strVert100Slider16.Enabled = false;
                strVert100Slider17.Enabled = false;
            }
            strColorCtrl3.Visible = data.Enable2Colors;
            // Drops any value typed into the numeric sliders but not confirmed, so it cannot
            // overwrite the loaded size.
            strNumericSlider1.CancelRequest();
            strNumericSlider2.CancelRequest();
            // PanelUpdate resizes panel1 from the data and redraws. The following DrawGradient
            // paints again once every control holds its final value.
            PanelUpdate();
            DrawGradient();
            // Cleared before the two handler calls, because both handlers return immediately while
            // IgnoreSelect is set.
            IgnoreSelect = false;
            // Re-runs the preset and three-colour handlers to sync sliders and arrow icons.
            // IgnoreHistory is set before each call so neither adds an undo step.
            IgnoreHistory = true;
            comboBox1_SelectedIndexChanged(this, null);
            IgnoreHistory = true;
            checkBox3_CheckedChanged(this, null);
            IgnoreSelect = false;
        }
        /// <summary>
        /// Records the state before a change. IgnoreHistory is a one-shot flag: it suppresses
        /// exactly the next call and is then cleared. Any new entry clears the redo stack, so redo
        /// only replays a chain of undos.
        /// </summary>
        private void SetHistory()
        {
            
            if (IgnoreHistory)
            {
                IgnoreHistory = false;
            }
            else
            {
                // A clone is pushed. Later edits to workData then do not alter the stored entry.
                UndoBuffer.Push(workData.Clone());
                RedoBuffer.Clear();
                SetUnDoButtons();
            }
        }
        /// <summary>
        /// Checked by SetUnDoButtons to enable the undo button. The redo check below works the same
        /// way.
        /// </summary>
        private bool CanUndo()
        {
            if (UndoBuffer.Count > 0) return true; else return false;
        }
        private bool CanRedo()
        {
            if (RedoBuffer.Count > 0) return true; else return false;
        }
        /// <summary>
        /// Stack.Pop throws on an empty stack. This is only called after a picker's Started event
        /// has pushed an entry through SetHistory.
        /// </summary>
        private void RemoveUndo()
        {
            UndoBuffer.Pop();
            SetUnDoButtons();
        }
        /// <summary>
        /// Empties both stacks and disables both buttons.
        /// </summary>
        private void ClearHistory()
        {
            UndoBuffer.Clear();
            RedoBuffer.Clear();
            SetUnDoButtons();
        }
        /// <summary>
        /// Must run after every push or pop, so the buttons match the stack counts and a click
        /// never reaches Pop on an empty stack.
        /// </summary>
        private void SetUnDoButtons()
        {
            toolStripButton1.Enabled = CanUndo();
            toolStripButton2.Enabled = CanRedo();
        }
        /// <summary>
        /// Renders the current gradient to a standalone bitmap, stores it in _graphic and writes
        /// RealStartColor and RealEndColor into workData. DrawGradient calls it on every redraw and
        /// Ok calls it once more. It reads panel1's size and the checkboxes, so those must already
        /// be current.
        /// </summary>
        private Image MakeImage()
        {
            Bitmap newGraphic;
            Bitmap newBitmap;
            // Thickness in pixels of the strip used when checkBox2 is set. A 2-pixel strip keeps
            // the full colour run along its length.
            int side = 2;
            Graphics gfx;
            // Two-colour path: one bitmap at panel1's size, or a 2-pixel strip when minimized.
            // This path is not resized afterwards, so the output size follows panel1, which is
            // kept at workData's size.
            if (!checkBox3.Checked)
            {
                if (checkBox2.Checked)
                {
                    // Horizontal (checked) gives a strip the full width and 2 pixels high, and
                    // vertical gives one 2 wide and full height. DrawBackground still fills the
                    // full panel rectangle, and the smaller bitmap simply clips it.
                    if (checkBox1.Checked )
                        newGraphic = new Bitmap(panel1.Width, side);
                    else
                        newGraphic = new Bitmap(side, panel1.Height);
                }
               else
                    newGraphic = new Bitmap(panel1.Width, panel1.Height);
                gfx = Graphics.FromImage(newGraphic);
                DrawGradient(gfx);

                // Reads the colours back from the rendered pixels, not from the colour controls.
                // The Blend factors decide what colour really lands at the ends, so a first factor
                // of 0.3 gives a start pixel that is 30% of the way toward the end colour.
                workData.RealStartColor = Colors.ColorToHexString(newGraphic.GetPixel(0, 0));
                // A vertical gradient ends on the bottom row and a horizontal one on the right
                // column. The pixel read has to follow checkBox1 or it picks a mid-gradient
                // colour.
                if (!checkBox1.Checked)
                    workData.RealEndColor = Colors.ColorToHexString(newGraphic.GetPixel(0, newGraphic.Height - 1));
                else
                    workData.RealEndColor = Colors.ColorToHexString(newGraphic.GetPixel(newGraphic.Width - 1, 0));
                // Only the Graphics is released here. The bitmap lives on as _graphic.
                gfx.Dispose();
                _graphic = newGraphic;
            }
            else
            {
                // Three-colour path: newGraphic is full size and first receives the
                // start-to-middle half through firstGfx. newBitmap holds only the middle-to-end
                // half and is then copied onto newGraphic at the midpoint.
                Graphics firstGfx, secondGfx;
                if (!checkBox1.Checked)
                {
                    if (checkBox2.Checked)
                    {
                        newGraphic = new Bitmap(side, panel1.Height);
                        firstGfx = Graphics.FromImage(newGraphic);
                        newBitmap = new Bitmap(side, panel1.Height - panel1.Height / 2);
                        secondGfx = Graphics.FromImage(newBitmap);
                        // DrawBackground2 fills only the first-half rectangle on firstGfx. The
                        // rows from Height / 2 on are covered by newBitmap in the next step.
                        DrawGradient(firstGfx, secondGfx);
                        // The second half goes below the first, starting at Height / 2. With an
                        // odd height such as 81, the halves are 81 and 41 rows tall and the second
                        // is drawn from row 40.
                        firstGfx.DrawImage(newBitmap, 0, panel1.Height / 2);
                        _graphic = newGraphic;
                    }
                    else
                    {
                        newGraphic = new Bitmap(panel1.Width, panel1.Height);
                        firstGfx = Graphics.FromImage(newGraphic);
                        newBitmap = new Bitmap(panel1.Width, panel1.Height - panel1.Height / 2);
                        secondGfx = Graphics.FromImage(newBitmap);
                        DrawGradient(firstGfx, secondGfx);
                        firstGfx.DrawImage(newBitmap, 0, panel1.Height / 2);
                        _graphic = newGraphic;
                    }
                    // The start colour is the top-left pixel of the combined image, which belongs
                    // to the first half.
                    workData.RealStartColor = Colors.ColorToHexString(newGraphic.GetPixel(0, 0));
                    // In three-colour mode the end colour comes from the last pixel of the
                    // second-half bitmap, because the second half is what reaches the end colour.
                    workData.RealEndColor = Colors.ColorToHexString(newBitmap.GetPixel(0, newBitmap.Height - 1));
                    firstGfx.Dispose();
                    secondGfx.Dispose();
                    // The helper bitmap and both Graphics are released once the colours are read.
                    // newGraphic stays as _graphic.
                    newBitmap.Dispose();

                }
                else
                {
                    if (checkBox2.Checked)
                    {
                        // Horizontal minimized case, 2 pixels high. The second half starts at
                        // column Width / 2, so a width of 81 gives a 41-column newBitmap drawn
                        // from column 40.
                        newGraphic = new Bitmap(panel1.Width, side);
                        firstGfx = Graphics.FromImage(newGraphic);
                        newBitmap = new Bitmap(panel1.Width - panel1.Width / 2, side);
                        secondGfx = Graphics.FromImage(newBitmap);
                        DrawGradient(firstGfx, secondGfx);
                        firstGfx.DrawImage(newBitmap, panel1.Width / 2, 0);
                        _graphic = newGraphic;
                    }
                    else
                    {
                        newGraphic = new Bitmap(panel1.Width, panel1.Height);
                        firstGfx = Graphics.FromImage(newGraphic);
                        newBitmap = new Bitmap(panel1.Width - panel1.Width / 2, panel1.Height);
                        secondGfx = Graphics.FromImage(newBitmap);
                        DrawGradient(firstGfx, secondGfx);
                        firstGfx.DrawImage(newBitmap, panel1.Width / 2, 0);
                        _graphic = newGraphic;
                    }
                    workData.RealStartColor = Colors.ColorToHexString(newGraphic.GetPixel(0, 0));
                    // The horizontal end colour is the right-most column of the second-half
                    // bitmap.
                    workData.RealEndColor = Colors.ColorToHexString(newBitmap.GetPixel(newBitmap.Width - 1, 0));
                    firstGfx.Dispose();
                    secondGfx.Dispose();
                    newBitmap.Dispose();
                }
                // Only three-colour images go through this resize, to workData's size or to the
                // 2-pixel strip.
                Imaging.SDK.Actions.Resize newResize = new Imaging.SDK.Actions.Resize();
                newResize.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // Transparency is stripped before the resize so the bicubic resampling cannot
                // blend transparent pixels into the edges.
                _graphic = Imaging.SDK.Actions.LL._RemoveTransparent.RemoveTransparent((Bitmap)this._graphic, Imaging.SDK.RemoveTypes.All);
                // Full mode resizes to the stored size. Minimized mode keeps side pixels across
                // the axis the gradient does not run along.
                if (!checkBox2.Checked)
                {
                    newResize.Height = (int)workData.Height;
                    newResize.Width = (int)workData.Width;
                }
                else
                {
                    if (!checkBox1.Checked)
                    {
                        newResize.Height = (int)workData.Height;
                        newResize.Width = side;
                    }
                    else
                    {
                        newResize.Height = side;
                        newResize.Width = (int)workData.Width;
                    }
                }
                // DoAction returns the resized bitmap, which replaces _graphic.
                _graphic = newResize.DoAction((Bitmap)this._graphic);
            }
            return _graphic;
        }


        // -------------------------------------------------------------------------            Form LOAD --------------------
        private void Form1_Load(object sender, System.EventArgs e)
        {
         
            // The presets button is usable when either a system or a user preset path was given.
            toolStripDropDownButton1.Enabled = !string.IsNullOrEmpty(_systempreset) || !string.IsNullOrEmpty(_userpreset);
            // The editor works on a clone, so Cancel leaves GradientData untouched.
            workData = _gradientdata.Clone();
            // Saving presets needs an existing user preset folder. Loading is available when
            // either preset path is set.
            speichernToolStripMenuItem.Enabled = System.IO.Directory.Exists(_userpreset);
            // Shared texts come from Language.GetComText. The editor's own texts come from
            // gradient16.ini under Language.LanguagePath.
            button1.Text = Language.GetComText("_ok");
            button2.Text = Language.GetComText("_cancel");
            speichernToolStripMenuItem.Text = Language.GetComText("_save");
            ladenToolStripMenuItem.Text = Language.GetComText("_load");
            toolStripDropDownButton1.Text = Language.GetComText("_presets");
            toolStripButton1.Text = Language.GetComText("_undo");
            toolStripButton2.Text = Language.GetComText("_redo");
            checkBox2.Text = Language.GetComText("_minimize_image");

            // Standalone use has no separate cancel, so the Ok button is shown as a close button
            // instead.
            if (_standalone)
            {
                button2.Visible = false;
                button1.Text = Language.GetComText("_close");
            }
            LangCtrl.LangCtrl langCtrl = new LangCtrl.LangCtrl(Language.LanguagePath + "gradient16.ini");
            label1.Text = langCtrl.GetMessage("_width");
            label2.Text = langCtrl.GetMessage("_height");
            Text = langCtrl.GetMessage("_gradient16");
            checkBox1.Text = langCtrl.GetMessage("_orientation");
            checkBox3.Text = langCtrl.GetMessage("_3_color_mode");
            // Replaces the designer list with localized entries. The order must match the case
            // numbers in comboBox1_SelectedIndexChanged.
            comboBox1.Items.Clear();
            comboBox1.Items.Add(langCtrl.GetMessage("_user_settings"));
            comboBox1.Items.Add(langCtrl.GetMessage("_standard"));
            comboBox1.Items.Add(langCtrl.GetMessage("_standard_reverse"));
            comboBox1.Items.Add(langCtrl.GetMessage("_linear"));
            comboBox1.Items.Add(langCtrl.GetMessage("_triangle"));
            comboBox1.Items.Add(langCtrl.GetMessage("_bell_thin"));
            comboBox1.Items.Add(langCtrl.GetMessage("_bell_thick"));
            comboBox1.Items.Add(langCtrl.GetMessage("_sinus_half"));
            comboBox1.Items.Add(langCtrl.GetMessage("_sinus_full"));

            // The controls are filled while only the designer-wired handlers exist. The slider,
            // colour, size, paint, scroll and key handlers are attached below, after this initial
            // load.
            SetupEditor(workData);

            // All 17 sliders share strVert100Slider1_ValueChanged. Slider 17 is attached further
            // down, after the colour handlers.
            this.strVert100Slider1.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider2.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider3.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider4.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider5.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider6.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider7.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider8.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider9.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider10.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider11.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider12.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider13.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider14.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider15.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            this.strVert100Slider16.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);
            // Removing before adding keeps each colour handler attached once, even if Load runs
            // again.
            this.strColorCtrl1.ColorChange -= new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl1_ColorChange);
            this.strColorCtrl2.ColorChange -= new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl2_ColorChange);
            this.strColorCtrl3.ColorChange -= new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl3_ColorChange);
            this.strColorCtrl1.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl1_ColorChange);
            this.strColorCtrl2.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl2_ColorChange);
            this.strColorCtrl3.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl3_ColorChange);
            this.strVert100Slider17.ValueChanged += new TelveTia.strVert100Slider.ValueChangedHandler(strVert100Slider1_ValueChanged);

   
            // panel99 starts as the lower half of panel1. DrawGradient repositions it for the
            // current orientation whenever it draws in three-colour mode.
            panel99.Left = 0;
            panel99.Top = panel1.Height / 2;
            panel99.Height = panel1.Height / 2;
            panel99.Width = panel1.Width;
            panel99.BackColor = Color.Transparent;
            panel1.Controls.Add(panel99);


            // Paint redraws the whole gradient, so the CreateGraphics output comes back whenever
            // panel1 is repainted.
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(panel1_Paint);

            // Sets panel1 from workData's size, matching what SetupEditor's PanelUpdate already
            // applied.
            panel1.Width = (int)workData.Width;
            panel1.Height = (int)workData.Height;

            this.strNumericSlider1.NumericSliderChanged += new TelveTia.strNumericSlider.NumericSliderChangedHandler(strNumericSlider1_NumericSliderChanged);
            this.strNumericSlider2.NumericSliderChanged += new TelveTia.strNumericSlider.NumericSliderChangedHandler(strNumericSlider2_NumericSliderChanged);
            this.panel_ScrollPanel.Scroll += new System.Windows.Forms.ScrollEventHandler(panel_ScrollPanel_Scroll);

            // With KeyPreview on, the form handles Enter and Escape before the focused control
            // sees them.
            this.KeyDown +=new KeyEventHandler(Form1_KeyDown);
            this.toolStrip1.KeyDown += new KeyEventHandler(toolStrip1_KeyDown);
            // Applies the stored style once without adding an undo step, so the history starts
            // empty.
            IgnoreHistory = true;
            comboBox1_SelectedIndexChanged(this, null);
            SetUnDoButtons();
        }//-----------------Form Load End-------------------------------------------

        /// <summary>
        /// After Enter in a numeric slider moves focus to the tool strip, Escape pressed there
        /// still cancels the dialog.
        /// </summary>
        private void toolStrip1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Escape)
            {
                button2.PerformClick();
            }
        }

        /// <summary>
        /// KeyPreview sends keys here first. Inside a numeric slider, Enter commits the typed value
        /// and moves focus to the tool strip instead of pressing Ok. Elsewhere Enter means Ok and
        /// Escape means Cancel.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // The control is matched by its Name string, which must stay equal to the designer's
            // Name values.
            if ((this.ActiveControl.Name == "strNumericSlider1"))
            {
                if (e.KeyValue == (int)Keys.Enter)
                {
                    strNumericSlider1.UpdateSlider();
                    e.SuppressKeyPress = true;
                    toolStrip1.Focus();
                
                }
            }
            else if ((this.ActiveControl.Name == "strNumericSlider2"))
            {
                if (e.KeyValue == (int)Keys.Enter)
                {
                    strNumericSlider2.UpdateSlider();
                    e.SuppressKeyPress = true;
                    toolStrip1.Focus();
                }
            }
            else
            {
                if (e.KeyValue == (int)Keys.Escape) 
                {
                    button2.PerformClick();
                }
                if (e.KeyValue == (int)Keys.Enter)
                {
                    button1.PerformClick();
                }
            }
        }
        /// <summary>
        /// Scrolling exposes parts of panel1 whose CreateGraphics drawing was not retained, so the
        /// gradient is painted again.
        /// </summary>
        private void panel_ScrollPanel_Scroll(object sender, ScrollEventArgs e)
        {
            DrawGradient();
        }
        /// <summary>
        /// Updates the panel size and the graphics display
        /// </summary>
        private void PanelUpdate()
        {
                // Brings panel1 to workData's size before drawing, because every render path reads
                // panel1's dimensions.
                this.panel1.Height = (int)workData.Height;
            this.panel1.Width = (int)workData.Width;
            
            DrawGradient();
        }
        /// <summary>
        /// Size edits record history before changing, so undo restores the previous size.
        /// </summary>
        private void strNumericSlider2_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
         
            // Ignored while SetupEditor or a swap is updating the control. Otherwise history is
            // recorded before the height changes, and both workData and panel1 take the new value.
            if (IgnoreSelect) return;
            SetHistory();
            workData.Height = e.Value;
            panel1.Height = e.Value;
            DrawGradient();
        }

        /// <summary>
        /// Width counterpart of strNumericSlider2_NumericSliderChanged.
        /// </summary>
        private void strNumericSlider1_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            if (IgnoreSelect) return;
            SetHistory();
            workData.Width = e.Value;
            panel1.Width = e.Value;
            DrawGradient();
        }

        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            DrawGradient();
        }

        /// <summary>
        /// Shared by all 17 sliders. It copies every slider, not only the sender, so workData
        /// matches the whole curve.
        /// </summary>
        private void strVert100Slider1_ValueChanged(object sender, TelveTia.IntChangedArgs e)
        {
            // Preset and load code set sliders under IgnoreSelect, so only user moves reach the
            // code below.
            if (IgnoreSelect) return;
            SetHistory();
                        
            // Stored in 0-to-100 slider units. The drawing code divides by 100 when it builds the
            // blend factors.
            workData.Blend1 = strVert100Slider1.Value;
            workData.Blend2 = strVert100Slider2.Value;
            workData.Blend3 = strVert100Slider3.Value;
            workData.Blend4 = strVert100Slider4.Value;
            workData.Blend5 = strVert100Slider5.Value;
            workData.Blend6 = strVert100Slider6.Value;
            workData.Blend7 = strVert100Slider7.Value;
            workData.Blend8 = strVert100Slider8.Value;
            workData.Blend9 = strVert100Slider9.Value;
            workData.Blend10 = strVert100Slider10.Value;
            workData.Blend11 = strVert100Slider11.Value;
            workData.Blend12 = strVert100Slider12.Value;
            workData.Blend13 = strVert100Slider13.Value;
            workData.Blend14 = strVert100Slider14.Value;
            workData.Blend15 = strVert100Slider15.Value;
            workData.Blend16 = strVert100Slider16.Value;
            workData.Blend17 = strVert100Slider17.Value;

            //Switch to UserMode
            IgnoreSelect = true;
            IgnoreHistory = true;
            // Any manual slider move turns the curve into the user's own curve, index 0.
            // IgnoreSelect keeps this selection from running the preset handler and overwriting
            // the sliders.
            comboBox1.SelectedIndex = 0;
            // Style 0 makes SetupEditor restore the sliders from Blend1 through Blend17 on undo
            // and redo, instead of recomputing a preset.
            workData.Style = 0;
            IgnoreHistory = true;
            comboBox1_SelectedIndexChanged(this, null);

            IgnoreHistory = true;
            DrawGradient();
            IgnoreHistory = false;
            IgnoreSelect = false;
        }

        /// <summary>
        /// Sets the 17 sliders in order. The int casts truncate, so 6.25 becomes 6 and 93.75
        /// becomes 93, and the half-wave value sin(292.5°)·50+50 ≈ 3.8 becomes 3. Setting Value can
        /// fire ValueChanged, so the caller holds IgnoreSelect while this runs.
        /// </summary>
        private void ImageBlendExample(double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, double p9, double p10, double p11, double p12, double p13, double p14, double p15, double p16, double p17)
        {
            strVert100Slider1.Value = (int)p1;
            strVert100Slider2.Value = (int)p2;
            strVert100Slider3.Value = (int)p3;
            strVert100Slider4.Value = (int)p4;
            strVert100Slider5.Value = (int)p5;
            strVert100Slider6.Value = (int)p6;
            strVert100Slider7.Value = (int)p7;
            strVert100Slider8.Value = (int)p8;
            strVert100Slider9.Value = (int)p9;
            strVert100Slider10.Value = (int)p10;
            strVert100Slider11.Value = (int)p11;
            strVert100Slider12.Value = (int)p12;
            strVert100Slider13.Value = (int)p13;
            strVert100Slider14.Value = (int)p14;
            strVert100Slider15.Value = (int)p15;
            strVert100Slider16.Value = (int)p16;
            strVert100Slider17.Value = (int)p17;
        }
        
        /// <summary>
        /// Repaints the preview and refreshes Graphic. It renders to an offscreen bitmap first and
        /// then copies it to panel1 in one draw. In three-colour mode the second half is drawn on
        /// panel99, which lies over the second half of panel1.
        /// </summary>
        private void DrawGradient()
        {
            // Two-colour mode uses one offscreen bitmap the size of panel1.
            if (!checkBox3.Checked )
            {
                // panel99 would otherwise cover half of a two-colour gradient with stale
                // three-colour output.
                panel99.Visible = false;
                Image newGraphic = new Bitmap(panel1.Width, panel1.Height);
                Graphics newGraphic_graph = Graphics.FromImage(newGraphic);
                DrawGradient(newGraphic_graph);
                // CreateGraphics output is not kept by the control, which is why Paint and Scroll
                // call back into this method.
                Graphics g = panel1.CreateGraphics();
                g.DrawImageUnscaled(newGraphic, 0, 0);


                newGraphic_graph.Dispose();
                g.Dispose();
                newGraphic.Dispose();
            }
            else
            {
                // Vertical three-colour mode: panel99 covers the lower half. For a height of 81,
                // the top bitmap is 40 rows and panel99 starts at row 40 with 41 rows.
                if (!checkBox1.Checked)
                {
                    // Staggered from Top to Bottom 
                    panel99.Left = 0;
                    panel99.Top = panel1.Height / 2;
                    panel99.Height = panel1.Height - panel1.Height / 2;
                    panel99.Width = panel1.Width;
                    panel99.Visible = true;
                    Image newGraphic = new Bitmap(panel1.Width, panel1.Height / 2);
                    Graphics newGraphic_graph = Graphics.FromImage(newGraphic);
                    // One row taller than the half. With an odd panel height the overlay then
                    // still has no unpainted last line.
                    Image newGraphic2 = new Bitmap(panel1.Width, panel1.Height / 2 + 1);
                    Graphics newGraphic2_graph = Graphics.FromImage(newGraphic2);
                    DrawGradient(newGraphic_graph, newGraphic2_graph);
                    Graphics g = panel1.CreateGraphics();
                    Graphics g2 = panel99.CreateGraphics();
                    g2.DrawImageUnscaled(newGraphic2, 0, 0);
                    g.DrawImageUnscaled(newGraphic, 0, 0);

                    newGraphic_graph.Dispose();
                    g.Dispose();
                    newGraphic2_graph.Dispose();
                    g2.Dispose();
                    newGraphic.Dispose();
                    newGraphic2.Dispose();
                }
                else
                {
                        // Horizontal three-colour mode: panel99 covers the right half. For a width
                        // of 81, the left bitmap is 40 columns and panel99 starts at column 40
                        // with 41 columns.
                        panel99.Left = panel1.Width / 2;
                        panel99.Top = 0;
                        panel99.Height = panel1.Height;
                        panel99.Width = panel1.Width - panel1.Width / 2;
                        panel99.Visible = true;
                        Image newGraphic = new Bitmap(panel1.Width / 2, panel1.Height);
                        Graphics newGraphic_graph = Graphics.FromImage(newGraphic);
                        Image newGraphic2 = new Bitmap(panel1.Width - panel1.Width / 2, panel1.Height);
                        Graphics newGraphic2_graph = Graphics.FromImage(newGraphic2);
                        DrawGradient(newGraphic_graph, newGraphic2_graph);
                        Graphics g = panel1.CreateGraphics();
                        Graphics g2 = panel99.CreateGraphics();
                        g2.DrawImageUnscaled(newGraphic2, 0, 0);
                        g.DrawImageUnscaled(newGraphic, 0, 0);

                        newGraphic_graph.Dispose();
                        g.Dispose();
                        newGraphic2_graph.Dispose();
                        newGraphic2.Dispose();
                        newGraphic.Dispose();
                        g2.Dispose();                        
                }
            }

        // Subscribers receive a fresh image on every redraw. Without subscribers MakeImage still
        // runs, so Graphic and the real colours always match the preview.
        if (gradientChangeHandler != null)
        {
                // MakeImage runs before the colours are read, because it is the step that writes
                // RealStartColor and RealEndColor into workData.
                GradientEventArgs eh = new GradientEventArgs();
                eh.Graphic = this.MakeImage();
                eh.RealStartColor = this.workData.RealStartColor;
                eh.RealEndColor = this.workData.RealEndColor;
                gradientChangeHandler(this, eh);
                }else
                this.MakeImage();
        }

        /// <summary>
        /// Three-colour variant: graphics receives start to middle colour and graphics2 receives
        /// middle to end colour.
        /// </summary>
        private void DrawGradient(Graphics graphics, Graphics graphics2)
        {
            // Both Graphics must already be sized for the current orientation, because
            // DrawBackground2 takes its rectangles from panel1 and panel99.
            DrawBackground2(graphics, graphics2);
        }
        /// <summary>
        /// The single-Graphics form draws the two-colour gradient over the full panel rectangle.
        /// </summary>
        private void DrawGradient(Graphics graphics)
        {
            DrawBackground(graphics);
        }

        /// <summary>
        /// Tiles image over rect from its top-left corner. Tiles at the right and bottom edges are
        /// cut to the space left: a 30-pixel image over a 70-pixel rect draws 30, 30 and 10.
        /// </summary>
        public static void FillPattern(System.Drawing.Graphics g, System.Drawing.Image image, System.Drawing.Rectangle rect)
        {
            // Any drawing exception is swallowed, so a failed tile leaves the rest of the fill as
            // it was.
            try
            {
                System.Drawing.Rectangle stRect;
                System.Drawing.Rectangle desRect;
                // Steps across the target in image-sized tiles, column by column, starting at
                // rect's top-left corner.
                for (int x = rect.X; x < rect.Right; x += image.Width)
                {
                    for (int y = rect.Y; y < rect.Bottom; y += image.Height)
                    {
                        // Width and height are clipped to the space left in rect. stRect takes the
                        // same-sized top-left part of the image, so edge tiles are cut, not
                        // scaled.
                        desRect = new System.Drawing.Rectangle(x, y, System.Math.Min(image.Width, rect.Right - x), System.Math.Min(image.Height, rect.Bottom - y));
                        stRect = new System.Drawing.Rectangle(0, 0, desRect.Width, desRect.Height);
                        g.DrawImage(image, desRect, stRect, System.Drawing.GraphicsUnit.Pixel);
                    }
                }
            }
            catch (System.Exception ex)
            {

            }

        }
        //------------------------------------------------------------
        private void DrawBackground2(Graphics graphics, Graphics graphics2)
        {
            // Three-colour renderer. graphics gets start to middle over the first half, and
            // graphics2 gets middle to end over panel99's area. Sliders 1 through 9 shape the
            // first half and sliders 10 through 17 the second.
            Rectangle rec ;
            
            // rec2 takes panel99's current size, so panel99 must already be sized for the current
            // orientation; DrawGradient does that before calling here.
            System.Drawing.Rectangle rec2 = new System.Drawing.Rectangle(0, 0,panel99.Width,panel99.Height);
            
            Brush brush;
            Brush brush2;
            System.Drawing.Drawing2D.Blend blend, blend2;
            if (!checkBox1.Checked)
            {
                 // Vertical: the first half is the top Height / 2 rows. Horizontal: it is the left
                 // Width / 2 columns.
                 rec = new Rectangle(0, 0, panel1.Width, panel1.Height/2);
            }
            else
            {
                 rec = new Rectangle(0, 0,panel1.Width/2,panel1.Height);
            }
           
            // Both targets get the same interpolation setting, so the two halves are drawn alike.
            graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            graphics2.InterpolationMode = InterpolationMode.HighQualityBilinear;

            

            // Horizontal runs left to right and vertical runs top to bottom. Each brush spans only
            // its own half, so each half reaches its second colour at its own far edge.
            if (checkBox1.Checked)
            {
                brush = new System.Drawing.Drawing2D.LinearGradientBrush(rec, strColorCtrl1.BackColor, strColorCtrl3.BackColor,System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                brush2 = new System.Drawing.Drawing2D.LinearGradientBrush(rec2, strColorCtrl3.BackColor, strColorCtrl2.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            }
            else
            {
                brush = new System.Drawing.Drawing2D.LinearGradientBrush(rec, strColorCtrl1.BackColor, strColorCtrl3.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                brush2 = new System.Drawing.Drawing2D.LinearGradientBrush(rec2, strColorCtrl3.BackColor, strColorCtrl2.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            }
            // Blend factor 0 means the brush's first colour and 1 means its second. Positions must
            // start at 0, end at 1 and have the same count as Factors.
            blend = new System.Drawing.Drawing2D.Blend(9);
            // 9 points for the first half (sliders 1 through 9) and 8 for the second (sliders 10
            // through 17).
            blend2 = new System.Drawing.Drawing2D.Blend(8);

            blend.Positions[0] = 0;
            blend.Positions[1] = 0.125f;
            blend.Positions[2] = 0.25f;
            blend.Positions[3] = 0.375f;
            blend.Positions[4] = 0.5f;
            blend.Positions[5] = 0.625f;
            blend.Positions[6] = 0.75f;
            blend.Positions[7] = 0.875f;
            blend.Positions[8] = 1f;


            blend2.Positions[0] = 0;
            blend2.Positions[1] = 0.125f;
            blend2.Positions[2] = 0.25f;
            blend2.Positions[3] = 0.375f;
            blend2.Positions[4] = 0.5f;
            // Above 0.5 the positions step in thirds (0.666, 0.833, 1) instead of eighths, so the
            // last three sliders spread over the second half of this brush.
            blend2.Positions[5] = 0.666f;
            blend2.Positions[6] = 0.833f;
            blend2.Positions[7] = 1;

            // Same scaling as DrawBackground: a slider at 50 gives factor 0.5, halfway between
            // start and middle colour at that point.
            blend.Factors[0] = (float)strVert100Slider1.Value / 100;
            blend.Factors[1] = (float)strVert100Slider2.Value / 100;
            blend.Factors[2] = (float)strVert100Slider3.Value / 100;
            blend.Factors[3] = (float)strVert100Slider4.Value / 100;
            blend.Factors[4] = (float)strVert100Slider5.Value / 100;
            blend.Factors[5] = (float)strVert100Slider6.Value / 100;
            blend.Factors[6] = (float)strVert100Slider7.Value / 100;
            blend.Factors[7] = (float)strVert100Slider8.Value / 100;
            blend.Factors[8] = (float)strVert100Slider9.Value / 100;
            

            // Inverted because brush2 starts at the middle colour. A slider at 100 gives factor 0,
            // the middle colour. A slider at 0 gives factor 1, the end colour. The Triangle curve
            // (0 up to 100 at slider 9 and back to 0 at slider 17) therefore runs start, middle,
            // end: the factors go 1 - 0.875 = 0.125 at slider 10 up to 1 at slider 17.
            blend2.Factors[0] = 1 - (float)strVert100Slider10.Value / 100;
            blend2.Factors[1] = 1 - (float)strVert100Slider11.Value / 100;
            blend2.Factors[2] = 1 - (float)strVert100Slider12.Value / 100;
            blend2.Factors[3] = 1 - (float)strVert100Slider13.Value / 100;
            blend2.Factors[4] = 1 - (float)strVert100Slider14.Value / 100;
            blend2.Factors[5] = 1 - (float)strVert100Slider15.Value / 100;
            blend2.Factors[6] = 1 - (float)strVert100Slider16.Value / 100;
            blend2.Factors[7] = 1 - (float)strVert100Slider17.Value / 100;

            ((System.Drawing.Drawing2D.LinearGradientBrush)brush).Blend = blend;
            ((System.Drawing.Drawing2D.LinearGradientBrush)brush).GammaCorrection = true;
            // Fills only rec. In MakeImage the rest of the full-size bitmap is then covered by the
            // second-half image.
            graphics.FillRectangle(brush, rec);

            ((System.Drawing.Drawing2D.LinearGradientBrush)brush2).Blend = blend2;
            ((System.Drawing.Drawing2D.LinearGradientBrush)brush2).GammaCorrection = true;
            graphics2.FillRectangle(brush2, rec2);
        }
        /// <summary>
        /// Two-colour gradient: 17 blend points at steps of 1/16, each slider value / 100 used as
        /// the factor. A slider at 50 gives the colour halfway between start and end at that point.
        /// 0 gives the start colour and 100 the end colour.
        /// </summary>
        private void DrawBackground(Graphics graphics)
        {
            // Clearing to white first means any area the brush leaves unpainted shows white, not
            // leftover pixels.
            graphics.Clear(Color.White);
            // The brush rectangle is the full panel size even when the target bitmap is smaller,
            // such as MakeImage's 2-pixel strip.
            Rectangle rec = new Rectangle(0, 0, panel1.Width, panel1.Height);
            graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            Brush brush;
            if (checkBox1.Checked)
            {
                brush = new System.Drawing.Drawing2D.LinearGradientBrush(rec, strColorCtrl1.BackColor, strColorCtrl2.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            }
            else
            {
                brush = new System.Drawing.Drawing2D.LinearGradientBrush(rec, strColorCtrl1.BackColor, strColorCtrl2.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            }
            // 17 points at steps of 1/16, so point n sits at (n - 1) / 16. Slider 5, for example,
            // sits at 0.25.
            System.Drawing.Drawing2D.Blend blend = new System.Drawing.Drawing2D.Blend(17);
            blend.Positions[0] = 0;
            blend.Positions[1] = 0.0625f;
            blend.Positions[2] = 0.125f;
            blend.Positions[3] = 0.1875f;
            blend.Positions[4] = 0.25f;
            blend.Positions[5] = 0.3125f;
            blend.Positions[6] = 0.375f;
            blend.Positions[7] = 0.4375f;
            blend.Positions[8] = 0.5f;
            blend.Positions[9] = 0.5625f;
            blend.Positions[10] = 0.625f;
            blend.Positions[11] = 0.6875f;
            blend.Positions[12] = 0.75f;
            blend.Positions[13] = 0.8125f;
            blend.Positions[14] = 0.875f;
            blend.Positions[15] = 0.9375f;
            blend.Positions[16] = 1f;

            // With the Linear preset, each factor roughly equals its position, giving an even
            // blend. Int truncation pulls some slightly below, so slider 2 gives 0.06 at position
            // 0.0625.
            blend.Factors[0] = (float)strVert100Slider1.Value / 100;
            blend.Factors[1] = (float)strVert100Slider2.Value / 100;
            blend.Factors[2] = (float)strVert100Slider3.Value / 100;
            blend.Factors[3] = (float)strVert100Slider4.Value / 100;
            blend.Factors[4] = (float)strVert100Slider5.Value / 100;
            blend.Factors[5] = (float)strVert100Slider6.Value / 100;
            blend.Factors[6] = (float)strVert100Slider7.Value / 100;
            blend.Factors[7] = (float)strVert100Slider8.Value / 100;
            blend.Factors[8] = (float)strVert100Slider9.Value / 100;
            blend.Factors[9] = (float)strVert100Slider10.Value / 100;
            blend.Factors[10] = (float)strVert100Slider11.Value / 100;
            blend.Factors[11] = (float)strVert100Slider12.Value / 100;
            blend.Factors[12] = (float)strVert100Slider13.Value / 100;
            blend.Factors[13] = (float)strVert100Slider14.Value / 100;
            blend.Factors[14] = (float)strVert100Slider15.Value / 100;
            blend.Factors[15] = (float)strVert100Slider16.Value / 100;
            blend.Factors[16] = (float)strVert100Slider17.Value / 100;

            ((System.Drawing.Drawing2D.LinearGradientBrush)brush).Blend = blend;
            ((System.Drawing.Drawing2D.LinearGradientBrush)brush).GammaCorrection = true;
            // GammaCorrection is set before filling, so it applies to this fill.
            graphics.FillRectangle(brush, rec);
        }

        /// <summary>
        /// Orientation toggle. It is ignored during programmatic updates; otherwise it records
        /// history, stores the flag and redraws.
        /// </summary>
        private void checkBox1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.IgnoreSelect) return;

            this.SetHistory();
            this.workData.Orientation = this.checkBox1.Checked;
            this.DrawGradient();
        }

        /// <summary>
        /// Applies the curve chosen in comboBox1. The index follows the list built in Form1_Load,
        /// where 0 is the user's own curve. Index 0 leaves the sliders unchanged; the other indices
        /// overwrite all 17 sliders.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (IgnoreSelect) return;
            SetHistory();
            // The slider setters below would otherwise fire strVert100Slider1_ValueChanged, which
            // resets the combo to 0 and records history.
            IgnoreSelect = true;
            switch (comboBox1.SelectedIndex)
            {
                // User curve: the sliders keep their current values.
                case 0:
                       break;
                case 1:
                    // Standard: steps of 10 up to 50, then smaller steps to 100, so the colour
                    // changes quickly near the start and slowly near the end.
                    ImageBlendExample(0, 10, 20, 30, 40, 50, 58, 65, 70, 75, 80, 85, 89, 93, 96, 98, 100);
                    break;
                case 2:
                    // The opposite shape: small steps first (0, 2, 4, 7 and so on) and steps of 10
                    // toward the end.
                    ImageBlendExample(0, 2, 4, 7, 11, 15, 20, 25, 30, 35, 42, 50, 60, 70, 80, 90, 100);
                    break;
                case 3:
                    // Linear: slider n is (n - 1) · 6.25, so each factor matches its blend
                    // position.
                    ImageBlendExample(0, 6.25, 12.5, 18.75, 25, 31.25, 37.5, 43.75, 50, 56.25, 62.5, 68.75, 75, 81.25, 87.5, 93.75, 100);
                    break;
                case 4:
                    // Triangle: reaches the end colour in the middle (slider 9 at 100) and returns
                    // to the start colour at the far end.
                    ImageBlendExample(0, 12.5, 25, 37.5, 50, 62.5, 75, 87.5, 100, 87.5, 75, 62.5, 50, 37.5, 25, 12.5, 0);
                    break;
                case 5:
                    // Thin bell: a narrow peak around slider 9 (50, 75.5, 100, 75.5, 50), with low
                    // values elsewhere.
                    ImageBlendExample(0, 6.25, 12, 17.5, 25, 37.5, 50, 75.5, 100, 75.5, 50, 37.5, 25, 17.5, 12, 6.25, 0);
                    break;
                case 6:
                    // Thick bell: the same peak at slider 9, but with a wider, steadier rise (40,
                    // 55, 70, 85, 100).
                    ImageBlendExample(0, 10, 20, 30, 40, 55, 70, 85, 100, 85, 70, 55, 40, 30, 20, 10, 0);
                    break;
                case 7:                    
                    // Half wave: sin(270°)·50+50 = 0, rising through 50 at 0° to 100 at 90° and
                    // falling back to 0 at 270°.
                    ImageBlendExample(System.Math.Sin((270 * toRadians)) * 50 + 50,
                                      System.Math.Sin((292.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((315 * toRadians)) * 50 + 50,
                                      System.Math.Sin((337.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((0 * toRadians)) * 50 + 50,
                                      System.Math.Sin((22.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((45 * toRadians)) * 50 + 50,
                                      System.Math.Sin((67.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((90 * toRadians)) * 50 + 50,
                                      System.Math.Sin((111.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((135 * toRadians)) * 50 + 50,
                                      System.Math.Sin((157.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((180 * toRadians)) * 50 + 50,
                                      System.Math.Sin((202.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((225 * toRadians)) * 50 + 50,
                                      System.Math.Sin((247.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((270 * toRadians)) * 50 + 50);
                    break;
                case 8:
                    // Full wave: starts at 50 (sin 0°), peaks at 100 at 90°, reaches 0 at 270° and
                    // returns to 50 at 360°.
                    ImageBlendExample(System.Math.Sin((0 * toRadians)) * 50 + 50,
                                      System.Math.Sin((22.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((45 * toRadians)) * 50 + 50,
                                      System.Math.Sin((67.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((90 * toRadians)) * 50 + 50,
                                      System.Math.Sin((111.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((135 * toRadians)) * 50 + 50,
                                      System.Math.Sin((157.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((180 * toRadians)) * 50 + 50,
                                      System.Math.Sin((202.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((225 * toRadians)) * 50 + 50,
                                      System.Math.Sin((247.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((270 * toRadians)) * 50 + 50,
                                      System.Math.Sin((292.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((315 * toRadians)) * 50 + 50,
                                      System.Math.Sin((337.5 * toRadians)) * 50 + 50,
                                      System.Math.Sin((360 * toRadians)) * 50 + 50);
                    break;
            }
            // Redraws once, after all sliders are set and while IgnoreSelect is still held.
            DrawGradient();
            // Style is set after the redraw. A Style other than 0 tells SetupEditor to rebuild the
            // sliders from the preset rather than from Blend1 to Blend17.
            workData.Style = comboBox1.SelectedIndex;
            IgnoreSelect = false;
        }

        /// <summary>
        /// Copies the final control state into workData and hands it over as GradientData. It is
        /// the same object, not a copy. MakeImage then leaves the finished image in Graphic for the
        /// caller.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Minimize has no change handler, so its state reaches workData only here.
            workData.OnePixelMode = checkBox2.Checked;
            // Colours are read from the controls' BackColor as hex strings. These replace whatever
            // the picker events stored earlier.
            workData.MedColor = Colors.ColorToHexString(strColorCtrl3.BackColor);
            // Blend values are copied again because presets set the sliders under IgnoreSelect
            // without writing Blend1 through Blend17 into workData.
            workData.Blend1 = strVert100Slider1.Value;
            workData.Blend2 = strVert100Slider2.Value;
            workData.Blend3 = strVert100Slider3.Value;
            workData.Blend4 = strVert100Slider4.Value;
            workData.Blend5 = strVert100Slider5.Value;
            workData.Blend6 = strVert100Slider6.Value;
            workData.Blend7 = strVert100Slider7.Value;
            workData.Blend8 = strVert100Slider8.Value;
            workData.Blend9 = strVert100Slider9.Value;
            workData.Blend10 = strVert100Slider10.Value;
            workData.Blend11 = strVert100Slider11.Value;
            workData.Blend12 = strVert100Slider12.Value;
            workData.Blend13 = strVert100Slider13.Value;
            workData.Blend14 = strVert100Slider14.Value;
            workData.Blend15 = strVert100Slider15.Value;
            workData.Blend16 = strVert100Slider16.Value;
            workData.Blend17 = strVert100Slider17.Value;
            workData.StartColor = Colors.ColorToHexString(strColorCtrl1.BackColor);
            workData.EndColor = Colors.ColorToHexString(strColorCtrl2.BackColor);

            _gradientdata = workData;

            // Builds the final image from the current controls, so Graphic is ready before the
            // dialog closes.
            MakeImage();
            // Setting DialogResult ends a ShowDialog call with that result.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // button2 is also the form's CancelButton with DialogResult Cancel. Escape reaches it
            // through Form1_KeyDown and toolStrip1_KeyDown.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The picker reports Started, Selected and Canceled. Started records the state before the
        /// picker opens. Canceled removes that entry again so an aborted pick leaves no empty undo
        /// step.
        /// </summary>
        private void strColorCtrl3_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Started)
            {
                SetHistory();
            }
            else if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Selected)
            {
                // Stores the picked CSS colour in workData. The redraw itself takes the colour
                // from the control.
                workData.MedColor = e.CssColor;
                IgnoreHistory = true;
                DrawGradient();
                IgnoreHistory = false;
            }
            else
                if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Canceled) 
            {
                    RemoveUndo();
                    IgnoreHistory = false;
            }
        }

        /// <summary>
        /// Same three-state pattern as strColorCtrl3_ColorChange, here for the end colour.
        /// </summary>
        private void strColorCtrl2_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Started)
            {
                SetHistory();
            }
            else
                if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Selected)
            {
                workData.EndColor = e.CssColor;
                IgnoreHistory = true;
                DrawGradient();
                IgnoreHistory = false;
            }
            else
                    if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Canceled)
                    {
            RemoveUndo();
            IgnoreHistory = false;
            }
        }

        /// <summary>
        /// Same three-state pattern, here for the start colour.
        /// </summary>
        private void strColorCtrl1_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Started)
            {
                SetHistory();
            }
            else
                if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Selected)
            {
                workData.StartColor = e.CssColor;
                IgnoreHistory = true;
                DrawGradient();
                IgnoreHistory = false;
            }
            else
                if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Canceled)
                {
                    RemoveUndo();
                    IgnoreHistory = false;
                }
        }
        /// <summary>
        /// Redraw-only colour handlers: they record no history step and do not update workData.
        /// </summary>
        private void col_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            DrawGradient();
        }
        private void col2_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            DrawGradient();
        }
        private void col3_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            DrawGradient();
        }
       
        /// <summary>
        /// Switches between two- and three-colour mode and shows only the swap arrows that belong
        /// to that mode.
        /// </summary>
        private void checkBox3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Ignored during SetupEditor's own updates. Otherwise one history step is recorded
            // before the mode changes.
            if (IgnoreSelect) return;
            SetHistory();
            IgnoreSelect = true;
            workData.Enable2Colors = checkBox3.Checked;
            strColorCtrl3.Visible =  checkBox3.Checked;

            // Three-colour mode hides the start/end swap arrows (6, 7) and shows the start/middle
            // pair (8, 9) and the middle/end pair (11, 12). Two-colour mode does the reverse.
            if (checkBox3.Checked)
            {
                pictureBox6.Visible =  false;
                pictureBox7.Visible =  false;
                pictureBox8.Visible = true;
                pictureBox9.Visible = true;
                pictureBox11.Visible = true;
                pictureBox12.Visible = true;
            }
            else
            {
                pictureBox6.Visible = true;
                pictureBox7.Visible = true;
                pictureBox8.Visible = false;
                pictureBox9.Visible = false;
                pictureBox11.Visible = false;
                pictureBox12.Visible = false;
            }

            // Redraws so panel99 is shown or hidden and the image is rebuilt in the new mode.
            DrawGradient();
            IgnoreSelect = false;
        }

        /// <summary>
        /// Undo: the current state goes onto the redo stack and the previous one is loaded. Pop
        /// would throw on an empty stack; the button is enabled only while CanUndo is true.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The current state is cloned so later edits cannot change the redo entry. The popped
            // snapshot then becomes workData itself.
            RedoBuffer.Push( workData.Clone());
            workData =  UndoBuffer.Pop();
            // SetupEditor pushes the snapshot into every control. For a preset Style it rebuilds
            // the sliders from that preset.
            SetupEditor(workData);

            SetUnDoButtons();
        }

        /// <summary>
        /// Redo mirrors undo and is enabled only while CanRedo is true.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Mirror of undo: the current state is cloned onto the undo stack and the popped redo
            // snapshot becomes workData.
            UndoBuffer.Push(workData.Clone());
            workData = RedoBuffer.Pop();
            SetupEditor(workData);

            SetUnDoButtons();
        }

        private void strNumericSlider1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same width and height swap as pictureBox4_Click.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            
            SetHistory();
            int tmp= (int)workData.Width;
            
            strNumericSlider1.Value = (int)workData.Height;
            strNumericSlider2.Value = (int)workData.Width;
            workData.Width = workData.Height;
            workData.Height = tmp;
            PanelUpdate();
           DrawGradient();
        }

        /// <summary>
        /// Swaps width and height, turning the gradient area by 90 degrees. pictureBox5 does the
        /// same.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            
            SetHistory();
            // Example: 80 by 34, the designer defaults, becomes 34 wide by 80 high.
            int tmp = (int)workData.Width;

            // The sliders are set crosswise before workData is swapped, so each one shows the
            // other's old value.
            strNumericSlider1.Value = (int)workData.Height;
            strNumericSlider2.Value = (int)workData.Width;
            workData.Width = workData.Height;
            workData.Height = tmp;
            // PanelUpdate brings panel1 to the swapped size before drawing.
            PanelUpdate();
            DrawGradient();
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            // The target ignores its arguments, so null is passed.
            pictureBox4_Click(null, null);
        }

        /// <summary>
        /// Swaps start and end colours in both workData and the colour controls, because drawing
        /// reads the controls.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            SetHistory();
            string tmp = workData.EndColor;
            workData.EndColor = workData.StartColor;
            workData.StartColor = tmp;
            // The controls are updated from the swapped strings, because drawing reads the
            // controls.
            strColorCtrl1.Color = ColorTranslator.FromHtml(workData.StartColor);
            strColorCtrl2.Color = ColorTranslator.FromHtml(workData.EndColor);
            DrawGradient();
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            pictureBox6_Click(null, null);
        }

        /// <summary>
        /// Swaps start and middle colours (three-colour mode).
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            SetHistory();
            string tmp = workData.MedColor;
            workData.MedColor = workData.StartColor;
            workData.StartColor = tmp;
            // Both affected pickers are refreshed from the swapped strings before the redraw.
            strColorCtrl1.Color = ColorTranslator.FromHtml(workData.StartColor);
            strColorCtrl3.Color = ColorTranslator.FromHtml(workData.MedColor);
            DrawGradient();
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            pictureBox9_Click(null, null);
        }

        /// <summary>
        /// Swaps middle and end colours (three-colour mode).
        /// </summary>
        private void pictureBox12_Click(object sender, EventArgs e)
        {
            SetHistory();
            string tmp = workData.EndColor;
            workData.EndColor = workData.MedColor;
            workData.MedColor = tmp;
            // Both affected pickers are refreshed from the swapped strings before the redraw.
            strColorCtrl2.Color = ColorTranslator.FromHtml(workData.EndColor);
            strColorCtrl3.Color = ColorTranslator.FromHtml(workData.MedColor);
            DrawGradient();
        }

        private void pictureBox11_Click(object sender, EventArgs e)
        {
            pictureBox12_Click(null, null);
        }

        /// <summary>
        /// Saves the current settings together with Graphic encoded as a string as a user preset
        /// thumbnail.
        /// </summary>
        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ThumbData is built from workData. Its Base64 field gets the last image from
            // MakeImage, which DrawGradient keeps in step with the preview.
            ThumbData td = new ThumbData(workData);
            td.Base64 = Utilities.Graphic.GetStringFromImage(_graphic);
            ThumbSave saveForm = new ThumbSave();
            saveForm.Gradient = td;
            saveForm.UserPreset = _userpreset;
            // The save dialog is modal and receives the user preset folder to write into.
            saveForm.ShowDialog();
        }
        /// <summary>
        /// History is recorded only when a preset is actually chosen. Loading then replaces
        /// workData with the preset's object.
        /// </summary>
        private void ladenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both preset paths are passed on. On OK the dialog returns the chosen data in
            // Gradient.
            ThumbLoad loadForm = new ThumbLoad();
            loadForm.UserPreset = _userpreset;
            loadForm.SystemPreset = _systempreset;
            loadForm.ShowDialog();
            if (loadForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                SetHistory();
                // workData becomes the loaded object itself, not a clone.
                workData = loadForm.Gradient;
                // SetupEditor applies the loaded settings to every control, rebuilding preset
                // curves where Style is not 0.
                SetupEditor(workData);
                DrawGradient();
                loadForm.Dispose();
            }
        }

        /// <summary>
        /// Hidden menu item that carries the Ctrl+Z shortcut. It forwards to the undo button so the
        /// same enabled check applies.
        /// </summary>
        private void fF0000ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton1.PerformClick();
        }

        /// <summary>
        /// Hidden menu item for Ctrl+Y, forwarded to the redo button.
        /// </summary>
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButton2.PerformClick();
        }
    }
}
