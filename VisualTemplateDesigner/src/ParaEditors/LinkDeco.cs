/*
 * Edits how fifteen link kinds are decorated: per row a marker mode (standard, user image or
 * icon), a before-or-after choice, and the image or icon. Row handlers write into one working
 * LinkDecoData, and SendEvent pushes it to the preview through the PHP command buffer, then
 * compares it with a snapshot to enable Save and Cancel and set Instances.MustSave. Load reads the
 * data file and wires handlers; the first timer tick sends the initial preview and fills the
 * controls. The Loading flag, true until that tick ends, stops handlers from sending while code
 * fills controls. Save writes the file and retakes the snapshot; Cancel reloads it.
 */
#region using

using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

using VisualTemplateDesigner.Components ;
using VisualTemplateDesigner.InternClasses ;
using VisualTemplateDesigner.Structures;

using DataObjects;

using Settings = VisualTemplateDesigner.Settings;
using Instances = VisualTemplateDesigner.InternClasses.Instances;

using LangCtrl;

using Utilities;
#endregion

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// The host sets Header before the control loads, keeps an UpdateInfo in Tag, and can request
    /// Save or Cancel by setting a flag there and invalidating the control.
    /// </summary>
    public class LinkDeco : UserControl
    {
        #region Designer fields

        /// <summary>
        /// Owns contextMenuStrip1 and timer1, which InitializeComponent creates with it, so Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Save button; its click handler writes the data file. toolStripButton2 next to it is
        /// Cancel.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Fires once per control load: Load enables it and the first Tick disables it. No Interval
        /// is set, so the Windows Forms default of 100 milliseconds decides the delay.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Dropdown of toolStripButton3, holding the two bulk actions and the preset save and load
        /// entries.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        /// <summary>
        /// Rows share a naming scheme: comboBoxN, checkBoxN, buttonN and glyphButtonN all belong to
        /// row N, and the handlers find a row by that suffix. Rows 1 to 6 fill the left column, 7
        /// to 12 the middle and 13 to 15 the right.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private AwesomeSelector.GlyphButton glyphButton1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label2;
        private AwesomeSelector.GlyphButton glyphButton2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label3;
        private AwesomeSelector.GlyphButton glyphButton3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Label label4;
        private AwesomeSelector.GlyphButton glyphButton4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Label label5;
        private AwesomeSelector.GlyphButton glyphButton5;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Label label6;
        private AwesomeSelector.GlyphButton glyphButton6;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.Label label7;
        private AwesomeSelector.GlyphButton glyphButton7;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Label label8;
        private AwesomeSelector.GlyphButton glyphButton8;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.Label label12;
        private AwesomeSelector.GlyphButton glyphButton12;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.Label label11;
        private AwesomeSelector.GlyphButton glyphButton11;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.Label label10;
        private AwesomeSelector.GlyphButton glyphButton10;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.Label label9;
        private AwesomeSelector.GlyphButton glyphButton9;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ToolStripMenuItem allleftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allrightToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Not a row caption: Load sets it to the user-image info text. Because it takes the number
        /// 13, the captions of rows 13, 14 and 15 are label14, label15 and label16.
        /// </summary>
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.Label label16;
        private AwesomeSelector.GlyphButton glyphButton15;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.Label label15;
        private AwesomeSelector.GlyphButton glyphButton14;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.Label label14;
        private AwesomeSelector.GlyphButton glyphButton13;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.ComboBox comboBox13;
        /// <summary>
        /// The two vertical separators drawn between the three columns of rows.
        /// </summary>
        private VisualTemplateDesigner.Components.RowSeparator rowSeparator1;
        private VisualTemplateDesigner.Components.RowSeparator rowSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;

        #endregion

        /// <summary>
        /// Host value kept only for Props, which stores and returns it as is.
        /// </summary>
        private object _props=new object();
        /// <summary>
        /// Shown in the toolstrip label once, during Load; a value assigned to Header later does
        /// not change the label.
        /// </summary>
        private string _header="ddd";

        /// <summary>
        /// The working copy. Every row handler writes into it, SendEvent sends it, Save writes it
        /// to myDataFile, and Cancel or a preset replace it.
        /// </summary>
        private LinkDecoData _myWork=new LinkDecoData();
        /// <summary>
        /// Snapshot of the last loaded or saved state. SendEvent enables Save and Cancel only while
        /// _myWork differs from it, and only Load and Save retake it.
        /// </summary>
        private LinkDecoData _inComing=new LinkDecoData();
        /// <summary>
        /// Persisted settings file. The name is appended by plain string concatenation, so
        /// MyProjectParaData decides whether a separator precedes it.
        /// </summary>
        private string myDataFile = Settings.MyProjectParaData + "linkdeco.dat"; 

        /// <summary>
        /// Compiled help file under the language folder; Load shows the help button only if this
        /// file exists.
        /// </summary>
        string helpFile = Language.LanguagePath + @"\help\VTDHelp.chm";
        /// <summary>
        /// Help topic for this editor, looked up under the key "linkdeco" in Load; empty until
        /// then.
        /// </summary>
        string helpID = "";

        /// <summary>
        /// Starts true so that the change events fired while Load and the first tick set controls
        /// do not reach the preview. timer1_Tick clears it, and bulk actions set it again around
        /// their changes.
        /// </summary>
        private bool Loading = true;

        /// <summary>
        /// Only builds the controls; data, combo items and the row handlers for the combos,
        /// checkboxes and glyph buttons come later, in the Load handler.
        /// </summary>
        public LinkDeco()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the timer and context menu through components before the base class disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout: every image and glyph button, Save and Cancel start disabled, and
        /// the help button starts hidden, until UpdateButtons, SendEvent and Load change them. Of
        /// the row controls, only button1 and button8 get a Click handler here; the combos,
        /// checkboxes and glyph buttons of every row, and the other image buttons, are wired in
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkDeco));
            AwesomeSelector.GlyphData glyphData15 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData15 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData14 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData14 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData13 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData13 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData12 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData12 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData11 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData11 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData10 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData10 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData9 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData9 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData8 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData8 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData7 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData7 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData6 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData6 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData5 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData5 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData4 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData4 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData3 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData3 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData2 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData2 = new AwesomeSelector.MessageData();
            AwesomeSelector.GlyphData glyphData1 = new AwesomeSelector.GlyphData();
            AwesomeSelector.MessageData messageData1 = new AwesomeSelector.MessageData();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.allleftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allrightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.glyphButton15 = new AwesomeSelector.GlyphButton();
            this.button15 = new System.Windows.Forms.Button();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.glyphButton14 = new AwesomeSelector.GlyphButton();
            this.button14 = new System.Windows.Forms.Button();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.glyphButton13 = new AwesomeSelector.GlyphButton();
            this.button13 = new System.Windows.Forms.Button();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.glyphButton12 = new AwesomeSelector.GlyphButton();
            this.button12 = new System.Windows.Forms.Button();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.glyphButton11 = new AwesomeSelector.GlyphButton();
            this.button11 = new System.Windows.Forms.Button();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.glyphButton10 = new AwesomeSelector.GlyphButton();
            this.button10 = new System.Windows.Forms.Button();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.glyphButton9 = new AwesomeSelector.GlyphButton();
            this.button9 = new System.Windows.Forms.Button();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.glyphButton8 = new AwesomeSelector.GlyphButton();
            this.button8 = new System.Windows.Forms.Button();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.glyphButton7 = new AwesomeSelector.GlyphButton();
            this.button7 = new System.Windows.Forms.Button();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.glyphButton6 = new AwesomeSelector.GlyphButton();
            this.button6 = new System.Windows.Forms.Button();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.glyphButton5 = new AwesomeSelector.GlyphButton();
            this.button5 = new System.Windows.Forms.Button();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.glyphButton4 = new AwesomeSelector.GlyphButton();
            this.button4 = new System.Windows.Forms.Button();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.glyphButton3 = new AwesomeSelector.GlyphButton();
            this.button3 = new System.Windows.Forms.Button();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.glyphButton2 = new AwesomeSelector.GlyphButton();
            this.button2 = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.glyphButton1 = new AwesomeSelector.GlyphButton();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.rowSeparator2 = new VisualTemplateDesigner.Components.RowSeparator();
            this.rowSeparator1 = new VisualTemplateDesigner.Components.RowSeparator();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripLabel1,
            this.toolStripButton4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1085, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.DropDown = this.contextMenuStrip1;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.ShowDropDownArrow = false;
            this.toolStripButton3.Size = new System.Drawing.Size(20, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allleftToolStripMenuItem,
            this.allrightToolStripMenuItem,
            this.toolStripSeparator2,
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.OwnerItem = this.toolStripButton3;
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(126, 98);
            // 
            // allleftToolStripMenuItem
            // 
            this.allleftToolStripMenuItem.Name = "allleftToolStripMenuItem";
            this.allleftToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.allleftToolStripMenuItem.Text = "_all_left";
            this.allleftToolStripMenuItem.Click += new System.EventHandler(this.allleftToolStripMenuItem_Click);
            // 
            // allrightToolStripMenuItem
            // 
            this.allrightToolStripMenuItem.Name = "allrightToolStripMenuItem";
            this.allrightToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.allrightToolStripMenuItem.Text = "_all_right";
            this.allrightToolStripMenuItem.Click += new System.EventHandler(this.allrightToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(122, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadToolStripMenuItem.Image")));
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = global::VisualTemplateDesigner.Properties.Resources.Ok1;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = global::VisualTemplateDesigner.Properties.Resources.Cancel1;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::VisualTemplateDesigner.Properties.Resources.Question2;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rowSeparator2);
            this.panel1.Controls.Add(this.rowSeparator1);
            this.panel1.Controls.Add(this.checkBox15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.glyphButton15);
            this.panel1.Controls.Add(this.button15);
            this.panel1.Controls.Add(this.comboBox15);
            this.panel1.Controls.Add(this.checkBox14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.glyphButton14);
            this.panel1.Controls.Add(this.button14);
            this.panel1.Controls.Add(this.comboBox14);
            this.panel1.Controls.Add(this.checkBox13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.glyphButton13);
            this.panel1.Controls.Add(this.button13);
            this.panel1.Controls.Add(this.comboBox13);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.checkBox12);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.glyphButton12);
            this.panel1.Controls.Add(this.button12);
            this.panel1.Controls.Add(this.comboBox12);
            this.panel1.Controls.Add(this.checkBox11);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.glyphButton11);
            this.panel1.Controls.Add(this.button11);
            this.panel1.Controls.Add(this.comboBox11);
            this.panel1.Controls.Add(this.checkBox10);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.glyphButton10);
            this.panel1.Controls.Add(this.button10);
            this.panel1.Controls.Add(this.comboBox10);
            this.panel1.Controls.Add(this.checkBox9);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.glyphButton9);
            this.panel1.Controls.Add(this.button9);
            this.panel1.Controls.Add(this.comboBox9);
            this.panel1.Controls.Add(this.checkBox8);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.glyphButton8);
            this.panel1.Controls.Add(this.button8);
            this.panel1.Controls.Add(this.comboBox8);
            this.panel1.Controls.Add(this.checkBox7);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.glyphButton7);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.comboBox7);
            this.panel1.Controls.Add(this.checkBox6);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.glyphButton6);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.comboBox6);
            this.panel1.Controls.Add(this.checkBox5);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.glyphButton5);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.comboBox5);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.glyphButton4);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.comboBox4);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.glyphButton3);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.glyphButton2);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.glyphButton1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1085, 641);
            this.panel1.TabIndex = 9;
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(644, 73);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(15, 14);
            this.checkBox15.TabIndex = 197;
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(565, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 14);
            this.label16.TabIndex = 196;
            this.label16.Text = "TwitterLink";
            // 
            // glyphButton15
            // 
            this.glyphButton15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton15.Enabled = false;
            this.glyphButton15.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton15.GlyphCat = "all";
            this.glyphButton15.GlyphName = "fa-search";
            glyphData15.Cat = "";
            glyphData15.Code = "";
            glyphData15.Name = "";
            this.glyphButton15.GlyphObject = glyphData15;
            this.glyphButton15.Location = new System.Drawing.Point(768, 69);
            messageData15.Cancel = "Cancel";
            messageData15.CatAll = "All";
            messageData15.CatDirections = "Directions";
            messageData15.CatFile = "File";
            messageData15.CatGender = "Gender";
            messageData15.CatSearch = "Search";
            messageData15.CatTransport = "Transport";
            messageData15.OK = "Ok";
            messageData15.SelectHeader = "Font Awesome Selector";
            this.glyphButton15.Messages = messageData15;
            this.glyphButton15.Name = "glyphButton15";
            this.glyphButton15.Size = new System.Drawing.Size(22, 24);
            this.glyphButton15.TabIndex = 195;
            // 
            // button15
            // 
            this.button15.Enabled = false;
            this.button15.Location = new System.Drawing.Point(740, 69);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(22, 22);
            this.button15.TabIndex = 194;
            this.button15.UseVisualStyleBackColor = true;
            // 
            // comboBox15
            // 
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Location = new System.Drawing.Point(665, 69);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(69, 22);
            this.comboBox15.TabIndex = 193;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(644, 45);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(15, 14);
            this.checkBox14.TabIndex = 192;
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(565, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 14);
            this.label15.TabIndex = 191;
            this.label15.Text = "Google+Link";
            // 
            // glyphButton14
            // 
            this.glyphButton14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton14.Enabled = false;
            this.glyphButton14.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton14.GlyphCat = "all";
            this.glyphButton14.GlyphName = "fa-search";
            glyphData14.Cat = "";
            glyphData14.Code = "";
            glyphData14.Name = "";
            this.glyphButton14.GlyphObject = glyphData14;
            this.glyphButton14.Location = new System.Drawing.Point(768, 41);
            messageData14.Cancel = "Cancel";
            messageData14.CatAll = "All";
            messageData14.CatDirections = "Directions";
            messageData14.CatFile = "File";
            messageData14.CatGender = "Gender";
            messageData14.CatSearch = "Search";
            messageData14.CatTransport = "Transport";
            messageData14.OK = "Ok";
            messageData14.SelectHeader = "Font Awesome Selector";
            this.glyphButton14.Messages = messageData14;
            this.glyphButton14.Name = "glyphButton14";
            this.glyphButton14.Size = new System.Drawing.Size(22, 24);
            this.glyphButton14.TabIndex = 190;
            // 
            // button14
            // 
            this.button14.Enabled = false;
            this.button14.Location = new System.Drawing.Point(740, 41);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(22, 22);
            this.button14.TabIndex = 189;
            this.button14.UseVisualStyleBackColor = true;
            // 
            // comboBox14
            // 
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Location = new System.Drawing.Point(665, 41);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(69, 22);
            this.comboBox14.TabIndex = 188;
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(644, 18);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(15, 14);
            this.checkBox13.TabIndex = 187;
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(565, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 14);
            this.label14.TabIndex = 186;
            this.label14.Text = "FacebookLink";
            // 
            // glyphButton13
            // 
            this.glyphButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton13.Enabled = false;
            this.glyphButton13.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton13.GlyphCat = "all";
            this.glyphButton13.GlyphName = "fa-search";
            glyphData13.Cat = "";
            glyphData13.Code = "";
            glyphData13.Name = "";
            this.glyphButton13.GlyphObject = glyphData13;
            this.glyphButton13.Location = new System.Drawing.Point(768, 14);
            messageData13.Cancel = "Cancel";
            messageData13.CatAll = "All";
            messageData13.CatDirections = "Directions";
            messageData13.CatFile = "File";
            messageData13.CatGender = "Gender";
            messageData13.CatSearch = "Search";
            messageData13.CatTransport = "Transport";
            messageData13.OK = "Ok";
            messageData13.SelectHeader = "Font Awesome Selector";
            this.glyphButton13.Messages = messageData13;
            this.glyphButton13.Name = "glyphButton13";
            this.glyphButton13.Size = new System.Drawing.Size(22, 24);
            this.glyphButton13.TabIndex = 185;
            // 
            // button13
            // 
            this.button13.Enabled = false;
            this.button13.Location = new System.Drawing.Point(740, 14);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(22, 22);
            this.button13.TabIndex = 184;
            this.button13.UseVisualStyleBackColor = true;
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Location = new System.Drawing.Point(665, 14);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(69, 22);
            this.comboBox13.TabIndex = 183;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(29, 181);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 14);
            this.label13.TabIndex = 182;
            this.label13.Text = "label13";
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(386, 131);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(15, 14);
            this.checkBox12.TabIndex = 181;
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(307, 130);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 14);
            this.label12.TabIndex = 180;
            this.label12.Text = "CodeLink";
            // 
            // glyphButton12
            // 
            this.glyphButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton12.Enabled = false;
            this.glyphButton12.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton12.GlyphCat = "all";
            this.glyphButton12.GlyphName = "fa-search";
            glyphData12.Cat = "";
            glyphData12.Code = "";
            glyphData12.Name = "";
            this.glyphButton12.GlyphObject = glyphData12;
            this.glyphButton12.Location = new System.Drawing.Point(510, 127);
            messageData12.Cancel = "Cancel";
            messageData12.CatAll = "All";
            messageData12.CatDirections = "Directions";
            messageData12.CatFile = "File";
            messageData12.CatGender = "Gender";
            messageData12.CatSearch = "Search";
            messageData12.CatTransport = "Transport";
            messageData12.OK = "Ok";
            messageData12.SelectHeader = "Font Awesome Selector";
            this.glyphButton12.Messages = messageData12;
            this.glyphButton12.Name = "glyphButton12";
            this.glyphButton12.Size = new System.Drawing.Size(22, 22);
            this.glyphButton12.TabIndex = 179;
            // 
            // button12
            // 
            this.button12.Enabled = false;
            this.button12.Location = new System.Drawing.Point(482, 127);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(22, 22);
            this.button12.TabIndex = 178;
            this.button12.UseVisualStyleBackColor = true;
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(407, 127);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(69, 22);
            this.comboBox12.TabIndex = 177;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(386, 103);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(15, 14);
            this.checkBox11.TabIndex = 176;
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(307, 102);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 14);
            this.label11.TabIndex = 175;
            this.label11.Text = "ArchiveLink";
            // 
            // glyphButton11
            // 
            this.glyphButton11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton11.Enabled = false;
            this.glyphButton11.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton11.GlyphCat = "all";
            this.glyphButton11.GlyphName = "fa-search";
            glyphData11.Cat = "";
            glyphData11.Code = "";
            glyphData11.Name = "";
            this.glyphButton11.GlyphObject = glyphData11;
            this.glyphButton11.Location = new System.Drawing.Point(510, 99);
            messageData11.Cancel = "Cancel";
            messageData11.CatAll = "All";
            messageData11.CatDirections = "Directions";
            messageData11.CatFile = "File";
            messageData11.CatGender = "Gender";
            messageData11.CatSearch = "Search";
            messageData11.CatTransport = "Transport";
            messageData11.OK = "Ok";
            messageData11.SelectHeader = "Font Awesome Selector";
            this.glyphButton11.Messages = messageData11;
            this.glyphButton11.Name = "glyphButton11";
            this.glyphButton11.Size = new System.Drawing.Size(22, 22);
            this.glyphButton11.TabIndex = 174;
            // 
            // button11
            // 
            this.button11.Enabled = false;
            this.button11.Location = new System.Drawing.Point(482, 99);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(22, 22);
            this.button11.TabIndex = 173;
            this.button11.UseVisualStyleBackColor = true;
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(407, 99);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(69, 22);
            this.comboBox11.TabIndex = 172;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(386, 76);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(15, 14);
            this.checkBox10.TabIndex = 171;
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(307, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 14);
            this.label10.TabIndex = 170;
            this.label10.Text = "PdfLink";
            // 
            // glyphButton10
            // 
            this.glyphButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton10.Enabled = false;
            this.glyphButton10.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton10.GlyphCat = "all";
            this.glyphButton10.GlyphName = "fa-search";
            glyphData10.Cat = "";
            glyphData10.Code = "";
            glyphData10.Name = "";
            this.glyphButton10.GlyphObject = glyphData10;
            this.glyphButton10.Location = new System.Drawing.Point(510, 72);
            messageData10.Cancel = "Cancel";
            messageData10.CatAll = "All";
            messageData10.CatDirections = "Directions";
            messageData10.CatFile = "File";
            messageData10.CatGender = "Gender";
            messageData10.CatSearch = "Search";
            messageData10.CatTransport = "Transport";
            messageData10.OK = "Ok";
            messageData10.SelectHeader = "Font Awesome Selector";
            this.glyphButton10.Messages = messageData10;
            this.glyphButton10.Name = "glyphButton10";
            this.glyphButton10.Size = new System.Drawing.Size(22, 22);
            this.glyphButton10.TabIndex = 169;
            // 
            // button10
            // 
            this.button10.Enabled = false;
            this.button10.Location = new System.Drawing.Point(482, 72);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(22, 22);
            this.button10.TabIndex = 168;
            this.button10.UseVisualStyleBackColor = true;
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(407, 72);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(69, 22);
            this.comboBox10.TabIndex = 167;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(386, 48);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 166;
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(307, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 14);
            this.label9.TabIndex = 165;
            this.label9.Text = "WordLink";
            // 
            // glyphButton9
            // 
            this.glyphButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton9.Enabled = false;
            this.glyphButton9.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton9.GlyphCat = "all";
            this.glyphButton9.GlyphName = "fa-search";
            glyphData9.Cat = "";
            glyphData9.Code = "";
            glyphData9.Name = "";
            this.glyphButton9.GlyphObject = glyphData9;
            this.glyphButton9.Location = new System.Drawing.Point(510, 44);
            messageData9.Cancel = "Cancel";
            messageData9.CatAll = "All";
            messageData9.CatDirections = "Directions";
            messageData9.CatFile = "File";
            messageData9.CatGender = "Gender";
            messageData9.CatSearch = "Search";
            messageData9.CatTransport = "Transport";
            messageData9.OK = "Ok";
            messageData9.SelectHeader = "Font Awesome Selector";
            this.glyphButton9.Messages = messageData9;
            this.glyphButton9.Name = "glyphButton9";
            this.glyphButton9.Size = new System.Drawing.Size(22, 22);
            this.glyphButton9.TabIndex = 164;
            // 
            // button9
            // 
            this.button9.Enabled = false;
            this.button9.Location = new System.Drawing.Point(482, 44);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(22, 22);
            this.button9.TabIndex = 163;
            this.button9.UseVisualStyleBackColor = true;
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(407, 44);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(69, 22);
            this.comboBox9.TabIndex = 162;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(386, 20);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 161;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(307, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 14);
            this.label8.TabIndex = 160;
            this.label8.Text = "ExcelLink";
            // 
            // glyphButton8
            // 
            this.glyphButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton8.Enabled = false;
            this.glyphButton8.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton8.GlyphCat = "all";
            this.glyphButton8.GlyphName = "fa-search";
            glyphData8.Cat = "";
            glyphData8.Code = "";
            glyphData8.Name = "";
            this.glyphButton8.GlyphObject = glyphData8;
            this.glyphButton8.Location = new System.Drawing.Point(510, 15);
            messageData8.Cancel = "Cancel";
            messageData8.CatAll = "All";
            messageData8.CatDirections = "Directions";
            messageData8.CatFile = "File";
            messageData8.CatGender = "Gender";
            messageData8.CatSearch = "Search";
            messageData8.CatTransport = "Transport";
            messageData8.OK = "Ok";
            messageData8.SelectHeader = "Font Awesome Selector";
            this.glyphButton8.Messages = messageData8;
            this.glyphButton8.Name = "glyphButton8";
            this.glyphButton8.Size = new System.Drawing.Size(22, 22);
            this.glyphButton8.TabIndex = 159;
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Location = new System.Drawing.Point(482, 16);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(22, 22);
            this.button8.TabIndex = 158;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(407, 16);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(69, 22);
            this.comboBox8.TabIndex = 157;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(386, 159);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 156;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(307, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 14);
            this.label7.TabIndex = 155;
            this.label7.Text = "Livethumb";
            // 
            // glyphButton7
            // 
            this.glyphButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton7.Enabled = false;
            this.glyphButton7.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton7.GlyphCat = "all";
            this.glyphButton7.GlyphName = "fa-search";
            glyphData7.Cat = "";
            glyphData7.Code = "";
            glyphData7.Name = "";
            this.glyphButton7.GlyphObject = glyphData7;
            this.glyphButton7.Location = new System.Drawing.Point(510, 155);
            messageData7.Cancel = "Cancel";
            messageData7.CatAll = "All";
            messageData7.CatDirections = "Directions";
            messageData7.CatFile = "File";
            messageData7.CatGender = "Gender";
            messageData7.CatSearch = "Search";
            messageData7.CatTransport = "Transport";
            messageData7.OK = "Ok";
            messageData7.SelectHeader = "Font Awesome Selector";
            this.glyphButton7.Messages = messageData7;
            this.glyphButton7.Name = "glyphButton7";
            this.glyphButton7.Size = new System.Drawing.Size(22, 22);
            this.glyphButton7.TabIndex = 154;
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(482, 155);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(22, 22);
            this.button7.TabIndex = 153;
            this.button7.UseVisualStyleBackColor = true;
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(407, 155);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(69, 22);
            this.comboBox7.TabIndex = 152;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(130, 158);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 151;
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 155);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 14);
            this.label6.TabIndex = 150;
            this.label6.Text = "TooltipLink";
            // 
            // glyphButton6
            // 
            this.glyphButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton6.Enabled = false;
            this.glyphButton6.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton6.GlyphCat = "all";
            this.glyphButton6.GlyphName = "fa-search";
            glyphData6.Cat = "";
            glyphData6.Code = "";
            glyphData6.Name = "";
            this.glyphButton6.GlyphObject = glyphData6;
            this.glyphButton6.Location = new System.Drawing.Point(254, 154);
            messageData6.Cancel = "Cancel";
            messageData6.CatAll = "All";
            messageData6.CatDirections = "Directions";
            messageData6.CatFile = "File";
            messageData6.CatGender = "Gender";
            messageData6.CatSearch = "Search";
            messageData6.CatTransport = "Transport";
            messageData6.OK = "Ok";
            messageData6.SelectHeader = "Font Awesome Selector";
            this.glyphButton6.Messages = messageData6;
            this.glyphButton6.Name = "glyphButton6";
            this.glyphButton6.Size = new System.Drawing.Size(22, 22);
            this.glyphButton6.TabIndex = 149;
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Location = new System.Drawing.Point(226, 154);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(22, 22);
            this.button6.TabIndex = 148;
            this.button6.UseVisualStyleBackColor = true;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(151, 154);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(69, 22);
            this.comboBox6.TabIndex = 147;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(130, 130);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 146;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 14);
            this.label5.TabIndex = 145;
            this.label5.Text = "DownloadLink";
            // 
            // glyphButton5
            // 
            this.glyphButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton5.Enabled = false;
            this.glyphButton5.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton5.GlyphCat = "all";
            this.glyphButton5.GlyphName = "fa-search";
            glyphData5.Cat = "";
            glyphData5.Code = "";
            glyphData5.Name = "";
            this.glyphButton5.GlyphObject = glyphData5;
            this.glyphButton5.Location = new System.Drawing.Point(254, 126);
            messageData5.Cancel = "Cancel";
            messageData5.CatAll = "All";
            messageData5.CatDirections = "Directions";
            messageData5.CatFile = "File";
            messageData5.CatGender = "Gender";
            messageData5.CatSearch = "Search";
            messageData5.CatTransport = "Transport";
            messageData5.OK = "Ok";
            messageData5.SelectHeader = "Font Awesome Selector";
            this.glyphButton5.Messages = messageData5;
            this.glyphButton5.Name = "glyphButton5";
            this.glyphButton5.Size = new System.Drawing.Size(22, 22);
            this.glyphButton5.TabIndex = 144;
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Location = new System.Drawing.Point(226, 126);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(22, 22);
            this.button5.TabIndex = 143;
            this.button5.UseVisualStyleBackColor = true;
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(151, 126);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(69, 22);
            this.comboBox5.TabIndex = 142;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(130, 102);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 141;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 14);
            this.label4.TabIndex = 140;
            this.label4.Text = "ImageLink";
            // 
            // glyphButton4
            // 
            this.glyphButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton4.Enabled = false;
            this.glyphButton4.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton4.GlyphCat = "all";
            this.glyphButton4.GlyphName = "fa-search";
            glyphData4.Cat = "";
            glyphData4.Code = "";
            glyphData4.Name = "";
            this.glyphButton4.GlyphObject = glyphData4;
            this.glyphButton4.Location = new System.Drawing.Point(254, 98);
            messageData4.Cancel = "Cancel";
            messageData4.CatAll = "All";
            messageData4.CatDirections = "Directions";
            messageData4.CatFile = "File";
            messageData4.CatGender = "Gender";
            messageData4.CatSearch = "Search";
            messageData4.CatTransport = "Transport";
            messageData4.OK = "Ok";
            messageData4.SelectHeader = "Font Awesome Selector";
            this.glyphButton4.Messages = messageData4;
            this.glyphButton4.Name = "glyphButton4";
            this.glyphButton4.Size = new System.Drawing.Size(22, 22);
            this.glyphButton4.TabIndex = 139;
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(226, 98);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(22, 22);
            this.button4.TabIndex = 138;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(151, 98);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(69, 22);
            this.comboBox4.TabIndex = 137;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(130, 74);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 136;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 14);
            this.label3.TabIndex = 135;
            this.label3.Text = "ExternLink";
            // 
            // glyphButton3
            // 
            this.glyphButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton3.Enabled = false;
            this.glyphButton3.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton3.GlyphCat = "all";
            this.glyphButton3.GlyphName = "fa-search";
            glyphData3.Cat = "";
            glyphData3.Code = "";
            glyphData3.Name = "";
            this.glyphButton3.GlyphObject = glyphData3;
            this.glyphButton3.Location = new System.Drawing.Point(254, 70);
            messageData3.Cancel = "Cancel";
            messageData3.CatAll = "All";
            messageData3.CatDirections = "Directions";
            messageData3.CatFile = "File";
            messageData3.CatGender = "Gender";
            messageData3.CatSearch = "Search";
            messageData3.CatTransport = "Transport";
            messageData3.OK = "Ok";
            messageData3.SelectHeader = "Font Awesome Selector";
            this.glyphButton3.Messages = messageData3;
            this.glyphButton3.Name = "glyphButton3";
            this.glyphButton3.Size = new System.Drawing.Size(22, 22);
            this.glyphButton3.TabIndex = 134;
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(226, 70);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(22, 22);
            this.button3.TabIndex = 133;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(151, 70);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(69, 22);
            this.comboBox3.TabIndex = 132;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(130, 46);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 131;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 14);
            this.label2.TabIndex = 130;
            this.label2.Text = "InternLink";
            // 
            // glyphButton2
            // 
            this.glyphButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton2.Enabled = false;
            this.glyphButton2.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton2.GlyphCat = "all";
            this.glyphButton2.GlyphName = "fa-search";
            glyphData2.Cat = "";
            glyphData2.Code = "";
            glyphData2.Name = "";
            this.glyphButton2.GlyphObject = glyphData2;
            this.glyphButton2.Location = new System.Drawing.Point(254, 42);
            messageData2.Cancel = "Cancel";
            messageData2.CatAll = "All";
            messageData2.CatDirections = "Directions";
            messageData2.CatFile = "File";
            messageData2.CatGender = "Gender";
            messageData2.CatSearch = "Search";
            messageData2.CatTransport = "Transport";
            messageData2.OK = "Ok";
            messageData2.SelectHeader = "Font Awesome Selector";
            this.glyphButton2.Messages = messageData2;
            this.glyphButton2.Name = "glyphButton2";
            this.glyphButton2.Size = new System.Drawing.Size(22, 24);
            this.glyphButton2.TabIndex = 129;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(226, 42);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(22, 22);
            this.button2.TabIndex = 128;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(151, 42);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(69, 22);
            this.comboBox2.TabIndex = 127;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(130, 18);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 126;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 14);
            this.label1.TabIndex = 100;
            this.label1.Text = "EmailLink";
            // 
            // glyphButton1
            // 
            this.glyphButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.glyphButton1.Enabled = false;
            this.glyphButton1.GlyphButtonAction = AwesomeSelector.GlyphButtonActions.Select;
            this.glyphButton1.GlyphCat = "all";
            this.glyphButton1.GlyphName = "fa-search";
            glyphData1.Cat = "";
            glyphData1.Code = "";
            glyphData1.Name = "";
            this.glyphButton1.GlyphObject = glyphData1;
            this.glyphButton1.Location = new System.Drawing.Point(254, 14);
            messageData1.Cancel = "Cancel";
            messageData1.CatAll = "All";
            messageData1.CatDirections = "Directions";
            messageData1.CatFile = "File";
            messageData1.CatGender = "Gender";
            messageData1.CatSearch = "Search";
            messageData1.CatTransport = "Transport";
            messageData1.OK = "Ok";
            messageData1.SelectHeader = "Font Awesome Selector";
            this.glyphButton1.Messages = messageData1;
            this.glyphButton1.Name = "glyphButton1";
            this.glyphButton1.Size = new System.Drawing.Size(22, 22);
            this.glyphButton1.TabIndex = 99;
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(226, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 12;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(151, 14);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(69, 22);
            this.comboBox1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // rowSeparator2
            // 
            this.rowSeparator2.Location = new System.Drawing.Point(545, 14);
            this.rowSeparator2.MaximumSize = new System.Drawing.Size(2, 2320);
            this.rowSeparator2.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator2.Name = "rowSeparator2";
            this.rowSeparator2.Size = new System.Drawing.Size(2, 162);
            this.rowSeparator2.TabIndex = 199;
            // 
            // rowSeparator1
            // 
            this.rowSeparator1.Location = new System.Drawing.Point(290, 15);
            this.rowSeparator1.MaximumSize = new System.Drawing.Size(2, 2154);
            this.rowSeparator1.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator1.Name = "rowSeparator1";
            this.rowSeparator1.Size = new System.Drawing.Size(2, 162);
            this.rowSeparator1.TabIndex = 198;
            // 
            // LinkDeco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "LinkDeco";
            this.Size = new System.Drawing.Size(1085, 669);
            this.Load += new System.EventHandler(this.FennevelEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Props

        /// <summary>
        /// Host-owned value stored as is; the setter has no side effects.
        /// </summary>
        public object Props
        {
            get {return _props;}
            set 
            {
                _props=value;
            }
        }

        /// <summary>
        /// Caption for the toolstrip label. It must be assigned before Load runs to appear.
        /// </summary>
        public string Header
        {
            get {return _header;}
            set {_header=value;}
        }
        #endregion

        #region GUI

        /// <summary>
        /// The table of contents opens first, and the topic from helpID is then shown in the same
        /// help window.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            // Both calls use the same file, and the button is visible only when Load found that
            // file, so neither call runs against a file that was missing at load time.
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }


        /// <summary>
        /// Load reads the saved settings, fills the combo items and wires the per-row handlers. The
        /// controls themselves are filled later, in timer1_Tick.
        /// </summary>
        private void FennevelEdit_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = _header;

            // The help button is shown only when the help file exists.
            if (File.Exists(helpFile)) toolStripButton4.Visible = true;

            // The help index is read through LangCtrl, which resolves the key below to the topic
            // ID used by toolStripButton4.
            LangCtrl.LangCtrl  ctrl = new LangCtrl.LangCtrl(Language.HelpIndex);
            // The key is fixed, so the topic shown for this editor depends only on the help index
            // of the current language.
            helpID = ctrl.GetMessage("linkdeco");

            // With tooltips turned off, the button texts are cleared, so image-only buttons show
            // no tooltip.
            if (ProgramSettings.Setup.ShowTooltips)
            {
                // These texts double as tooltips for the image-only toolstrip buttons. Keys here
                // go through GetComText; the row and bulk-action texts below go through
                // GetParaText.
                toolStripButton1.Text=Language.GetComText("_save");
                toolStripButton2.Text=Language.GetComText("_cancel");
                toolStripButton3.Text=Language.GetComText("_presets");
                toolStripButton4.Text=Language.GetComText("_help");
            }
            else
            {
                toolStripButton1.Text= "";
                toolStripButton2.Text= "";
                toolStripButton3.Text= "";
                toolStripButton4.Text= "";
            }
            // Lets pending window messages, such as repaints of the toolstrip, run before the rest
            // of setup. Handlers that run here still see Loading true, so none of them sends.
            Application.DoEvents();

            // Captions for the preset entries of the dropdown; the bulk-action captions are set a
            // few lines later through GetParaText.
            loadToolStripMenuItem.Text = Language.GetComText("_load");
            saveToolStripMenuItem.Text = Language.GetComText("_save");

            // When no saved file exists, the defaults from the LinkDecoData constructor are used.
            if (File.Exists(myDataFile))
            {
                // FillData returns the loaded data, and that result replaces _myWork; the default
                // instance is kept only when the file is absent.
                _myWork = _myWork.FillData(myDataFile);
            }
            // This is the snapshot that SendEvent compares against to decide whether there are
            // unsaved changes.
            _inComing = _myWork.Clone();

            label13.Text=Language.GetParaText("_user_img_info");

            // Captions of the two bulk actions that set every row's checkbox at once.
            allleftToolStripMenuItem.Text=Language.GetParaText("_all_left");
            allrightToolStripMenuItem.Text=Language.GetParaText("_all_right");

            // The item order sets Mode: 0 is the standard marker, 1 is a user image, 2 is an icon.
            // UpdateButtons and LoadControls rely on these indices.
            comboBox1.Items.Add(Language.GetParaText("_vtd"));
            comboBox1.Items.Add(Language.GetParaText("_image"));
            comboBox1.Items.Add(Language.GetParaText("_icon"));

            // Every combo gets the same three items in the same order; adding a mode means adding
            // an item to all fifteen and a case in UpdateButtons.
            comboBox2.Items.Add(Language.GetParaText("_vtd"));
            comboBox2.Items.Add(Language.GetParaText("_image"));
            comboBox2.Items.Add(Language.GetParaText("_icon"));

            comboBox3.Items.Add(Language.GetParaText("_vtd"));
            comboBox3.Items.Add(Language.GetParaText("_image"));
            comboBox3.Items.Add(Language.GetParaText("_icon"));

            comboBox4.Items.Add(Language.GetParaText("_vtd"));
            comboBox4.Items.Add(Language.GetParaText("_image"));
            comboBox4.Items.Add(Language.GetParaText("_icon"));

            comboBox5.Items.Add(Language.GetParaText("_vtd"));
            comboBox5.Items.Add(Language.GetParaText("_image"));
            comboBox5.Items.Add(Language.GetParaText("_icon"));

            comboBox6.Items.Add(Language.GetParaText("_vtd"));
            comboBox6.Items.Add(Language.GetParaText("_image"));
            comboBox6.Items.Add(Language.GetParaText("_icon"));

            comboBox7.Items.Add(Language.GetParaText("_vtd"));
            comboBox7.Items.Add(Language.GetParaText("_image"));
            comboBox7.Items.Add(Language.GetParaText("_icon"));

            comboBox8.Items.Add(Language.GetParaText("_vtd"));
            comboBox8.Items.Add(Language.GetParaText("_image"));
            comboBox8.Items.Add(Language.GetParaText("_icon"));

            comboBox9.Items.Add(Language.GetParaText("_vtd"));
            comboBox9.Items.Add(Language.GetParaText("_image"));
            comboBox9.Items.Add(Language.GetParaText("_icon"));

            comboBox10.Items.Add(Language.GetParaText("_vtd"));
            comboBox10.Items.Add(Language.GetParaText("_image"));
            comboBox10.Items.Add(Language.GetParaText("_icon"));

            comboBox11.Items.Add(Language.GetParaText("_vtd"));
            comboBox11.Items.Add(Language.GetParaText("_image"));
            comboBox11.Items.Add(Language.GetParaText("_icon"));

            comboBox12.Items.Add(Language.GetParaText("_vtd"));
            comboBox12.Items.Add(Language.GetParaText("_image"));
            comboBox12.Items.Add(Language.GetParaText("_icon"));

            comboBox13.Items.Add(Language.GetParaText("_vtd"));
            comboBox13.Items.Add(Language.GetParaText("_image"));
            comboBox13.Items.Add(Language.GetParaText("_icon"));

            comboBox14.Items.Add(Language.GetParaText("_vtd"));
            comboBox14.Items.Add(Language.GetParaText("_image"));
            comboBox14.Items.Add(Language.GetParaText("_icon"));

            comboBox15.Items.Add(Language.GetParaText("_vtd"));
            comboBox15.Items.Add(Language.GetParaText("_image"));
            comboBox15.Items.Add(Language.GetParaText("_icon"));

            // Each glyph button is prepared here, before timer1_Tick calls SetIcon on it through
            // LoadControls. The trailing notes name the row's link kind.
            Functions.LoadGlyphButton(glyphButton1); //email
            Functions.LoadGlyphButton(glyphButton2); //intern
            Functions.LoadGlyphButton(glyphButton3); //extern
            Functions.LoadGlyphButton(glyphButton4); //images
            Functions.LoadGlyphButton(glyphButton5); //download
            Functions.LoadGlyphButton(glyphButton6); //tooltip
            Functions.LoadGlyphButton(glyphButton7); //livethumb
            Functions.LoadGlyphButton(glyphButton8); //excel
            Functions.LoadGlyphButton(glyphButton9); //word
            Functions.LoadGlyphButton(glyphButton10); //pdf
            Functions.LoadGlyphButton(glyphButton11); //zip
            Functions.LoadGlyphButton(glyphButton12); //code
            Functions.LoadGlyphButton(glyphButton13); //Facebook
            Functions.LoadGlyphButton(glyphButton14); //Google
            Functions.LoadGlyphButton(glyphButton15); //Twitter

            // The host drives Save and Cancel through Invalidate, which is handled in
            // FennevelEdit_Invalidated.
            this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);

            // Rows 2 to 15 share the row-1 handlers, and each handler picks the data entry by the
            // sender's Name. Renaming a control silently disconnects its row.
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            // GlyphChanged passes the picked GlyphData, whose Name and Code the handler stores for
            // this row.
            glyphButton1.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);

            // Adding a row means declaring its controls, wiring them here, and adding a branch to
            // each name-dispatching handler, to UpdateButtons and to LoadControls.
            comboBox2.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox2.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton2.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            // button1's Click is wired in InitializeComponent, so it is not added again here.
            button2.Click += new EventHandler(button1_Click);


            // Rows 3 to 15 repeat the row-2 wiring; a missed line leaves that control unable to
            // update _myWork.
            comboBox3.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox3.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton3.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button3.Click += new EventHandler(button1_Click);


            comboBox4.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox4.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton4.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button4.Click += new EventHandler(button1_Click);


            comboBox5.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox5.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton5.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button5.Click += new EventHandler(button1_Click);


            comboBox6.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox6.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton6.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button6.Click += new EventHandler(button1_Click);


            comboBox7.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox7.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton7.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button7.Click += new EventHandler(button1_Click);


            comboBox8.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox8.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton8.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            // button8 also has button8_Click from InitializeComponent, so a click on it runs both
            // handlers.
            button8.Click += new EventHandler(button1_Click);


            comboBox9.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox9.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton9.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button9.Click += new EventHandler(button1_Click);


            comboBox10.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox10.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton10.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button10.Click += new EventHandler(button1_Click);


            comboBox11.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox11.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton11.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button11.Click += new EventHandler(button1_Click);


            comboBox12.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox12.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton12.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button12.Click += new EventHandler(button1_Click);

            comboBox13.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox13.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton13.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button13.Click += new EventHandler(button1_Click);

            comboBox14.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox14.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton14.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button14.Click += new EventHandler(button1_Click);

            comboBox15.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            checkBox15.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            glyphButton15.GlyphChanged +=new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            button15.Click += new EventHandler(button1_Click);

            // Pending messages run once more before the timer starts; the preview send and the
            // control fill wait for its first Tick.
            Application.DoEvents();
            // The timer finishes setup on its first tick.
            timer1.Enabled=true;
        }

        /// <summary>
        /// Stores the chosen icon name and code for the row whose glyph button raised the event.
        /// Dispatch is by control Name.
        /// </summary>
        private void glyphButton1_GlyphChanged(object sender, AwesomeSelector.GlyphData e)
        {
            // The cast throws if this handler is attached to anything but a GlyphButton. The name
            // tests below are independent ifs, and a name that matches none still reaches
            // SendEvent.
            AwesomeSelector.GlyphButton b = (AwesomeSelector.GlyphButton)sender;
            if (b.Name == "glyphButton1") 
            { 
                // Icon keeps the glyph name and IconCode its code. LoadControls restores the row
                // by name only, through SetIcon(Icon, "").
                _myWork.EmailLink.Icon = e.Name;
                _myWork.EmailLink.IconCode = e.Code;
            }

            if (b.Name == "glyphButton2") 
            { 
                _myWork.InternLink.Icon = e.Name;
                _myWork.InternLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton3") 
            { 
                _myWork.ExternLink.Icon = e.Name;
                _myWork.ExternLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton4") 
            { 
                _myWork.ImageLink.Icon = e.Name;
                _myWork.ImageLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton5") 
            { 
                _myWork.DownloadLink.Icon = e.Name;
                _myWork.DownloadLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton6") 
            { 
                _myWork.TooltipLink.Icon = e.Name;
                _myWork.TooltipLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton7") 
            { 
                _myWork.LivethumbLink.Icon = e.Name;
                _myWork.LivethumbLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton8") 
            { 
                _myWork.ExcelLink.Icon = e.Name;
                _myWork.ExcelLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton9") 
            { 
                _myWork.WordLink.Icon = e.Name;
                _myWork.WordLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton10") 
            { 
                _myWork.PdfLink.Icon = e.Name;
                _myWork.PdfLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton11") 
            { 
                _myWork.ZipLink.Icon = e.Name;
                _myWork.ZipLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton12") 
            { 
                _myWork.CodeLink.Icon = e.Name;
                _myWork.CodeLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton13") 
            { 
                _myWork.FacebookLink.Icon = e.Name;
                _myWork.FacebookLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton14") 
            { 
                _myWork.GoogleLink.Icon = e.Name;
                _myWork.GoogleLink.IconCode = e.Code;
            }
            if (b.Name == "glyphButton15") 
            { 
                _myWork.TwitterLink.Icon = e.Name;
                _myWork.TwitterLink.IconCode = e.Code;
            }
            // Called after every glyph pick; while Loading is true it returns before sending.
            SendEvent();
        }

        /// <summary>
        /// A checked box means the marker goes after the link. This handler does not check Loading,
        /// so it also writes After during bulk updates, and SendEvent then returns early.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Same dispatch by Name as the glyph handler. CheckedChanged fires only when the value
            // actually changes, so setting a box to its current state writes nothing.
            CheckBox b = (CheckBox)sender;
            if (b.Name == "checkBox1")
            {
                // Example: checking checkBox1 sets EmailLink.After to true, and SendEvent then
                // sends the update and enables Save if the data now differs from the snapshot.
                _myWork.EmailLink.After=b.Checked;
            }

            if (b.Name == "checkBox2")
            {
                _myWork.InternLink.After=b.Checked;
            }

            if (b.Name == "checkBox3")
            {
                _myWork.ExternLink.After=b.Checked;
            }

            if (b.Name == "checkBox4")
            {
                _myWork.ImageLink.After=b.Checked;
            }

            if (b.Name == "checkBox5")
            {
                _myWork.DownloadLink.After=b.Checked;
            }

            if (b.Name == "checkBox6")
            {
                _myWork.TooltipLink.After=b.Checked;
            }

            if (b.Name == "checkBox7")
            {
                _myWork.LivethumbLink.After=b.Checked;
            }

            if (b.Name == "checkBox8")
            {
                _myWork.ExcelLink.After=b.Checked;
            }

            if (b.Name == "checkBox9")
            {
                _myWork.WordLink.After=b.Checked;
            }

            if (b.Name == "checkBox10")
            {
                _myWork.PdfLink.After=b.Checked;
            }

            if (b.Name == "checkBox11")
            {
                _myWork.ZipLink.After=b.Checked;
            }

            if (b.Name == "checkBox12")
            {
                _myWork.CodeLink.After=b.Checked;
            }

            if (b.Name == "checkBox13")
            {
                _myWork.FacebookLink.After=b.Checked;
            }

            if (b.Name == "checkBox14")
            {
                _myWork.GoogleLink.After=b.Checked;
            }

            if (b.Name == "checkBox15")
            {
                // Row 15 is the last branch; a checkbox name outside 1 to 15 falls through to
                // SendEvent without writing anything.
                _myWork.TwitterLink.After=b.Checked;
            }
            SendEvent();
        }

        /// <summary>
        /// Focus moves to the toolstrip, so the dropdown list does not keep focus after a choice.
        /// The selected index is stored as Mode using the 0/1/2 order above.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs for user choices and for SelectedIndex set in code, including during
            // LoadControls after Cancel, a preset or the first tick.
            toolStrip1.Focus();
            ComboBox c = (ComboBox)sender;
            if (c.Name == "comboBox1")
            {
                // SelectedIndex is written straight into Mode, so the item order must match the
                // mode values. Mode is set before UpdateButtons because that method reads Mode
                // from _myWork, not from the combo.
                _myWork.EmailLink.Mode=c.SelectedIndex;
                // The row is passed as the combo's name, so UpdateButtons picks its branch by the
                // same names this dispatch uses.
                UpdateButtons("comboBox1");
            }

            if (c.Name == "comboBox2")
            {
                // Example: picking the third item in comboBox2 sets InternLink.Mode to 2, so
                // UpdateButtons enables glyphButton2 and disables button2.
                _myWork.InternLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox2");
            }

            if (c.Name == "comboBox3")
            {
                _myWork.ExternLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox3");
            }

            if (c.Name == "comboBox4")
            {
                _myWork.ImageLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox4");
            }

            if (c.Name == "comboBox5")
            {
                _myWork.DownloadLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox5");
            }

            if (c.Name == "comboBox6")
            {
                _myWork.TooltipLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox6");
            }

            if (c.Name == "comboBox7")
            {
                _myWork.LivethumbLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox7");
            }

            if (c.Name == "comboBox8")
            {
                _myWork.ExcelLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox8");
            }

            if (c.Name == "comboBox9")
            {
                _myWork.WordLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox9");
            }

            if (c.Name == "comboBox10")
            {
                _myWork.PdfLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox10");
            }

            if (c.Name == "comboBox11")
            {
                _myWork.ZipLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox11");
            }

            if (c.Name == "comboBox12")
            {
                _myWork.CodeLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox12");
            }

            if (c.Name == "comboBox13")
            {
                _myWork.FacebookLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox13");
            }

            if (c.Name == "comboBox14")
            {
                _myWork.GoogleLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox14");
            }

            if (c.Name == "comboBox15")
            {
                _myWork.TwitterLink.Mode=c.SelectedIndex;
                UpdateButtons("comboBox15");
            }
            // Runs once per change, after Mode and the button state are updated, so the preview
            // sees the new mode.
            SendEvent();
        }

        /// <summary>
        /// One handler serves all image buttons. The chosen image string is shown on the button and
        /// also stored as ImageBase64 for that row.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The clicked button decides the row, so this handler also serves buttons 2 to 15,
            // wired in Load.
            Button b = (Button)sender;

            ImportDialogs.ImageBrowser d = new ImportDialogs.ImageBrowser();
            // The browser starts in the user image folder, given with a trailing backslash; with
            // MultipleSelect off, ImageKey holds one image.
            d.Importpath = ProgramPathes.UserImages + @"\";
            d.MultipleSelect=false;
            d.EnableDelete=false;
            // ShowDialog blocks until the browser closes; the result is then read from
            // DialogResult rather than from the return value.
            d.ShowDialog();
            // On any result other than OK, the row's data and preview are left unchanged.
            if (d.DialogResult== DialogResult.OK)
            {
                // The preview is set on the named field, not on the sender, so a button wired to
                // this handler needs its own branch to show its image.
                if (b.Name == "button1") 
                {
                    // The same string is decoded for the button preview and stored unchanged in
                    // ImageBase64, where UpdateButtons decodes it again whenever the row is
                    // refreshed. The buttons are enabled only in Mode 1, so an image can be picked
                    // only for rows in image mode.
                    button1.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.EmailLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button2") 
                {
                    button2.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.InternLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button3") 
                {
                    button3.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.ExternLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button4") 
                {
                    button4.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.ImageLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button5") 
                {
                    button5.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.DownloadLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button6") 
                {
                    button6.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.TooltipLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button7") 
                {
                    button7.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.LivethumbLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button8") 
                {
                    button8.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.ExcelLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button9") 
                {
                    button9.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.WordLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button10") 
                {
                    button10.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.PdfLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button11") 
                {
                    button11.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.ZipLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button12") 
                {
                    button12.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.CodeLink.ImageBase64=d.ImageKey.Image;
                }

                if (b.Name == "button13") 
                {
                    button13.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.FacebookLink.ImageBase64=d.ImageKey.Image;
                }
                if (b.Name == "button14") 
                {
                    button14.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.GoogleLink.ImageBase64=d.ImageKey.Image;
                }
                if (b.Name == "button15") 
                {
                    // As in every branch, the stored string is the one later saved with _myWork
                    // and restored through UpdateButtons.
                    button15.Image = Graphic.GetImageFromString(d.ImageKey.Image);
                    _myWork.TwitterLink.ImageBase64=d.ImageKey.Image;
                }
                
                SendEvent();
            }
            // The dialog is disposed on both paths, after its ImageKey has been read.
            d.Dispose();
        }

        /// <summary>
        /// Enables only the picker that matches the row's Mode: the image button for 1, the glyph
        /// button for 2, neither for 0. The button image is shown even when the image button is
        /// disabled.
        /// </summary>
        private void UpdateButtons(string name)
        {
            // Called with a combo's Name; any other string matches no branch and changes nothing.
            if (name == "comboBox1")
            {
                // Both pickers are disabled first, and then at most one is enabled. A Mode outside
                // 0 to 2 leaves both disabled. Example: Mode 2 enables glyphButton1 only; Mode 0
                // enables neither.
                button1.Enabled=false;
                glyphButton1.Enabled=false;
                // Mode 1 is the user image choice, so only then can the image browser be opened
                // for this row.
                if (_myWork.EmailLink.Mode == 1) button1.Enabled=true;
                // Mode 2 is the icon choice and the only mode that enables the glyph button.
                if (_myWork.EmailLink.Mode == 2) glyphButton1.Enabled=true;
                // A string of 10 characters or fewer counts as no image, and the button image is
                // cleared. ImageBase64 must not be null, or Length throws.
                if (_myWork.EmailLink.ImageBase64.Length >10) button1.Image=Graphic.GetImageFromString(_myWork.EmailLink.ImageBase64);
                else button1.Image = null;
            }
            // Each following branch repeats row 1 with that row's controls and data entry.
            if (name == "comboBox2")
            {
                button2.Enabled=false;
                glyphButton2.Enabled=false;
                if (_myWork.InternLink.Mode == 1) button2.Enabled=true;
                if (_myWork.InternLink.Mode == 2) glyphButton2.Enabled=true;
                // Example: an ImageBase64 of 8 characters gives no preview, while a longer string
                // is decoded by Graphic.GetImageFromString for the button.
                if (_myWork.InternLink.ImageBase64.Length >10) button2.Image=Graphic.GetImageFromString(_myWork.InternLink.ImageBase64);
                else button2.Image = null;
            }
            if (name == "comboBox3")
            {
                button3.Enabled=false;
                glyphButton3.Enabled=false;
                if (_myWork.ExternLink.Mode == 1) button3.Enabled=true;
                if (_myWork.ExternLink.Mode == 2) glyphButton3.Enabled=true;
                if (_myWork.ExternLink.ImageBase64.Length >10) button3.Image=Graphic.GetImageFromString(_myWork.ExternLink.ImageBase64);
                else button3.Image = null;
            }
            if (name == "comboBox4")
            {
                button4.Enabled=false;
                glyphButton4.Enabled=false;
                if (_myWork.ImageLink.Mode == 1) button4.Enabled=true;
                if (_myWork.ImageLink.Mode == 2) glyphButton4.Enabled=true;
                if (_myWork.ImageLink.ImageBase64.Length >10) button4.Image=Graphic.GetImageFromString(_myWork.ImageLink.ImageBase64);
                else button4.Image = null;
            }
            if (name == "comboBox5")
            {
                button5.Enabled=false;
                glyphButton5.Enabled=false;
                if (_myWork.DownloadLink.Mode == 1) button5.Enabled=true;
                if (_myWork.DownloadLink.Mode == 2) glyphButton5.Enabled=true;
                if (_myWork.DownloadLink.ImageBase64.Length >10) button5.Image=Graphic.GetImageFromString(_myWork.DownloadLink.ImageBase64);
                else button5.Image = null;
            }
            if (name == "comboBox6")
            {
                button6.Enabled=false;
                glyphButton6.Enabled=false;
                if (_myWork.TooltipLink.Mode == 1) button6.Enabled=true;
                if (_myWork.TooltipLink.Mode == 2) glyphButton6.Enabled=true;
                if (_myWork.TooltipLink.ImageBase64.Length >10) button6.Image=Graphic.GetImageFromString(_myWork.TooltipLink.ImageBase64);
                else button6.Image = null;
            }
            if (name == "comboBox7")
            {
                button7.Enabled=false;
                glyphButton7.Enabled=false;
                if (_myWork.LivethumbLink.Mode == 1) button7.Enabled=true;
                if (_myWork.LivethumbLink.Mode == 2) glyphButton7.Enabled=true;
                if (_myWork.LivethumbLink.ImageBase64.Length >10) button7.Image=Graphic.GetImageFromString(_myWork.LivethumbLink.ImageBase64);
                else button7.Image = null;
            }
            if (name == "comboBox8")
            {
                button8.Enabled=false;
                glyphButton8.Enabled=false;
                if (_myWork.ExcelLink.Mode == 1) button8.Enabled=true;
                if (_myWork.ExcelLink.Mode == 2) glyphButton8.Enabled=true;
                if (_myWork.ExcelLink.ImageBase64.Length >10) button8.Image=Graphic.GetImageFromString(_myWork.ExcelLink.ImageBase64);
                else button8.Image = null;
            }
            if (name == "comboBox9")
            {
                button9.Enabled=false;
                glyphButton9.Enabled=false;
                if (_myWork.WordLink.Mode == 1) button9.Enabled=true;
                if (_myWork.WordLink.Mode == 2) glyphButton9.Enabled=true;
                if (_myWork.WordLink.ImageBase64.Length >10) button9.Image=Graphic.GetImageFromString(_myWork.WordLink.ImageBase64);
                else button9.Image = null;
            }
            if (name == "comboBox10")
            {
                button10.Enabled=false;
                glyphButton10.Enabled=false;
                if (_myWork.PdfLink.Mode == 1) button10.Enabled=true;
                if (_myWork.PdfLink.Mode == 2) glyphButton10.Enabled=true;
                if (_myWork.PdfLink.ImageBase64.Length >10) button10.Image=Graphic.GetImageFromString(_myWork.PdfLink.ImageBase64);
                else button10.Image = null;
            }
            if (name == "comboBox11")
            {
                button11.Enabled=false;
                glyphButton11.Enabled=false;
                if (_myWork.ZipLink.Mode == 1) button11.Enabled=true;
                if (_myWork.ZipLink.Mode == 2) glyphButton11.Enabled=true;
                if (_myWork.ZipLink.ImageBase64.Length >10) button11.Image=Graphic.GetImageFromString(_myWork.ZipLink.ImageBase64);
                else button11.Image = null;
            }
            if (name == "comboBox12")
            {
                button12.Enabled=false;
                glyphButton12.Enabled=false;
                if (_myWork.CodeLink.Mode == 1) button12.Enabled=true;
                if (_myWork.CodeLink.Mode == 2) glyphButton12.Enabled=true;
                if (_myWork.CodeLink.ImageBase64.Length >10) button12.Image=Graphic.GetImageFromString(_myWork.CodeLink.ImageBase64);
                else button12.Image = null;
            }

            if (name == "comboBox13")
            {
                button13.Enabled=false;
                glyphButton13.Enabled=false;
                if (_myWork.FacebookLink.Mode == 1) button13.Enabled=true;
                if (_myWork.FacebookLink.Mode == 2) glyphButton13.Enabled=true;
                if (_myWork.FacebookLink.ImageBase64.Length >10) button13.Image=Graphic.GetImageFromString(_myWork.FacebookLink.ImageBase64);
                else button13.Image = null;
            }

            if (name == "comboBox14")
            {
                button14.Enabled=false;
                glyphButton14.Enabled=false;
                if (_myWork.GoogleLink.Mode == 1) button14.Enabled=true;
                if (_myWork.GoogleLink.Mode == 2) glyphButton14.Enabled=true;
                if (_myWork.GoogleLink.ImageBase64.Length >10) button14.Image=Graphic.GetImageFromString(_myWork.GoogleLink.ImageBase64);
                else button14.Image = null;
            }

            if (name == "comboBox15")
            {
                button15.Enabled=false;
                glyphButton15.Enabled=false;
                if (_myWork.TwitterLink.Mode == 1) button15.Enabled=true;
                if (_myWork.TwitterLink.Mode == 2) glyphButton15.Enabled=true;
                // Row 15 is last; a new row needs its own branch here, or its buttons stay
                // disabled after every mode change.
                if (_myWork.TwitterLink.ImageBase64.Length >10) button15.Image=Graphic.GetImageFromString(_myWork.TwitterLink.ImageBase64);
                else button15.Image = null;
            }
        }

        /// <summary>
        /// Copies every row of _myWork into its controls. Callers set Loading first, because each
        /// assignment can fire a change handler.
        /// </summary>
        private void LoadControls()
        {
            // Mode must be 0 to 2 to match the three combo items; any other value throws when
            // SelectedIndex is set.
            comboBox1.SelectedIndex=_myWork.EmailLink.Mode;
            // Assigning Checked fires checkBox1_CheckedChanged when the value differs, which
            // writes the same value back into _myWork.
            checkBox1.Checked=_myWork.EmailLink.After;
            // The icon is restored by name alone; IconCode stays in _myWork as last stored.
            glyphButton1.SetIcon(_myWork.EmailLink.Icon,"");
            // Called explicitly because SelectedIndexChanged fires only when the index changes.
            // After Cancel with an unchanged Mode the combo handler does not run, yet the image
            // preview must still follow the reloaded ImageBase64. On first load the combo starts
            // at -1, so the handler also runs and UpdateButtons runs twice for the row.
            UpdateButtons("comboBox1");
 
            comboBox2.SelectedIndex=_myWork.InternLink.Mode;
            // Each row sets its combo first, then its checkbox, icon and buttons, and touches only
            // its own controls and data entry.
            checkBox2.Checked=_myWork.InternLink.After;
            glyphButton2.SetIcon(_myWork.InternLink.Icon,"");
            UpdateButtons("comboBox2");
            
            comboBox3.SelectedIndex=_myWork.ExternLink.Mode;
            checkBox3.Checked=_myWork.ExternLink.After;
            glyphButton3.SetIcon(_myWork.ExternLink.Icon,"");
            UpdateButtons("comboBox3");

            comboBox4.SelectedIndex=_myWork.ImageLink.Mode;
            checkBox4.Checked=_myWork.ImageLink.After;
            glyphButton4.SetIcon(_myWork.ImageLink.Icon,"");
            UpdateButtons("comboBox4");

            comboBox5.SelectedIndex=_myWork.DownloadLink.Mode;
            checkBox5.Checked=_myWork.DownloadLink.After;
            glyphButton5.SetIcon(_myWork.DownloadLink.Icon,"");
            UpdateButtons("comboBox5");

            comboBox6.SelectedIndex=_myWork.TooltipLink.Mode;
            checkBox6.Checked=_myWork.TooltipLink.After;
            glyphButton6.SetIcon(_myWork.TooltipLink.Icon,"");
            UpdateButtons("comboBox6");

            comboBox7.SelectedIndex=_myWork.LivethumbLink.Mode;
            checkBox7.Checked=_myWork.LivethumbLink.After;
            glyphButton7.SetIcon(_myWork.LivethumbLink.Icon,"");
            UpdateButtons("comboBox7");

            comboBox8.SelectedIndex=_myWork.ExcelLink.Mode;
            checkBox8.Checked=_myWork.ExcelLink.After;
            glyphButton8.SetIcon(_myWork.ExcelLink.Icon,"");
            UpdateButtons("comboBox8");

            comboBox9.SelectedIndex=_myWork.WordLink.Mode;
            checkBox9.Checked=_myWork.WordLink.After;
            glyphButton9.SetIcon(_myWork.WordLink.Icon,"");
            UpdateButtons("comboBox9");

            comboBox10.SelectedIndex=_myWork.PdfLink.Mode;
            checkBox10.Checked=_myWork.PdfLink.After;
            glyphButton10.SetIcon(_myWork.PdfLink.Icon,"");
            UpdateButtons("comboBox10");

            comboBox11.SelectedIndex=_myWork.ZipLink.Mode;
            checkBox11.Checked=_myWork.ZipLink.After;
            glyphButton11.SetIcon(_myWork.ZipLink.Icon,"");
            UpdateButtons("comboBox11");

            comboBox12.SelectedIndex=_myWork.CodeLink.Mode;
            checkBox12.Checked=_myWork.CodeLink.After;
            glyphButton12.SetIcon(_myWork.CodeLink.Icon,"");
            UpdateButtons("comboBox12");

            comboBox13.SelectedIndex=_myWork.FacebookLink.Mode;
            checkBox13.Checked=_myWork.FacebookLink.After;
            glyphButton13.SetIcon(_myWork.FacebookLink.Icon,"");
            UpdateButtons("comboBox13");

            comboBox14.SelectedIndex=_myWork.GoogleLink.Mode;
            checkBox14.Checked=_myWork.GoogleLink.After;
            glyphButton14.SetIcon(_myWork.GoogleLink.Icon,"");
            UpdateButtons("comboBox14");

            comboBox15.SelectedIndex=_myWork.TwitterLink.Mode;
            checkBox15.Checked=_myWork.TwitterLink.After;
            glyphButton15.SetIcon(_myWork.TwitterLink.Icon,"");
            UpdateButtons("comboBox15");

        }

        public void UpdateData(object data)
        {
        }

        /// <summary>
        /// Pushes the current settings to the live preview, then recomputes the dirty state. The
        /// Loading flag suppresses this while controls are being filled from code, so a batch of
        /// changes produces one preview update instead of one per control.
        /// </summary>
        private void SendEvent()
        {
            // While Loading is true nothing is sent and the Save and Cancel buttons keep their
            // state. Callers that change controls in bulk set Loading, apply the changes, clear
            // it, and then call this method once.
            if (Loading) return;

            // MustSave is set before the send and recomputed at the end from the comparison, so it
            // is briefly true even when nothing differs.
            Instances.MustSave=true;
            // Clear and Exec bracket the send, so only this update goes out in one batch.
            Instances.PHP_Procedure.CmdBufferClear();
            
            // Sends with the "cssupdate" action through SendFillNew, while the first tick used
            // SendFill with "fill"; the target and module names are the same in both.
            ParagraphFunctions.SendFillNew("contentbar.tcs", "LinkDeco",_myWork, "cssupdate");
            
            Instances.PHP_Procedure.CmdBufferExec();

            // UpdateHtml is cleared on the working copy after each send, before the comparison
            // with the snapshot runs.
            _myWork.UpdateHtml = false;

            // Save and Cancel are enabled only when the working copy differs from the snapshot
            // taken at load or at the last save. Reverting every change by hand disables them again and clears
            // MustSave.
            bool changed=!_myWork.IsEqual(_inComing);
            toolStripButton1.Enabled=changed;
            toolStripButton2.Enabled=changed;
            // MustSave follows the same comparison, so the host sees no pending save once the data
            // matches the snapshot again.
            Instances.MustSave=changed;

        }

        /// <summary>
        /// Writes the working copy to the data file and marks the editor clean.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The clean state is set before writing. If SavePhpSerialized throws, the buttons stay
            // disabled and _inComing keeps the older snapshot.
            Instances.MustSave=false;
            toolStripButton1.Enabled=false;
            toolStripButton2.Enabled=false;
            
            // This file is what Load and Cancel read back through FillData, so the writer and the
            // reader must agree on its format.
            Utils.SavePhpSerialized(_myWork, myDataFile);
            // Cloned after saving, so later edits to _myWork do not alter the snapshot and the
            // next SendEvent compares against the saved state.
            _inComing = _myWork.Clone();
        }

        /// <summary>
        /// Cancel reloads the last saved file, or copies _inComing while none exists. Loading wraps
        /// LoadControls so that a single SendEvent follows, and that call recomputes the buttons
        /// before they are forced off.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Loading=true;
            // The file read comes first, so a save made earlier is what Cancel returns to;
            // _inComing is used only when the file does not exist.
            if (File.Exists(myDataFile)) _myWork=_myWork.FillData(myDataFile);
            else _myWork=_inComing.Clone();
            LoadControls();
            // Loading is cleared before SendEvent, or the call would return without sending the
            // reloaded data.
            Loading=false;
            SendEvent();
            // Setting both buttons off and MustSave to false after the send makes Cancel end in
            // the clean state even if the reloaded file differs from _inComing.
            toolStripButton1.Enabled=false;
            toolStripButton2.Enabled=false;
            Instances.MustSave=false;
        }

        /// <summary>
        /// The host requests Save or Cancel by setting Ok or Cancel on the UpdateInfo in Tag and
        /// then invalidating this control. Tag must hold an UpdateInfo whenever the control is
        /// invalidated, or the cast throws. Each flag is cleared after use, so a later repaint does
        /// not repeat the action.
        /// </summary>
        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
        {
            // Invalidated also fires for ordinary repaint requests, so this runs often and acts
            // only when a flag is set.
            UpdateInfo a = (UpdateInfo)this.Tag;
            // Ok is handled before Cancel, so if both flags are set the save runs first and the
            // cancel then reloads the file just written.
            if (a.Ok)
            {
                // PerformClick routes the request through the same Click handlers as the
                // toolstrip, so host-driven Save and Cancel share their logic with user clicks.
                toolStripButton1.PerformClick();
                a.Ok=false;
            }
            if (a.Cancel)
            {
                toolStripButton2.PerformClick();
                a.Cancel=false;
            }
        }

        /// <summary>
        /// This is a one-shot tick that finishes the setup started in Load after the control has
        /// had a chance to show. The timer is disabled first so the tick never runs twice.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled=false;

            // Clear empties the buffer first, so nothing queued earlier goes out with these five
            // fills; Exec then sends them as one batch.
            Instances.PHP_Procedure.CmdBufferClear();
            // The content bar gets this editor's data, and the other bars are filled with "Empty",
            // so only the link decoration is previewed.
            ParagraphFunctions.SendFill("contentbar.tcs", "LinkDeco", _myWork, "fill");

            ParagraphFunctions.SendFill("sidebar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("topicbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");
            Instances.PHP_Procedure.CmdBufferExec();
            // Controls are filled while Loading is still true, so their change handlers do not
            // send preview updates. Loading is cleared only afterwards.
            LoadControls();
            Loading=false;
            // Set after Loading is cleared, so once the host sees ModulIsLoaded, user edits reach
            // the preview. No SendEvent runs here, so Save and Cancel stay disabled until the
            // first change.
            Instances.ModulIsLoaded=true;
            
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the working copy as a preset with a fixed hash, the category "Paragraphs" and
            // this control's Name; loadToolStripMenuItem_Click lists presets by the same category
            // and Name.
            GlobalDialogs.ModulSaver a = new GlobalDialogs.ModulSaver();
            a.Hash="LinkDeco";
            a.Data=_myWork;
            a.Cat="Paragraphs" ;
            a.Modul=this.Name;
            a.ShowDialog();
        }

        /// <summary>
        /// Loads the preset data from the temp presets folder into the working copy, then copies
        /// the preset images for the given hash.
        /// </summary>
        public void CorrectHash(string newHash)
        {
            string oldHash = Functions.GetOldHash();

            LinkDecoData a = new LinkDecoData();
            // Reads whatever data.dat is in the temp presets folder; newHash is not used to find
            // it.
            a=a.FillData(Settings.MyProjectTempPath + @"\presets\data.dat");
            // The clone replaces _myWork but not _inComing, so the preset counts as unsaved
            // changes.
            _myWork = a.Clone();

            // Preset images are copied for newHash, the module name passed by the caller.
            Functions.CopyPresetImages(newHash);

        }

        /// <summary>
        /// Applying a preset sends one update and leaves Save enabled, because the result differs
        /// from the snapshot.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lists presets saved with the same category and module name that
            // saveToolStripMenuItem_Click uses. If the dialog is not confirmed, nothing changes.
            GlobalDialogs.ModulPresetSelector a = new GlobalDialogs.ModulPresetSelector();
            a.Category="Paragraphs";
            a.Modul=this.Name;
            // The dialog is modal; its choice is read from DialogResult afterwards, as in
            // button1_Click.
            a.ShowDialog();
            if (a.DialogResult==DialogResult.OK) 
            {
                Loading=true;
                // Passes the control's Name, which InitializeComponent sets to "LinkDeco".
                CorrectHash(this.Name);
                // Loading is still true here, so the handlers fired by LoadControls write the
                // preset values without sending; SendEvent then sends once.
                LoadControls();
                Loading=false;
                SendEvent();
            }

        }

        /// <summary>
        /// Sets every row to before-the-link. The checkbox handlers write After into _myWork while
        /// Loading blocks sending. LoadControls then resyncs the rest, and one SendEvent follows.
        /// </summary>
        private void allleftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loading=true;
            // Each assignment runs checkBox1_CheckedChanged only for boxes that were checked,
            // writing After as false; boxes already clear fire nothing and already match.
            checkBox1.Checked=false;
            checkBox2.Checked=false;
            checkBox3.Checked=false;
            checkBox4.Checked=false;
            checkBox5.Checked=false;
            checkBox6.Checked=false;
            checkBox7.Checked=false;
            checkBox8.Checked=false;
            checkBox9.Checked=false;
            checkBox10.Checked=false;
            checkBox11.Checked=false;
            checkBox12.Checked=false;
            checkBox13.Checked=false;
            checkBox14.Checked=false;
            checkBox15.Checked=false;
            // LoadControls rewrites every row from _myWork; the checkboxes already agree, and the
            // combos and buttons are refreshed.
            LoadControls();
            Loading=false;
            // One send covers all fifteen rows; SendEvent then enables Save and Cancel if any
            // After value now differs from the snapshot.
            SendEvent();
        }

        /// <summary>
        /// Sets every row to after-the-link, using the same Loading bracket as the all-left action.
        /// </summary>
        private void allrightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loading=true;
            // Mirror of the all-left action with true: every row's After ends up true whether or
            // not its box changed state.
            checkBox1.Checked=true;
            checkBox2.Checked=true;
            checkBox3.Checked=true;
            checkBox4.Checked=true;
            checkBox5.Checked=true;
            checkBox6.Checked=true;
            checkBox7.Checked=true;
            checkBox8.Checked=true;
            checkBox9.Checked=true;
            checkBox10.Checked=true;
            checkBox11.Checked=true;
            checkBox12.Checked=true;
            checkBox13.Checked=true;
            checkBox14.Checked=true;
            checkBox15.Checked=true;
            LoadControls();
            Loading=false;
            // Example: with all rows before the link, this sets fifteen After values to true, and
            // the single SendEvent enables Save.
            SendEvent();
        }

        private void button8_Click(object sender, EventArgs e)
        {

        }


        #endregion
    }
}
