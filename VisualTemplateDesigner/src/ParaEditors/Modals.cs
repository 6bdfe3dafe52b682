/*
 * A user control that edits the styling of a modal dialog and its close button and shows every
 * change in a live preview. All edits go into a working ModalData (_myWork). A second ModalData
 * (_inComing) holds the last loaded or saved state, and comparing the two decides whether Save and
 * Cancel are enabled. Load reads the project file, merges the master's close-button values in a
 * sub-design, fills the controls and attaches the change handlers. A one-shot timer then sends the
 * first full fill and clears Loading. From then on, each handler writes one field and calls
 * SendEvent. Save writes the file, Cancel reloads it, and the host can trigger either through Tag
 * and Invalidate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VisualTemplateDesigner.Components;
using DataObjects;
using TelveTia;
using System.IO;
using Utilities;
using VisualTemplateDesigner.InternClasses;
using StrColorPicker;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// The host must set Header and a Tag holding an UpdateInfo before this control is shown and
    /// invalidated, because Load and the Invalidated handler read them.
    /// </summary>
    public class Modals : System.Windows.Forms.UserControl
    {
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
        private object _props = new object();
        /// <summary>
        /// Load copies this into the tool-strip label once, so a Header assigned after Load does
        /// not change the label.
        /// </summary>
        private string _header = "ddd";
        private ImageList imageList1;
        private ToolStripButton toolStripButton9;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        /// <summary>
        /// The controls whose names end in 8 feed the dialog's own Background, Border, Radius and
        /// Shadow fields. The ones ending in 1 feed the matching Close fields for the close button.
        /// </summary>
        private strShadow strShadow8;
        private strRadius strRadius8;
        private strBorder strBorder8;
        private strBackground strBackground8;
        private FontPreview fontPreview2;
        private FontPreview fontPreview1;
        private ComboBox comboBox3;
        private Label label2;
        private Label label1;
        private ComboBox comboBox1;
        /// <summary>
        /// Edits SepColor.
        /// </summary>
        private strColorCtrl strColorCtrl1;
        private Label label7;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyFromMasterToolStripMenuItem;
        private LineSeparator lineSeparator1;
        private PopupControl popupControl4;
        /// <summary>
        /// Edits BackColor. popupControl4 sets the matching BackOpacity.
        /// </summary>
        private strColorCtrl strColorCtrl2;
        private Label label3;
        /// <summary>
        /// The working copy: every change handler writes into it, SendEvent sends it, and Save
        /// serializes it.
        /// </summary>
        private ModalData _myWork = new ModalData();
        /// <summary>
        /// The baseline that SendEvent compares against. It is replaced only by clones of _myWork:
        /// on load, after the sub-design merge on load, and on save.
        /// </summary>
        private ModalData _inComing = new ModalData();

        /// <summary>
        /// This is the per-project data file that Load, Save and Revert use. Load falls back to the
        /// ModalData defaults when the file does not exist.
        /// </summary>
        private string myDataFile = Settings.MyProjectParaData + "modals.dat";
        private PopupControl popupControl7;
        private PopupControl popupControl6;
        private PopupControl popupControl2;
        private PopupControl popupControl1;
        private RowSeparator rowSeparator2;
        private RowSeparator rowSeparator1;
        private ComboBox comboBox2;
        private strShadow strShadow1;
        private strRadius strRadius1;
        private strBorder strBorder1;
        private strBackground strBackground1;
        private Label label4;
        private PopupControl popupControl3;
        private PopupControl popupControl5;
        private ComboBox comboBox4;
        private strShadow strShadow2;
        private strRadius strRadius2;
        private strBorder strBorder2;
        private strBackground strBackground2;
        private Label label5;
        private RowSeparator rowSeparator3;
        private RowSeparator rowSeparator4;
        private strColorCtrl strColorCtrl3;
        private Label label6;
        private Label label8;
        private ComboBox comboBox5;
        private FontPreview fontPreview3;
        private FontPreview fontPreview4;
        private strShadow strShadow3;
        private strRadius strRadius3;
        private strBorder strBorder3;
        private strBackground strBackground3;
        private PopupControl popupControl8;
        /// <summary>
        /// Edits CloseColor.
        /// </summary>
        private strColorCtrl strColorCtrl4;
        private Button button1;
        private Label label9;
        private CheckBox checkBox1;

        /// <summary>
        /// The help button becomes visible in Load only when this file exists.
        /// </summary>
        string helpFile = LangCtrl.Language.LanguagePath + @"\help\VTDHelp.chm";
        /// <summary>
        /// Filled in Load from the help index under the key "modals", and passed as the topic ID
        /// when help is shown.
        /// </summary>
        string helpID = "";

        /// <summary>
        /// Starts true and blocks SendEvent. It is cleared only by the first timer tick, and again
        /// at the end of a revert or a preset load, each of which sets it true while it refills the
        /// controls.
        /// </summary>
        private bool Loading = true;

        public object Props
        {
            get { return _props; }
            set { _props = value; }
        }

        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Reading data and wiring the change handlers wait for the Load
        /// event.
        /// </summary>
        public Modals()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: read the data, take the baseline, merge the master, fill the
        /// controls, and only then attach the change handlers and start the timer. Attaching the
        /// handlers earlier would make LoadControls write every value back through them.
        /// </summary>
        private void FennevelEdit_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = _header;
            if (File.Exists(helpFile)) toolStripButton9.Visible = true;
            LangCtrl.LangCtrl helpIndex = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            helpID = helpIndex.GetMessage("modals");

            // ctrl supplies the strings specific to this editor from modals.ini, while GetComText
            // and GetParaText supply shared captions.
            LangCtrl.LangCtrl ctrl = new LangCtrl.LangCtrl(LangCtrl.Language.LanguagePath + "modals.ini");
            // The tool-strip buttons draw only images, so their Text appears only as the tooltip.
            // Clearing it when tooltips are off removes the tooltip and leaves the icon.
            if (ProgramSettings.Setup.ShowTooltips)
            {
                toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
                toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
                toolStripButton3.Text = LangCtrl.Language.GetComText("_presets");
                toolStripButton9.Text = LangCtrl.Language.GetComText("_help");
            }
            else
            {
                toolStripButton1.Text = "";
                toolStripButton2.Text = "";
                toolStripButton3.Text = "";
                toolStripButton9.Text = "";
            }
            loadToolStripMenuItem.Text = LangCtrl.Language.GetComText("_load");
            saveToolStripMenuItem.Text = LangCtrl.Language.GetComText("_save");
            copyFromMasterToolStripMenuItem.Text = LangCtrl.Language.GetComText("_copy_from_master");
            tabPage1.Text = LangCtrl.Language.GetComText("_common");
            tabPage2.Text = ctrl.GetMessage("_bg_test_animate");
            button1.Text = ctrl.GetMessage("_hideall");
            label9.Text = ctrl.GetMessage("_hideallinfo");

            fontPreview1.Caption = ctrl.GetMessage("_forefont");
            fontPreview2.Caption = ctrl.GetMessage("_linkfont");

            label1.Text = ctrl.GetMessage("_ani_help");
            label2.Text = ctrl.GetMessage("_btn_type");
            label7.Text = ctrl.GetMessage("_sep_color");

            label4.Text = ctrl.GetMessage("_close_btn");

            // This sets the image file name and prefix used for backgrounds, so the dialog
            // background and the close-button background keep their images apart.
            strBackground8.ImageFile = "Modal";
            strBackground8.PreFix = "bg";

           
            strBackground1.ImageFile = "Modal";
            strBackground1.PreFix = "close";

            // The order of these six entries must match the index-to-class mapping in LoadControls
            // and comboBox3_SelectedIndexChanged, where index 0 maps to "btn btn-default" and 5 to
            // "btn btn-danger".
            comboBox3.Items.Clear();
            comboBox3.Items.Add(LangCtrl.Language.GetParaText("_default"));
            comboBox3.Items.Add(LangCtrl.Language.GetParaText("_primary"));
            comboBox3.Items.Add(LangCtrl.Language.GetParaText("_success"));
            comboBox3.Items.Add(LangCtrl.Language.GetParaText("_info"));
            comboBox3.Items.Add(LangCtrl.Language.GetParaText("_warning"));
            comboBox3.Items.Add(LangCtrl.Language.GetParaText("_danger"));

            // Four entries, so a stored Animation value of 2 selects the third entry and 3 selects
            // the last.
            comboBox1.Items.Clear();
            comboBox1.Items.Add(ctrl.GetMessage("_none"));
            comboBox1.Items.Add(ctrl.GetMessage("_shift"));
            comboBox1.Items.Add(ctrl.GetMessage("_fade"));
            comboBox1.Items.Add(ctrl.GetMessage("_zoom"));

            checkBox1.Text = ctrl.GetMessage("_AnimateClose");

            // The entry order defines the CloseIcon numbers: 0 for no icon up to 4 for the last
            // icon entry.
            comboBox2.Items.Clear();
            comboBox2.Items.Add(ctrl.GetMessage("_no_icon"));
            comboBox2.Items.Add(ctrl.GetMessage("_close_icon"));
            comboBox2.Items.Add(ctrl.GetMessage("_poweroff_icon"));
            comboBox2.Items.Add(ctrl.GetMessage("_closecircle_icon"));
            comboBox2.Items.Add(ctrl.GetMessage("_closecircleo_icon"));

            popupControl4.Caption = LangCtrl.Language.GetComText("_opacity");
            popupControl1.Caption = LangCtrl.Language.GetComText("_width");
            popupControl2.Caption = LangCtrl.Language.GetComText("_height");
            popupControl6.Caption = ctrl.GetMessage("_pos_right");
            popupControl7.Caption = ctrl.GetMessage("_pos_top");
            popupControl8.Caption = ctrl.GetMessage("_icon_size");

            label3.Text = ctrl.GetMessage("_back_color");

            // FillData returns the loaded object, which replaces the freshly constructed default
            // instance.
            if (File.Exists(myDataFile))
            {
                _myWork = _myWork.FillData(myDataFile);
            }
            // _inComing is the baseline that SendEvent compares against. It has to be a clone,
            // because sharing the reference with _myWork would make every edit compare equal and
            // keep Save disabled.
            _inComing = _myWork.Clone();

            // In a sub-design that is not the master, the close-button geometry and icon are taken
            // from the master project. The baseline is cloned again after the merge so that the
            // merged values do not count as unsaved changes.
            if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
            {
                MergeMasterData();
                _inComing = _myWork.Clone();
            }

            // The combo and check box handlers are wired in InitializeComponent, so they already
            // fire here. They write the just-loaded values back into _myWork and set UpdateHtml,
            // but SendEvent returns at once because Loading is still true.
            LoadControls();

            // Application.DoEvents runs pending messages before the change handlers below are
            // attached. Events raised by LoadControls that are still queued therefore reach no
            // handler.
            Application.DoEvents();

            // The host uses Invalidate as its signal to apply OK or Cancel. See
            // FennevelEdit_Invalidated.
            this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);

            fontPreview1.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
            fontPreview2.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview2_FontDataChanged);
            strBackground8.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground8_BackgroundChanged);
            strBorder8.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder8_BorderDataChanged);
            strRadius8.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius8_RadiusDataChanged);
            
            strShadow8.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow8_ShadowChanged);

            strColorCtrl1.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl1_ColorChange);

            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            popupControl4.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl4_PopUpChanged);
            strColorCtrl2.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl2_ColorChange);
            // This is called directly so TestMode matches the initially selected tab. Because
            // Loading is still true here, SendEvent returns early, and the timer's fill carries
            // the value to the preview.
            tabControl1_SelectedIndexChanged(null, null);


            // The close-button editors are wired the same way as the dialog editors above, each
            // writing one Close field.
            strBackground1.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            strBorder1.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
            strRadius1.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
            strShadow1.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);

            popupControl1.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
            popupControl2.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
            popupControl6.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl6_PopUpChanged);
            popupControl7.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl7_PopUpChanged);
            popupControl8.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl8_PopUpChanged);
            strColorCtrl4.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl4_ColorChange);
            // Pressing and releasing are handled separately, so the preview changes while the
            // button is held and changes back on release.
            button1.MouseDown += new MouseEventHandler(button1_MouseDown);
            button1.MouseUp += new MouseEventHandler(button1_MouseUp);

            // Interval is left at the Timer default of 100 ms, so the first full fill runs shortly
            // after Load returns and the message loop resumes.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Pressing the button hides the header and footer in the preview, and releasing it shows
        /// them again. It works only as a press-and-hold toggle, and each change forces an HTML
        /// rebuild.
        /// </summary>
        private void button1_MouseUp(object sender, MouseEventArgs e)
        {
            _myWork.HideHeaderFooter = false;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            _myWork.HideHeaderFooter = true;
            _myWork.UpdateHtml = true;
            SendEvent();
        }


        private void strColorCtrl4_ColorChange(object sender, ColorChangedArgs e)
        {
            _myWork.CloseColor = e.CssColor;
            SendEvent();
        }

        private void popupControl8_PopUpChanged(object sender, IntChangedArgs e)
        {
            // popupControl8 is set up with Min 12, Max 40 and Default 20.
            _myWork.CloseSize = e.Value;
            SendEvent();
        }

        private void popupControl1_PopUpChanged(object sender, IntChangedArgs e)
        {
            // Width and height (popupControl1 and popupControl2) are set up with Min 20, Max 300
            // and Default 50.
            _myWork.CloseWidth = e.Value;
            SendEvent();
        }

        private void popupControl2_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.CloseHeight = e.Value;
            SendEvent();
        }

        private void popupControl6_PopUpChanged(object sender, IntChangedArgs e)
        {
            // The right and top offsets (popupControl6 and popupControl7) are set up with Min -100
            // and Max 100, so the close button can be moved outward as well as inward.
            _myWork.CloseRight = e.Value;
            SendEvent();
        }

        private void popupControl7_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.CloseTop = e.Value;
            SendEvent();
        }

        private void strShadow1_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.CloseShadow = e;
            SendEvent();
        }

        private void strRadius1_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.CloseRadius = e;
            SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.CloseBorder = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.CloseBackground = e;
            SendEvent();
        }


        private void popupControl4_PopUpChanged(object sender, IntChangedArgs e)
        {
            // popupControl4 is set up with Min 0, Max 100 and Default 50.
            _myWork.BackOpacity = e.Value;
            SendEvent();
        }

        private void strColorCtrl2_ColorChange(object sender, ColorChangedArgs e)
        {
            _myWork.BackColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl1_ColorChange(object sender, ColorChangedArgs e)
        {
            _myWork.SepColor = e.CssColor;
            SendEvent();
        }

        /// <summary>
        /// Test mode is on only while the second tab is selected. The markup is rebuilt on every
        /// tab change.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _myWork.TestMode = false;
            // Tab index 1 is the animation tab, tabPage2. Any other index, including tab 0, turns
            // test mode off.
            if (tabControl1.SelectedIndex == 1) _myWork.TestMode = true;
            _myWork.UpdateHtml = true;
            SendEvent();
        }


        private void strShadow8_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.Shadow = e;
            SendEvent();
        }

        private void strRadius8_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.Radius = e;
            SendEvent();
        }

        private void strBorder8_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.Border = e;
            SendEvent();

        }

        private void strBackground8_BackgroundChanged(object sender, BackgroundData e)
        {
            // The event argument is stored as it is and sent with the next SendEvent.
            _myWork.Background = e;
            SendEvent();
        }

        private void fontPreview2_FontDataChanged(object sender, FontData e)
        {
            _myWork.LinkFont = e;
            SendEvent();

        }

        private void fontPreview1_FontDataChanged(object sender, FontData e)
        {
            _myWork.ForeFont = e;
            SendEvent();
        }

        /// <summary>
        /// This reads the master design's saved modal data from project folder 0. Only the
        /// close-button size, offsets and icon are copied. The matching controls are disabled so
        /// those values cannot be edited in a sub-design. If the file is missing, nothing changes
        /// and the controls stay enabled.
        /// </summary>
        private void MergeMasterData()
        {
            string fn = Settings.MyProjectSave + @"\0\paragraph.data\modals.dat";
            if (File.Exists(fn))
            {
                // The new instance only serves to call FillData. Its return value replaces it.
                ModalData _r = new ModalData();
                _r = _r.FillData(fn);
                // CloseColor, CloseBackground, CloseBorder, CloseShadow and CloseRadius are not
                // copied, so they stay editable per sub-design.
                _myWork.CloseHeight = _r.CloseHeight;
                _myWork.CloseWidth = _r.CloseWidth;
                _myWork.CloseTop = _r.CloseTop;
                _myWork.CloseSize = _r.CloseSize;
                _myWork.CloseRight = _r.CloseRight;
                _myWork.CloseIcon = _r.CloseIcon;

                // The color, background, border, radius and shadow editors for the close button
                // stay enabled. Nothing in this class enables the disabled controls again.
                comboBox2.Enabled = false;
                popupControl1.Enabled = false;
                popupControl2.Enabled = false;
                popupControl6.Enabled = false;
                popupControl7.Enabled = false;
                popupControl8.Enabled = false;
            }
        }

        /// <summary>
        /// This copies every ModalData field into its control. Callers set Loading to true first,
        /// because assigning values raises change events that would otherwise be sent to the
        /// preview one at a time.
        /// </summary>
        private void LoadControls()
        {
            // Assigning Checked raises checkBox1_CheckedChanged only when the value changes, and
            // while Loading is true that handler only writes the same value back.
            checkBox1.Checked = _myWork.AnimateClose;

            // Values are assigned as they come from the data.
            popupControl2.Value = _myWork.CloseHeight;
            popupControl1.Value = _myWork.CloseWidth;
            popupControl6.Value = _myWork.CloseRight;
            popupControl7.Value = _myWork.CloseTop;
            popupControl8.Value = _myWork.CloseSize;
            strColorCtrl4.CssColor = _myWork.CloseColor;
            
            // SelectedIndex throws if CloseIcon lies outside 0 to 4. The five items added in Load
            // define that range.
            comboBox2.SelectedIndex = _myWork.CloseIcon;

            // These hand the stored data objects to the editor controls, so the editors show the
            // loaded background, border, shadow and radius for the close button.
            strBackground1.Data = _myWork.CloseBackground;
            strBorder1.Data = _myWork.CloseBorder;
            strShadow1.Data = _myWork.CloseShadow;
            strRadius1.Data = _myWork.CloseRadius;

            strColorCtrl2.CssColor = _myWork.BackColor;
            popupControl4.Value = _myWork.BackOpacity;

            fontPreview1.Data = _myWork.ForeFont;
            fontPreview2.Data = _myWork.LinkFont;
            strBackground8.Data = _myWork.Background;
            strBorder8.Data = _myWork.Border;
            strRadius8.Data = _myWork.Radius;
            strShadow8.Data = _myWork.Shadow;
            // Animation indexes the four entries of comboBox1, so its valid range is 0 to 3.
            comboBox1.SelectedIndex = _myWork.Animation;

            // Only these six class strings map to a list entry. Any other value leaves comboBox3
            // on its previous selection, and _myWork.Button keeps the unknown string.
            if (_myWork.Button == "btn btn-default") comboBox3.SelectedIndex = 0;
            if (_myWork.Button == "btn btn-primary") comboBox3.SelectedIndex = 1;
            if (_myWork.Button == "btn btn-success") comboBox3.SelectedIndex = 2;
            if (_myWork.Button == "btn btn-info") comboBox3.SelectedIndex = 3;
            if (_myWork.Button == "btn btn-warning") comboBox3.SelectedIndex = 4;
            if (_myWork.Button == "btn btn-danger") comboBox3.SelectedIndex = 5;

            // The separator color is set last. Its ColorChange handler is already attached at that
            // point when LoadControls runs from a revert or a preset load, but Loading blocks the
            // send.
            strColorCtrl1.CssColor = _myWork.SepColor;
        }

        public void UpdateData(object data)
        {
         
        }

        /// <summary>
        /// Pushes the current ModalData to the live preview and recomputes the dirty state. It does
        /// nothing while Loading is true, so control setters that raise change events during
        /// LoadControls or a revert cannot reach the preview or mark the project as changed.
        /// </summary>
        private void SendEvent()
        {
            if (Loading) return;
            // MustSave is set to true first and then overwritten by the equality check below, so
            // its final value always follows the comparison with _inComing.
            Instances.MustSave = true;

            // The single SendFillNew call is placed between CmdBufferClear and CmdBufferExec, the
            // same bracket that timer1_Tick puts around its five fills.
            Instances.PHP_Procedure.CmdBufferClear();
            // Unlike the timer's SendFill with "fill", this sends only the modal content bar, with
            // the "cssupdate" mode.
            ParagraphFunctions.SendFillNew("contentbar.tcs", "Modals", _myWork, "cssupdate");
            Instances.PHP_Procedure.CmdBufferExec();
            // UpdateHtml is a one-shot request for the preview to rebuild its markup rather than
            // only its CSS. It is reset after every send, so each caller that needs a rebuild must
            // set it again just before calling.
            _myWork.UpdateHtml = false;
 
            // The Save and Cancel buttons are enabled only while the working copy differs from the
            // snapshot taken at load or at the last save. Undoing an edit by hand therefore disables them again and
            // clears MustSave.
            bool changed = !_myWork.IsEqual(_inComing);
            toolStripButton1.Enabled = changed;
            toolStripButton2.Enabled = changed;
            Instances.MustSave = changed;
        }

        /// <summary>
        /// Writing the file also replaces _inComing with a clone of what was saved. After a save,
        /// the next edit is compared with what was just saved.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Save sends nothing to the preview, because the preview already shows _myWork.
            Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            // Writes to myDataFile, the same file that Load and Cancel read.
            Utils.SavePhpSerialized(_myWork, myDataFile);
            _inComing = _myWork.Clone();
        }

        /// <summary>
        /// Revert reloads the saved file, or copies _inComing while none exists. In a sub-design
        /// the master-merged close-button values are re-applied here as on load. _inComing is not
        /// replaced, so the baseline stays the one taken at load or at the last save.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Setting Loading first keeps LoadControls from sending each value to the preview. The
            // one send happens after Loading is cleared.
            Loading = true;
            if (File.Exists(myDataFile)) _myWork = _myWork.FillData(myDataFile);
            else _myWork = _inComing.Clone();
            if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
            {
                MergeMasterData();
            }
            // Without this, the controls would keep showing the abandoned edits while _myWork
            // holds the reverted data.
            LoadControls();
            Loading = false;
            _myWork.UpdateHtml = true;
            SendEvent();
            // These are forced off after SendEvent, whatever its comparison found, so a reverted
            // state always counts as unchanged.
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            Instances.MustSave = false;
        }

        /// <summary>
        /// The host signals OK or Cancel through an UpdateInfo object in Tag and then invalidates
        /// the control. Each flag is cleared after it is handled so a later repaint does not save
        /// or revert a second time.
        /// </summary>
        void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
        {
            // This assumes Tag always holds an UpdateInfo. The direct cast fails on any other
            // object.
            Structures.UpdateInfo ui = (VisualTemplateDesigner.Structures.UpdateInfo)this.Tag;
            // If both flags are set, Save runs first and the revert then reloads the file that was
            // just written.
            if (ui.Ok)
            {
                toolStripButton1.PerformClick();
                ui.Ok = false;
            }
            if (ui.Cancel)
            {
                toolStripButton2.PerformClick();
                ui.Cancel = false;
            }
        }

        /// <summary>
        /// This runs once, on the first tick after Load. It fills the content bar with the modal
        /// data and empties the other four bars. Only after that is Loading cleared, so no
        /// cssupdate is sent before the first full fill has reached the preview.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this a one-time step, so the full fill is never
            // repeated.
            timer1.Enabled = false;
            Instances.PHP_Procedure.CmdBufferClear();
            // The content bar gets the full modal data with the "fill" mode rather than
            // "cssupdate".
            ParagraphFunctions.SendFill("contentbar.tcs", "Modals", _myWork, "fill");
            // The sidebar, topic bar, top bar and bottom bar are each filled with the "Empty"
            // module and a blank object, so only the modal appears in the preview.
            ParagraphFunctions.SendFill("sidebar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("topicbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");
            Instances.PHP_Procedure.CmdBufferExec();
            Loading = false;
            // Set only after the first full fill has been executed.
            Instances.ModulIsLoaded = true;
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the preset save dialog with the current working copy under the hash "Modals"
            // in the "Paragraphs" category.
            GlobalDialogs.ModulSaver dlg = new GlobalDialogs.ModulSaver();
            dlg.Hash = "Modals";
            dlg.Data = _myWork;
            dlg.Cat = "Paragraphs";
            // Images referenced by _myWork.Background are added to the dialog's ImportedImages
            // list.
            Functions.AddImportedImages(_myWork.Background, dlg.ImportedImages);
            dlg.Modul = this.Name;
            // The dialog result is not checked, and nothing in _myWork or the baseline changes
            // here.
            dlg.ShowDialog();
        }

        /// <summary>
        /// newHash is not used, apart from being passed to CopyPresetImages. The preset selector is
        /// expected to leave its data in the temp presets file, which replaces the working copy.
        /// The value in oldHash is not used either.
        /// </summary>
        public void CorrectHash(string newHash)
        {
            string oldHash = Functions.GetOldHash();
            ModalData _r = new ModalData();
            // The temp presets file is read as it is. FillData returns the loaded object, and its
            // clone becomes the new working copy.
            _r = _r.FillData(Settings.MyProjectTempPath + @"\presets\data.dat");
            _myWork = _r.Clone();
            Functions.CopyPresetImages(newHash);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalDialogs.ModulPresetSelector dlg = new GlobalDialogs.ModulPresetSelector();
            dlg.Category = "Paragraphs";
            dlg.Modul = this.Name;
            dlg.ShowDialog();
            // Cancelling the selector leaves the working copy, the controls and Loading untouched.
            if (dlg.DialogResult == DialogResult.OK)
            {
                // Loading stays true while the preset and the master merge are applied, so that
                // only the single SendEvent at the end reaches the preview. _inComing is kept, so
                // a loaded preset shows as unsaved.
                Loading = true;
                // The control's Name is passed as the new hash, matching the Modul value given to
                // both dialogs.
                CorrectHash(this.Name);
                if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
                {
                    MergeMasterData();
                }
                // Switching back to the first tab leaves test mode. Because Loading is true here,
                // the tab-change handler does not send anything on its own.
                tabControl1.SelectedIndex = 0;
                LoadControls();
                Loading = false;
                // A loaded preset can change the icon, button class and animation, so the one send
                // requests a full HTML rebuild.
                _myWork.UpdateHtml = true;
                SendEvent();
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // The table of contents is opened before the topic is shown by its ID.
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }

        /// <summary>
        /// Focus moves to the tool strip so that the mouse wheel does not go on cycling the
        /// drop-down. Indexes 0 to 5 map to the same six class strings that LoadControls reads
        /// back.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (comboBox3.SelectedIndex == 0) _myWork.Button = "btn btn-default";
            if (comboBox3.SelectedIndex == 1) _myWork.Button = "btn btn-primary";
            if (comboBox3.SelectedIndex == 2) _myWork.Button = "btn btn-success";
            if (comboBox3.SelectedIndex == 3) _myWork.Button = "btn btn-info";
            if (comboBox3.SelectedIndex == 4) _myWork.Button = "btn btn-warning";
            if (comboBox3.SelectedIndex == 5) _myWork.Button = "btn btn-danger";
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored value is the raw list index, -1 to 3. See the entry order in Load.
            _myWork.Animation = comboBox1.SelectedIndex;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void copyFromMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The icon, button style and animation change the markup, so these handlers request an
        /// HTML rebuild. The other handlers send only a CSS update.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 is stored if nothing is selected. Otherwise 0 to 4, following the entry order in
            // Load.
            _myWork.CloseIcon = comboBox2.SelectedIndex;
            toolStrip1.Focus();
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // No HTML rebuild is requested here, so this flag reaches the preview through a CSS
            // update only.
            _myWork.AnimateClose = checkBox1.Checked;
            SendEvent();
        }


        #region Vom Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the context menu, the image list and the timer, which were created
            // with this container. The child controls are disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Modals));
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData2 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData3 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData3 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData11 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData12 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData13 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData14 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData15 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData4 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData4 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData16 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData17 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData18 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData19 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData20 = new DataObjects.BorderItemData();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyFromMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.strColorCtrl4 = new TelveTia.strColorCtrl();
            this.popupControl8 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl7 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl6 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.strShadow1 = new TelveTia.strShadow();
            this.strRadius1 = new TelveTia.strRadius();
            this.strBorder1 = new TelveTia.strBorder();
            this.strBackground1 = new TelveTia.strBackground();
            this.label4 = new System.Windows.Forms.Label();
            this.rowSeparator2 = new VisualTemplateDesigner.Components.RowSeparator();
            this.rowSeparator1 = new VisualTemplateDesigner.Components.RowSeparator();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.fontPreview2 = new TelveTia.FontPreview();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.strShadow8 = new TelveTia.strShadow();
            this.strRadius8 = new TelveTia.strRadius();
            this.strBorder8 = new TelveTia.strBorder();
            this.strBackground8 = new TelveTia.strBackground();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.popupControl4 = new VisualTemplateDesigner.Components.PopupControl();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lineSeparator1 = new VisualTemplateDesigner.Components.LineSeparator();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.popupControl3 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl5 = new VisualTemplateDesigner.Components.PopupControl();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.strShadow2 = new TelveTia.strShadow();
            this.strRadius2 = new TelveTia.strRadius();
            this.strBorder2 = new TelveTia.strBorder();
            this.strBackground2 = new TelveTia.strBackground();
            this.label5 = new System.Windows.Forms.Label();
            this.rowSeparator3 = new VisualTemplateDesigner.Components.RowSeparator();
            this.rowSeparator4 = new VisualTemplateDesigner.Components.RowSeparator();
            this.strColorCtrl3 = new TelveTia.strColorCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.fontPreview3 = new TelveTia.FontPreview();
            this.fontPreview4 = new TelveTia.FontPreview();
            this.strShadow3 = new TelveTia.strShadow();
            this.strRadius3 = new TelveTia.strRadius();
            this.strBorder3 = new TelveTia.strBorder();
            this.strBackground3 = new TelveTia.strBackground();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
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
            this.toolStripButton9});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(869, 25);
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
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyFromMasterToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.OwnerItem = this.toolStripButton3;
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(164, 76);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadToolStripMenuItem.Image")));
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(160, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // copyFromMasterToolStripMenuItem
            // 
            this.copyFromMasterToolStripMenuItem.Name = "copyFromMasterToolStripMenuItem";
            this.copyFromMasterToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.copyFromMasterToolStripMenuItem.Text = "copyFromMaster";
            this.copyFromMasterToolStripMenuItem.Visible = false;
            this.copyFromMasterToolStripMenuItem.Click += new System.EventHandler(this.copyFromMasterToolStripMenuItem_Click);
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
            // toolStripButton9
            // 
            this.toolStripButton9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::VisualTemplateDesigner.Properties.Resources.Question2;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton9.Visible = false;
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(869, 444);
            this.panel1.TabIndex = 9;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(-1, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(865, 440);
            this.tabControl1.TabIndex = 106;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.strColorCtrl4);
            this.tabPage1.Controls.Add(this.popupControl8);
            this.tabPage1.Controls.Add(this.popupControl7);
            this.tabPage1.Controls.Add(this.popupControl6);
            this.tabPage1.Controls.Add(this.popupControl2);
            this.tabPage1.Controls.Add(this.popupControl1);
            this.tabPage1.Controls.Add(this.comboBox2);
            this.tabPage1.Controls.Add(this.strShadow1);
            this.tabPage1.Controls.Add(this.strRadius1);
            this.tabPage1.Controls.Add(this.strBorder1);
            this.tabPage1.Controls.Add(this.strBackground1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.rowSeparator2);
            this.tabPage1.Controls.Add(this.rowSeparator1);
            this.tabPage1.Controls.Add(this.strColorCtrl1);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.comboBox3);
            this.tabPage1.Controls.Add(this.fontPreview2);
            this.tabPage1.Controls.Add(this.fontPreview1);
            this.tabPage1.Controls.Add(this.strShadow8);
            this.tabPage1.Controls.Add(this.strRadius8);
            this.tabPage1.Controls.Add(this.strBorder8);
            this.tabPage1.Controls.Add(this.strBackground8);
            this.tabPage1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(857, 413);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(287, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(176, 49);
            this.label9.TabIndex = 145;
            this.label9.Text = "label9";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(290, 80);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(173, 23);
            this.button1.TabIndex = 144;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // strColorCtrl4
            // 
            this.strColorCtrl4.AllowOpacity = false;
            this.strColorCtrl4.AllowTransparent = false;
            this.strColorCtrl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl4.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl4.ColorData")));
            this.strColorCtrl4.CssColor = "#FFFFFF";
            this.strColorCtrl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl4.Location = new System.Drawing.Point(716, 29);
            this.strColorCtrl4.Name = "strColorCtrl4";
            this.strColorCtrl4.Opacity = 100;
            this.strColorCtrl4.ShowPalettes = true;
            this.strColorCtrl4.Size = new System.Drawing.Size(16, 18);
            this.strColorCtrl4.TabIndex = 143;
            // 
            // popupControl8
            // 
            this.popupControl8.AllowReset = true;
            this.popupControl8.BackColor = System.Drawing.Color.Transparent;
            this.popupControl8.Caption = "CB-Min-Width";
            this.popupControl8.Default = 20;
            this.popupControl8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl8.ForeColor = System.Drawing.Color.Black;
            this.popupControl8.Image = global::VisualTemplateDesigner.Properties.Resources.Text_Plus;
            this.popupControl8.Location = new System.Drawing.Point(738, 29);
            this.popupControl8.Max = 40;
            this.popupControl8.Min = 12;
            this.popupControl8.Name = "popupControl8";
            this.popupControl8.Size = new System.Drawing.Size(125, 19);
            this.popupControl8.TabIndex = 142;
            this.popupControl8.Value = 30;
            // 
            // popupControl7
            // 
            this.popupControl7.AllowReset = true;
            this.popupControl7.BackColor = System.Drawing.Color.Transparent;
            this.popupControl7.Caption = "CB-Min-Width";
            this.popupControl7.Default = 0;
            this.popupControl7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl7.ForeColor = System.Drawing.Color.Black;
            this.popupControl7.Image = global::VisualTemplateDesigner.Properties.Resources.margintop;
            this.popupControl7.Location = new System.Drawing.Point(716, 134);
            this.popupControl7.Max = 100;
            this.popupControl7.Min = -100;
            this.popupControl7.Name = "popupControl7";
            this.popupControl7.Size = new System.Drawing.Size(125, 19);
            this.popupControl7.TabIndex = 141;
            this.popupControl7.Value = 0;
            // 
            // popupControl6
            // 
            this.popupControl6.AllowReset = true;
            this.popupControl6.BackColor = System.Drawing.Color.Transparent;
            this.popupControl6.Caption = "CB-Min-Width";
            this.popupControl6.Default = 0;
            this.popupControl6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl6.ForeColor = System.Drawing.Color.Black;
            this.popupControl6.Image = global::VisualTemplateDesigner.Properties.Resources.marginright;
            this.popupControl6.Location = new System.Drawing.Point(716, 109);
            this.popupControl6.Max = 100;
            this.popupControl6.Min = -100;
            this.popupControl6.Name = "popupControl6";
            this.popupControl6.Size = new System.Drawing.Size(125, 19);
            this.popupControl6.TabIndex = 140;
            this.popupControl6.Value = 0;
            // 
            // popupControl2
            // 
            this.popupControl2.AllowReset = true;
            this.popupControl2.BackColor = System.Drawing.Color.Transparent;
            this.popupControl2.Caption = "CB-Min-Width";
            this.popupControl2.Default = 50;
            this.popupControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl2.ForeColor = System.Drawing.Color.Black;
            this.popupControl2.Image = global::VisualTemplateDesigner.Properties.Resources.height;
            this.popupControl2.Location = new System.Drawing.Point(716, 84);
            this.popupControl2.Max = 300;
            this.popupControl2.Min = 20;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(125, 19);
            this.popupControl2.TabIndex = 139;
            this.popupControl2.Value = 30;
            // 
            // popupControl1
            // 
            this.popupControl1.AllowReset = true;
            this.popupControl1.BackColor = System.Drawing.Color.Transparent;
            this.popupControl1.Caption = "CB-Min-Width";
            this.popupControl1.Default = 50;
            this.popupControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl1.ForeColor = System.Drawing.Color.Black;
            this.popupControl1.Image = global::VisualTemplateDesigner.Properties.Resources.width;
            this.popupControl1.Location = new System.Drawing.Point(716, 60);
            this.popupControl1.Max = 300;
            this.popupControl1.Min = 20;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(125, 19);
            this.popupControl1.TabIndex = 138;
            this.popupControl1.Value = 30;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(506, 29);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(191, 22);
            this.comboBox2.TabIndex = 137;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // strShadow1
            // 
            this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
            this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow1.Location = new System.Drawing.Point(506, 134);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(191, 20);
            this.strShadow1.TabIndex = 136;
            this.strShadow1.TooltipText = "";
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "";
            this.strRadius1.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData1.Active = false;
            radiusData1.BottomLeft = 0;
            radiusData1.BottomRight = 0;
            radiusData1.EditMode = "edit";
            radiusData1.Mode = 0;
            radiusData1.TopLeft = 0;
            radiusData1.TopRight = 0;
            this.strRadius1.Data = radiusData1;
            this.strRadius1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius1.Location = new System.Drawing.Point(506, 108);
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(191, 20);
            this.strRadius1.TabIndex = 135;
            this.strRadius1.TooltipText = "";
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "";
            this.strBorder1.ColorOnly = false;
            this.strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData1.Active = false;
            borderItemData1.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData1.Color")));
            borderItemData1.ColorInherit = false;
            borderItemData1.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData1.ColorSave")));
            borderItemData1.Size = 1;
            borderItemData1.Style = "solid";
            borderData1.All = borderItemData1;
            borderItemData2.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData2.Color")));
            borderItemData2.ColorInherit = false;
            borderItemData2.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData2.ColorSave")));
            borderItemData2.Size = 1;
            borderItemData2.Style = "solid";
            borderData1.Bottom = borderItemData2;
            borderData1.ColorInherit = false;
            borderData1.LastMultiTab = 0;
            borderItemData3.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData3.Color")));
            borderItemData3.ColorInherit = false;
            borderItemData3.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData3.ColorSave")));
            borderItemData3.Size = 1;
            borderItemData3.Style = "solid";
            borderData1.Left = borderItemData3;
            borderData1.Mode = 0;
            borderItemData4.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData4.Color")));
            borderItemData4.ColorInherit = false;
            borderItemData4.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData4.ColorSave")));
            borderItemData4.Size = 1;
            borderItemData4.Style = "solid";
            borderData1.Right = borderItemData4;
            borderData1.SpecialGradient = "";
            borderData1.SpecialMode = 0;
            borderData1.SpecialWidth = 3;
            borderItemData5.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData5.Color")));
            borderItemData5.ColorInherit = false;
            borderItemData5.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData5.ColorSave")));
            borderItemData5.Size = 1;
            borderItemData5.Style = "solid";
            borderData1.Top = borderItemData5;
            this.strBorder1.Data = borderData1;
            this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder1.Location = new System.Drawing.Point(506, 84);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(191, 19);
            this.strBorder1.TabIndex = 134;
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(506, 60);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(191, 18);
            this.strBackground1.TabIndex = 133;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(503, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 132;
            this.label4.Text = "label4";
            // 
            // rowSeparator2
            // 
            this.rowSeparator2.Location = new System.Drawing.Point(483, 12);
            this.rowSeparator2.MaximumSize = new System.Drawing.Size(2, 2320);
            this.rowSeparator2.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator2.Name = "rowSeparator2";
            this.rowSeparator2.Size = new System.Drawing.Size(2, 147);
            this.rowSeparator2.TabIndex = 131;
            // 
            // rowSeparator1
            // 
            this.rowSeparator1.Location = new System.Drawing.Point(272, 12);
            this.rowSeparator1.MaximumSize = new System.Drawing.Size(2, 2154);
            this.rowSeparator1.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator1.Name = "rowSeparator1";
            this.rowSeparator1.Size = new System.Drawing.Size(2, 147);
            this.rowSeparator1.TabIndex = 130;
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
            this.strColorCtrl1.Location = new System.Drawing.Point(290, 57);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(16, 17);
            this.strColorCtrl1.TabIndex = 128;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(312, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 129;
            this.label7.Text = "label7";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(287, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 127;
            this.label2.Text = "label2";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(290, 29);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(173, 22);
            this.comboBox3.TabIndex = 124;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // fontPreview2
            // 
            this.fontPreview2.Caption = "";
            this.fontPreview2.ColorOnly = false;
            this.fontPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview2.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview2.Data")));
            this.fontPreview2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview2.FontIcon = TelveTia.FontPreview.FontIcons.Heading2;
            this.fontPreview2.Location = new System.Drawing.Point(15, 39);
            this.fontPreview2.Name = "fontPreview2";
            this.fontPreview2.PixelOnly = false;
            this.fontPreview2.ShowColor = true;
            this.fontPreview2.ShowHeightSize = true;
            this.fontPreview2.ShowLineHeight = true;
            this.fontPreview2.Size = new System.Drawing.Size(251, 20);
            this.fontPreview2.TabIndex = 96;
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "";
            this.fontPreview1.ColorOnly = false;
            this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
            this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview1.FontIcon = TelveTia.FontPreview.FontIcons.Heading1;
            this.fontPreview1.Location = new System.Drawing.Point(15, 13);
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.PixelOnly = false;
            this.fontPreview1.ShowColor = true;
            this.fontPreview1.ShowHeightSize = true;
            this.fontPreview1.ShowLineHeight = true;
            this.fontPreview1.Size = new System.Drawing.Size(236, 20);
            this.fontPreview1.TabIndex = 95;
            // 
            // strShadow8
            // 
            this.strShadow8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow8.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow8.Data")));
            this.strShadow8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow8.Location = new System.Drawing.Point(15, 139);
            this.strShadow8.Name = "strShadow8";
            this.strShadow8.Size = new System.Drawing.Size(251, 20);
            this.strShadow8.TabIndex = 94;
            this.strShadow8.TooltipText = "";
            // 
            // strRadius8
            // 
            this.strRadius8.Caption = "";
            this.strRadius8.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData2.Active = false;
            radiusData2.BottomLeft = 0;
            radiusData2.BottomRight = 0;
            radiusData2.EditMode = "edit";
            radiusData2.Mode = 0;
            radiusData2.TopLeft = 0;
            radiusData2.TopRight = 0;
            this.strRadius8.Data = radiusData2;
            this.strRadius8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius8.Location = new System.Drawing.Point(15, 113);
            this.strRadius8.Name = "strRadius8";
            this.strRadius8.Size = new System.Drawing.Size(236, 20);
            this.strRadius8.TabIndex = 93;
            this.strRadius8.TooltipText = "";
            // 
            // strBorder8
            // 
            this.strBorder8.Caption = "";
            this.strBorder8.ColorOnly = false;
            this.strBorder8.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData2.Active = false;
            borderItemData6.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData6.Color")));
            borderItemData6.ColorInherit = false;
            borderItemData6.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData6.ColorSave")));
            borderItemData6.Size = 1;
            borderItemData6.Style = "solid";
            borderData2.All = borderItemData6;
            borderItemData7.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData7.Color")));
            borderItemData7.ColorInherit = false;
            borderItemData7.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData7.ColorSave")));
            borderItemData7.Size = 1;
            borderItemData7.Style = "solid";
            borderData2.Bottom = borderItemData7;
            borderData2.ColorInherit = false;
            borderData2.LastMultiTab = 0;
            borderItemData8.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData8.Color")));
            borderItemData8.ColorInherit = false;
            borderItemData8.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData8.ColorSave")));
            borderItemData8.Size = 1;
            borderItemData8.Style = "solid";
            borderData2.Left = borderItemData8;
            borderData2.Mode = 0;
            borderItemData9.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData9.Color")));
            borderItemData9.ColorInherit = false;
            borderItemData9.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData9.ColorSave")));
            borderItemData9.Size = 1;
            borderItemData9.Style = "solid";
            borderData2.Right = borderItemData9;
            borderData2.SpecialGradient = "";
            borderData2.SpecialMode = 0;
            borderData2.SpecialWidth = 3;
            borderItemData10.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData10.Color")));
            borderItemData10.ColorInherit = false;
            borderItemData10.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData10.ColorSave")));
            borderItemData10.Size = 1;
            borderItemData10.Style = "solid";
            borderData2.Top = borderItemData10;
            this.strBorder8.Data = borderData2;
            this.strBorder8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder8.Location = new System.Drawing.Point(15, 89);
            this.strBorder8.Name = "strBorder8";
            this.strBorder8.Size = new System.Drawing.Size(236, 19);
            this.strBorder8.TabIndex = 92;
            // 
            // strBackground8
            // 
            this.strBackground8.Caption = "";
            this.strBackground8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground8.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground8.Data")));
            this.strBackground8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground8.ImageFile = "___working___.png";
            this.strBackground8.Location = new System.Drawing.Point(15, 65);
            this.strBackground8.Name = "strBackground8";
            this.strBackground8.PreFix = "";
            this.strBackground8.Size = new System.Drawing.Size(251, 18);
            this.strBackground8.TabIndex = 91;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.checkBox1);
            this.tabPage2.Controls.Add(this.popupControl4);
            this.tabPage2.Controls.Add(this.strColorCtrl2);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.comboBox1);
            this.tabPage2.Controls.Add(this.lineSeparator1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(857, 413);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(403, 52);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 18);
            this.checkBox1.TabIndex = 138;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // popupControl4
            // 
            this.popupControl4.AllowReset = true;
            this.popupControl4.BackColor = System.Drawing.Color.Transparent;
            this.popupControl4.Caption = "CB-Min-Width";
            this.popupControl4.Default = 50;
            this.popupControl4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl4.ForeColor = System.Drawing.Color.Black;
            this.popupControl4.Image = global::VisualTemplateDesigner.Properties.Resources.EditBrightContrastHS;
            this.popupControl4.Location = new System.Drawing.Point(25, 122);
            this.popupControl4.Max = 100;
            this.popupControl4.Min = 0;
            this.popupControl4.Name = "popupControl4";
            this.popupControl4.Size = new System.Drawing.Size(271, 19);
            this.popupControl4.TabIndex = 137;
            this.popupControl4.Value = 30;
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
            this.strColorCtrl2.Location = new System.Drawing.Point(25, 97);
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Opacity = 100;
            this.strColorCtrl2.ShowPalettes = true;
            this.strColorCtrl2.Size = new System.Drawing.Size(16, 19);
            this.strColorCtrl2.TabIndex = 135;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 136;
            this.label3.Text = "label3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 126;
            this.label1.Text = "label1";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(25, 48);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(180, 22);
            this.comboBox1.TabIndex = 125;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // lineSeparator1
            // 
            this.lineSeparator1.Location = new System.Drawing.Point(25, 89);
            this.lineSeparator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.lineSeparator1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator1.Name = "lineSeparator1";
            this.lineSeparator1.Size = new System.Drawing.Size(350, 2);
            this.lineSeparator1.TabIndex = 134;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "align-left.png");
            this.imageList1.Images.SetKeyName(1, "align-center.png");
            this.imageList1.Images.SetKeyName(2, "align-right.png");
            this.imageList1.Images.SetKeyName(3, "left-center-right.png");
            this.imageList1.Images.SetKeyName(4, "align-horizontal-center.png");
            this.imageList1.Images.SetKeyName(5, "align-horizontal-left.png");
            this.imageList1.Images.SetKeyName(6, "align-horizontal-right.png");
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // popupControl3
            // 
            this.popupControl3.AllowReset = true;
            this.popupControl3.BackColor = System.Drawing.Color.Transparent;
            this.popupControl3.Caption = "CB-Min-Width";
            this.popupControl3.Default = 50;
            this.popupControl3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl3.ForeColor = System.Drawing.Color.Black;
            this.popupControl3.Image = global::VisualTemplateDesigner.Properties.Resources.EditBrightContrastHS;
            this.popupControl3.Location = new System.Drawing.Point(698, 84);
            this.popupControl3.Max = 300;
            this.popupControl3.Min = 20;
            this.popupControl3.Name = "popupControl3";
            this.popupControl3.Size = new System.Drawing.Size(125, 19);
            this.popupControl3.TabIndex = 139;
            this.popupControl3.Value = 30;
            // 
            // popupControl5
            // 
            this.popupControl5.AllowReset = true;
            this.popupControl5.BackColor = System.Drawing.Color.Transparent;
            this.popupControl5.Caption = "CB-Min-Width";
            this.popupControl5.Default = 50;
            this.popupControl5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl5.ForeColor = System.Drawing.Color.Black;
            this.popupControl5.Image = global::VisualTemplateDesigner.Properties.Resources.EditBrightContrastHS;
            this.popupControl5.Location = new System.Drawing.Point(698, 60);
            this.popupControl5.Max = 300;
            this.popupControl5.Min = 20;
            this.popupControl5.Name = "popupControl5";
            this.popupControl5.Size = new System.Drawing.Size(125, 19);
            this.popupControl5.TabIndex = 138;
            this.popupControl5.Value = 30;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(488, 29);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(191, 21);
            this.comboBox4.TabIndex = 137;
            // 
            // strShadow2
            // 
            this.strShadow2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow2.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow2.Data")));
            this.strShadow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow2.Location = new System.Drawing.Point(488, 134);
            this.strShadow2.Name = "strShadow2";
            this.strShadow2.Size = new System.Drawing.Size(191, 20);
            this.strShadow2.TabIndex = 136;
            this.strShadow2.TooltipText = "";
            // 
            // strRadius2
            // 
            this.strRadius2.Caption = "";
            this.strRadius2.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData3.Active = false;
            radiusData3.BottomLeft = 0;
            radiusData3.BottomRight = 0;
            radiusData3.EditMode = "edit";
            radiusData3.Mode = 0;
            radiusData3.TopLeft = 0;
            radiusData3.TopRight = 0;
            this.strRadius2.Data = radiusData3;
            this.strRadius2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius2.Location = new System.Drawing.Point(488, 108);
            this.strRadius2.Name = "strRadius2";
            this.strRadius2.Size = new System.Drawing.Size(191, 20);
            this.strRadius2.TabIndex = 135;
            this.strRadius2.TooltipText = "";
            // 
            // strBorder2
            // 
            this.strBorder2.Caption = "";
            this.strBorder2.ColorOnly = false;
            this.strBorder2.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData3.Active = false;
            borderItemData11.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData11.Color")));
            borderItemData11.ColorInherit = false;
            borderItemData11.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData11.ColorSave")));
            borderItemData11.Size = 1;
            borderItemData11.Style = "solid";
            borderData3.All = borderItemData11;
            borderItemData12.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData12.Color")));
            borderItemData12.ColorInherit = false;
            borderItemData12.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData12.ColorSave")));
            borderItemData12.Size = 1;
            borderItemData12.Style = "solid";
            borderData3.Bottom = borderItemData12;
            borderData3.ColorInherit = false;
            borderData3.LastMultiTab = 0;
            borderItemData13.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData13.Color")));
            borderItemData13.ColorInherit = false;
            borderItemData13.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData13.ColorSave")));
            borderItemData13.Size = 1;
            borderItemData13.Style = "solid";
            borderData3.Left = borderItemData13;
            borderData3.Mode = 0;
            borderItemData14.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData14.Color")));
            borderItemData14.ColorInherit = false;
            borderItemData14.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData14.ColorSave")));
            borderItemData14.Size = 1;
            borderItemData14.Style = "solid";
            borderData3.Right = borderItemData14;
            borderData3.SpecialGradient = "";
            borderData3.SpecialMode = 0;
            borderData3.SpecialWidth = 3;
            borderItemData15.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData15.Color")));
            borderItemData15.ColorInherit = false;
            borderItemData15.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData15.ColorSave")));
            borderItemData15.Size = 1;
            borderItemData15.Style = "solid";
            borderData3.Top = borderItemData15;
            this.strBorder2.Data = borderData3;
            this.strBorder2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder2.Location = new System.Drawing.Point(488, 84);
            this.strBorder2.Name = "strBorder2";
            this.strBorder2.Size = new System.Drawing.Size(191, 19);
            this.strBorder2.TabIndex = 134;
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "";
            this.strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground2.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground2.Data")));
            this.strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground2.ImageFile = "___working___.png";
            this.strBackground2.Location = new System.Drawing.Point(488, 60);
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.PreFix = "";
            this.strBackground2.Size = new System.Drawing.Size(191, 18);
            this.strBackground2.TabIndex = 133;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(485, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 132;
            this.label5.Text = "label4";
            // 
            // rowSeparator3
            // 
            this.rowSeparator3.Location = new System.Drawing.Point(465, 12);
            this.rowSeparator3.MaximumSize = new System.Drawing.Size(2, 2320);
            this.rowSeparator3.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator3.Name = "rowSeparator3";
            this.rowSeparator3.Size = new System.Drawing.Size(2, 147);
            this.rowSeparator3.TabIndex = 131;
            // 
            // rowSeparator4
            // 
            this.rowSeparator4.Location = new System.Drawing.Point(272, 12);
            this.rowSeparator4.MaximumSize = new System.Drawing.Size(2, 2154);
            this.rowSeparator4.MinimumSize = new System.Drawing.Size(2, 0);
            this.rowSeparator4.Name = "rowSeparator4";
            this.rowSeparator4.Size = new System.Drawing.Size(2, 147);
            this.rowSeparator4.TabIndex = 130;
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
            this.strColorCtrl3.Location = new System.Drawing.Point(290, 57);
            this.strColorCtrl3.Name = "strColorCtrl3";
            this.strColorCtrl3.Opacity = 100;
            this.strColorCtrl3.ShowPalettes = true;
            this.strColorCtrl3.Size = new System.Drawing.Size(16, 17);
            this.strColorCtrl3.TabIndex = 128;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(312, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 129;
            this.label6.Text = "label7";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(287, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 127;
            this.label8.Text = "label2";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(290, 29);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(149, 21);
            this.comboBox5.TabIndex = 124;
            // 
            // fontPreview3
            // 
            this.fontPreview3.Caption = "";
            this.fontPreview3.ColorOnly = false;
            this.fontPreview3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview3.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview3.Data")));
            this.fontPreview3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview3.FontIcon = TelveTia.FontPreview.FontIcons.Heading2;
            this.fontPreview3.Location = new System.Drawing.Point(15, 39);
            this.fontPreview3.Name = "fontPreview3";
            this.fontPreview3.PixelOnly = false;
            this.fontPreview3.ShowColor = true;
            this.fontPreview3.ShowHeightSize = true;
            this.fontPreview3.ShowLineHeight = true;
            this.fontPreview3.Size = new System.Drawing.Size(251, 20);
            this.fontPreview3.TabIndex = 96;
            // 
            // fontPreview4
            // 
            this.fontPreview4.Caption = "";
            this.fontPreview4.ColorOnly = false;
            this.fontPreview4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview4.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview4.Data")));
            this.fontPreview4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview4.FontIcon = TelveTia.FontPreview.FontIcons.Heading1;
            this.fontPreview4.Location = new System.Drawing.Point(15, 13);
            this.fontPreview4.Name = "fontPreview4";
            this.fontPreview4.PixelOnly = false;
            this.fontPreview4.ShowColor = true;
            this.fontPreview4.ShowHeightSize = true;
            this.fontPreview4.ShowLineHeight = true;
            this.fontPreview4.Size = new System.Drawing.Size(236, 20);
            this.fontPreview4.TabIndex = 95;
            // 
            // strShadow3
            // 
            this.strShadow3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow3.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow3.Data")));
            this.strShadow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow3.Location = new System.Drawing.Point(15, 139);
            this.strShadow3.Name = "strShadow3";
            this.strShadow3.Size = new System.Drawing.Size(251, 20);
            this.strShadow3.TabIndex = 94;
            this.strShadow3.TooltipText = "";
            // 
            // strRadius3
            // 
            this.strRadius3.Caption = "";
            this.strRadius3.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData4.Active = false;
            radiusData4.BottomLeft = 0;
            radiusData4.BottomRight = 0;
            radiusData4.EditMode = "edit";
            radiusData4.Mode = 0;
            radiusData4.TopLeft = 0;
            radiusData4.TopRight = 0;
            this.strRadius3.Data = radiusData4;
            this.strRadius3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius3.Location = new System.Drawing.Point(15, 113);
            this.strRadius3.Name = "strRadius3";
            this.strRadius3.Size = new System.Drawing.Size(236, 20);
            this.strRadius3.TabIndex = 93;
            this.strRadius3.TooltipText = "";
            // 
            // strBorder3
            // 
            this.strBorder3.Caption = "";
            this.strBorder3.ColorOnly = false;
            this.strBorder3.Cursor = System.Windows.Forms.Cursors.Hand;
            borderData4.Active = false;
            borderItemData16.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData16.Color")));
            borderItemData16.ColorInherit = false;
            borderItemData16.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData16.ColorSave")));
            borderItemData16.Size = 1;
            borderItemData16.Style = "solid";
            borderData4.All = borderItemData16;
            borderItemData17.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData17.Color")));
            borderItemData17.ColorInherit = false;
            borderItemData17.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData17.ColorSave")));
            borderItemData17.Size = 1;
            borderItemData17.Style = "solid";
            borderData4.Bottom = borderItemData17;
            borderData4.ColorInherit = false;
            borderData4.LastMultiTab = 0;
            borderItemData18.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData18.Color")));
            borderItemData18.ColorInherit = false;
            borderItemData18.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData18.ColorSave")));
            borderItemData18.Size = 1;
            borderItemData18.Style = "solid";
            borderData4.Left = borderItemData18;
            borderData4.Mode = 0;
            borderItemData19.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData19.Color")));
            borderItemData19.ColorInherit = false;
            borderItemData19.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData19.ColorSave")));
            borderItemData19.Size = 1;
            borderItemData19.Style = "solid";
            borderData4.Right = borderItemData19;
            borderData4.SpecialGradient = "";
            borderData4.SpecialMode = 0;
            borderData4.SpecialWidth = 3;
            borderItemData20.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData20.Color")));
            borderItemData20.ColorInherit = false;
            borderItemData20.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData20.ColorSave")));
            borderItemData20.Size = 1;
            borderItemData20.Style = "solid";
            borderData4.Top = borderItemData20;
            this.strBorder3.Data = borderData4;
            this.strBorder3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder3.Location = new System.Drawing.Point(15, 89);
            this.strBorder3.Name = "strBorder3";
            this.strBorder3.Size = new System.Drawing.Size(236, 19);
            this.strBorder3.TabIndex = 92;
            // 
            // strBackground3
            // 
            this.strBackground3.Caption = "";
            this.strBackground3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground3.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground3.Data")));
            this.strBackground3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground3.ImageFile = "___working___.png";
            this.strBackground3.Location = new System.Drawing.Point(15, 65);
            this.strBackground3.Name = "strBackground3";
            this.strBackground3.PreFix = "";
            this.strBackground3.Size = new System.Drawing.Size(251, 18);
            this.strBackground3.TabIndex = 91;
            // 
            // Modals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Modals";
            this.Size = new System.Drawing.Size(869, 472);
            this.Load += new System.EventHandler(this.FennevelEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
