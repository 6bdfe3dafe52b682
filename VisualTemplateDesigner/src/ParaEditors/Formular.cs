/*
 * Edits the style settings of the form paragraph (form, fieldset, legend, inputs, focus and error
 * states, checkboxes, radios, buttons) held in one FormularData object. The Load handler reads the
 * saved data file into _myWork and snapshots it into _inComing. It then localizes captions, copies
 * master layout values in sub-design mode, pushes _myWork into the controls and only then attaches
 * the change handlers. The change handlers write one FormularData field and call SendEvent, which
 * sends a CSS update to the preview and compares _myWork with _inComing to enable Save and Cancel.
 * The Loading flag keeps all of this silent until the one-shot timer1 does the first full fill and
 * restores the stored tab. Save serializes _myWork and takes a new snapshot, Cancel reloads from
 * disk, and the presets menu swaps _myWork for a stored preset.
 */
using System;
using System.Windows.Forms;
using System.IO;
using TelveTia;
using DataObjects;
using StrColorPicker;
using Utilities;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Summary description for Formular.
    /// </summary>
    public partial class Formular : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing store for Props; nothing in this class reads it.
        /// </summary>
        object _props = new object();
        /// <summary>
        /// Backing field for Header; copied into toolStripLabel1 once, in the Load handler, so a
        /// Header set after loading does not change the label.
        /// </summary>
        string _header = "ddd";

        /// <summary>
        /// Live working copy: every change handler edits it and SendEvent pushes it to the preview.
        /// Cancel and preset loading replace the whole object, not single fields.
        /// </summary>
        FormularData _myWork = new FormularData();
        /// <summary>
        /// Baseline for change detection. SendEvent compares _myWork with it to decide whether Save
        /// and Cancel are enabled; it is retaken after loading, after the master merge and after
        /// each save.
        /// </summary>
        FormularData _inComing = new FormularData();
        /// <summary>
        /// Per-project data file; while it does not exist, the defaults of a new FormularData stay
        /// in effect and Cancel falls back to _inComing.
        /// </summary>
        private string myDataFile = Settings.MyProjectParaData + "formular.dat";

        /// <summary>
        /// The help button is made visible in Load only when this file exists.
        /// </summary>
        string helpFile = LangCtrl.Language.LanguagePath + "\\help\\VTDHelp.chm";
        /// <summary>
        /// Topic id looked up under the key "formular" in Load and passed to ShowHelp as a TopicId.
        /// </summary>
        string helpID = "";
        /// <summary>
        /// While true, SendEvent returns at once, so values that code assigns to controls neither
        /// reach the preview nor mark the project dirty. timer1_Tick clears it first; Cancel and
        /// preset loading set it again around their refills.
        /// </summary>
        bool Loading = true;
        /// <summary>
        /// Last ratio applied from trackBar1. The Scroll handler acts only when the snapped value
        /// differs from it, so movement inside one 5-step sends nothing.
        /// </summary>
        int CurrentRatio = 50;
        /// <summary>
        /// Debounce timer for trackBar1. It is created on the first ratio change of a burst and
        /// disposed in its own Tick handler, so it is null between bursts.
        /// </summary>
        System.Windows.Forms.Timer changeDelayTimer = null;
        /// <summary>
        /// Debounce delay in milliseconds. It is read only when changeDelayTimer is created, so a
        /// new value applies from the next burst on.
        /// </summary>
        public int Timerval = 400;

        /// <summary>
        /// Only builds the controls; loading data and attaching handlers wait for the Load event.
        /// </summary>
        public Formular()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Opaque value held for callers; this control never reads or writes it.
        /// </summary>
        public object Props
        {
            get { return _props; }
            set { _props = value; }
        }

        /// <summary>
        /// Read by the Load handler for the toolstrip caption.
        /// </summary>
        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }

        /// <summary>
        /// The steps must stay in this order: read the file, snapshot, localize, merge master
        /// values, fill the controls, then attach the handlers. Because the handlers are attached
        /// last, the first LoadControls raises none of them. Handlers wired in the designer (combo
        /// boxes, checkBox2, checkBox3, trackBar1) do run during the fill, and the Loading flag
        /// keeps them from sending.
        /// </summary>
        private void FennevelEdit_Load(object sender, System.EventArgs e)
        {
            toolStripLabel1.Text = _header;
            // The help button starts hidden in the designer and is shown only when the compiled
            // help file is present.
            if (File.Exists(helpFile)) toolStripButton9.Visible = true;

            // Resolves this editor's help topic from the language help index; the result is used
            // only by toolStripButton9_Click.
            LangCtrl.LangCtrl hlp = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            helpID = hlp.GetMessage("formular");

            #region // Language
            // The four toolbar buttons show only their image, so their Text serves as a tooltip;
            // clearing it turns the tooltips off.
            if (DataObjects.ProgramSettings.Setup.ShowTooltips)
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
            // Menu item captions are localized whatever the tooltip setting is, because they are
            // shown as visible text.
            loadToolStripMenuItem.Text = LangCtrl.Language.GetComText("_load");
            saveToolStripMenuItem.Text = LangCtrl.Language.GetComText("_save");
            #endregion


            // FillData returns the loaded object, which replaces _myWork; without the file, the
            // defaults from the field initializer stay.
            if (File.Exists(myDataFile))
            {
                _myWork = _myWork.FillData(myDataFile);
            }

            // Snapshot before any edit. It is taken again after the master merge, so merged values
            // do not count as unsaved changes.
            _inComing = _myWork.Clone();

            #region // Language
            // These captions replace the "CB-Min-Width" placeholder set in the designer for every
            // popup control.
            popupControl3.Caption = LangCtrl.Language.GetComText("_height");
            popupControl7.Caption = LangCtrl.Language.GetParaText("_margin_bottom");
            popupControl6.Caption = LangCtrl.Language.GetParaText("_padding_left_right");
            popupControl8.Caption = LangCtrl.Language.GetParaText("_btn_min_width");
            popupControl4.Caption = LangCtrl.Language.GetParaText("_icon_size");
            popupControl5.Caption = LangCtrl.Language.GetParaText("_icon_size");
            popupControl9.Caption = LangCtrl.Language.GetParaText("_margintop");

            // The label texts come from the paragraph text table; label10 is left out here because
            // LoadControls fills it with the ratio percentage.
            label13.Text = LangCtrl.Language.GetParaText("_btn_type");
            label14.Text = LangCtrl.Language.GetParaText("_btn_position");
            label15.Text = LangCtrl.Language.GetParaText("_label_position");

            label8.Text = LangCtrl.Language.GetParaText("_legend");
            label7.Text = LangCtrl.Language.GetParaText("_fieldset");
            label4.Text = LangCtrl.Language.GetParaText("_input_focus");
            label6.Text = LangCtrl.Language.GetParaText("_input_error");
            label17.Text = LangCtrl.Language.GetParaText("_add_messages");

            label2.Text = LangCtrl.Language.GetParaText("_font_color");
            label11.Text = LangCtrl.Language.GetParaText("_font_color");
            label12.Text = LangCtrl.Language.GetParaText("_font_color");
            label18.Text = LangCtrl.Language.GetParaText("_testform_info");
            label19.Text = LangCtrl.Language.GetParaText("_submit_button");
            label16.Text = LangCtrl.Language.GetParaText("_font_color");

            label20.Text = LangCtrl.Language.GetParaText("_label_width");
            label21.Text = LangCtrl.Language.GetParaText("_not_used");

            // checkBox2 carries its caption itself, so no separate label is needed.
            checkBox2.Text = LangCtrl.Language.GetParaText("_formcenter");
            #endregion

            #region comboBox7
            #region // Language
            // The item order is a contract: index 0 left, 1 top, 2 placeholder, 3 inline.
            // LoadControls and comboBox7_SelectedIndexChanged use the same indices, so reordering
            // here breaks both mappings.
            comboBox7.Items.Clear();
            comboBox7.Items.Add(LangCtrl.Language.GetParaText("_label_left"));
            comboBox7.Items.Add(LangCtrl.Language.GetParaText("_label_top"));
            comboBox7.Items.Add(LangCtrl.Language.GetParaText("_label_as_placeholder"));
            comboBox7.Items.Add(LangCtrl.Language.GetParaText("_label_inline"));
            #endregion
            #endregion
            #region comboBox1
            #region // Language
            // Index 0 before-control-parent, 1 before-control, 2 error-container; this must match
            // LoadControls and comboBox1_SelectedIndexChanged.
            comboBox1.Items.Clear();
            comboBox1.Items.Add(LangCtrl.Language.GetParaText("_before_ctrl_parent"));
            comboBox1.Items.Add(LangCtrl.Language.GetParaText("_before_ctrl"));
            comboBox1.Items.Add(LangCtrl.Language.GetParaText("_error_container"));
            #endregion
            #endregion

            #region comboBox2
            #region // Language
            // comboBox2 is hidden in the designer, but it is still filled and mapped (0 standard,
            // 1 fancy) so that SelectMode round-trips.
            comboBox2.Items.Clear();
            comboBox2.Items.Add(LangCtrl.Language.GetParaText("_standard"));
            comboBox2.Items.Add(LangCtrl.Language.GetParaText("_fancy"));
            #endregion
            #endregion

            #region comboBox6
            #region // Language
            // Index 0 left, 1 right, 2 center, 3 w100; this must match LoadControls and
            // comboBox6_SelectedIndexChanged.
            comboBox6.Items.Clear();
            comboBox6.Items.Add(LangCtrl.Language.GetParaText("_btn_left"));
            comboBox6.Items.Add(LangCtrl.Language.GetParaText("_btn_right"));
            comboBox6.Items.Add(LangCtrl.Language.GetParaText("_btn_center"));
            comboBox6.Items.Add(LangCtrl.Language.GetParaText("_btn_100"));
            #endregion
            #endregion

            #region comboBox3
            #region // Language
            // Index 0 standard, 1 fancy; comboBox3_SelectedIndexChanged also uses these indices to
            // enable the checkbox panel and alignment controls.
            comboBox3.Items.Clear();
            comboBox3.Items.Add(LangCtrl.Language.GetParaText("_standard"));
            comboBox3.Items.Add(LangCtrl.Language.GetParaText("_fancy"));
            #endregion
            #endregion

            #region comboBox4
            #region // Language
            // Same two entries as comboBox3, for radios; comboBox4_SelectedIndexChanged maps them
            // to RadioMode.
            comboBox4.Items.Clear();
            comboBox4.Items.Add(LangCtrl.Language.GetParaText("_standard"));
            comboBox4.Items.Add(LangCtrl.Language.GetParaText("_fancy"));
            #endregion
            #endregion

            #region comboBox5
            #region // Language
            // Six entries whose indices 0 to 5 map to the BtnType strings "btn btn-default"
            // through "btn btn-danger" in LoadControls and comboBox5_SelectedIndexChanged.
            comboBox5.Items.Clear();
            comboBox5.Items.Add(LangCtrl.Language.GetParaText("_default"));
            comboBox5.Items.Add(LangCtrl.Language.GetParaText("_primary"));
            comboBox5.Items.Add(LangCtrl.Language.GetParaText("_success"));
            comboBox5.Items.Add(LangCtrl.Language.GetParaText("_info"));
            comboBox5.Items.Add(LangCtrl.Language.GetParaText("_warning"));
            comboBox5.Items.Add(LangCtrl.Language.GetParaText("_danger"));
            #endregion
            #endregion

            #region fontPreview1, fontPreview4, fontPreview5, fontPreview6, fontPreview2
            #region // Language
            fontPreview1.Caption = LangCtrl.Language.GetParaText("_form_font");
            fontPreview4.Caption = LangCtrl.Language.GetParaText("_fieldset_font");
            fontPreview5.Caption = LangCtrl.Language.GetParaText("_legend_font");

            fontPreview6.Caption = LangCtrl.Language.GetParaText("_input_font");

            fontPreview2.Caption = LangCtrl.Language.GetParaText("_input_error_font");
            #endregion
            #endregion

            #region tabPages
            #region // Language
            // The tab order in the control is tabPage1, tabPage2, tabPage5, tabPage4, tabPage3,
            // tabPage6, tabPage7, tabPage8, tabPage9, as added in the designer, not the numeric
            // order of the names.
            tabPage1.Text   = LangCtrl.Language.GetParaText("_form");
            tabPage2.Text = LangCtrl.Language.GetParaText("_fieldset");
            tabPage3.Text = LangCtrl.Language.GetParaText("_ctrl_representation");
            tabPage4.Text = LangCtrl.Language.GetParaText("_validation");
            tabPage5.Text = LangCtrl.Language.GetParaText("_input");
            tabPage6.Text = LangCtrl.Language.GetParaText("_select");
            tabPage7.Text = LangCtrl.Language.GetParaText("_checkboxes");
            tabPage8.Text = LangCtrl.Language.GetParaText("_radios");
            tabPage9.Text = LangCtrl.Language.GetParaText("_testform");

            popupControl1.Caption = LangCtrl.Language.GetParaText("_width_px");
            popupControl2.Caption = LangCtrl.Language.GetParaText("_max-width_%");

            popupControl10.Caption = LangCtrl.Language.GetParaText("_cb_regular_align");
            popupControl11.Caption = LangCtrl.Language.GetParaText("_cb_fancy_align");
            popupControl12.Caption = LangCtrl.Language.GetParaText("_radio_regular_align");
            popupControl13.Caption = LangCtrl.Language.GetParaText("_radio_fancy_align");

            #endregion
            // Index 3 is tabPage4 (validation), given the order above. Its controls are still
            // filled and wired but cannot be reached, and every saved tab index refers to the list
            // after this removal.
            tabControl1.TabPages.RemoveAt(3);
            #endregion       

            // Starts the one-shot timer (30 ms in the designer) whose tick does the first full
            // preview fill and clears Loading.
            timer1.Enabled = true;

            #region // Working-Bilder übergeben

            // Each background editor gets the shared image name "Formular" and its own prefix,
            // replacing the designer's "___working___.png"; the prefix keeps the editors apart.
            strBackground3.ImageFile    = "Formular";
            strBackground3.PreFix       = "";

            strBackground4.ImageFile    = "Formular";
            strBackground4.PreFix       = "field";

            strBackground5.ImageFile    = "Formular";
            strBackground5.PreFix       = "legend";

            strBackground1.ImageFile    = "Formular";
            strBackground1.PreFix       = "focus";

            strBackground2.ImageFile    = "Formular";
            strBackground2.PreFix       = "error";

            strBackground6.ImageFile    = "Formular";
            strBackground6.PreFix       = "warning";

            strBackground7.ImageFile    = "Formular";
            strBackground7.PreFix       = "input";

            strBackground8.ImageFile    = "Formular";
            strBackground8.PreFix       = "check";

            strBackground9.ImageFile    = "Formular";
            strBackground9.PreFix       = "radio";

            strBackground10.ImageFile   = "Formular";
            strBackground10.PreFix      = "comment";
            #endregion

            #region // Submodule
            // Only in sub-design mode and when this design is not the master, the master's layout
            // values replace the local ones and their controls are locked.
            if (!VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMaster && VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMode)
            {
                MergeMasterData();
                // Re-snapshot, so the merged master values become the baseline rather than pending
                // changes.
                _inComing = _myWork.Clone();
            }
            #endregion

            // Fills the controls while Loading is still true; the designer-wired combo handlers
            // fire here and rewrite the same values into _myWork without sending.
            LoadControls();

            // Lets pending window messages be processed before the change handlers are attached.
            Application.DoEvents();

            #region // Event-Handlers

            // Lets the host trigger Save or Cancel by setting flags in Tag and invalidating the
            // control; see FennevelEdit_Invalidated.
            this.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.FennevelEdit_Invalidated);

            // From here on, changes made by the user reach _myWork. Cancel and preset loading
            // later refill the controls while these handlers are attached, which is why they set
            // Loading first.
            fontPreview1.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview1_FontDataChanged);
            strShadow3.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow3_ShadowChanged);
            strRadius2.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius2_RadiusDataChanged);
            strBorder3.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder3_BorderDataChanged);
            strBackground3.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground3_BackgroundChanged);

            strBackground4.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground4_BackgroundChanged);
            strBackground5.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground5_BackgroundChanged);

            strBorder4.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder4_BorderDataChanged);
            strRadius4.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius4_RadiusDataChanged);
            strShadow4.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow4_ShadowChanged);

            strBorder5.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder5_BorderDataChanged);
            strRadius5.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius5_RadiusDataChanged);
            strShadow5.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow5_ShadowChanged);

            fontPreview4.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview4_FontDataChanged);
            fontPreview5.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview5_FontDataChanged);

            strColorCtrl3.ColorChange += new strColorCtrl.ColorChangeHandler(this.strColorCtrl3_ColorChange);

            // checkBox1 is wired here, after the fill, unlike checkBox2 and checkBox3, which are
            // wired in the designer.
            checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);

            strBackground1.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground1_BackgroundChanged);
            strBorder1.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder1_BorderDataChanged);
            strShadow2.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow2_ShadowChanged);

            fontPreview2.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview2_FontDataChanged);
            strBackground2.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground2_BackgroundChanged);
            strBorder2.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder2_BorderDataChanged);

            fontPreview3.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview3_FontDataChanged);

            // Wired after the fill; timer1_Tick later changes the selected tab on purpose to
            // trigger this handler once Loading is false.
            tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);

            popupControl1.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl1_PopUpChanged);
            popupControl2.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl2_PopUpChanged);

            strDistances2.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances2_PaddingChanged);
            strDistances1.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances1_PaddingChanged);
            strDistances4.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances4_PaddingChanged);
            strDistances3.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances3_PaddingChanged);

            strBorder6.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder6_BorderDataChanged);
            strBackground6.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground6_BackgroundChanged);

            strDistances5.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances5_PaddingChanged);
            strBackground7.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground7_BackgroundChanged);
            strBorder7.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder7_BorderDataChanged);
            strRadius3.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius3_RadiusDataChanged);
            strShadow6.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow6_ShadowChanged);
            popupControl3.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl3_PopUpChanged);
            fontPreview6.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview6_FontDataChanged);

            strBackground8.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground8_BackgroundChanged);
            strBackground9.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground9_BackgroundChanged);
            strColorCtrl1.ColorChange += new strColorCtrl.ColorChangeHandler(this.strColorCtrl1_ColorChange);
            strColorCtrl4.ColorChange += new strColorCtrl.ColorChangeHandler(this.strColorCtrl4_ColorChange);
           

            popupControl4.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl4_PopUpChanged);
            popupControl5.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl5_PopUpChanged);
            popupControl6.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl6_PopUpChanged);

            popupControl7.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl7_PopUpChanged);
            popupControl8.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl8_PopUpChanged);

            strColorCtrl5.ColorChange += new strColorCtrl.ColorChangeHandler(this.strColorCtrl5_ColorChange);
            strBackground10.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground10_BackgroundChanged);
            strBorder8.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder8_BorderDataChanged);
            strRadius6.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius6_RadiusDataChanged);
            strShadow7.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow7_ShadowChanged);

            strDistances6.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances6_PaddingChanged);
            strDistances7.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances7_PaddingChanged);
            strDistances8.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances8_PaddingChanged);
            popupControl9.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl9_PopUpChanged);

            popupControl10.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl10_PopUpChanged);
            popupControl11.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl11_PopUpChanged);
            popupControl12.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl12_PopUpChanged);
            popupControl13.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl13_PopUpChanged);

            #endregion
        }

        #region // Event-Handlers

        /// <summary>
        /// Values come from a popup limited to -30..30 in the designer. Alignment changes only send
        /// CSS: UpdateHtml stays false.
        /// </summary>
        private void popupControl10_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.CbRegularAlign = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Enabled only while comboBox3 selects fancy mode and comboBox3 itself is enabled; see
        /// comboBox3_SelectedIndexChanged.
        /// </summary>
        private void popupControl11_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.CbFancyAlign = e.Value;
            SendEvent();
        }

        private void popupControl12_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.RadioRegularAlign = e.Value;
            SendEvent();
        }

        private void popupControl13_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.RadioFancyAlign = e.Value;
            SendEvent();
        }


        /// <summary>
        /// Range 0..100 with reset allowed in the designer; stored as BtnMargin and sent as a
        /// CSS-only update.
        /// </summary>
        private void popupControl9_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.BtnMargin = e.Value;
            SendEvent();
        }

        /// <summary>
        /// The PaddingData object from the event is stored as delivered; the editor and _myWork may
        /// then share it.
        /// </summary>
        private void strDistances8_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.ButtonPadding = e; SendEvent();
        }

        private void strDistances7_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.CommentPadding = e; SendEvent();
        }

        private void strDistances6_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.CommentMargin = e; SendEvent();
        }

        private void strShadow7_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.CommentShadow = e; SendEvent();
        }

        private void strRadius6_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.CommentRadius = e; SendEvent();
        }

        private void strBorder8_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.CommentBorder = e; SendEvent();
        }

        private void strBackground10_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.CommentBackground = e; SendEvent();
        }

        /// <summary>
        /// Stores the color as the control's CSS string (the designer default is "#FFFFFF"), not as
        /// a Color value.
        /// </summary>
        private void strColorCtrl5_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.CommentColor = e.CssColor;                                             
            SendEvent();
        }

        /// <summary>
        /// Limited to 120..400 by the popup's designer settings.
        /// </summary>
        private void popupControl8_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.BtnMinWidth = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Limited to 2..50 by the popup's designer settings.
        /// </summary>
        private void popupControl7_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.InputMargin = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Limited to 0..50, with a designer start value of 20 that LoadControls overwrites.
        /// </summary>
        private void popupControl6_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.InputPad = e.Value;
            SendEvent();
        }

        /// <summary>
        /// The popup sits in panel3, which comboBox4_SelectedIndexChanged enables only for fancy
        /// radios; range 50..250, default 100.
        /// </summary>
        private void popupControl5_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.RadioSize = e.Value;
            SendEvent();
        }

        /// <summary>
        /// The popup sits in panel2, enabled only for fancy checkboxes; range 50..250, default 100.
        /// </summary>
        private void popupControl4_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.CheckSize = e.Value;
            SendEvent();
        }

        private void strColorCtrl4_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.RadioColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl1_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.CheckColor = e.CssColor;
            SendEvent();
        }

        private void strBackground9_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.RadioBackground = e;
            SendEvent();
        }

        private void strBackground8_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.CheckBackground = e;
            SendEvent();
        }

        private void fontPreview6_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.InputFont = e;
            SendEvent();
        }

        /// <summary>
        /// Limited to 10..50 by the popup's designer settings.
        /// </summary>
        private void popupControl3_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.InputHeight = e.Value;
            SendEvent();
        }

        private void strShadow6_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.InputShadow = e;
            SendEvent();
        }

        private void strRadius3_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.InputRadius = e;
            SendEvent();
        }

        private void strBorder7_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.InputBorder = e;
            SendEvent();
        }

        private void strBackground7_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.InputBackground = e;
            SendEvent();
        }

        /// <summary>
        /// strDistances5 starts hidden in the designer; its value is still loaded by LoadControls
        /// and saved with the rest.
        /// </summary>
        private void strDistances5_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.InputPadding = e;
            SendEvent();
        }

        /// <summary>
        /// Belongs to the validation page, which Load removes from the tab control; the value is
        /// still loaded, saved and merged.
        /// </summary>
        private void strBackground6_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.WarningBackground = e;
            SendEvent();
        }

        private void strBorder6_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.WarningBorder = e;
            SendEvent();
        }

        private void strDistances4_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.FieldMargin = e;
            SendEvent();
        }

        private void strDistances3_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.FieldPadding = e;
            SendEvent();
        }

        private void strDistances1_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.LegendPadding = e;
            SendEvent();
        }

        private void strDistances2_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.FormPadding = e;
            SendEvent();
        }

        /// <summary>
        /// Percentage limited to 50..100 by the popup's designer settings.
        /// </summary>
        private void popupControl2_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.FormMaxWidth = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Pixel width limited to 100..2000 by the popup's designer settings.
        /// </summary>
        private void popupControl1_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.FormWidth = e.Value;
            SendEvent();
        }

        /// <summary>
        /// The guard matters because timer1_Tick first sets the selection to -1 while Loading is
        /// still true; that intermediate change must not be sent.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Loading) return;
            // Index is consumed by one send and reset to -1 in SendEvent; _Index keeps the page so
            // timer1_Tick can restore it the next time the editor opens.
            _myWork.Index = tabControl1.SelectedIndex;
            _myWork._Index = _myWork.Index;
            // A tab switch asks for rebuilt HTML, not just new CSS.
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void fontPreview3_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.WarningFont = e;
            SendEvent();
        }

        private void strBorder2_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.ErrorBorder = e;
            SendEvent();
        }

        private void strBackground2_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.ErrorBackground = e;
            SendEvent();
        }

        private void fontPreview2_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.ErrorFont = e;
            SendEvent();
        }

        private void strShadow2_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.FocusShadow = e;
            SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.FocusBorder = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.FocusBackground = e;
            SendEvent();
        }

        /// <summary>
        /// FocusColorActive decides whether FocusColor applies; the colour itself comes from
        /// strColorCtrl3.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            _myWork.FocusColorActive = checkBox1.Checked;
            SendEvent();
        }

        private void strColorCtrl3_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.FocusColor = e.CssColor;
            SendEvent();
        }

        private void fontPreview5_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.LegendFont = e;
            SendEvent();
        }

        private void fontPreview4_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.FieldFont = e;
            SendEvent();
        }

        private void strShadow5_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.LegendShadow = e;
            SendEvent();
        }

        private void strRadius5_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.LegendRadius = e;
            SendEvent();
        }

        private void strBorder5_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.LegendBorder = e;
            SendEvent();
        }

        private void strShadow4_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.FieldShadow = e;
            SendEvent();
        }

        private void strRadius4_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.FieldRadius = e;
            SendEvent();
        }

        private void strBorder4_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.FieldBorder = e;
            SendEvent();
        }

        private void strBackground5_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.LegendBackground = e;
            SendEvent();
        }

        private void strBackground4_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.FieldBackground = e;
            SendEvent();
        }

        private void strBackground3_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.FormBackground = e;
            SendEvent();
        }

        private void strBorder3_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.FormBorder = e;
            SendEvent();
        }

        private void strRadius2_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.FormRadius = e;
            SendEvent();
        }

        private void strShadow3_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.FormShadow = e;
            SendEvent();
        }

        /// <summary>
        /// FontData arrives from the preview control and is stored as given.
        /// </summary>
        private void fontPreview1_FontDataChanged(object sender, FontData e)
        {
            _myWork.FormFont = e;
            SendEvent();
        }

        #endregion

        /// <summary>
        /// Reads the master design's data file, not this design's own file (myDataFile).
        /// </summary>
        private void MergeMasterData()
        {
            // Fixed location of the master design's data (design folder "0"). If the file is
            // missing, the method does nothing and no control is locked.
            string masterFile = Settings.MyProjectSave + "\\0\\paragraph.data\\formular.dat";
            if (File.Exists(masterFile))
            {
                FormularData masterData = new FormularData();
                masterData = masterData.FillData(masterFile);
                masterData.LabelPosition = "top";
                // In sub-designs the "left" label layout is replaced with "top"; other label
                // positions are kept.
                if (_myWork.LabelPosition == "left") _myWork.LabelPosition = "top";
                // Only layout values are copied: alignments, sizes, widths, paddings, margins,
                // radii and the check and radio modes. Colors, fonts, backgrounds, borders and
                // shadows stay as this design set them.
                _myWork.CbFancyAlign = masterData.CbFancyAlign;
                _myWork.CbRegularAlign = masterData.CbRegularAlign;
                _myWork.RadioFancyAlign = masterData.RadioFancyAlign;
                _myWork.RadioRegularAlign = masterData.RadioRegularAlign;

                _myWork.Ratio = masterData.Ratio;
                _myWork.InputMargin = masterData.InputMargin;
                // Object-valued settings are cloned so that _myWork gets its own instances instead
                // of references into masterData.
                _myWork.FieldMargin = masterData.FieldMargin.Clone();
                _myWork.FormPadding = masterData.FormPadding.Clone();
                _myWork.FormCenter = masterData.FormCenter;

                _myWork.FormMaxWidth = masterData.FormMaxWidth;
                _myWork.FormWidth = masterData.FormWidth;
                _myWork.BtnMinWidth = masterData.BtnMinWidth;
                _myWork.ButtonPadding = masterData.ButtonPadding.Clone();
                _myWork.FormRadius = masterData.FormRadius.Clone();
                _myWork.CommentRadius = masterData.CommentRadius.Clone();
                _myWork.CommentMargin = masterData.CommentMargin.Clone();
                _myWork.CommentPadding = masterData.CommentPadding.Clone();
                _myWork.FieldPadding = masterData.FieldPadding.Clone();
                _myWork.FieldRadius = masterData.FieldRadius.Clone();
                _myWork.InputHeight = masterData.InputHeight;
                _myWork.InputPad = masterData.InputPad;
                _myWork.InputRadius = masterData.InputRadius.Clone();
                _myWork.RadioSize = masterData.RadioSize;
                _myWork.CheckSize = masterData.CheckSize;
                _myWork.LegendRadius = masterData.LegendRadius.Clone();
                _myWork.LegendPadding = masterData.LegendPadding.Clone(); 
                _myWork.CheckMode = masterData.CheckMode;
                _myWork.RadioMode = masterData.RadioMode;

                // Locks each control whose value was just taken from the master. Later handlers
                // can change Enabled again: comboBox3 and comboBox4 set panel2 and panel3 from the
                // selected mode.
                strRadius5.Enabled = false;
                strDistances1.Enabled = false;

                popupControl4.Enabled = false;
                popupControl5.Enabled = false;
                strRadius3.Enabled = false;
                popupControl6.Enabled = false;
                popupControl3.Enabled = false;

                strRadius4.Enabled = false;
                strDistances3.Enabled = false;
                strDistances6.Enabled = false;
                strDistances7.Enabled = false;
                strRadius6.Enabled = false;
                strRadius2.Enabled = false;
                strDistances8.Enabled = false;
                popupControl8.Enabled = false;
                popupControl1.Enabled = false;
                popupControl2.Enabled = false;
                checkBox2.Enabled = false;

                strDistances2.Enabled = false;
                strDistances4.Enabled = false;
                popupControl7.Enabled = false;
                trackBar1.Enabled = false;
                popupControl10.Enabled = false;
                popupControl11.Enabled = false;
                popupControl12.Enabled = false;
                popupControl13.Enabled = false;
                comboBox7.Enabled = false;
                comboBox4.Enabled = false;
                comboBox3.Enabled = false;
            }

        }

        /// <summary>
        /// Pushes every _myWork field into its control. Callers must set Loading first, because
        /// several controls raise change events on assignment and the handlers would otherwise send
        /// during the refill.
        /// </summary>
        private void LoadControls()
        {
            // Values outside a popup's designer range are given to the control as they are; how it
            // treats them depends on PopupControl.
            popupControl10.Value = _myWork.CbRegularAlign;
            popupControl11.Value = _myWork.CbFancyAlign;
            popupControl12.Value = _myWork.RadioRegularAlign;
            popupControl13.Value = _myWork.RadioFancyAlign;

            strDistances8.Data = _myWork.ButtonPadding;
            checkBox3.Checked = _myWork.CommentColorActive;
            strColorCtrl5.CssColor = _myWork.CommentColor;
            strBackground10.Data = _myWork.CommentBackground;
            strBorder8.Data = _myWork.CommentBorder;
            strRadius6.Data = _myWork.CommentRadius;
            strShadow7.Data = _myWork.CommentShadow;
            strDistances6.Data = _myWork.CommentMargin;
            strDistances7.Data = _myWork.CommentPadding;
            popupControl9.Value = _myWork.BtnMargin;
            checkBox2.Checked = _myWork.FormCenter;

            // A string that matches no case leaves the current selection unchanged, so an unknown
            // LabelPosition shows the previous or no entry.
            if (_myWork.LabelPosition == "left") comboBox7.SelectedIndex = 0;
            if (_myWork.LabelPosition == "top") comboBox7.SelectedIndex = 1;
            if (_myWork.LabelPosition == "placeholder") comboBox7.SelectedIndex = 2;
            if (_myWork.LabelPosition == "inline") comboBox7.SelectedIndex = 3;

            // Maps the stored button class to its list index; for example "btn btn-info" selects
            // index 3.
            if (_myWork.BtnType == "btn btn-default") comboBox5.SelectedIndex = 0;
            if (_myWork.BtnType == "btn btn-primary") comboBox5.SelectedIndex = 1;
            if (_myWork.BtnType == "btn btn-success") comboBox5.SelectedIndex = 2;
            if (_myWork.BtnType == "btn btn-info") comboBox5.SelectedIndex = 3;
            if (_myWork.BtnType == "btn btn-warning") comboBox5.SelectedIndex = 4;
            if (_myWork.BtnType == "btn btn-danger") comboBox5.SelectedIndex = 5;

            // "w100" selects the fourth entry (index 3).
            if (_myWork.BtnPosition == "left") comboBox6.SelectedIndex = 0;
            if (_myWork.BtnPosition == "right") comboBox6.SelectedIndex = 1;
            if (_myWork.BtnPosition == "center") comboBox6.SelectedIndex = 2;
            if (_myWork.BtnPosition == "w100") comboBox6.SelectedIndex = 3;

            popupControl6.Value = _myWork.InputPad;
            popupControl7.Value = _myWork.InputMargin;
            popupControl8.Value = _myWork.BtnMinWidth;

            strBackground8.Data = _myWork.CheckBackground;
            strBackground9.Data = _myWork.RadioBackground;

            strColorCtrl1.CssColor = _myWork.CheckColor;
            strColorCtrl4.CssColor = _myWork.RadioColor;

            popupControl4.Value = _myWork.CheckSize;
            popupControl5.Value = _myWork.RadioSize;

            fontPreview6.Data = _myWork.InputFont;
            popupControl3.Value = _myWork.InputHeight;
            strBackground7.Data = _myWork.InputBackground;
            strBorder7.Data = _myWork.InputBorder;
            strShadow6.Data = _myWork.InputShadow;
            strRadius3.Data = _myWork.InputRadius;
            strDistances5.Data = _myWork.InputPadding;

            // TrackBar.Value throws ArgumentOutOfRangeException outside 10..50, so Ratio must stay
            // in that range. CurrentRatio is synced so the first Scroll compares against the
            // loaded value.
            trackBar1.Value = _myWork.Ratio;
            CurrentRatio = _myWork.Ratio;
            // The label is filled here and in the Scroll handler, as the ratio followed by "%",
            // e.g. "25%".
            label10.Text = _myWork.Ratio.ToString() + "%";

            // Mode strings other than "standard" and "fancy" leave the combo selection unchanged.
            if (_myWork.SelectMode == "standard")   comboBox2.SelectedIndex = 0;
            if (_myWork.SelectMode == "fancy")      comboBox2.SelectedIndex = 1;

            if (_myWork.CheckMode == "standard")    comboBox3.SelectedIndex = 0;
            if (_myWork.CheckMode == "fancy")       comboBox3.SelectedIndex = 1;

            if (_myWork.RadioMode == "standard")    comboBox4.SelectedIndex = 0;
            if (_myWork.RadioMode == "fancy")       comboBox4.SelectedIndex = 1;

            // Only these three position strings select an entry.
            if (_myWork.WarningPosition == "before-control-parent") comboBox1.SelectedIndex = 0;
            if (_myWork.WarningPosition == "before-control")        comboBox1.SelectedIndex = 1;
            if (_myWork.WarningPosition == "error-container")       comboBox1.SelectedIndex = 2;

            fontPreview3.Data = _myWork.WarningFont;
            strBackground6.Data = _myWork.WarningBackground;
            strBorder6.Data = _myWork.WarningBorder;

            // The distance and radius editors receive the objects held by _myWork directly.
            strDistances2.Data = _myWork.FormPadding;
            strDistances1.Data = _myWork.LegendPadding;
            strDistances3.Data = _myWork.FieldPadding;
            strDistances4.Data = _myWork.FieldMargin;

            popupControl1.Value = _myWork.FormWidth;
            popupControl2.Value = _myWork.FormMaxWidth;
            
            fontPreview2.Data = _myWork.ErrorFont;
            strBackground2.Data = _myWork.ErrorBackground;
            strBorder2.Data = _myWork.ErrorBorder;
            
            checkBox1.Checked = _myWork.FocusColorActive;
            strColorCtrl3.CssColor = _myWork.FocusColor;

            strBackground1.Data = _myWork.FocusBackground;
            strBorder1.Data = _myWork.FocusBorder;
            strShadow2.Data = _myWork.FocusShadow;

            fontPreview1.Data = _myWork.FormFont;
            strBackground3.Data = _myWork.FormBackground;
            strBorder3.Data = _myWork.FormBorder;
            strRadius2.Data = _myWork.FormRadius;
            strShadow3.Data = _myWork.FormShadow;
            
            fontPreview4.Data = _myWork.FieldFont;
            strBackground4.Data = _myWork.FieldBackground;
            strBorder4.Data = _myWork.FieldBorder;
            strRadius4.Data = _myWork.FieldRadius;
            strShadow4.Data = _myWork.FieldShadow;

            fontPreview5.Data = _myWork.LegendFont;
            strBackground5.Data = _myWork.LegendBackground;
            strBorder5.Data = _myWork.LegendBorder;
            strRadius5.Data = _myWork.LegendRadius;
            strShadow5.Data = _myWork.LegendShadow;
        }

        public void UpdateData(object data)
        {

        }

        /// <summary>
        /// Central push to the preview: clear the PHP command buffer, queue a "cssupdate" of the
        /// Form data for the content bar, execute the buffer, then refresh the dirty state.
        /// </summary>
        private void SendEvent()
        {
            // Returns without touching MustSave or the buttons, so code-driven control changes
            // during a fill leave the dirty state as it was.
            if (Loading) return;
            // Set before sending and corrected below from the real comparison.
            VisualTemplateDesigner.InternClasses.Instances.MustSave = true;
            VisualTemplateDesigner.InternClasses.Instances.PHP_Procedure.CmdBufferClear();
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFillNew("contentbar.tcs", "Form", _myWork, "cssupdate");
            VisualTemplateDesigner.InternClasses.Instances.PHP_Procedure.CmdBufferExec();
            // Both flags cover a single send: UpdateHtml and Index are reset so the next style
            // edit sends only CSS and no tab switch.
            _myWork.UpdateHtml = false;
            _myWork.Index = -1;
            // The dirty state is recomputed against the snapshot. An edit that restores the saved
            // value disables Save and Cancel again.
            bool changed = !_myWork.IsEqual(_inComing);
            toolStripButton1.Enabled = changed;
            toolStripButton2.Enabled = changed;
            VisualTemplateDesigner.InternClasses.Instances.MustSave = changed;
        }

        /// <summary>
        /// Writes _myWork to the editor's data file. _inComing is taken again here, so later
        /// comparisons use the saved state.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // Clears the dirty state before writing, so the host stops asking to save.
            VisualTemplateDesigner.InternClasses.Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            // Serialized with the project's PHP serializer to the same file that Load and Cancel
            // read.
            Utilities.Utils.SavePhpSerialized(_myWork, myDataFile);
            // The saved state becomes the new baseline, so further edits are compared against it.
            _inComing = _myWork.Clone();
        }

        /// <summary>
        /// Cancel reloads the saved file (or restores _inComing while none exists), merges the
        /// master values as Load does and refills the controls with Loading set, so the refill
        /// sends nothing. It then sends once and repeats the tab change so the preview rebuilds its
        /// HTML for the current page.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            // Set before _myWork is replaced, because LoadControls below assigns control values
            // whose designer-wired handlers would otherwise send halfway through.
            Loading = true;
            // Without a saved file there is nothing to reload, so the baseline taken at Load or
            // after the last save is restored instead.
            if (File.Exists(myDataFile)) _myWork = _myWork.FillData(myDataFile);
            else _myWork = _inComing.Clone();
            // Reapplies the master merge so the values and locked controls match what Load
            // produced.
            if (!VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMaster && VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMode)
            {
                MergeMasterData();
            }
            // Refills every control from the reloaded data while sending is suppressed.
            LoadControls();
            Loading = false;
            // One send after the refill pushes the restored CSS; the tab call below then sends
            // again with UpdateHtml set so the preview rebuilds the current page.
            SendEvent();
            // Calls the tab handler directly; the EventArgs are not read, so null is accepted.
            tabControl1_SelectedIndexChanged(tabControl1, null);
            // SendEvent has just set these from the comparison; they are forced off because the
            // reloaded state is the saved one.
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            VisualTemplateDesigner.InternClasses.Instances.MustSave = false;
        }

        /// <summary>
        /// Host hook: the owner stores an UpdateInfo in Tag and invalidates the control to trigger
        /// Save (Ok) or Cancel; the flags are reset after use.
        /// </summary>
        private void FennevelEdit_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            // The cast requires Tag to hold an UpdateInfo whenever the control is invalidated.
            VisualTemplateDesigner.Structures.UpdateInfo UpdateData = (VisualTemplateDesigner.Structures.UpdateInfo)this.Tag;
            if (UpdateData.Ok)
            {
                // Runs through the toolbar button, so the save path is the same as a user click.
                toolStripButton1.PerformClick();
                UpdateData.Ok = false;
            }
            if (UpdateData.Cancel)
            {
                toolStripButton2.PerformClick();
                UpdateData.Cancel = false;
            }
        }

        /// <summary>
        /// One-shot startup step, run once after Load through timer1: the full preview fill, then
        /// live editing begins.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Disabled first so the tick runs only once.
            timer1.Enabled = false;
            VisualTemplateDesigner.InternClasses.Instances.PHP_Procedure.CmdBufferClear();
            // A full "fill" of the content bar with the Form data, followed by empty fills for the
            // other four bars, all queued in one buffer and executed together.
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFill("contentbar.tcs", "Form", _myWork, "fill");
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFill("sidebar", "Empty", new object(), "fill");
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFill("topicbar", "Empty", new object(), "fill");
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");
           
            VisualTemplateDesigner.InternClasses.Instances.PHP_Procedure.CmdBufferExec();
            
            // Set to -1 while Loading is still true, so the tab handler ignores it. The later
            // assignment is then always a change, even when the stored tab is already selected.
            tabControl1.SelectedIndex = -1;

            // From here on, handlers send to the preview.
            Loading = false;
            // -1 means no tab was stored yet, so the first page is opened.
            if (_myWork._Index == -1) _myWork._Index = 0;
            // Fires tabControl1_SelectedIndexChanged with Loading false, so the stored page is
            // sent with UpdateHtml set.
            tabControl1.SelectedIndex = _myWork._Index;
            // Tells the rest of the designer that this editor has finished loading.
            VisualTemplateDesigner.InternClasses.Instances.ModulIsLoaded = true;
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the preset save dialog with the current _myWork as the data; the module name is
        /// the control's Name.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VisualTemplateDesigner.GlobalDialogs.ModulSaver mod = new  VisualTemplateDesigner.GlobalDialogs.ModulSaver();
            mod.Hash = "ButtonSet";
            mod.Data = _myWork;
            mod.Cat = "Paragraphs";
            mod.Modul = Name;
            mod.ShowDialog();
        }

        /// <summary>
        /// Loads the preset data that the selector dialog leaves in the temp presets folder,
        /// replaces _myWork with a clone of it, and copies the preset's images under newHash.
        /// </summary>
        public void CorrectHash(string newHash)
        {
            string oldHash = VisualTemplateDesigner.InternClasses.Functions.GetOldHash();
            FormularData data = new FormularData();
            // FillData returns a new object; a clone of it replaces _myWork, so the previous
            // working copy is dropped.
            data = data.FillData(Settings.MyProjectTempPath + "\\presets\\data.dat");
            _myWork = data.Clone();
            VisualTemplateDesigner.InternClasses.Functions.CopyPresetImages(newHash);
        }

        /// <summary>
        /// After a confirmed preset choice, the preset replaces the working copy and the controls
        /// are refilled silently, then sent once.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VisualTemplateDesigner.GlobalDialogs.ModulPresetSelector mod = new VisualTemplateDesigner.GlobalDialogs.ModulPresetSelector();
            mod.Category = "Paragraphs";
            mod.Modul = Name;
            mod.ShowDialog();
            if (mod.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Set so the refill below does not send a partial state through the handlers.
                Loading = true;
                CorrectHash(Name);
                LoadControls();
                Loading = false;
                // The preset is compared with the snapshot, so Save and Cancel turn on when it
                // differs from the saved data.
                SendEvent();
            }
        }

        /// <summary>
        /// Indices 0 to 2 map back to the strings LoadControls reads; any other index keeps the old
        /// WarningPosition but still sends.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0) _myWork.WarningPosition = "before-control-parent";
            if (comboBox1.SelectedIndex == 1) _myWork.WarningPosition = "before-control";
            if (comboBox1.SelectedIndex == 2) _myWork.WarningPosition = "error-container";
            // The message position changes the markup, so the HTML is rebuilt.
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox2.SelectedIndex == 0) _myWork.SelectMode = "standard";
            if (comboBox2.SelectedIndex == 1) _myWork.SelectMode = "fancy";
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Resets the checkbox controls first, then enables only those for the chosen mode; with no
        /// matching index, all three stay disabled.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            panel2.Enabled = false;
            popupControl10.Enabled = false;
            popupControl11.Enabled = false;
            if (comboBox3.SelectedIndex == 0)
            {
                _myWork.CheckMode = "standard";
                // Follows comboBox3.Enabled, which MergeMasterData clears; in sub-design mode the
                // alignment popup therefore stays locked.
                popupControl10.Enabled = comboBox3.Enabled;
            }
            if (comboBox3.SelectedIndex == 1)
            {
                _myWork.CheckMode = "fancy";
                // The colour, background and size editors in panel2 apply only to fancy
                // checkboxes.
                panel2.Enabled = true;
                popupControl11.Enabled = comboBox3.Enabled;
            }
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Radio counterpart of comboBox3's handler: panel3 and popupControl13 follow fancy mode,
        /// popupControl12 follows standard mode.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            panel3.Enabled = false;
            popupControl12.Enabled = false;
            popupControl13.Enabled = false;
            if (comboBox4.SelectedIndex == 0)
            {
                _myWork.RadioMode = "standard";
                popupControl12.Enabled = comboBox3.Enabled;
            }
            if (comboBox4.SelectedIndex == 1)
            {
                _myWork.RadioMode = "fancy";
                panel3.Enabled = true;
                popupControl13.Enabled = comboBox3.Enabled;
            }
            
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Fires once, Timerval milliseconds after the last ratio change, so dragging the track bar
        /// sends one update instead of many.
        /// </summary>
        private void changeDelayTimer_Tick(object sender, EventArgs e)
        {
            changeDelayTimer.Enabled = false;
            // The timer is disposed and its field cleared, so the next Scroll builds a fresh one
            // with the current Timerval.
            changeDelayTimer.Dispose();
            changeDelayTimer = null;
            // Set again here because SendEvent calls made by other controls in the meantime reset
            // UpdateHtml to false.
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void trackBar1_Scroll_1(object sender, System.EventArgs e)
        {
            // snap the trackbar value to SmallChange steps
            TrackBar tb = (TrackBar)sender;

            
                // Rounds to the nearest multiple of SmallChange (5): 23 gives (23+2)/5=5, so 25;
                // 22 gives (22+2)/5=4, so 20. Minimum 10 and Maximum 50 are multiples of 5, so the
                // result stays in range.
                if (tb.Value % tb.SmallChange != 0)
                    tb.Value = tb.SmallChange * ((tb.Value + tb.SmallChange / 2) / tb.SmallChange);
            

            // Compared after snapping, so several Scroll events within one step produce only one
            // change.
            if (tb.Value != CurrentRatio)
            {
                // _myWork and the label update at once; only the preview send waits for the
                // debounce timer.
                _myWork.Ratio = trackBar1.Value;
                _myWork.UpdateHtml = true;
                label10.Text = _myWork.Ratio.ToString() + "%";
                // Built lazily on the first change of a burst.
                if (changeDelayTimer == null)
                {
                    changeDelayTimer = new System.Windows.Forms.Timer();
                    changeDelayTimer.Tick += new EventHandler(changeDelayTimer_Tick);
                    changeDelayTimer.Interval = Timerval;
                }
                // Turning it off and on again restarts the interval, so the countdown starts over
                // with each new step.
                changeDelayTimer.Enabled = false;
                changeDelayTimer.Enabled = true;
                // Records the applied value for the next comparison.
                CurrentRatio = tb.Value;
            }
        }

        private void comboBox5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Moves keyboard focus from the combo box to the toolstrip before the value is
            // applied.
            toolStrip1.Focus();
            if (comboBox5.SelectedIndex == 0) _myWork.BtnType = "btn btn-default";
            if (comboBox5.SelectedIndex == 1) _myWork.BtnType = "btn btn-primary";
            if (comboBox5.SelectedIndex == 2) _myWork.BtnType = "btn btn-success";
            if (comboBox5.SelectedIndex == 3) _myWork.BtnType = "btn btn-info";
            if (comboBox5.SelectedIndex == 4) _myWork.BtnType = "btn btn-warning";
            if (comboBox5.SelectedIndex == 5) _myWork.BtnType = "btn btn-danger";
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Indices 0 to 3 map to left, right, center and w100; the position changes the markup, so
        /// the HTML is rebuilt.
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            toolStrip1.Focus();
            if (comboBox6.SelectedIndex == 0) _myWork.BtnPosition = "left";
            if (comboBox6.SelectedIndex == 1) _myWork.BtnPosition = "right";
            if (comboBox6.SelectedIndex == 2) _myWork.BtnPosition = "center";
            if (comboBox6.SelectedIndex == 3) _myWork.BtnPosition = "w100";
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Focus moves to the toolstrip both before and after the label position is changed.
        /// </summary>
        private void comboBox7_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            toolStrip1.Focus();
            if (comboBox7.SelectedIndex == 0) _myWork.LabelPosition = "left";
            if (comboBox7.SelectedIndex == 1) _myWork.LabelPosition = "top";
            if (comboBox7.SelectedIndex == 2) _myWork.LabelPosition = "placeholder";
            if (comboBox7.SelectedIndex == 3) _myWork.LabelPosition = "inline";
            toolStrip1.Focus();
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Centering changes the form markup, so HTML is rebuilt, unlike most style toggles.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
        {
            _myWork.FormCenter = checkBox2.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Only a style toggle: UpdateHtml is left false.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
        {
            _myWork.CommentColorActive = checkBox3.Checked;
            SendEvent();
        }

        /// <summary>
        /// Opens the help file's table of contents, then jumps to the topic looked up in Load.
        /// </summary>
        private void toolStripButton9_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }
    }
}
