/*
 * Edits the frame styling for images in a paragraph design and previews it live: one background,
 * plus padding, border, radius and shadow for each of three image sizes. On Load the data file is
 * read into _myWork. In sub-design mode the master's layout is merged in, the result is handed to
 * the editor controls, and a one-shot timer sends the first full preview. After that, every editor
 * change event writes its object back into _myWork and calls SendEvent. SendEvent pushes a CSS
 * update and compares _myWork with _inComing to decide whether Save, Cancel and the global
 * MustSave flag are on. Save serialises _myWork to the data file, Cancel reloads from it, and the
 * presets menu loads or stores named presets through separate dialogs.
 */
namespace VisualTemplateDesigner.ParaEditors
{
    using DataObjects;
    using LangCtrl;
    using TelveTia;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Utilities;
    using VisualTemplateDesigner;
    using VisualTemplateDesigner.GlobalDialogs;
    using VisualTemplateDesigner.InternClasses;
    using VisualTemplateDesigner.Properties;
    using VisualTemplateDesigner.Structures;

    /// <summary>
    /// Settings panel for framed images: one shared background plus padding, border, radius and
    /// shadow for each of small (1), medium (2) and large (3) images. _myWork holds the live edits
    /// and _inComing holds the state last loaded or saved, and the two are compared to enable Save and
    /// Cancel.
    /// </summary>
    public class ImageBorder : UserControl
    {
        /// <summary>
        /// The digit suffix on the editor fields picks the image size: 1 is small, 2 is medium and
        /// 3 is large, as LoadControls and the change handlers bind them; strBackground1 is the
        /// single shared background.
        /// </summary>
        private strShadow strShadow1;
        private strBorder strBorder1;
        private strRadius strRadius1;
        private strDistances strDistances1;
        private strBackground strBackground1;
        private strShadow strShadow3;
        private strBorder strBorder3;
        private strRadius strRadius3;
        private strDistances strDistances3;
        private strShadow strShadow2;
        private strBorder strBorder2;
        private strRadius strRadius2;
        private strDistances strDistances2;
        private ToolStrip toolStrip1;
        private Panel panel1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripLabel toolStripLabel1;
        private Timer timer1;
        private ToolStripSeparator toolStripSeparator1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripDropDownButton toolStripButton3;
        private ToolStripButton toolStripButton9;
        private Label label3;
        private Label label2;
        private Label label1;
        private IContainer components = null;
        private object _props = new object();
        /// <summary>
        /// Copied into toolStripLabel1 once during Load, so a Header set after Load does not change
        /// the visible caption.
        /// </summary>
        private string _header = "ddd";
        /// <summary>
        /// Both start as empty ImageBorderData objects, so the comparison in SendEvent has
        /// something to work with even when no data file exists; _inComing is only ever set from a
        /// Clone call, never by assigning _myWork itself.
        /// </summary>
        private ImageBorderData _myWork = new ImageBorderData();
        private ImageBorderData _inComing = new ImageBorderData();
        /// <summary>
        /// Built by plain string concatenation, so no separator is inserted between the folder
        /// setting and the file name; Save, Cancel and Load all use this one path.
        /// </summary>
        private string myDataFile = (Settings.MyProjectParaData + "imageborder.dat");
        private string helpFile = (Language.LanguagePath + @"\help\VTDHelp.chm");
        /// <summary>
        /// Stays empty unless the help file exists and the help index has an entry, which is also
        /// the only case where the help button is shown.
        /// </summary>
        private string helpID = "";
        /// <summary>
        /// True from construction until the first timer tick, and again while a preset or Cancel
        /// refills the editors; SendEvent does nothing while it is set.
        /// </summary>
        private bool Loading = true;

        public ImageBorder()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The host signals Ok or Cancel by setting flags on the UpdateInfo in Tag and then
        /// invalidating the control. Each flag is acted on and reset here, so a repeated invalidate
        /// does not save or revert twice. Tag must hold an UpdateInfo, or the cast throws.
        /// </summary>
        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
        {
            UpdateInfo tag = (UpdateInfo) base.Tag;
            if (tag.Ok)
            {
                // ToolStripItem.PerformClick raises Click only while the item is enabled and
                // available, and the buttons are enabled only while _myWork differs from
                // _inComing, so an Ok with no pending changes saves nothing.
                this.toolStripButton1.PerformClick();
                tag.Ok = false;
            }
            if (tag.Cancel)
            {
                this.toolStripButton2.PerformClick();
                tag.Cancel = false;
            }
        }

        private void FennevelEdit_Load(object sender, EventArgs e)
        {
            // Header must be set by the host before the control loads for the caption to show.
            this.toolStripLabel1.Text = this._header;
            if (File.Exists(this.helpFile))
            {
                LangCtrl ctrl = new LangCtrl(Language.HelpIndex);
                this.helpID = ctrl.GetMessage("imageborder");
                // GetMessage is taken to return the key unchanged when the help index has no entry
                // for it, and in that case the help button stays hidden.
                if (this.helpID != "imageborder")
                {
                    this.toolStripButton9.Visible = true;
                }
            }
            // With DisplayStyle set to Image, the item text serves only as the automatic tooltip,
            // so clearing the text turns the tooltips off.
            if (DataObjects.ProgramSettings.Setup.ShowTooltips)
            {
                this.toolStripButton1.Text = Language.GetComText("_save");
                this.toolStripButton2.Text = Language.GetComText("_cancel");
                this.toolStripButton3.Text = Language.GetComText("_presets");
                this.toolStripButton9.Text = Language.GetComText("_help");
            }
            else
            {
                this.toolStripButton1.Text = "";
                this.toolStripButton2.Text = "";
                this.toolStripButton3.Text = "";
                this.toolStripButton9.Text = "";
            }
            this.loadToolStripMenuItem.Text = Language.GetComText("_load");
            this.saveToolStripMenuItem.Text = Language.GetComText("_save");
            this.label1.Text = Language.GetParaText("_ib_small");
            this.label2.Text = Language.GetParaText("_ib_medium");
            this.label3.Text = Language.GetParaText("_ib_large");
            // Replaces the placeholder ImageFile and empty PreFix set in InitializeComponent
            // before any background data reaches the editor.
            this.strBackground1.ImageFile = "ImageBorder";
            this.strBackground1.PreFix = "bg";
            // Without a data file, _myWork keeps the default values of a new ImageBorderData, and
            // these become the _inComing baseline.
            if (File.Exists(this.myDataFile))
            {
                // FillData's return value replaces _myWork, so the object it is called on only
                // serves as the reader.
                this._myWork = this._myWork.FillData(this.myDataFile);
            }
            this._inComing = this._myWork.Clone();
            // The merge runs after _inComing was first cloned, so _inComing is cloned again.
            // Otherwise the merged master values would count as unsaved changes and enable Save
            // and Cancel at once.
            if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
            {
                this.MergeMasterData();
                this._inComing = this._myWork.Clone();
            }
            // Runs after the optional merge so that the editors show the master layout, and after
            // MergeMasterData has locked the padding, radius and border editors.
            this.LoadControls();
            // Lets pending messages run before the Invalidated hook and the timer are attached, so
            // nothing queued during setup is handled as a host request.
            Application.DoEvents();
            base.Invalidated += new InvalidateEventHandler(this.FennevelEdit_Invalidated);
            // The initial preview fill is deferred to the first timer tick. Until that tick
            // Loading stays true, so editor change events raised while controls are populated do
            // not send updates or mark the project dirty.
            this.timer1.Enabled = true;
            // The change handlers are attached only after LoadControls, so assigning Data during
            // the initial fill cannot reach SendEvent through them.
            this.strBackground1.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground1_BackgroundChanged);
            this.strDistances1.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances1_PaddingChanged);
            this.strDistances2.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances2_PaddingChanged);
            this.strDistances3.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances3_PaddingChanged);
            this.strBorder1.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder1_BorderDataChanged);
            this.strBorder2.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder2_BorderDataChanged);
            this.strBorder3.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder3_BorderDataChanged);
            this.strRadius1.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius1_RadiusDataChanged);
            this.strRadius2.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius2_RadiusDataChanged);
            this.strRadius3.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius3_RadiusDataChanged);
            this.strShadow1.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow1_ShadowChanged);
            this.strShadow2.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow2_ShadowChanged);
            this.strShadow3.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow3_ShadowChanged);
        }

        /// <summary>
        /// Replaces the working data with the preset that the selector left in the temp presets
        /// folder, then copies the preset's images under the new hash. _inComing is left untouched,
        /// so a loaded preset shows as unsaved changes.
        /// </summary>
        public void CorrectHash(string newHash)
        {
            string oldHash = Functions.GetOldHash();
            ImageBorderData data = new ImageBorderData();
            // The preset is always read from this fixed file under the temp path; newHash is only
            // passed on to the image copy.
            data = data.FillData(Settings.MyProjectTempPath + @"\presets\data.dat");
            this._myWork = data.Clone();
            Functions.CopyPresetImages(newHash);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the timer and the context menu, so disposing it stops the timer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The toolbar Save and Cancel buttons start disabled and the help button
        /// hidden. The editor Data values built here are defaults that LoadControls replaces, and
        /// Load replaces the background's ImageFile and PreFix.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageBorder));
            DataObjects.BorderData borderData = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData = new DataObjects.RadiusData();
            DataObjects.PaddingData paddingData = new DataObjects.PaddingData();
            DataObjects.BorderData borderData2 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
            DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
            DataObjects.BorderData borderData3 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData11 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData12 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData13 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData14 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData15 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData3 = new DataObjects.RadiusData();
            DataObjects.PaddingData paddingData3 = new DataObjects.PaddingData();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripDropDownButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.loadToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripButton9 = new ToolStripButton();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.strShadow3 = new strShadow();
            this.strBorder3 = new strBorder();
            this.strRadius3 = new strRadius();
            this.strDistances3 = new strDistances();
            this.strShadow2 = new strShadow();
            this.strBorder2 = new strBorder();
            this.strRadius2 = new strRadius();
            this.strDistances2 = new strDistances();
            this.strBackground1 = new strBackground();
            this.strShadow1 = new strShadow();
            this.strBorder1 = new strBorder();
            this.strRadius1 = new strRadius();
            this.strDistances1 = new strDistances();
            this.timer1 = new Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            ToolStripItemCollection items = this.toolStrip1.Items;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.toolStripButton3, this.toolStripSeparator1, this.toolStripButton1, this.toolStripButton2, this.toolStripLabel1, this.toolStripButton9 };
            items.AddRange(toolStripItems);
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x43d, 0x19);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.DropDown = this.contextMenuStrip1;
            this.toolStripButton3.Image = (Image) resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.ShowDropDownArrow = false;
            this.toolStripButton3.Size = new Size(20, 0x16);
            this.toolStripButton3.Text = "toolStripButton3";
            this.contextMenuStrip1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ToolStripItemCollection items2 = this.contextMenuStrip1.Items;
            toolStripItems = new ToolStripItem[] { this.saveToolStripMenuItem, this.loadToolStripMenuItem };
            items2.AddRange(toolStripItems);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.OwnerItem = this.toolStripButton3;
            this.contextMenuStrip1.RenderMode = ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new Size(0x99, 70);
            this.saveToolStripMenuItem.Image = (Image) resources.GetObject("saveToolStripMenuItem.Image");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new Size(0x98, 0x16);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            this.loadToolStripMenuItem.Image = (Image) resources.GetObject("loadToolStripMenuItem.Image");
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new Size(0x98, 0x16);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new EventHandler(this.loadToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = Resources.Ok1;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x17, 0x16);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = Resources.Cancel1;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(0x17, 0x16);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripLabel1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(0, 0x16);
            this.toolStripButton9.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton9.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = Resources.Question2;
            this.toolStripButton9.ImageTransparentColor = Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new Size(0x17, 0x16);
            this.toolStripButton9.Visible = false;
            this.toolStripButton9.Click += new EventHandler(this.toolStripButton9_Click);
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.strShadow3);
            this.panel1.Controls.Add(this.strBorder3);
            this.panel1.Controls.Add(this.strRadius3);
            this.panel1.Controls.Add(this.strDistances3);
            this.panel1.Controls.Add(this.strShadow2);
            this.panel1.Controls.Add(this.strBorder2);
            this.panel1.Controls.Add(this.strRadius2);
            this.panel1.Controls.Add(this.strDistances2);
            this.panel1.Controls.Add(this.strBackground1);
            this.panel1.Controls.Add(this.strShadow1);
            this.panel1.Controls.Add(this.strBorder1);
            this.panel1.Controls.Add(this.strRadius1);
            this.panel1.Controls.Add(this.strDistances1);
            this.panel1.Location = new Point(0, 0x1c);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x43d, 0x281);
            this.panel1.TabIndex = 9;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(0x20b, 50);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3d, 0x16);
            this.label3.TabIndex = 0x8d;
            this.label3.Text = "label3";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x110, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3d, 0x16);
            this.label2.TabIndex = 140;
            this.label2.Text = "label2";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x18, 50);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3d, 0x16);
            this.label1.TabIndex = 0x8b;
            this.label1.Text = "label1";
            this.strShadow3.Cursor = Cursors.Hand;
            this.strShadow3.Data = (ShadowData) resources.GetObject("strShadow3.Data");
            this.strShadow3.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strShadow3.Location = new Point(0x20f, 130);
            this.strShadow3.Name = "strShadow3";
            this.strShadow3.Size = new Size(0xd0, 0x11);
            this.strShadow3.TabIndex = 0x8a;
            this.strShadow3.TooltipText = "";
            this.strBorder3.Caption = "";
            this.strBorder3.ColorOnly = false;
            this.strBorder3.Cursor = Cursors.Hand;
            borderData.Active = false;
            borderItemData.Color = (DataObjects.ColorData) resources.GetObject("borderItemData1.Color");
            borderItemData.ColorInherit = false;
            borderItemData.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData1.ColorSave");
            borderItemData.Size = 1;
            borderItemData.Style = "solid";
            borderData.All = borderItemData;
            borderItemData2.Color = (DataObjects.ColorData) resources.GetObject("borderItemData2.Color");
            borderItemData2.ColorInherit = false;
            borderItemData2.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData2.ColorSave");
            borderItemData2.Size = 1;
            borderItemData2.Style = "solid";
            borderData.Bottom = borderItemData2;
            borderData.ColorInherit = false;
            borderData.LastMultiTab = 0;
            borderItemData3.Color = (DataObjects.ColorData) resources.GetObject("borderItemData3.Color");
            borderItemData3.ColorInherit = false;
            borderItemData3.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData3.ColorSave");
            borderItemData3.Size = 1;
            borderItemData3.Style = "solid";
            borderData.Left = borderItemData3;
            borderData.Mode = 0;
            borderItemData4.Color = (DataObjects.ColorData) resources.GetObject("borderItemData4.Color");
            borderItemData4.ColorInherit = false;
            borderItemData4.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData4.ColorSave");
            borderItemData4.Size = 1;
            borderItemData4.Style = "solid";
            borderData.Right = borderItemData4;
            borderData.SpecialGradient = "";
            borderData.SpecialMode = 0;
            borderData.SpecialWidth = 3;
            borderItemData5.Color = (DataObjects.ColorData) resources.GetObject("borderItemData5.Color");
            borderItemData5.ColorInherit = false;
            borderItemData5.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData5.ColorSave");
            borderItemData5.Size = 1;
            borderItemData5.Style = "solid";
            borderData.Top = borderItemData5;
            this.strBorder3.Data = borderData;
            this.strBorder3.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strBorder3.Location = new Point(0x20f, 0x52);
            this.strBorder3.Name = "strBorder3";
            this.strBorder3.Size = new Size(0xd0, 0x10);
            this.strBorder3.TabIndex = 0x89;
            this.strRadius3.Caption = "";
            this.strRadius3.Cursor = Cursors.Hand;
            radiusData.Active = false;
            radiusData.BottomLeft = 0;
            radiusData.BottomRight = 0;
            radiusData.EditMode = "edit";
            radiusData.Mode = 0;
            radiusData.TopLeft = 0;
            radiusData.TopRight = 0;
            this.strRadius3.Data = radiusData;
            this.strRadius3.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strRadius3.Location = new Point(0x20f, 0x68);
            this.strRadius3.Name = "strRadius3";
            this.strRadius3.Size = new Size(0xd0, 20);
            this.strRadius3.TabIndex = 0x88;
            this.strRadius3.TooltipText = "";
            this.strDistances3.Caption = "";
            this.strDistances3.Cursor = Cursors.Hand;
            paddingData.Active = false;
            paddingData.all = 0;
            paddingData.bottom = 0;
            paddingData.EditMode = "edit";
            paddingData.horizontal = 0;
            paddingData.left = 0;
            paddingData.right = 0;
            paddingData.top = 0;
            paddingData.type = "inherit";
            paddingData.unit = "px";
            paddingData.vertical = 0;
            this.strDistances3.Data = paddingData;
            this.strDistances3.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strDistances3.ForeColor = Color.Black;
            this.strDistances3.Location = new Point(0x20f, 0x99);
            this.strDistances3.MarginMode = false;
            this.strDistances3.Name = "strDistances3";
            this.strDistances3.Size = new Size(0xd0, 0x13);
            this.strDistances3.TabIndex = 0x87;
            this.strDistances3.TooltipText = "";
            this.strShadow2.Cursor = Cursors.Hand;
            this.strShadow2.Data = (ShadowData) resources.GetObject("strShadow2.Data");
            this.strShadow2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strShadow2.Location = new Point(0x114, 130);
            this.strShadow2.Name = "strShadow2";
            this.strShadow2.Size = new Size(0xd0, 0x11);
            this.strShadow2.TabIndex = 0x86;
            this.strShadow2.TooltipText = "";
            this.strBorder2.Caption = "";
            this.strBorder2.ColorOnly = false;
            this.strBorder2.Cursor = Cursors.Hand;
            borderData2.Active = false;
            borderItemData6.Color = (DataObjects.ColorData) resources.GetObject("borderItemData6.Color");
            borderItemData6.ColorInherit = false;
            borderItemData6.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData6.ColorSave");
            borderItemData6.Size = 1;
            borderItemData6.Style = "solid";
            borderData2.All = borderItemData6;
            borderItemData7.Color = (DataObjects.ColorData) resources.GetObject("borderItemData7.Color");
            borderItemData7.ColorInherit = false;
            borderItemData7.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData7.ColorSave");
            borderItemData7.Size = 1;
            borderItemData7.Style = "solid";
            borderData2.Bottom = borderItemData7;
            borderData2.ColorInherit = false;
            borderData2.LastMultiTab = 0;
            borderItemData8.Color = (DataObjects.ColorData) resources.GetObject("borderItemData8.Color");
            borderItemData8.ColorInherit = false;
            borderItemData8.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData8.ColorSave");
            borderItemData8.Size = 1;
            borderItemData8.Style = "solid";
            borderData2.Left = borderItemData8;
            borderData2.Mode = 0;
            borderItemData9.Color = (DataObjects.ColorData) resources.GetObject("borderItemData9.Color");
            borderItemData9.ColorInherit = false;
            borderItemData9.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData9.ColorSave");
            borderItemData9.Size = 1;
            borderItemData9.Style = "solid";
            borderData2.Right = borderItemData9;
            borderData2.SpecialGradient = "";
            borderData2.SpecialMode = 0;
            borderData2.SpecialWidth = 3;
            borderItemData10.Color = (DataObjects.ColorData) resources.GetObject("borderItemData10.Color");
            borderItemData10.ColorInherit = false;
            borderItemData10.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData10.ColorSave");
            borderItemData10.Size = 1;
            borderItemData10.Style = "solid";
            borderData2.Top = borderItemData10;
            this.strBorder2.Data = borderData2;
            this.strBorder2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strBorder2.Location = new Point(0x114, 0x52);
            this.strBorder2.Name = "strBorder2";
            this.strBorder2.Size = new Size(0xd0, 0x10);
            this.strBorder2.TabIndex = 0x85;
            this.strRadius2.Caption = "";
            this.strRadius2.Cursor = Cursors.Hand;
            radiusData2.Active = false;
            radiusData2.BottomLeft = 0;
            radiusData2.BottomRight = 0;
            radiusData2.EditMode = "edit";
            radiusData2.Mode = 0;
            radiusData2.TopLeft = 0;
            radiusData2.TopRight = 0;
            this.strRadius2.Data = radiusData2;
            this.strRadius2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strRadius2.Location = new Point(0x114, 0x68);
            this.strRadius2.Name = "strRadius2";
            this.strRadius2.Size = new Size(0xd0, 20);
            this.strRadius2.TabIndex = 0x84;
            this.strRadius2.TooltipText = "";
            this.strDistances2.Caption = "";
            this.strDistances2.Cursor = Cursors.Hand;
            paddingData2.Active = false;
            paddingData2.all = 0;
            paddingData2.bottom = 0;
            paddingData2.EditMode = "edit";
            paddingData2.horizontal = 0;
            paddingData2.left = 0;
            paddingData2.right = 0;
            paddingData2.top = 0;
            paddingData2.type = "inherit";
            paddingData2.unit = "px";
            paddingData2.vertical = 0;
            this.strDistances2.Data = paddingData2;
            this.strDistances2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strDistances2.ForeColor = Color.Black;
            this.strDistances2.Location = new Point(0x114, 0x99);
            this.strDistances2.MarginMode = false;
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new Size(0xd0, 0x13);
            this.strDistances2.TabIndex = 0x83;
            this.strDistances2.TooltipText = "";
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = Cursors.Hand;
            this.strBackground1.Data = (DataObjects.BackgroundData) resources.GetObject("strBackground1.Data");
            this.strBackground1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new Point(0x1b, 20);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new Size(0xe2, 0x12);
            this.strBackground1.TabIndex = 0x82;
            this.strShadow1.Cursor = Cursors.Hand;
            this.strShadow1.Data = (ShadowData) resources.GetObject("strShadow1.Data");
            this.strShadow1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strShadow1.Location = new Point(0x1b, 130);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new Size(0xd0, 0x11);
            this.strShadow1.TabIndex = 0x81;
            this.strShadow1.TooltipText = "";
            this.strBorder1.Caption = "";
            this.strBorder1.ColorOnly = false;
            this.strBorder1.Cursor = Cursors.Hand;
            borderData3.Active = false;
            borderItemData11.Color = (DataObjects.ColorData) resources.GetObject("borderItemData11.Color");
            borderItemData11.ColorInherit = false;
            borderItemData11.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData11.ColorSave");
            borderItemData11.Size = 1;
            borderItemData11.Style = "solid";
            borderData3.All = borderItemData11;
            borderItemData12.Color = (DataObjects.ColorData) resources.GetObject("borderItemData12.Color");
            borderItemData12.ColorInherit = false;
            borderItemData12.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData12.ColorSave");
            borderItemData12.Size = 1;
            borderItemData12.Style = "solid";
            borderData3.Bottom = borderItemData12;
            borderData3.ColorInherit = false;
            borderData3.LastMultiTab = 0;
            borderItemData13.Color = (DataObjects.ColorData) resources.GetObject("borderItemData13.Color");
            borderItemData13.ColorInherit = false;
            borderItemData13.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData13.ColorSave");
            borderItemData13.Size = 1;
            borderItemData13.Style = "solid";
            borderData3.Left = borderItemData13;
            borderData3.Mode = 0;
            borderItemData14.Color = (DataObjects.ColorData) resources.GetObject("borderItemData14.Color");
            borderItemData14.ColorInherit = false;
            borderItemData14.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData14.ColorSave");
            borderItemData14.Size = 1;
            borderItemData14.Style = "solid";
            borderData3.Right = borderItemData14;
            borderData3.SpecialGradient = "";
            borderData3.SpecialMode = 0;
            borderData3.SpecialWidth = 3;
            borderItemData15.Color = (DataObjects.ColorData) resources.GetObject("borderItemData15.Color");
            borderItemData15.ColorInherit = false;
            borderItemData15.ColorSave = (DataObjects.ColorData) resources.GetObject("borderItemData15.ColorSave");
            borderItemData15.Size = 1;
            borderItemData15.Style = "solid";
            borderData3.Top = borderItemData15;
            this.strBorder1.Data = borderData3;
            this.strBorder1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strBorder1.Location = new Point(0x1b, 0x52);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new Size(0xd0, 0x10);
            this.strBorder1.TabIndex = 0x80;
            this.strRadius1.Caption = "";
            this.strRadius1.Cursor = Cursors.Hand;
            radiusData3.Active = false;
            radiusData3.BottomLeft = 0;
            radiusData3.BottomRight = 0;
            radiusData3.EditMode = "edit";
            radiusData3.Mode = 0;
            radiusData3.TopLeft = 0;
            radiusData3.TopRight = 0;
            this.strRadius1.Data = radiusData3;
            this.strRadius1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strRadius1.Location = new Point(0x1b, 0x68);
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new Size(0xd0, 20);
            this.strRadius1.TabIndex = 0x7f;
            this.strRadius1.TooltipText = "";
            this.strDistances1.Caption = "";
            this.strDistances1.Cursor = Cursors.Hand;
            paddingData3.Active = false;
            paddingData3.all = 0;
            paddingData3.bottom = 0;
            paddingData3.EditMode = "edit";
            paddingData3.horizontal = 0;
            paddingData3.left = 0;
            paddingData3.right = 0;
            paddingData3.top = 0;
            paddingData3.type = "inherit";
            paddingData3.unit = "px";
            paddingData3.vertical = 0;
            this.strDistances1.Data = paddingData3;
            this.strDistances1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.strDistances1.ForeColor = Color.Black;
            this.strDistances1.Location = new Point(0x1b, 0x99);
            this.strDistances1.MarginMode = false;
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new Size(0xd0, 0x13);
            this.strDistances1.TabIndex = 0x7e;
            this.strDistances1.TooltipText = "";
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.toolStrip1);
            this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.Black;
            base.Name = "ImageBorder";
            base.Size = new Size(0x43d, 0x29d);
            base.Load += new EventHandler(this.FennevelEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void label12_Click(object sender, EventArgs e)
        {
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modul is the control's Name, set to "ImageBorder" in InitializeComponent, which ties
            // the selector to this editor's presets.
            ModulPresetSelector selector = new ModulPresetSelector {
                Category = "Paragraphs",
                Modul = base.Name
            };
            selector.ShowDialog();
            // Any result other than OK leaves _myWork, the editors and Loading untouched.
            if (selector.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Loading suppresses SendEvent while controls are refilled. A single SendEvent
                // afterwards pushes the whole preset to the preview and recomputes the Save and
                // Cancel state.
                this.Loading = true;
                // The control name is passed as the new hash, the same fixed value the preset
                // saver uses as Hash.
                this.CorrectHash(base.Name);
                // A preset carries its own layout, so in sub-design mode it has to be merged with
                // the master again before it is shown.
                if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
                {
                    this.MergeMasterData();
                }
                this.LoadControls();
                this.Loading = false;
                this.SendEvent();
            }
        }

        /// <summary>
        /// Hands the _myWork objects to the editors directly, without cloning, so edits made in an
        /// editor and the object in _myWork may be the same instance.
        /// </summary>
        private void LoadControls()
        {
            // Each call site keeps change events from sending: during Load the handlers are not
            // attached yet, and the preset load and Cancel set Loading to true first.
            this.strBackground1.Data = this._myWork.Background;
            this.strDistances1.Data = this._myWork.SmallPadding;
            this.strBorder1.Data = this._myWork.SmallBorder;
            this.strRadius1.Data = this._myWork.SmallRadius;
            this.strShadow1.Data = this._myWork.SmallShadow;
            this.strDistances2.Data = this._myWork.MediumPadding;
            this.strBorder2.Data = this._myWork.MediumBorder;
            this.strRadius2.Data = this._myWork.MediumRadius;
            this.strShadow2.Data = this._myWork.MediumShadow;
            this.strDistances3.Data = this._myWork.LargePadding;
            this.strBorder3.Data = this._myWork.LargeBorder;
            this.strRadius3.Data = this._myWork.LargeRadius;
            this.strShadow3.Data = this._myWork.LargeShadow;
        }

        /// <summary>
        /// In sub-design mode the layout (padding, radius and border geometry) comes from the
        /// master, while border colours stay the sub-design's own. The matching editors are then
        /// locked: padding and radius are disabled, and borders allow colour only.
        /// </summary>
        private void MergeMasterData()
        {
            // The master design's data file lives under the "0" folder of the project save path.
            // If it is absent, nothing is merged and every editor stays fully editable.
            string masterFile = Settings.MyProjectSave + @"\0\paragraph.data\imageborder.dat";
            // The editors are locked only when this file exists, and nothing in this class enables
            // them again or clears ColorOnly, so they stay locked for the control's lifetime.
            if (File.Exists(masterFile))
            {
                // FillData reads the master file into a separate object, so the sub-design's own
                // values in _myWork are still there for the colour copy below.
                ImageBorderData data = new ImageBorderData();
                data = data.FillData(masterFile);
                // Padding and radius are taken over whole from the master, each as a clone;
                // background and shadows are not touched and stay the sub-design's own.
                this._myWork.SmallPadding = data.SmallPadding.Clone();
                this._myWork.MediumPadding = data.MediumPadding.Clone();
                this._myWork.LargePadding = data.LargePadding.Clone();
                this._myWork.SmallRadius = data.SmallRadius.Clone();
                this._myWork.MediumRadius = data.MediumRadius.Clone();
                this._myWork.LargeRadius = data.LargeRadius.Clone();
                // The master border is taken whole, then the sub-design's colours and
                // colour-inherit flags are copied back over it. Only All.ColorInherit is restored
                // among the per-side flags; Top, Right, Left and Bottom keep the master's.
                DataObjects.BorderData data2 = data.SmallBorder.Clone();
                // For example, a master Small border with side width 3 and a sub-design border
                // coloured red ends up with width 3 and red colours on All and on each side.
                data2.All.Color = this._myWork.SmallBorder.All.Color.Clone();
                data2.Top.Color = this._myWork.SmallBorder.Top.Color.Clone();
                data2.Right.Color = this._myWork.SmallBorder.Right.Color.Clone();
                data2.Left.Color = this._myWork.SmallBorder.Left.Color.Clone();
                data2.Bottom.Color = this._myWork.SmallBorder.Bottom.Color.Clone();
                data2.ColorInherit = this._myWork.SmallBorder.ColorInherit;
                data2.All.ColorInherit = this._myWork.SmallBorder.All.ColorInherit;
                this._myWork.SmallBorder = data2.Clone();
                // The medium and large borders repeat the same steps as the small border, reusing
                // data2 as the working copy.
                data2 = data.MediumBorder.Clone();
                data2.All.Color = this._myWork.MediumBorder.All.Color.Clone();
                data2.Top.Color = this._myWork.MediumBorder.Top.Color.Clone();
                data2.Right.Color = this._myWork.MediumBorder.Right.Color.Clone();
                data2.Left.Color = this._myWork.MediumBorder.Left.Color.Clone();
                data2.Bottom.Color = this._myWork.MediumBorder.Bottom.Color.Clone();
                data2.ColorInherit = this._myWork.MediumBorder.ColorInherit;
                data2.All.ColorInherit = this._myWork.MediumBorder.All.ColorInherit;
                this._myWork.MediumBorder = data2.Clone();
                data2 = data.LargeBorder.Clone();
                data2.All.Color = this._myWork.LargeBorder.All.Color.Clone();
                data2.Top.Color = this._myWork.LargeBorder.Top.Color.Clone();
                data2.Right.Color = this._myWork.LargeBorder.Right.Color.Clone();
                data2.Left.Color = this._myWork.LargeBorder.Left.Color.Clone();
                data2.Bottom.Color = this._myWork.LargeBorder.Bottom.Color.Clone();
                data2.ColorInherit = this._myWork.LargeBorder.ColorInherit;
                data2.All.ColorInherit = this._myWork.LargeBorder.All.ColorInherit;
                this._myWork.LargeBorder = data2.Clone();
                // Disabled padding and radius editors keep the merged master values from being
                // edited; ColorOnly lets the border editor change colours but not the geometry.
                this.strDistances1.Enabled = false;
                this.strRadius1.Enabled = false;
                this.strBorder1.ColorOnly = true;
                this.strDistances2.Enabled = false;
                this.strRadius2.Enabled = false;
                this.strBorder2.ColorOnly = true;
                this.strDistances3.Enabled = false;
                this.strRadius3.Enabled = false;
                this.strBorder3.ColorOnly = true;
            }
        }

        /// <summary>
        /// Stores the current data as a named preset under the "Paragraphs" category. Background
        /// images referenced by the data are listed so that they are saved with it.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hash is fixed to "ImageBorder", matching the name that loadToolStripMenuItem_Click
            // passes to CorrectHash when a preset is loaded back.
            ModulSaver saver = new ModulSaver {
                Hash = "ImageBorder",
                Data = this._myWork,
                Cat = "Paragraphs"
            };
            // The background's images are collected into the saver's list before the dialog opens,
            // so the preset can be restored along with the images it references.
            Functions.AddImportedImages(this._myWork.Background, saver.ImportedImages);
            saver.Modul = base.Name;
            // The dialog result is not inspected: storing a preset changes neither _myWork,
            // _inComing nor the dirty state.
            saver.ShowDialog();
        }

        public void UpdateData(object data)
        {
        }

        /// <summary>
        /// Pushes the current data to the preview as a CSS update and recomputes dirty state. Save
        /// and Cancel are enabled only while _myWork differs from _inComing, and MustSave follows
        /// them, so undoing an edit by hand clears the dirty flag.
        /// </summary>
        private void SendEvent()
        {
            if (!this.Loading)
            {
                Instances.MustSave = true;
                // Clearing and executing the command buffer around the send makes each edit go out
                // as one batch, with no commands left over from earlier sends.
                Instances.PHP_Procedure.CmdBufferClear();
                // Sends the entire _myWork even when only one editor changed, so the preview
                // always reflects the full current state.
                ParagraphFunctions.SendFillNew("contentbar.tcs", "ImageBorder", this._myWork, "cssupdate");
                Instances.PHP_Procedure.CmdBufferExec();
                // The flag is cleared after every send, so only the send that follows a change
                // that set it carries an HTML update.
                this._myWork.UpdateHtml = false;
                // IsEqual compares against the last loaded or saved state, so after editing a
                // value and then setting it back, Save and Cancel turn off again.
                bool changed = !this._myWork.IsEqual(this._inComing);
                this.toolStripButton1.Enabled = changed;
                this.toolStripButton2.Enabled = changed;
                Instances.MustSave = changed;
            }
        }

        private void strBackground1_BackgroundChanged(object sender, BackgroundData e)
        {
            // Each handler replaces the matching _myWork member with the object the editor
            // reports, so Background here is whatever instance strBackground1 passed, and then
            // sends.
            this._myWork.Background = e;
            this.SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            // Border handlers map strBorder1, 2 and 3 to the Small, Medium and Large border
            // members.
            this._myWork.SmallBorder = e;
            this.SendEvent();
        }

        private void strBorder2_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            this._myWork.MediumBorder = e;
            this.SendEvent();
        }

        private void strBorder3_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            this._myWork.LargeBorder = e;
            this.SendEvent();
        }

        private void strDistances1_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            // Padding handlers map strDistances1, 2 and 3 to the Small, Medium and Large padding
            // members.
            this._myWork.SmallPadding = e;
            this.SendEvent();
        }

        private void strDistances2_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            this._myWork.MediumPadding = e;
            this.SendEvent();
        }

        private void strDistances3_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            this._myWork.LargePadding = e;
            this.SendEvent();
        }

        private void strRadius1_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            // Radius handlers map strRadius1, 2 and 3 to the Small, Medium and Large radius
            // members.
            this._myWork.SmallRadius = e;
            this.SendEvent();
        }

        private void strRadius2_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            this._myWork.MediumRadius = e;
            this.SendEvent();
        }

        private void strRadius3_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            this._myWork.LargeRadius = e;
            this.SendEvent();
        }

        private void strShadow1_ShadowChanged(object sender, ShadowData e)
        {
            // Shadow handlers map strShadow1, 2 and 3 to the Small, Medium and Large shadow
            // members.
            this._myWork.SmallShadow = e;
            this.SendEvent();
        }

        private void strShadow2_ShadowChanged(object sender, ShadowData e)
        {
            this._myWork.MediumShadow = e;
            this.SendEvent();
        }

        private void strShadow3_ShadowChanged(object sender, ShadowData e)
        {
            this._myWork.LargeShadow = e;
            this.SendEvent();
        }

        /// <summary>
        /// One-shot: the timer is disabled first so the full fill runs exactly once. The content
        /// bar gets the image-border preview and the other bars are filled empty. Only after that
        /// are live edits allowed to send.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            Instances.PHP_Procedure.CmdBufferClear();
            // Uses a "fill" command instead of the "cssupdate" that SendEvent sends, so the
            // content bar is fully rebuilt once, while the other four bars are sent the "Empty"
            // module.
            ParagraphFunctions.SendFill("contentbar.tcs", "ImageBorder", this._myWork, "fill");
            ParagraphFunctions.SendFill("sidebar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("topicbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");
            Instances.PHP_Procedure.CmdBufferExec();
            // From here on, editor changes call through SendEvent to the preview and update the
            // dirty state.
            this.Loading = false;
            // Signals to the rest of the program that this editor finished its initial fill.
            Instances.ModulIsLoaded = true;
        }

        /// <summary>
        /// Save writes _myWork to the data file. _inComing is refreshed here, so later
        /// comparisons measure against the state last saved.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Instances.MustSave = false;
            // Turning the buttons off directly skips a SendEvent, because once _inComing is
            // refreshed the two states are equal anyway.
            this.toolStripButton1.Enabled = false;
            this.toolStripButton2.Enabled = false;
            // Writes to the same file that Load and Cancel read with FillData, so a saved state is
            // what the next Load or Cancel restores.
            Utils.SavePhpSerialized(this._myWork, this.myDataFile);
            // A clone is stored, so later edits to _myWork cannot change the baseline through a
            // shared reference.
            this._inComing = this._myWork.Clone();
        }

        /// <summary>
        /// Cancel reloads from the data file, or restores _inComing while none exists, and merges
        /// the master values in sub-design mode as Load does.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Set before the editors are refilled, so any change events that LoadControls raises
            // are ignored by SendEvent.
            this.Loading = true;
            if (File.Exists(this.myDataFile))
            {
                this._myWork = this._myWork.FillData(this.myDataFile);
            }
            else
            {
                // With no data file written yet, this falls back to the state captured at Load or
                // at the last reset of _inComing.
                this._myWork = this._inComing.Clone();
            }
            if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
            {
                this.MergeMasterData();
            }
            this.LoadControls();
            this.Loading = false;
            // Sends the restored state to the preview, because the earlier edits were already
            // shown there live.
            this.SendEvent();
            this.toolStripButton1.Enabled = false;
            this.toolStripButton2.Enabled = false;
            // SendEvent above may have re-enabled the buttons from the IsEqual comparison, so they
            // and MustSave are forced off afterwards.
            Instances.MustSave = false;
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // The contents view is opened first and the topic is then shown by ID, so the help
            // window opens with navigation visible on the matching page.
            Help.ShowHelp(this, this.helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, this.helpFile, HelpNavigator.TopicId, this.helpID);
        }

        public object Props
        {
            get
            {
                return this._props;
            }
            set
            {
                this._props = value;
            }
        }

        public string Header
        {
            get
            {
                // Only read once, in Load, when it is copied into the toolbar label.
                return this._header;
            }
            set
            {
                this._header = value;
            }
        }
    }
}
