/*
 * Edits the settings of one navigation module in a WinForms panel. The host passes an mtNaviData
 * in Data, and Load clones it twice: a working copy (_myWork) that the controls edit and a
 * baseline (_inComing). Load then fills the controls and only afterwards attaches the change
 * handlers. Each handler writes one value into _myWork and calls SendEvent, which compares the
 * working copy with the baseline to enable Save and Cancel, and sends a clone through DataChange.
 * Save makes the working copy the new baseline and stores it in the project data, while Cancel
 * restores the baseline. In sub-design mode, values are first merged from the master design's file
 * and the matching controls are locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.Structures.Modules.Vernavi {
    /// <summary>
    /// Host contract: set Data to an mtNaviData and set Hash and Container before the control
    /// loads, subscribe to DataChange, and put an UpdateInfo into Tag before invalidating the
    /// control to ask for Save or Cancel.
    /// </summary>
    public class mtnavi : UserControl {

        #region Variables
        /// <summary>
        /// The second argument is always a clone of the working mtNaviData, taken at the moment
        /// SendEvent runs.
        /// </summary>
        public delegate void DataChangedHandler(object sender, object e);
        /// <summary>
        /// Backing delegate for DataChange. While it is null, SendEvent does nothing at all, so the
        /// Save and Cancel buttons are not updated either.
        /// </summary>
        private DataChangedHandler dataChanged;
        /// <summary>
        /// Read once in Load and cast to mtNaviData there, so the default plain object set here
        /// would make that cast throw if the host never sets Data.
        /// </summary>
        private object _data = new object();
        private string _header = "";
        /// <summary>
        /// Shared key for this module: it is the ImageFile of all four background editors, the
        /// ProjectData key used when a preset is loaded, and part of the master file name in
        /// MergeMasterData.
        /// </summary>
        private string _hash = "";
        /// <summary>
        /// Only used to build the master file name in MergeMasterData, in the form
        /// Container.Hash.dat.
        /// </summary>
        private string _container = "";
        /// <summary>
        /// The object every handler edits. Cancel and preset loading replace it with clones, and
        /// listeners only ever receive clones of it.
        /// </summary>
        private mtNaviData _myWork = new mtNaviData();
        /// <summary>
        /// Baseline from load, merge or the last Save. SendEvent compares against it with IsEqual
        /// to decide whether Save and Cancel are enabled.
        /// </summary>
        private mtNaviData _inComing = new mtNaviData();
        /// <summary>
        /// Supplies this panel's texts once Load points LangFile at mtnavi.ini.
        /// </summary>
        private LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl();
        /// <summary>
        /// True from construction until the end of Load, and again while a preset is applied.
        /// SendEvent returns at once while it is set, so these control updates never count as user
        /// edits.
        /// </summary>
        private bool Loading = true;
        /// <summary>
        /// Help file inside the language folder. The help button becomes visible only if this file
        /// exists when Load runs.
        /// </summary>
        private string helpFile = LangCtrl.Language.LanguagePath + @"\help\VTDHelp.chm";
        /// <summary>
        /// Topic id looked up in Load and used by the help button. It stays empty until Load has
        /// run.
        /// </summary>
        private string helpID = "";
        #endregion

        /// <summary>
        /// Only builds the designer layout. Binding to data waits for Load, so Data, Hash and
        /// Container may still be set after construction.
        /// </summary>
        public mtnavi() {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// Must hold an mtNaviData by the time Load runs. Reading it later returns the object the
        /// host set, not the edited state.
        /// </summary>
        public object Data {
            get { return _data; }
            set { _data = value; }
        }
        public string Header {
            get { return _header; }
            set { _header = value; }
        }
        /// <summary>
        /// Must be set before Load, because the background editors take it as ImageFile there;
        /// preset loading and the master merge also read it.
        /// </summary>
        public string Hash {
            get { return _hash; }
            set { _hash = value; }
        }

        /// <summary>
        /// Needed only when MergeMasterData runs, that is in sub-design mode on a non-master
        /// design.
        /// </summary>
        public string Container {
            get { return _container; }
            set { _container = value; }
        }

        /// <summary>
        /// Raised from SendEvent after each edit once loading has finished; every listener call
        /// receives a new clone.
        /// </summary>
        public event DataChangedHandler DataChange {
            add { dataChanged += value; }
            remove { dataChanged -= value; }
        }
        #endregion
        #region EventHandler
        /// <summary>
        /// Load order matters: texts and combo items first, then the clones of Data, the optional
        /// master merge, LoadControls, and only then the change handlers. The combo boxes must have
        /// their items before LoadControls sets SelectedIndex.
        /// </summary>
        private void FennevelEdit_Load(object sender, EventArgs e) {

            // language section
            Lg.LangFile = Settings.LanguageFullPath + "mtnavi.ini";
            // Every Lg.GetMessage call below reads from the LangFile assigned just above, so that
            // assignment must come first.
            toolStripLabel1.Text = Lg.GetMessage("_mtnavi");
            tabPage1.Text = LangCtrl.Language.GetComText("_common");
            tabPage2.Text = Lg.GetMessage("_main_topics");
            tabPage3.Text = Lg.GetMessage("_link_entries");
            tabPage4.Text = Lg.GetMessage("_animation");
            tabPage5.Text = Lg.GetMessage("_handy_queries");
            tabPage6.Text = Lg.GetMessage("_title");

            checkBox1.Text = Lg.GetMessage("_use_awesome_icons");
            // The order of these items is the index mapping used by comboBox1_SelectedIndexChanged
            // and LoadControls: 0 maintopic, 1 common, 2 topics, 3 subtopics, 4 subpages.
            comboBox1.Items.Clear();
            comboBox1.Items.Add(Lg.GetMessage("_maintopic"));
            comboBox1.Items.Add(Lg.GetMessage("_common"));
            comboBox1.Items.Add(Lg.GetMessage("_topics"));
            comboBox1.Items.Add(Lg.GetMessage("_subtopics"));
            comboBox1.Items.Add(Lg.GetMessage("_subpages"));


            // Index 0 maps to HandyMenuMode maintopic and index 1 to full, in both the handler and
            // LoadControls.
            comboBox4.Items.Clear();
            comboBox4.Items.Add(Lg.GetMessage("_maintopic"));
            comboBox4.Items.Add(Lg.GetMessage("_full_menu"));

            // Index 0 is slow, 1 normal, 2 fast. Reordering these items would silently change
            // which speed gets stored.
            comboBox3.Items.Clear();
            comboBox3.Items.Add(Lg.GetMessage("_slow"));
            comboBox3.Items.Add(Lg.GetMessage("_normal"));
            comboBox3.Items.Add(Lg.GetMessage("_fast"));

            // Index 0 gives WidthMode "100" and index 1 gives "pixel". The label and the pixel
            // picker follow the same split.
            comboBox2.Items.Clear();
            comboBox2.Items.Add(Lg.GetMessage("_100%"));
            comboBox2.Items.Add(Lg.GetMessage("_in_pixel"));

            // comboBox6 stores its raw SelectedIndex as HandyStart, so only 0 and 1 can be written
            // from here.
            comboBox6.Items.Clear();
            comboBox6.Items.Add(Lg.GetMessage("_handystart"));
            comboBox6.Items.Add(Lg.GetMessage("_tabletstart"));

            // Index 0 is Title none, 1 is h2, 2 is inner. Only inner enables the title decoration
            // panel.
            comboBox5.Items.Clear();
            comboBox5.Items.Add(Lg.GetMessage("_none"));
            comboBox5.Items.Add(Lg.GetMessage("_h2"));
            comboBox5.Items.Add(Lg.GetMessage("_inner"));


            checkBox3.Text = Lg.GetMessage("_sidebar");
            checkBox2.Text = Lg.GetMessage("_enable_home");
            checkBox6.Text = Lg.GetMessage("_overflow_hidden");
            checkBox4.Text = Lg.GetMessage("_animation");
            checkBox5.Text = Lg.GetMessage("_inactive_100%");
            checkBox7.Text = Lg.GetMessage("_active_textindent");
            checkBox8.Text = Lg.GetMessage("_active");
            checkBox9.Text = Lg.GetMessage("_always_top");
            checkBox10.Text = Lg.GetMessage("_auto_collapse");
            checkBox11.Text = Lg.GetMessage("_merge_topics");
            checkBox12.Text = Lg.GetMessage("_mobile_hidden");
            label9.Text = Lg.GetMessage("_menu_depth");
            groupBox1.Text = Lg.GetMessage("_inactive");
            groupBox2.Text = Lg.GetMessage("_active_hover");
            groupBox3.Text = Lg.GetMessage("_additional");
            label1.Text = Lg.GetMessage("_fillmode");
            label3.Text = Lg.GetMessage("_width");
            label4.Text = Lg.GetMessage("_sidebarcolor");
            label10.Text = Lg.GetMessage("_title");

            // tooltip section
            if (DataObjects.ProgramSettings.Setup.ShowTooltips) {
                // The buttons display images only, so their Text acts as the automatic tooltip.
                // When tooltips are off, the Text is cleared in the else branch and no hint
                // appears.
                toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
                toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
                toolStripButton3.Text = LangCtrl.Language.GetComText("_presets");
                toolStripButton4.Text = LangCtrl.Language.GetComText("_help");
            }
            else {
                toolStripButton2.Text = "";
                toolStripButton1.Text = "";
                toolStripButton3.Text = "";
                toolStripButton4.Text = "";
            }

            // help section
            if (System.IO.File.Exists(helpFile)) toolStripButton4.Visible = true;
            // A second LangCtrl, built on the help index instead of mtnavi.ini, maps this panel to
            // a help topic.
            LangCtrl.LangCtrl Lcm = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            // The help topic id is looked up by the control's Name, so renaming the control
            // changes which topic opens.
            helpID = Lcm.GetMessage(@"edit.cat.ver.navi." + this.Name);

            // preview and other
            _myWork = (mtNaviData)_data;
            // _inComing is the baseline Save/Cancel compare against; both it and _myWork are
            // clones, so edits never touch the object handed in through Data, which must be an
            // mtNaviData or the cast throws.
            _inComing = _myWork.Clone();
            _myWork = _myWork.Clone();

            // set events

            // width
            pictureBox3.Paint += new PaintEventHandler(pictureBox3_Paint);
            // Both picture boxes get custom painting so they look greyed when disabled; the
            // handlers draw only in that state.
            pictureBox6.Paint += new PaintEventHandler(pictureBox6_Paint);


            // Overrides the designer's AllowOpacity = true, so the sidebar colour is picked
            // without opacity or transparency.
            strColorCtrl1.AllowOpacity = false;
            strColorCtrl1.AllowTransparent = false;
            // The designer caption of both popups is replaced here with the shared top and bottom
            // margin texts.
            popupControl1.Caption = LangCtrl.Language.GetComText("_topmargin");
            popupControl2.Caption = LangCtrl.Language.GetComText("_bottommargin");

            // #42 - SubDesign

            if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode) {
                // Runs before LoadControls, so the controls show the merged master values and the
                // locked state at once.
                MergeMasterData();
                // Re-cloning the baseline after the merge makes the master values the starting
                // point, so the merge alone never enables Save or marks the project as unsaved.
                _inComing = _myWork.Clone();
            }

            // LoadControls runs before the change handlers are attached and while Loading is true,
            // so filling the controls raises no DataChange and does not mark the project as
            // needing a save.
            LoadControls();

            // From here on, edits in the controls reach _myWork. Handlers attached after
            // LoadControls do not see the values it set.
            fontPreview1.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
            fontPreview2.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview2_FontDataChanged);

            strBackground1.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            // Every background editor gets the same module hash as ImageFile. The PreFix values
            // set below (hvr, nav, title) differ between them, while strBackground1 keeps the
            // designer's empty PreFix.
            strBackground1.ImageFile = _hash;

            strBorder1.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);

            strRadius1.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
            strShadow1.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
            // Subscribes the save/cancel request channel: the host sets Tag and invalidates this
            // control, and mtnavi_Invalidated reacts.
            this.Invalidated += new InvalidateEventHandler(mtnavi_Invalidated);
            strBackground2.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground2_BackgroundChanged);
            strBackground2.ImageFile = _hash;
            // Gives the hover background its own prefix, separate from the inactive background,
            // which shares the same hash.
            strBackground2.PreFix = "hvr";

            strBorder2.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder2_BorderDataChanged);
            strRadius2.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius2_RadiusDataChanged);
            strShadow2.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow2_ShadowChanged);
            // Matches the designer value; strDistances1 edits NavPadding, while strDistances3 is
            // the one in margin mode, for TitleMargin.
            strDistances1.MarginMode = false;
            strDistances1.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances1_PaddingChanged);
            strBackground3.ImageFile = _hash;
            strBackground3.PreFix = "nav";
            strBackground3.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground3_BackgroundChanged);
            strBorder3.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder3_BorderDataChanged);
            strRadius3.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius3_RadiusDataChanged);
            strShadow3.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow3_ShadowChanged);
            // These checkbox and combo handlers set UpdateHtml where their option changes the
            // menu's structure or content mode, unlike the style editors above.
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            comboBox2.SelectedIndexChanged += new EventHandler(comboBox2_SelectedIndexChanged);
            checkBox3.CheckedChanged += new EventHandler(checkBox3_CheckedChanged);
            strColorCtrl1.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl1_ColorChange);
            strShadow4.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow4_ShadowChanged);
            checkBox2.CheckedChanged += new EventHandler(checkBox2_CheckedChanged);
            checkBox6.CheckedChanged += new EventHandler(checkBox6_CheckedChanged);
            checkBox4.CheckedChanged += new EventHandler(checkBox4_CheckedChanged);
            comboBox3.SelectedIndexChanged += new EventHandler(comboBox3_SelectedIndexChanged);
            checkBox5.CheckedChanged += new EventHandler(checkBox5_CheckedChanged);
            checkBox7.CheckedChanged += new EventHandler(checkBox7_CheckedChanged);
            checkBox8.CheckedChanged += new EventHandler(checkBox8_CheckedChanged);
            checkBox9.CheckedChanged += new EventHandler(checkBox9_CheckedChanged);
            comboBox4.SelectedIndexChanged += new EventHandler(comboBox4_SelectedIndexChanged);
            checkBox10.CheckedChanged += new EventHandler(checkBox10_CheckedChanged);
            checkBox11.CheckedChanged += new EventHandler(checkBox11_CheckedChanged);
            comboBox5.SelectedIndexChanged += new EventHandler(comboBox5_SelectedIndexChanged);
            strDistances2.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances2_PaddingChanged);
            strDistances3.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances3_PaddingChanged);
            strSwitches1.SelectIndexChanged += new TelveTia.strSwitches.SelectIndexChangedHandler(strSwitches1_SelectIndexChanged);
            fontPreview3.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview3_FontDataChanged);
            strBackground4.ImageFile = _hash;
            strBackground4.PreFix = "title";
            strBackground4.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground4_BackgroundChanged);
            strBorder4.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder4_BorderDataChanged);
            strRadius4.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius4_RadiusDataChanged);
            strShadow5.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow5_ShadowChanged);
            // The two margin popups are attached last. Their designer range is -20 to 100 with a
            // default of 0.
            popupControl1.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
            popupControl2.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
            // Pending messages are pumped before Loading is cleared, so change events queued while
            // the controls were filled still find Loading true and are dropped.
            Application.DoEvents();
            Loading = false;
        }

        private void popupControl1_PopUpChanged(object sender, TelveTia.IntChangedArgs e) {
            // The value arrives from popupControl1 within its designer range of -20 to 100.
            // Margins set UpdateHtml, unlike the style editors.
            _myWork.MarginTop = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void popupControl2_PopUpChanged(object sender, TelveTia.IntChangedArgs e) {
            // Same as the top margin but for MarginBottom, with the same -20 to 100 range.
            _myWork.MarginBottom = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void strShadow5_ShadowChanged(object sender, DataObjects.ShadowData e) {
            _myWork.TitleShadow = e;
            SendEvent();
        }

        private void strRadius4_RadiusDataChanged(object sender, DataObjects.RadiusData e) {
            _myWork.TitleRadius = e;
            SendEvent();
        }

        private void strBorder4_BorderDataChanged(object sender, DataObjects.BorderData e) {
            _myWork.TitleBorder = e;
            SendEvent();
        }

        private void strBackground4_BackgroundChanged(object sender, DataObjects.BackgroundData e) {
            _myWork.TitleBackground = e;
            SendEvent();
        }

        private void fontPreview3_FontDataChanged(object sender, DataObjects.FontData e) {
            _myWork.TitleFont = e;
            SendEvent();
        }

        /// <summary>
        /// Switch index 0, 1 and 2 map to left, center and right; any other index leaves the
        /// alignment unchanged but still sends the event.
        /// </summary>
        private void strSwitches1_SelectIndexChanged(object sender, TelveTia.IntChangedArgs e) {
            if (e.Value == 0) _myWork.TitleAlign = "left";
            if (e.Value == 1) _myWork.TitleAlign = "center";
            if (e.Value == 2) _myWork.TitleAlign = "right";
            SendEvent();
        }

        private void strDistances3_PaddingChanged(object sender, DataObjects.PaddingData e) {
            _myWork.TitleMargin = e;
            SendEvent();
        }

        private void strDistances2_PaddingChanged(object sender, DataObjects.PaddingData e) {
            _myWork.TitlePadding = e;
            SendEvent();
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e) {
            // An index outside 0 to 2, such as -1, leaves Title unchanged, and panel8 then follows
            // the old value.
            if (comboBox5.SelectedIndex == 0) _myWork.Title = "none";
            if (comboBox5.SelectedIndex == 1) _myWork.Title = "h2";
            if (comboBox5.SelectedIndex == 2) _myWork.Title = "inner";

            // deco now
            panel8.Enabled = false;
            // The title decoration controls apply only to an inner title.
            if (_myWork.Title == "inner") panel8.Enabled = true;
            toolStrip1.Focus();
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e) {
            // Checkbox handlers in this group copy Checked straight into _myWork and set
            // UpdateHtml before sending. checkBox5, checkBox6 and checkBox7 send without it.
            _myWork.HandyMergeTopics = checkBox11.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e) {
            _myWork.HandyAutoCollapse = checkBox10.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e) {
            // An index other than 0 or 1 keeps the previous mode, and panel7 is then set from that
            // old mode.
            if (comboBox4.SelectedIndex == 0) _myWork.HandyMenuMode = "maintopic";
            if (comboBox4.SelectedIndex == 1) _myWork.HandyMenuMode = "full";
            panel7.Enabled = false;
            // The collapse and merge options are enabled for every mode except maintopic.
            if (_myWork.HandyMenuMode != "maintopic") panel7.Enabled = true;
            toolStrip1.Focus();
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e) {
            _myWork.HandyFixedTop = checkBox9.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e) {
            _myWork.HandyMenu = checkBox8.Checked;
            _myWork.UpdateHtml = true;
            // The mobile menu options are editable only while the mobile menu is on.
            panel6.Enabled = checkBox8.Checked;
            SendEvent();
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e) {
            // checkBox7 and checkBox5 sit in panel4, which is enabled only while animation is off.
            _myWork.ActiveIndent = checkBox7.Checked;
            SendEvent();
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e) {
            _myWork.InactiveFull = checkBox5.Checked;
            SendEvent();
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e) {
            // Any other index leaves AnimateSpeed as it was. LoadControls maps the same three
            // strings back to these indexes.
            if (comboBox3.SelectedIndex == 0) _myWork.AnimateSpeed = "slow";
            if (comboBox3.SelectedIndex == 1) _myWork.AnimateSpeed = "normal";
            if (comboBox3.SelectedIndex == 2) _myWork.AnimateSpeed = "fast";
            SendEvent();
        }

        /// <summary>
        /// A disabled picture box is redrawn greyed, because PictureBox does not grey its own
        /// image.
        /// </summary>
        private void pictureBox6_Paint(object sender, PaintEventArgs e) {
            // DrawImageDisabled draws the greyed image at 0,0 over the normal image. Nothing extra
            // is drawn while the box is enabled.
            if (!pictureBox6.Enabled) {
                ControlPaint.DrawImageDisabled(e.Graphics, pictureBox6.Image, 0, 0, Color.Gainsboro);

            }
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e) {
            _myWork.Animation = checkBox4.Checked;
            // The speed controls and the inactive and indent options are enabled in turn, never
            // both.
            panel3.Enabled = checkBox4.Checked;
            panel4.Enabled = !panel3.Enabled;
            // pictureBox6 sits inside panel3, so disabling panel3 makes pictureBox6.Enabled read
            // false. The Invalidate lets its Paint handler draw the greyed clock.
            pictureBox6.Invalidate();
            SendEvent();
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e) {
            _myWork.OwerflowHidden = checkBox6.Checked;
            SendEvent();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e) {
            _myWork.ShowHome = checkBox2.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void strShadow4_ShadowChanged(object sender, DataObjects.ShadowData e) {
            _myWork.SideBarShadow = e;
            SendEvent();
        }

        private void strColorCtrl1_ColorChange(object sender, StrColorPicker.ColorChangedArgs e) {
            // Only the CSS colour string is stored. Opacity and transparency are switched off for
            // this picker in Load.
            _myWork.SideBarColor = e.CssColor;
            SendEvent();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e) {
            // panel2 holds the sidebar colour picker and shadow, so both lock while the sidebar is
            // off. The values stay in _myWork.
            _myWork.SideBar = checkBox3.Checked;
            panel2.Enabled = checkBox3.Checked;
            SendEvent();
        }

        /// <summary>
        /// The host asks this panel to save or cancel by putting an UpdateInfo in Tag and
        /// invalidating the control. Each flag is cleared once acted on so a later repaint does not
        /// repeat it. Tag must hold an UpdateInfo, or the cast throws.
        /// </summary>
        private void mtnavi_Invalidated(object sender, InvalidateEventArgs e) {

            UpdateInfo ui = (UpdateInfo)this.Tag;
            if (ui.Ok) {
                toolStripButton1.PerformClick();
                ui.Ok = false;
            }
            if (ui.Cancel) {
                toolStripButton2.PerformClick();
                ui.Cancel = false;
            }
        }

        private void pictureBox3_Paint(object sender, PaintEventArgs e) {
            // pictureBox3 is disabled in 100% mode and in sub-design mode, and this greys its
            // width icon in both cases.
            if (!pictureBox3.Enabled) {
                ControlPaint.DrawImageDisabled(e.Graphics, pictureBox3.Image, 0, 0, Color.Gainsboro);

            }
        }


        /// <summary>
        /// In 100 mode the width label shows 100% and the pixel picker is disabled; in pixel mode
        /// the label shows the stored pixel width.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e) {
            // Neither branch runs for index -1, so WidthMode and the label then stay as they were,
            // but the event is still sent.
            if (comboBox2.SelectedIndex == 0) {
                _myWork.WidthMode = "100";
                label2.Text = "100%";
                pictureBox3.Enabled = false;
            }
            if (comboBox2.SelectedIndex == 1) {
                _myWork.WidthMode = "pixel";
                pictureBox3.Enabled = true;
                // For a WidthPixel of 300 the label reads 300 followed by a space and the
                // localized unit text.
                label2.Text = _myWork.WidthPixel.ToString() + " " + Lg.GetMessage("_px");
            }
            pictureBox3.Invalidate();
            toolStrip1.Focus();
            SendEvent();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboBox1.SelectedIndex == 0) _myWork.FillMode = "maintopic";
            if (comboBox1.SelectedIndex == 1) _myWork.FillMode = "common";
            if (comboBox1.SelectedIndex == 2) _myWork.FillMode = "topics";
            if (comboBox1.SelectedIndex == 3) _myWork.FillMode = "subtopics";
            if (comboBox1.SelectedIndex == 4) _myWork.FillMode = "subpages";
            // panel5 contains checkBox8 and panel6, which in turn holds panel7. Disabling it here
            // locks the whole mobile menu block, whatever checkBox8 says.
            panel5.Enabled = true;
            // panel5 is enabled only while the fill mode is maintopic.
            if (_myWork.FillMode != "maintopic") panel5.Enabled = false;
            _myWork.UpdateHtml = true;

            toolStrip1.Focus();
            SendEvent();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            // Like the other structural options, the icon switch sets UpdateHtml. SendEvent clears
            // it again once the event has gone out.
            _myWork.UseAwesome = checkBox1.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void strShadow3_ShadowChanged(object sender, DataObjects.ShadowData e) {
            // The remaining handlers of this region each store one editor's object in _myWork: the
            // strXxx3 editors for the link-entries tab, strXxx2 and fontPreview2 for hover, and
            // strXxx1 and fontPreview1 for the inactive state.
            _myWork.NavShadow = e;
            SendEvent();
        }

        private void strRadius3_RadiusDataChanged(object sender, DataObjects.RadiusData e) {
            _myWork.NavRadius = e;
            SendEvent();
        }

        private void strBorder3_BorderDataChanged(object sender, DataObjects.BorderData e) {
            _myWork.NavBorder = e;
            SendEvent();
        }

        private void strBackground3_BackgroundChanged(object sender, DataObjects.BackgroundData e) {
            _myWork.NavBackground = e;
            SendEvent();
        }

        private void strDistances1_PaddingChanged(object sender, DataObjects.PaddingData e) {
            _myWork.NavPadding = e;
            SendEvent();
        }

        private void strShadow2_ShadowChanged(object sender, DataObjects.ShadowData e) {
            _myWork.ShadowHover = e;
            SendEvent();
        }

        private void strRadius2_RadiusDataChanged(object sender, DataObjects.RadiusData e) {
            _myWork.RadiusHover = e;
            SendEvent();
        }

        private void strBorder2_BorderDataChanged(object sender, DataObjects.BorderData e) {
            _myWork.BorderHover = e;
            SendEvent();
        }

        private void strBackground2_BackgroundChanged(object sender, DataObjects.BackgroundData e) {
            // strBackground2 carries PreFix hvr, so its images are kept apart from
            // strBackground1's, although both use the same hash.
            _myWork.BackgroundHover = e;
            SendEvent();
        }


        private void strShadow1_ShadowChanged(object sender, DataObjects.ShadowData e) {
            _myWork.Shadow = e;
            SendEvent();
        }

        private void strRadius1_RadiusDataChanged(object sender, DataObjects.RadiusData e) {
            _myWork.Radius = e;
            SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, DataObjects.BorderData e) {
            _myWork.Border = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, DataObjects.BackgroundData e) {
            _myWork.Background = e;
            SendEvent();
        }

        private void fontPreview2_FontDataChanged(object sender, DataObjects.FontData e) {
            _myWork.MtFontHover = e;
            SendEvent();
        }

        private void fontPreview1_FontDataChanged(object sender, DataObjects.FontData e) {
            _myWork.MtFont = e;
            SendEvent();
        }
        #endregion
        #region private and public voids

        /// <summary>
        /// Copies the master's values for layout, animation, mobile, title, nav and main-topic
        /// settings into the working copy and locks the matching controls. Colours are kept from
        /// the sub design, so only colour editing stays open there. If the master file is missing,
        /// nothing is changed or locked.
        /// </summary>
        private void MergeMasterData() {
            // id existing, write existing

            string file1 = Settings.MyProjectSave + "\\0\\" + _container + "." + _hash + ".dat";
            // With Container nav and Hash ab12, the file read is MyProjectSave\0\nav.ab12.dat.
            // Only when it exists is anything merged or locked.
            if(System.IO.File.Exists(file1)) {
                mtNaviData dom = new mtNaviData();
                // FillData returns the loaded object, which replaces the empty one created just
                // before.
                dom = dom.FillData(file1);


                // animation
                _myWork.Animation = dom.Animation;
                _myWork.AnimateSpeed = dom.AnimateSpeed;
                _myWork.ActiveIndent = dom.ActiveIndent;
                _myWork.InactiveFull = dom.InactiveFull;
                // The tab disabled here is tabPage5 although this block copies the animation
                // values; the mobile block below disables tabPage4.
                tabPage5.Enabled = false;

                // handy
                _myWork.HandyStart = dom.HandyStart;
                // Start view, mobile menu switch and mode, hiding, auto collapse and fixed top
                // follow the master. HandyMergeTopics is not among the copied values.
                _myWork.HandyMenu = dom.HandyMenu;
                _myWork.MobileHidden = dom.MobileHidden;
                _myWork.HandyMenuMode = dom.HandyMenuMode;
                _myWork.HandyAutoCollapse = dom.HandyAutoCollapse;
                _myWork.HandyFixedTop = dom.HandyFixedTop;
                tabPage4.Enabled = false;

                // layout
                _myWork.MarginTop = dom.MarginTop;
                _myWork.MarginBottom = dom.MarginBottom;
                _myWork.FillMode = dom.FillMode;
                _myWork.WidthMode = dom.WidthMode;
                _myWork.WidthPixel = dom.WidthPixel;
                _myWork.SideBar = dom.SideBar;
                _myWork.UseAwesome = dom.UseAwesome;
                _myWork.ShowHome = dom.ShowHome;
                popupControl1.Enabled = false;
                popupControl2.Enabled = false;
                comboBox1.Enabled = false;
                comboBox2.Enabled = false;
                checkBox1.Enabled = false;
                checkBox2.Enabled = false;
                checkBox3.Enabled = false;

                // title
                _myWork.Title = dom.Title;
                _myWork.TitleAlign = dom.TitleAlign;
                _myWork.TitleMargin = dom.TitleMargin.Clone();
                _myWork.TitlePadding = dom.TitlePadding.Clone();
                _myWork.TitleRadius = dom.TitleRadius.Clone();
                // The font is taken from the master, then its colour fields are put back from the
                // sub design, so only the colour stays local.
                DataObjects.FontData TitleFont = dom.TitleFont.Clone();
                TitleFont.ColorActive = _myWork.TitleFont.ColorActive;
                TitleFont.ColorInheritActive = _myWork.TitleFont.ColorInheritActive;
                TitleFont.ColorSave = _myWork.TitleFont.ColorSave;
                TitleFont.Color = _myWork.TitleFont.Color;
                _myWork.TitleFont = TitleFont.Clone();

                // The same rule for borders: size and style follow the master, while the colour of
                // every side and both inherit flags stay from the sub design.
                DataObjects.BorderData TitleBorder = dom.TitleBorder.Clone();
                TitleBorder.All.Color = _myWork.TitleBorder.All.Color.Clone();
                TitleBorder.Top.Color = _myWork.TitleBorder.Top.Color.Clone();
                TitleBorder.Right.Color = _myWork.TitleBorder.Right.Color.Clone();
                TitleBorder.Left.Color = _myWork.TitleBorder.Left.Color.Clone();
                TitleBorder.Bottom.Color = _myWork.TitleBorder.Bottom.Color.Clone();
                TitleBorder.All.ColorInherit = _myWork.TitleBorder.All.ColorInherit;
                TitleBorder.ColorInherit = _myWork.TitleBorder.ColorInherit;
                _myWork.TitleBorder = TitleBorder.Clone();

                comboBox5.Enabled = false;
                strSwitches1.Enabled = false;
                strDistances2.Enabled = false;
                strDistances3.Enabled = false;
                strRadius4.Enabled = false;
                fontPreview3.ColorOnly = true;
                strBorder4.ColorOnly = true;

                // nav
                _myWork.OwerflowHidden = dom.OwerflowHidden;
                _myWork.NavPadding = dom.NavPadding.Clone();
                _myWork.NavRadius = dom.NavRadius.Clone();
                DataObjects.BorderData NavBorder = dom.NavBorder.Clone();
                NavBorder.All.Color = _myWork.NavBorder.All.Color.Clone();
                NavBorder.Top.Color = _myWork.NavBorder.Top.Color.Clone();
                NavBorder.Right.Color = _myWork.NavBorder.Right.Color.Clone();
                NavBorder.Left.Color = _myWork.NavBorder.Left.Color.Clone();
                NavBorder.Bottom.Color = _myWork.NavBorder.Bottom.Color.Clone();
                NavBorder.All.ColorInherit = _myWork.NavBorder.All.ColorInherit;
                NavBorder.ColorInherit = _myWork.NavBorder.ColorInherit;
                _myWork.NavBorder = NavBorder.Clone();
                checkBox6.Enabled = false;
                strDistances1.Enabled = false;
                strBorder3.ColorOnly = true;
                strRadius3.Enabled = false;

                // main_topics
                _myWork.ItemDistance = dom.ItemDistance;
                _myWork.ItemPadding = dom.ItemPadding;
                // Radius has no colour part, so it is copied whole and strRadius1 and strRadius2
                // are disabled rather than set to colour only.
                _myWork.Radius = dom.Radius.Clone();
                _myWork.RadiusHover = dom.RadiusHover.Clone();
                DataObjects.FontData MtFont = dom.MtFont.Clone();
                MtFont.ColorActive = _myWork.MtFont.ColorActive;
                MtFont.ColorInheritActive = _myWork.MtFont.ColorInheritActive;
                MtFont.ColorSave = _myWork.MtFont.ColorSave;
                MtFont.Color = _myWork.MtFont.Color;
                _myWork.MtFont = MtFont.Clone();

                DataObjects.FontData MtFontHover = dom.MtFontHover.Clone();
                MtFontHover.ColorActive = _myWork.MtFontHover.ColorActive;
                MtFontHover.ColorInheritActive = _myWork.MtFontHover.ColorInheritActive;
                MtFontHover.ColorSave = _myWork.MtFontHover.ColorSave;
                MtFontHover.Color = _myWork.MtFontHover.Color;
                _myWork.MtFontHover = MtFontHover.Clone();

                DataObjects.BorderData BorderNorm = dom.Border.Clone();
                BorderNorm.All.Color = _myWork.Border.All.Color.Clone();
                BorderNorm.Top.Color = _myWork.Border.Top.Color.Clone();
                BorderNorm.Right.Color = _myWork.Border.Right.Color.Clone();
                BorderNorm.Left.Color = _myWork.Border.Left.Color.Clone();
                BorderNorm.Bottom.Color = _myWork.Border.Bottom.Color.Clone();
                BorderNorm.All.ColorInherit = _myWork.Border.All.ColorInherit;
                BorderNorm.ColorInherit = _myWork.Border.ColorInherit;
                _myWork.Border = BorderNorm.Clone();

                DataObjects.BorderData BorderHover = dom.BorderHover.Clone();
                BorderHover.All.Color = _myWork.BorderHover.All.Color.Clone();
                BorderHover.Top.Color = _myWork.BorderHover.Top.Color.Clone();
                BorderHover.Right.Color = _myWork.BorderHover.Right.Color.Clone();
                BorderHover.Left.Color = _myWork.BorderHover.Left.Color.Clone();
                BorderHover.Bottom.Color = _myWork.BorderHover.Bottom.Color.Clone();
                BorderHover.All.ColorInherit = _myWork.BorderHover.All.ColorInherit;
                BorderHover.ColorInherit = _myWork.BorderHover.ColorInherit;
                _myWork.BorderHover = BorderHover.Clone();
                // Disabling these two picture boxes blocks the popups for item distance and
                // padding, since those open only from their Click handlers.
                pictureBox4.Enabled = false;
                pictureBox5.Enabled = false;
                fontPreview1.ColorOnly = true;
                fontPreview2.ColorOnly = true;

                // ColorOnly leaves only colour editing on the font and border editors, matching
                // the colour fields that were kept from the sub design above.
                strRadius1.Enabled = false;
                strRadius2.Enabled = false;
                strBorder1.ColorOnly = true;
                strBorder2.ColorOnly = true;
            }

        }
        /// <summary>
        /// Pushes every value of the working copy into the controls and sets which panels are
        /// enabled. It is used on load, on Cancel and after a preset is loaded. A string value that
        /// matches none of the listed options leaves its combo box unchanged.
        /// </summary>
        private void LoadControls() {
            // When called from Cancel, Loading is false, so a CheckBox or ComboBox whose value
            // changes here runs its handler. That handler writes the same value back into _myWork
            // and calls SendEvent.
            popupControl1.Value = _myWork.MarginTop;
            popupControl2.Value = _myWork.MarginBottom;
            // checkBox12 and comboBox6 are wired in InitializeComponent, so their handlers already
            // run here on the first load. Their SendEvent returns early because Loading is still
            // true.
            checkBox12.Checked = _myWork.MobileHidden;
            // The {0} placeholder in the language text is replaced by the value, so 12 gives that
            // text with 12 in place of the placeholder.
            label7.Text = Lg.GetMessage("_item_distance").Replace("{0}", _myWork.ItemDistance.ToString());
            label8.Text = Lg.GetMessage("_item_padding").Replace("{0}", _myWork.ItemPadding.ToString());
            // SelectedIndex accepts only -1 up to the item count minus one, so a stored HandyStart
            // outside -1 to 1 throws here.
            comboBox6.SelectedIndex = _myWork.HandyStart;
            checkBox4.Checked = _myWork.Animation;
            panel3.Enabled = checkBox4.Checked;
            panel4.Enabled = !panel3.Enabled;
            // The order of these tests does not matter, since each string maps to exactly one
            // index.
            if (_myWork.AnimateSpeed == "normal") comboBox3.SelectedIndex = 1;
            if (_myWork.AnimateSpeed == "slow") comboBox3.SelectedIndex = 0;
            if (_myWork.AnimateSpeed == "fast") comboBox3.SelectedIndex = 2;
            if (_myWork.HandyMenuMode == "maintopic") comboBox4.SelectedIndex = 0;
            if (_myWork.HandyMenuMode == "full") comboBox4.SelectedIndex = 1;
            if (_myWork.Title == "none") comboBox5.SelectedIndex = 0;
            if (_myWork.Title == "h2") comboBox5.SelectedIndex = 1;
            if (_myWork.Title == "inner") comboBox5.SelectedIndex = 2;
            strColorCtrl1.CssColor = _myWork.SideBarColor;
            strShadow4.Data = _myWork.SideBarShadow;


            if (_myWork.FillMode == "maintopic") comboBox1.SelectedIndex = 0;
            if (_myWork.FillMode == "common") comboBox1.SelectedIndex = 1;
            if (_myWork.FillMode == "topics") comboBox1.SelectedIndex = 2;
            if (_myWork.FillMode == "subtopics") comboBox1.SelectedIndex = 3;
            if (_myWork.FillMode == "subpages") comboBox1.SelectedIndex = 4;
            // A WidthMode that is neither "100" nor "pixel" leaves comboBox2, label2 and
            // pictureBox3 as they were.
            if (_myWork.WidthMode == "100") {
                comboBox2.SelectedIndex = 0;
                pictureBox3.Enabled = false;
                label2.Text = "100%";
            }
            if (_myWork.WidthMode == "pixel") {
                comboBox2.SelectedIndex = 1;
                pictureBox3.Enabled = true;
                label2.Text = _myWork.WidthPixel.ToString() + " " + Lg.GetMessage("_px");
            }

            // #42 - SubDesign
            if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode) {
                // In sub-design mode the width follows the master, so the pixel picker stays
                // locked even when pixel mode is chosen.
                pictureBox3.Enabled = false;
            }

            // Both icons are redrawn so their Paint handlers show the greyed image if the enabled
            // state changed above.
            pictureBox3.Invalidate();
            pictureBox6.Invalidate();

            checkBox3.Checked = _myWork.SideBar;
            checkBox6.Checked = _myWork.OwerflowHidden;
            checkBox5.Checked = _myWork.InactiveFull;
            checkBox7.Checked = _myWork.ActiveIndent;
            checkBox8.Checked = _myWork.HandyMenu;
            checkBox9.Checked = _myWork.HandyFixedTop;
            // Set from the checkbox after it was assigned, so panel2 matches SideBar even when no
            // handler ran.
            panel2.Enabled = checkBox3.Checked;
            checkBox1.Checked = _myWork.UseAwesome;
            checkBox2.Checked = _myWork.ShowHome;
            // The composite editors receive the style objects held by _myWork for the main topics,
            // hover, title and link-entries box.
            fontPreview1.Data = _myWork.MtFont;
            fontPreview2.Data = _myWork.MtFontHover;
            strBackground1.Data = _myWork.Background;
            strBorder1.Data = _myWork.Border;
            strRadius1.Data = _myWork.Radius;
            strShadow1.Data = _myWork.Shadow;
            strBackground2.Data = _myWork.BackgroundHover;
            strBorder2.Data = _myWork.BorderHover;
            strRadius2.Data = _myWork.RadiusHover;
            strShadow2.Data = _myWork.ShadowHover;
            fontPreview3.Data = _myWork.TitleFont;
            strBackground4.Data = _myWork.TitleBackground;
            strBorder4.Data = _myWork.TitleBorder;
            strRadius4.Data = _myWork.TitleRadius;
            strShadow5.Data = _myWork.TitleShadow;
            strDistances2.Data = _myWork.TitlePadding;
            strDistances3.Data = _myWork.TitleMargin;
            strBackground3.Data = _myWork.NavBackground;
            strBorder3.Data = _myWork.NavBorder;
            strRadius3.Data = _myWork.NavRadius;
            strShadow3.Data = _myWork.NavShadow;
            // Any other TitleAlign value leaves the switch on its previous index.
            if (_myWork.TitleAlign == "left") strSwitches1.SelectedIndex = 0;
            if (_myWork.TitleAlign == "center") strSwitches1.SelectedIndex = 1;
            if (_myWork.TitleAlign == "right") strSwitches1.SelectedIndex = 2;
            strDistances1.Data = _myWork.NavPadding;
            // panel6 follows the mobile menu switch, as in checkBox8_CheckedChanged.
            panel6.Enabled = checkBox8.Checked;

            // panel5 is enabled only when the fill mode is maintopic; panel7 is enabled for every
            // mobile menu mode except maintopic; panel8 only when the title is inner.
            panel5.Enabled = true;
            if (_myWork.FillMode != "maintopic") panel5.Enabled = false;
            panel7.Enabled = false;
            if (_myWork.HandyMenuMode != "maintopic") panel7.Enabled = true;
            checkBox10.Checked = _myWork.HandyAutoCollapse;
            checkBox11.Checked = _myWork.HandyMergeTopics;
            panel8.Enabled = false;
            if (_myWork.Title == "inner") panel8.Enabled = true;

        }
        public void UpdateData(object data) {
        }

        /// <summary>
        /// Does nothing while Loading is true or when no listener is attached. Otherwise it enables
        /// Save and Cancel only when the working copy differs from the baseline, mirrors that into
        /// the global MustSave flag, and sends a clone so the listener cannot alter the working
        /// copy.
        /// </summary>
        private void SendEvent() {
            if (Loading) return;
            if (dataChanged != null) {
                // If an edit brings _myWork back to a state that IsEqual reports as equal to the
                // baseline, Save and Cancel are disabled again and MustSave is cleared.
                bool changed = !_myWork.IsEqual(_inComing);
                toolStripButton1.Enabled = changed;
                toolStripButton2.Enabled = changed;
                InternClasses.Instances.MustSave = changed;
                dataChanged(this, _myWork.Clone());
                // UpdateHtml is cleared only after the event has gone out, so the flag reaches the
                // listener once for the change that set it. With no listener it stays set until
                // the next send.
                _myWork.UpdateHtml = false;
            }
        }
        #endregion
        #region EventHandler

        /// <summary>
        /// Save: the working copy becomes the new baseline, both buttons are disabled, and the
        /// working copy is stored in ProjectData under the hash of the selected module node.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) {
            // ok
            _inComing = _myWork.Clone();
            InternClasses.Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;

            // #42 FIXED
            InternClasses.ModultreeStruct fixedNode = (InternClasses.ModultreeStruct)InternClasses.Instances.SelectedModulNode.Tag;
            // The cast just above throws unless the selected module node's Tag is a
            // ModultreeStruct. A clone is stored, so later edits in this panel do not reach the
            // saved entry until the next Save.
            InternClasses.Instances.ProjectData[fixedNode.Hash] = _myWork.Clone();

        }

        /// <summary>
        /// Cancel: the baseline is restored and reloaded into the controls. SendEvent then sends
        /// the restored data so the preview drops the discarded edits.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e) {
            // cancel
            _myWork = _inComing.Clone();
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            InternClasses.Instances.MustSave = false;
            // LoadControls runs with Loading false, so controls whose value changes may send their
            // own events before the final SendEvent below.
            LoadControls();
            SendEvent();
        }

        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e) {
            UpdateInfo ui = (UpdateInfo)this.Tag;
            if (ui.Ok) {
                toolStripButton1.PerformClick();
                ui.Ok = false;
            }
            if (ui.Cancel) {
                toolStripButton2.PerformClick();
                ui.Cancel = false;
            }
        }

        /// <summary>
        /// Reads the preset chosen in the selector from the temp preset file and swaps the old hash
        /// for the new one in the hatch and gradient file names of three backgrounds, so the image
        /// paths point at this module's copies. The title background is not rewritten here.
        /// </summary>
        public void CorrectHash(string newHash) {
            // The hash that the preset's image file names were saved under. Every occurrence of it
            // in the three background file names is replaced.
            string oldHash = InternClasses.Functions.GetOldHash();
            mtNaviData dom = new mtNaviData();
            // The preset chosen in ModulPresetSelector is expected in the temp presets folder as
            // data.dat, and FillData returns its contents.
            dom = dom.FillData(Settings.MyProjectTempPath + @"\presets\data.dat");

            // For example, with old hash o1 and new hash n2, a HatchFile named o1.png becomes
            // n2.png; names without o1 stay as they are.
            dom.Background.BackDeco.HatchFile = dom.Background.BackDeco.HatchFile.Replace(oldHash, newHash);
            dom.Background.BackDeco.Grad16File = dom.Background.BackDeco.Grad16File.Replace(oldHash, newHash);

            dom.BackgroundHover.BackDeco.HatchFile = dom.BackgroundHover.BackDeco.HatchFile.Replace(oldHash, newHash);
            dom.BackgroundHover.BackDeco.Grad16File = dom.BackgroundHover.BackDeco.Grad16File.Replace(oldHash, newHash);

            dom.NavBackground.BackDeco.HatchFile = dom.NavBackground.BackDeco.HatchFile.Replace(oldHash, newHash);
            dom.NavBackground.BackDeco.Grad16File = dom.NavBackground.BackDeco.Grad16File.Replace(oldHash, newHash);

            // The corrected preset replaces the project entry under the new hash at once.
            // loadToolStripMenuItem_Click reads it back from there.
            InternClasses.Instances.ProjectData[newHash] = dom.Clone();

            // Copies the preset's image files under the new hash, so the renamed paths set above
            // can find them.
            InternClasses.Functions.CopyPresetImages(newHash);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e) {
            // Category and Modul tell the selector which presets belong to this module. ShowDialog
            // blocks until the user closes it.
            GlobalDialogs.ModulPresetSelector MPS = new GlobalDialogs.ModulPresetSelector();
            MPS.Category = "cat.ver.navi";
            MPS.Modul = "mtnavi";
            MPS.ShowDialog();
            // Any result other than OK leaves the working copy, the baseline and ProjectData
            // untouched.
            if (MPS.DialogResult == DialogResult.OK) {
                // Loading stays true while the preset is applied so the control updates send
                // nothing, then a single SendEvent reports the whole preset.
                Loading = true;
                // CorrectHash writes the preset into ProjectData under _hash before Save is
                // pressed, while _inComing keeps the old baseline. If the preset differs,
                // SendEvent then enables Save and Cancel.
                CorrectHash(_hash);
                mtNaviData dom = (mtNaviData)InternClasses.Instances.ProjectData[_hash];
                // A clone is edited, so changes in the panel do not alter the entry CorrectHash
                // just stored.
                _myWork = dom.Clone();
                LoadControls();
                Loading = false;
                SendEvent();
            }

        }

        private void toolStripButton3_Click(object sender, EventArgs e) {

        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            // The saver receives the working copy, the category, the module name and the hash, and
            // then runs as a modal dialog.
            GlobalDialogs.ModulSaver MPS = new GlobalDialogs.ModulSaver();

            MPS.Data = _myWork;
            MPS.Cat = "cat.ver.navi";
            // The images used by all four backgrounds are collected so the saved preset carries
            // them.
            InternClasses.Functions.AddImportedImages(_myWork.Background, MPS.ImportedImages);
            InternClasses.Functions.AddImportedImages(_myWork.BackgroundHover, MPS.ImportedImages);
            InternClasses.Functions.AddImportedImages(_myWork.NavBackground, MPS.ImportedImages);
            InternClasses.Functions.AddImportedImages(_myWork.TitleBackground, MPS.ImportedImages);

            // The saver takes this control's Name, while the loader passes the literal mtnavi. The
            // two agree only while Name keeps its designer value mtnavi.
            MPS.Modul = this.Name;
            MPS.Hash = _hash;
            MPS.ShowDialog();

        }

        /// <summary>
        /// Width in pixels, limited to 50 to 500.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e) {
            // A new popup is built on each click and shown modally. Its slider changes arrive in
            // popP_NumericSliderChanged while it is open.
            PopUps.numPopUp _popP = new PopUps.numPopUp();
            _popP.Reset = true;
            // The popup starts at the stored width, so a user who only opens and closes it sees
            // the current value.
            _popP.Value = _myWork.WidthPixel;
            _popP.DontSend = true;
            _popP.Min = 50;
            _popP.Max = 500;
            // Removing the handler before adding it keeps one subscription even if the same popup
            // were set up twice.
            _popP.NumericSliderChanged -= new PopUps.numPopUp.NumericSliderChangedHandler(popP_NumericSliderChanged);
            _popP.NumericSliderChanged += new PopUps.numPopUp.NumericSliderChangedHandler(popP_NumericSliderChanged);
            _popP.ShowDialog();
        }

        private void popP_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e) {
            // The label is rebuilt from the new value, so 120 gives 120 followed by the unit text.
            // The width does not set UpdateHtml.
            _myWork.WidthPixel = e.Value;
            label2.Text = _myWork.WidthPixel.ToString() + " " + Lg.GetMessage("_px");
            SendEvent();
        }

        /// <summary>
        /// Item distance, limited to 0 to 50.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e) {
            // Opened from the icon beside label7. The value range 0 to 50 is set on the popup, not
            // checked again in the handler.
            PopUps.numPopUp _popP = new PopUps.numPopUp();
            _popP.Reset = true;
            _popP.DontSend = true;
            _popP.Value =_myWork.ItemDistance;
            _popP.Min = 0;
            _popP.Max = 50;
            _popP.NumericSliderChanged -= new PopUps.numPopUp.NumericSliderChangedHandler(popid_NumericSliderChanged);
            _popP.NumericSliderChanged += new PopUps.numPopUp.NumericSliderChangedHandler(popid_NumericSliderChanged);
            _popP.ShowDialog();
        }
        private void popid_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e) {
            // label7 is rebuilt with the same placeholder replacement as in LoadControls, so both
            // show the same text for the same value.
            _myWork.ItemDistance = e.Value;
            label7.Text= Lg.GetMessage("_item_distance").Replace("{0}", _myWork.ItemDistance.ToString());
            SendEvent();
        }

        /// <summary>
        /// Item padding, limited to 0 to 50.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e) {
            // Opened from the icon beside label8, with the same 0 to 50 range as the item
            // distance.
            PopUps.numPopUp _popP = new PopUps.numPopUp();
            _popP.Reset = true;
            _popP.Value = _myWork.ItemPadding;
            _popP.DontSend = true;
            _popP.Min = 0;
            _popP.Max = 50;
            _popP.NumericSliderChanged -= new PopUps.numPopUp.NumericSliderChangedHandler(popip_NumericSliderChanged);
            _popP.NumericSliderChanged += new PopUps.numPopUp.NumericSliderChangedHandler(popip_NumericSliderChanged);
            _popP.ShowDialog();
        }

        private void popip_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e) {
            // Mirrors popid_NumericSliderChanged for ItemPadding and label8.
            _myWork.ItemPadding = e.Value;
            label8.Text = Lg.GetMessage("_item_padding").Replace("{0}",_myWork.ItemPadding.ToString());
            SendEvent();
        }

        /// <summary>
        /// Wired in InitializeComponent rather than Load, so it also runs while LoadControls sets
        /// the box. It does not set UpdateHtml.
        /// </summary>
        private void checkBox12_CheckedChanged(object sender, EventArgs e) {
            _myWork.MobileHidden = checkBox12.Checked;
            SendEvent();
        }

        /// <summary>
        /// HandyStart takes the raw index, so it must agree with the item order set in Load: 0 for
        /// the phone start entry, 1 for the tablet one.
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e) {
            toolStrip1.Focus();
            _myWork.UpdateHtml = true;
            _myWork.HandyStart = comboBox6.SelectedIndex;
            SendEvent();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {

        }

        /// <summary>
        /// The contents are opened first, then the topic given by helpID.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e) {
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components owns contextMenuStrip1 and imageList1, since both were created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and designer defaults. Only the tool strip items, the three
        /// clickable picture boxes, checkBox12, comboBox6 and Load are wired here; every other
        /// change handler is attached in Load after LoadControls.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mtnavi));
            DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData3 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
            DataObjects.BorderData borderData2 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
            DataObjects.BorderData borderData3 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData11 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData12 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData13 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData14 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData15 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData3 = new DataObjects.RadiusData();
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.strShadow4 = new TelveTia.strShadow();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.strDistances3 = new TelveTia.strDistances();
            this.strSwitches1 = new TelveTia.strSwitches();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.fontPreview3 = new TelveTia.FontPreview();
            this.strDistances2 = new TelveTia.strDistances();
            this.strRadius4 = new TelveTia.strRadius();
            this.strShadow5 = new TelveTia.strShadow();
            this.strBackground4 = new TelveTia.strBackground();
            this.strBorder4 = new TelveTia.strBorder();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.strDistances1 = new TelveTia.strDistances();
            this.strRadius3 = new TelveTia.strRadius();
            this.strShadow3 = new TelveTia.strShadow();
            this.strBackground3 = new TelveTia.strBackground();
            this.strBorder3 = new TelveTia.strBorder();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.fontPreview2 = new TelveTia.FontPreview();
            this.strBorder2 = new TelveTia.strBorder();
            this.strBackground2 = new TelveTia.strBackground();
            this.strShadow2 = new TelveTia.strShadow();
            this.strRadius2 = new TelveTia.strRadius();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.strRadius1 = new TelveTia.strRadius();
            this.strShadow1 = new TelveTia.strShadow();
            this.strBackground1 = new TelveTia.strBackground();
            this.strBorder1 = new TelveTia.strBorder();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(582, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.DropDown = this.contextMenuStrip1;
            this.toolStripButton3.Image = global::VisualTemplateDesigner.Properties.Resources.Dots;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.ShowDropDownArrow = false;
            this.toolStripButton3.Size = new System.Drawing.Size(20, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.OwnerItem = this.toolStripButton3;
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(108, 48);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = global::VisualTemplateDesigner.Properties.Resources.DotsSave;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Image = global::VisualTemplateDesigner.Properties.Resources.Dots_Up;
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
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
            this.toolStripButton4.Image = global::VisualTemplateDesigner.Properties.Resources.Question3;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(582, 246);
            this.panel1.TabIndex = 9;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(-1, -1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(582, 246);
            this.tabControl1.TabIndex = 39;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.popupControl2);
            this.tabPage1.Controls.Add(this.popupControl1);
            this.tabPage1.Controls.Add(this.checkBox2);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.checkBox3);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.comboBox2);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.comboBox1);
            this.tabPage1.Controls.Add(this.checkBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(574, 219);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(341, 45);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(80, 18);
            this.checkBox2.TabIndex = 55;
            this.checkBox2.Text = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.strColorCtrl1);
            this.panel2.Controls.Add(this.strShadow4);
            this.panel2.Location = new System.Drawing.Point(341, 93);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(224, 55);
            this.panel2.TabIndex = 54;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(59, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 55;
            this.label4.Text = "label4";
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.AllowOpacity = true;
            this.strColorCtrl1.AllowTransparent = false;
            this.strColorCtrl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl1.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl1.ColorData")));
            this.strColorCtrl1.CssColor = "#FFFFFF";
            this.strColorCtrl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl1.Location = new System.Drawing.Point(18, 5);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(35, 20);
            this.strColorCtrl1.TabIndex = 52;
            // 
            // strShadow4
            // 
            this.strShadow4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow4.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow4.Data")));
            this.strShadow4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow4.Location = new System.Drawing.Point(18, 31);
            this.strShadow4.Name = "strShadow4";
            this.strShadow4.Size = new System.Drawing.Size(143, 20);
            this.strShadow4.TabIndex = 53;
            this.strShadow4.TooltipText = "";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(341, 69);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(80, 18);
            this.checkBox3.TabIndex = 51;
            this.checkBox3.Text = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 50;
            this.label3.Text = "label3";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(131, 98);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(127, 22);
            this.comboBox2.TabIndex = 49;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(286, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 48;
            this.label2.Text = "label2";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = global::VisualTemplateDesigner.Properties.Resources.width;
            this.pictureBox3.Location = new System.Drawing.Point(264, 101);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 46;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 42;
            this.label1.Text = "label1";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(131, 70);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(149, 22);
            this.comboBox1.TabIndex = 41;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(341, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 18);
            this.checkBox1.TabIndex = 40;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.AutoScroll = true;
            this.tabPage6.BackColor = System.Drawing.Color.White;
            this.tabPage6.Controls.Add(this.panel8);
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Controls.Add(this.comboBox5);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(574, 219);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "tabPage6";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.strDistances3);
            this.panel8.Controls.Add(this.strSwitches1);
            this.panel8.Controls.Add(this.fontPreview3);
            this.panel8.Controls.Add(this.strDistances2);
            this.panel8.Controls.Add(this.strRadius4);
            this.panel8.Controls.Add(this.strShadow5);
            this.panel8.Controls.Add(this.strBackground4);
            this.panel8.Controls.Add(this.strBorder4);
            this.panel8.Location = new System.Drawing.Point(25, 40);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(537, 137);
            this.panel8.TabIndex = 60;
            // 
            // strDistances3
            // 
            this.strDistances3.Caption = "";
            this.strDistances3.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData1.Active = false;
            paddingData1.all = 0;
            paddingData1.bottom = 0;
            paddingData1.EditMode = "edit";
            paddingData1.horizontal = 0;
            paddingData1.left = 0;
            paddingData1.right = 0;
            paddingData1.top = 0;
            paddingData1.type = "inherit";
            paddingData1.unit = "px";
            paddingData1.vertical = 0;
            this.strDistances3.Data = paddingData1;
            this.strDistances3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances3.Location = new System.Drawing.Point(352, 78);
            this.strDistances3.MarginMode = true;
            this.strDistances3.Name = "strDistances3";
            this.strDistances3.Size = new System.Drawing.Size(137, 22);
            this.strDistances3.TabIndex = 58;
            this.strDistances3.TooltipText = "";
            // 
            // strSwitches1
            // 
            this.strSwitches1.AutoSize = true;
            this.strSwitches1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.strSwitches1.BackColor = System.Drawing.Color.White;
            this.strSwitches1.Images = this.imageList1;
            this.strSwitches1.Location = new System.Drawing.Point(352, 3);
            this.strSwitches1.MaximumSize = new System.Drawing.Size(0, 28);
            this.strSwitches1.MinimumSize = new System.Drawing.Size(0, 28);
            this.strSwitches1.Name = "strSwitches1";
            this.strSwitches1.SelectedIndex = 0;
            this.strSwitches1.Size = new System.Drawing.Size(0, 28);
            this.strSwitches1.SwitchCount = 3;
            this.strSwitches1.TabIndex = 57;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "align-left.png");
            this.imageList1.Images.SetKeyName(1, "align-center.png");
            this.imageList1.Images.SetKeyName(2, "align-right.png");
            this.imageList1.Images.SetKeyName(3, "align-horizontal-left.png");
            this.imageList1.Images.SetKeyName(4, "align-horizontal-center.png");
            this.imageList1.Images.SetKeyName(5, "align-horizontal-right.png");
            // 
            // fontPreview3
            // 
            this.fontPreview3.Caption = "";
            this.fontPreview3.ColorOnly = false;
            this.fontPreview3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview3.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview3.Data")));
            this.fontPreview3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview3.FontIcon = TelveTia.FontPreview.FontIcons.Normal;
            this.fontPreview3.Location = new System.Drawing.Point(3, 3);
            this.fontPreview3.Name = "fontPreview3";
            this.fontPreview3.PixelOnly = false;
            this.fontPreview3.ShowColor = true;
            this.fontPreview3.ShowHeightSize = true;
            this.fontPreview3.ShowLineHeight = true;
            this.fontPreview3.Size = new System.Drawing.Size(202, 21);
            this.fontPreview3.TabIndex = 56;
            // 
            // strDistances2
            // 
            this.strDistances2.Caption = "";
            this.strDistances2.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances2.Location = new System.Drawing.Point(352, 52);
            this.strDistances2.MarginMode = false;
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new System.Drawing.Size(137, 22);
            this.strDistances2.TabIndex = 55;
            this.strDistances2.TooltipText = "";
            // 
            // strRadius4
            // 
            this.strRadius4.Caption = "";
            this.strRadius4.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData1.Active = false;
            radiusData1.BottomLeft = 0;
            radiusData1.BottomRight = 0;
            radiusData1.EditMode = "edit";
            radiusData1.Mode = 0;
            radiusData1.TopLeft = 0;
            radiusData1.TopRight = 0;
            this.strRadius4.Data = radiusData1;
            this.strRadius4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius4.Location = new System.Drawing.Point(3, 78);
            this.strRadius4.Name = "strRadius4";
            this.strRadius4.Size = new System.Drawing.Size(137, 20);
            this.strRadius4.TabIndex = 53;
            this.strRadius4.TooltipText = "";
            // 
            // strShadow5
            // 
            this.strShadow5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow5.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow5.Data")));
            this.strShadow5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow5.Location = new System.Drawing.Point(3, 104);
            this.strShadow5.Name = "strShadow5";
            this.strShadow5.Size = new System.Drawing.Size(137, 20);
            this.strShadow5.TabIndex = 54;
            this.strShadow5.TooltipText = "";
            // 
            // strBackground4
            // 
            this.strBackground4.Caption = "";
            this.strBackground4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground4.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground4.Data")));
            this.strBackground4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground4.ImageFile = "___working___.png";
            this.strBackground4.Location = new System.Drawing.Point(3, 27);
            this.strBackground4.Name = "strBackground4";
            this.strBackground4.PreFix = "";
            this.strBackground4.Size = new System.Drawing.Size(137, 20);
            this.strBackground4.TabIndex = 51;
            // 
            // strBorder4
            // 
            this.strBorder4.Caption = "";
            this.strBorder4.ColorOnly = false;
            this.strBorder4.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder4.Data = borderData1;
            this.strBorder4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder4.Location = new System.Drawing.Point(3, 52);
            this.strBorder4.Name = "strBorder4";
            this.strBorder4.Size = new System.Drawing.Size(137, 19);
            this.strBorder4.TabIndex = 52;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 14);
            this.label10.TabIndex = 59;
            this.label10.Text = "label10";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(147, 12);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(149, 22);
            this.comboBox5.TabIndex = 58;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.checkBox6);
            this.tabPage3.Controls.Add(this.strDistances1);
            this.tabPage3.Controls.Add(this.strRadius3);
            this.tabPage3.Controls.Add(this.strShadow3);
            this.tabPage3.Controls.Add(this.strBackground3);
            this.tabPage3.Controls.Add(this.strBorder3);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(574, 219);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(296, 25);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(80, 18);
            this.checkBox6.TabIndex = 56;
            this.checkBox6.Text = "checkBox6";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "";
            this.strDistances1.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances1.Location = new System.Drawing.Point(21, 126);
            this.strDistances1.MarginMode = false;
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(137, 22);
            this.strDistances1.TabIndex = 50;
            this.strDistances1.TooltipText = "";
            // 
            // strRadius3
            // 
            this.strRadius3.Caption = "";
            this.strRadius3.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData2.Active = false;
            radiusData2.BottomLeft = 0;
            radiusData2.BottomRight = 0;
            radiusData2.EditMode = "edit";
            radiusData2.Mode = 0;
            radiusData2.TopLeft = 0;
            radiusData2.TopRight = 0;
            this.strRadius3.Data = radiusData2;
            this.strRadius3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius3.Location = new System.Drawing.Point(21, 74);
            this.strRadius3.Name = "strRadius3";
            this.strRadius3.Size = new System.Drawing.Size(137, 20);
            this.strRadius3.TabIndex = 48;
            this.strRadius3.TooltipText = "";
            // 
            // strShadow3
            // 
            this.strShadow3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow3.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow3.Data")));
            this.strShadow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow3.Location = new System.Drawing.Point(21, 100);
            this.strShadow3.Name = "strShadow3";
            this.strShadow3.Size = new System.Drawing.Size(137, 20);
            this.strShadow3.TabIndex = 49;
            this.strShadow3.TooltipText = "";
            // 
            // strBackground3
            // 
            this.strBackground3.Caption = "";
            this.strBackground3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground3.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground3.Data")));
            this.strBackground3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground3.ImageFile = "___working___.png";
            this.strBackground3.Location = new System.Drawing.Point(21, 23);
            this.strBackground3.Name = "strBackground3";
            this.strBackground3.PreFix = "";
            this.strBackground3.Size = new System.Drawing.Size(137, 20);
            this.strBackground3.TabIndex = 46;
            // 
            // strBorder3
            // 
            this.strBorder3.Caption = "";
            this.strBorder3.ColorOnly = false;
            this.strBorder3.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder3.Data = borderData2;
            this.strBorder3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder3.Location = new System.Drawing.Point(21, 48);
            this.strBorder3.Name = "strBorder3";
            this.strBorder3.Size = new System.Drawing.Size(137, 19);
            this.strBorder3.TabIndex = 47;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(574, 219);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.pictureBox4);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.pictureBox5);
            this.groupBox3.Location = new System.Drawing.Point(471, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(228, 159);
            this.groupBox3.TabIndex = 45;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "groupBox3";
            // 
            // label8
            // 
            this.label8.AutoEllipsis = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Location = new System.Drawing.Point(33, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 13);
            this.label8.TabIndex = 42;
            this.label8.Text = "label8";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = global::VisualTemplateDesigner.Properties.Resources.height;
            this.pictureBox4.Location = new System.Drawing.Point(11, 45);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.TabIndex = 39;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // label7
            // 
            this.label7.AutoEllipsis = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Location = new System.Drawing.Point(33, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 13);
            this.label7.TabIndex = 40;
            this.label7.Text = "label7";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::VisualTemplateDesigner.Properties.Resources.margintopbottom;
            this.pictureBox5.Location = new System.Drawing.Point(11, 18);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.TabIndex = 41;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.fontPreview2);
            this.groupBox2.Controls.Add(this.strBorder2);
            this.groupBox2.Controls.Add(this.strBackground2);
            this.groupBox2.Controls.Add(this.strShadow2);
            this.groupBox2.Controls.Add(this.strRadius2);
            this.groupBox2.Location = new System.Drawing.Point(237, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(228, 159);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // fontPreview2
            // 
            this.fontPreview2.Caption = "";
            this.fontPreview2.ColorOnly = false;
            this.fontPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview2.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview2.Data")));
            this.fontPreview2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview2.FontIcon = TelveTia.FontPreview.FontIcons.Hover;
            this.fontPreview2.Location = new System.Drawing.Point(6, 19);
            this.fontPreview2.Name = "fontPreview2";
            this.fontPreview2.PixelOnly = false;
            this.fontPreview2.ShowColor = true;
            this.fontPreview2.ShowHeightSize = true;
            this.fontPreview2.ShowLineHeight = true;
            this.fontPreview2.Size = new System.Drawing.Size(202, 21);
            this.fontPreview2.TabIndex = 30;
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
            this.strBorder2.Location = new System.Drawing.Point(6, 68);
            this.strBorder2.Name = "strBorder2";
            this.strBorder2.Size = new System.Drawing.Size(143, 19);
            this.strBorder2.TabIndex = 36;
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "";
            this.strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground2.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground2.Data")));
            this.strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground2.ImageFile = "___working___.png";
            this.strBackground2.Location = new System.Drawing.Point(6, 43);
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.PreFix = "";
            this.strBackground2.Size = new System.Drawing.Size(143, 20);
            this.strBackground2.TabIndex = 35;
            // 
            // strShadow2
            // 
            this.strShadow2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow2.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow2.Data")));
            this.strShadow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow2.Location = new System.Drawing.Point(6, 120);
            this.strShadow2.Name = "strShadow2";
            this.strShadow2.Size = new System.Drawing.Size(143, 20);
            this.strShadow2.TabIndex = 38;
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
            this.strRadius2.Location = new System.Drawing.Point(6, 94);
            this.strRadius2.Name = "strRadius2";
            this.strRadius2.Size = new System.Drawing.Size(143, 20);
            this.strRadius2.TabIndex = 37;
            this.strRadius2.TooltipText = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fontPreview1);
            this.groupBox1.Controls.Add(this.strRadius1);
            this.groupBox1.Controls.Add(this.strShadow1);
            this.groupBox1.Controls.Add(this.strBackground1);
            this.groupBox1.Controls.Add(this.strBorder1);
            this.groupBox1.Location = new System.Drawing.Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 159);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "";
            this.fontPreview1.ColorOnly = false;
            this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
            this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview1.FontIcon = TelveTia.FontPreview.FontIcons.Normal;
            this.fontPreview1.Location = new System.Drawing.Point(6, 19);
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.PixelOnly = false;
            this.fontPreview1.ShowColor = true;
            this.fontPreview1.ShowHeightSize = true;
            this.fontPreview1.ShowLineHeight = true;
            this.fontPreview1.Size = new System.Drawing.Size(202, 21);
            this.fontPreview1.TabIndex = 29;
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "";
            this.strRadius1.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData4.Active = false;
            radiusData4.BottomLeft = 0;
            radiusData4.BottomRight = 0;
            radiusData4.EditMode = "edit";
            radiusData4.Mode = 0;
            radiusData4.TopLeft = 0;
            radiusData4.TopRight = 0;
            this.strRadius1.Data = radiusData4;
            this.strRadius1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius1.Location = new System.Drawing.Point(6, 94);
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(143, 20);
            this.strRadius1.TabIndex = 33;
            this.strRadius1.TooltipText = "";
            // 
            // strShadow1
            // 
            this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
            this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow1.Location = new System.Drawing.Point(6, 120);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(143, 20);
            this.strShadow1.TabIndex = 34;
            this.strShadow1.TooltipText = "";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(6, 43);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(143, 20);
            this.strBackground1.TabIndex = 31;
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "";
            this.strBorder1.ColorOnly = false;
            this.strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder1.Data = borderData4;
            this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder1.Location = new System.Drawing.Point(6, 68);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(143, 19);
            this.strBorder1.TabIndex = 32;
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Controls.Add(this.checkBox4);
            this.tabPage4.Controls.Add(this.panel3);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(574, 219);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkBox7);
            this.panel4.Controls.Add(this.checkBox5);
            this.panel4.Location = new System.Drawing.Point(35, 88);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 62);
            this.panel4.TabIndex = 3;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(3, 27);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(80, 18);
            this.checkBox7.TabIndex = 4;
            this.checkBox7.Text = "checkBox7";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(3, 3);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(80, 18);
            this.checkBox5.TabIndex = 2;
            this.checkBox5.Text = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(18, 16);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(80, 18);
            this.checkBox4.TabIndex = 1;
            this.checkBox4.Text = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox6);
            this.panel3.Controls.Add(this.comboBox3);
            this.panel3.Location = new System.Drawing.Point(35, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(162, 38);
            this.panel3.TabIndex = 0;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox6.Image = global::VisualTemplateDesigner.Properties.Resources.Clock;
            this.pictureBox6.Location = new System.Drawing.Point(3, 5);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(16, 16);
            this.pictureBox6.TabIndex = 51;
            this.pictureBox6.TabStop = false;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(25, 3);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(127, 22);
            this.comboBox3.TabIndex = 50;
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.comboBox6);
            this.tabPage5.Controls.Add(this.checkBox12);
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(574, 219);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "tabPage5";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(26, 5);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(183, 22);
            this.comboBox6.TabIndex = 6;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(215, 7);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(86, 18);
            this.checkBox12.TabIndex = 4;
            this.checkBox12.Text = "checkBox12";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.checkBox8);
            this.panel5.Location = new System.Drawing.Point(14, 29);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(542, 176);
            this.panel5.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.comboBox4);
            this.panel6.Controls.Add(this.checkBox9);
            this.panel6.Location = new System.Drawing.Point(35, 36);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(492, 137);
            this.panel6.TabIndex = 3;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.checkBox11);
            this.panel7.Controls.Add(this.checkBox10);
            this.panel7.Location = new System.Drawing.Point(0, 71);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(432, 57);
            this.panel7.TabIndex = 5;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(3, 27);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(86, 18);
            this.checkBox11.TabIndex = 4;
            this.checkBox11.Text = "checkBox11";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(3, 3);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(86, 18);
            this.checkBox10.TabIndex = 3;
            this.checkBox10.Text = "checkBox10";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 4;
            this.label9.Text = "label9";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(139, 29);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(183, 22);
            this.comboBox4.TabIndex = 3;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(3, 3);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(80, 18);
            this.checkBox9.TabIndex = 2;
            this.checkBox9.Text = "checkBox9";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(12, 3);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(80, 18);
            this.checkBox8.TabIndex = 2;
            this.checkBox8.Text = "checkBox8";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // popupControl2
            // 
            this.popupControl2.AllowReset = true;
            this.popupControl2.BackColor = System.Drawing.Color.Transparent;
            this.popupControl2.Caption = "CB-Min-Width";
            this.popupControl2.Default = 0;
            this.popupControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl2.ForeColor = System.Drawing.Color.Black;
            this.popupControl2.Image = global::VisualTemplateDesigner.Properties.Resources.marginbottom;
            this.popupControl2.Location = new System.Drawing.Point(9, 42);
            this.popupControl2.Max = 100;
            this.popupControl2.Min = -20;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(172, 19);
            this.popupControl2.TabIndex = 106;
            this.popupControl2.Value = 0;
            // 
            // popupControl1
            // 
            this.popupControl1.AllowReset = true;
            this.popupControl1.BackColor = System.Drawing.Color.Transparent;
            this.popupControl1.Caption = "CB-Min-Width";
            this.popupControl1.Default = 0;
            this.popupControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.popupControl1.ForeColor = System.Drawing.Color.Black;
            this.popupControl1.Image = global::VisualTemplateDesigner.Properties.Resources.margintop;
            this.popupControl1.Location = new System.Drawing.Point(9, 18);
            this.popupControl1.Max = 100;
            this.popupControl1.Min = -20;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(172, 19);
            this.popupControl1.TabIndex = 105;
            this.popupControl1.Value = 0;
            // 
            // mtnavi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "mtnavi";
            this.Size = new System.Drawing.Size(582, 274);
            this.Load += new System.EventHandler(this.FennevelEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Save button: enabled only while the working copy differs from the baseline, and clicked
        /// by code when the host sets UpdateInfo.Ok.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// Cancel button: enabled together with Save, and clicked by code when the host sets
        /// UpdateInfo.Cancel.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Holds the alignment icons for strSwitches1, whose three switches map to left, center and
        /// right.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Opens contextMenuStrip1 with the preset Save and Load entries.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private TelveTia.FontPreview fontPreview2;
        private TelveTia.FontPreview fontPreview1;
        private TelveTia.strBackground strBackground1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strRadius strRadius2;
        private TelveTia.strShadow strShadow2;
        private TelveTia.strBackground strBackground2;
        private TelveTia.strBorder strBorder2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Opens the pixel width popup. Its greyed look comes from pictureBox3_Paint when disabled.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage3;
        private TelveTia.strDistances strDistances1;
        private TelveTia.strRadius strRadius3;
        private TelveTia.strShadow strShadow3;
        private TelveTia.strBackground strBackground3;
        private TelveTia.strBorder strBorder3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private TelveTia.strColorCtrl strColorCtrl1;
        private System.Windows.Forms.Panel panel2;
        private TelveTia.strShadow strShadow4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Opens the item distance popup; disabled in sub-design mode.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Opens the item padding popup; disabled in sub-design mode.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        /// <summary>
        /// Holds the animation speed combo and clock icon, and is enabled only while animation is
        /// on.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.PictureBox pictureBox6;
        /// <summary>
        /// Holds the inactive-full and active-indent options, and is enabled only while animation
        /// is off.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Outer mobile menu panel, enabled only while the fill mode is maintopic. It contains
        /// checkBox8 and panel6.
        /// </summary>
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox checkBox8;
        /// <summary>
        /// Enabled only while the mobile menu switch checkBox8 is on. It contains the fixed-top
        /// switch, the menu mode combo and panel7.
        /// </summary>
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox checkBox9;
        /// <summary>
        /// Holds auto collapse and merge topics, and is enabled for every mobile menu mode except
        /// maintopic.
        /// </summary>
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox5;
        /// <summary>
        /// Title decoration editors, enabled only while the title type is inner.
        /// </summary>
        private System.Windows.Forms.Panel panel8;
        private TelveTia.strDistances strDistances2;
        private TelveTia.strRadius strRadius4;
        private TelveTia.strShadow strShadow5;
        private TelveTia.strBackground strBackground4;
        private TelveTia.strBorder strBorder4;
        private TelveTia.FontPreview fontPreview3;
        private TelveTia.strDistances strDistances3;
        /// <summary>
        /// Title alignment switch with three positions; LoadControls and
        /// strSwitches1_SelectIndexChanged use the same index mapping.
        /// </summary>
        private TelveTia.strSwitches strSwitches1;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.ComboBox comboBox6;
        /// <summary>
        /// Help button, hidden by the designer and shown in Load only if the help file exists.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        /// <summary>
        /// Bottom margin popup, editing MarginBottom in the range -20 to 100; disabled in
        /// sub-design mode.
        /// </summary>
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private VisualTemplateDesigner.Components.PopupControl popupControl1;

        #endregion
    }
}
