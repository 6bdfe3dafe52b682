/*
 * A WinForms user control that edits one navigation-menu settings object of type css3naviData. The
 * caller sets Data (and Hash) before the control loads. The Load handler then localizes the texts,
 * fills the choice lists, and clones the object twice: _inComing is an untouched snapshot and
 * _myWork is the copy that gets edited. It fills the controls through LoadControls and only after
 * that subscribes the change handlers. Each handler copies one value from its editor into _myWork,
 * sometimes sets UpdateHtml, and calls SendEvent; CorrectHash separately rebuilds a project entry
 * from the preset data file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataObjects;
using System.Xml.Serialization;
using System.IO;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.GlobalDialogs;
namespace VisualTemplateDesigner.Structures.Modules{ 
	public partial class css3navi : UserControl
	{
		/// <summary>
		/// Holds whatever the caller assigned to Data. Load casts it to css3naviData, so if Data
		/// was never set, the plain object it starts as makes that cast throw InvalidCastException.
		/// </summary>
		object _data = new object();
		string _container = "";
		string _header = "";
		/// <summary>
		/// Load copies this key into dropdownEdit1 once, so setting Hash after loading does not
		/// reach that control.
		/// </summary>
		string _hash = "";
		/// <summary>
		/// Working copy that the handlers below write into; Load replaces it with a clone of the
		/// object from Data.
		/// </summary>
		css3naviData _myWork = new css3naviData();
		/// <summary>
		/// Snapshot taken in Load before any edit. In sub-design mode it is taken again after
		/// MergeMasterData, so it includes the merged values.
		/// </summary>
		css3naviData _inComing = new css3naviData();
        /// <summary>
        /// Text source for this editor; Load points its LangFile at css3hornavi.ini before the
        /// first GetMessage call.
        /// </summary>
        LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl();
        /// <summary>
        /// True from construction until the last steps of Load.
        /// </summary>
        bool Loading = true;
        /// <summary>
        /// Compiled help file under the language path; the toolbar help button is shown only if
        /// this file exists.
        /// </summary>
        string helpFile = LangCtrl.Language.LanguagePath + "\\help\\VTDHelp.chm";
        string helpID = "";
        /// <summary>
        /// Created in code rather than in the designer; Load wraps it in a ToolStripControlHost and
        /// inserts it into toolStrip1.
        /// </summary>
        CheckBox onPage = new CheckBox();
        ToolTip _tooltip = new ToolTip();
        bool isSlave = false;
        AdvancedQueriesEdit advancedQueries = null;
		public css3navi()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Must hold a css3naviData before the Load event runs. Load edits clones, not the object
		/// stored here.
		/// </summary>
		public object Data
		{
			get { return _data; }	
			set { _data = value; }
		}
		public string Container
		{
			get { return _container; }	
			set { _container = value; }
		}

		

		public string Header
		{
			get { return _header; }
			set { _header = value; }
		}

		/// <summary>
		/// Read once in Load and handed to dropdownEdit1.
		/// </summary>
		public string Hash
		{
			get { return _hash; }     
			set { _hash = value; }
		}
		/// <summary>
		/// Subscribers are added to and removed from the ah delegate.
		/// </summary>
		public event DataChangedHandler DataChange
		{
			add { ah += value; }
			remove { ah -= value; }
		}

		/// <summary>
		/// Rebuilds the project entry for newHash from presets\data.dat in the project temp path.
		/// It swaps the old key for the new one in the HatchFile and Grad16File paths of six
		/// backgrounds (three under DropDown, three under MainTopic). It then stores a clone under
		/// Instances.ProjectData[newHash] and copies the preset images for that key. It neither
		/// reads nor changes _myWork.
		/// </summary>
		public void CorrectHash(string newHash)
		{
			// The old key comes from Functions.GetOldHash, not from _hash.
			string oldHash = Functions.GetOldHash();
			css3naviData tmp = new css3naviData();
			// The instance created on the line above only serves to call FillData; its return
			// value replaces it.
			tmp = tmp.FillData(Settings.MyProjectTempPath + "\\presets\\data.dat");
			// string.Replace swaps every occurrence: with old key abc and new key xyz, a path
			// ...\abc\hatch.png becomes ...\xyz\hatch.png. A null path here would throw
			// NullReferenceException.
			tmp.DropDown.Background.BackDeco.HatchFile = tmp.DropDown.Background.BackDeco.HatchFile.Replace(oldHash, newHash);
			tmp.DropDown.ItemBackgroundHover.BackDeco.HatchFile = tmp.DropDown.ItemBackgroundHover.BackDeco.HatchFile.Replace(oldHash, newHash);
            tmp.DropDown.GroupBackground.BackDeco.HatchFile = tmp.DropDown.GroupBackground.BackDeco.HatchFile.Replace(oldHash, newHash);
            tmp.MainTopic.BarBackground.BackDeco.HatchFile = tmp.MainTopic.BarBackground.BackDeco.HatchFile.Replace(oldHash, newHash);
            tmp.MainTopic.InactBackground.BackDeco.HatchFile = tmp.MainTopic.InactBackground.BackDeco.HatchFile.Replace(oldHash, newHash);
            tmp.MainTopic.ActBackground.BackDeco.HatchFile = tmp.MainTopic.ActBackground.BackDeco.HatchFile.Replace(oldHash, newHash);
			// Same rewrite for the Grad16File paths of the same six backgrounds.
			tmp.DropDown.Background.BackDeco.Grad16File = tmp.DropDown.Background.BackDeco.Grad16File.Replace(oldHash, newHash);
			tmp.DropDown.ItemBackgroundHover.BackDeco.Grad16File = tmp.DropDown.ItemBackgroundHover.BackDeco.Grad16File.Replace(oldHash, newHash);
            tmp.DropDown.GroupBackground.BackDeco.Grad16File = tmp.DropDown.GroupBackground.BackDeco.Grad16File.Replace(oldHash, newHash);
            tmp.MainTopic.BarBackground.BackDeco.Grad16File = tmp.MainTopic.BarBackground.BackDeco.Grad16File.Replace(oldHash, newHash);
            tmp.MainTopic.InactBackground.BackDeco.Grad16File = tmp.MainTopic.InactBackground.BackDeco.Grad16File.Replace(oldHash, newHash);
            tmp.MainTopic.ActBackground.BackDeco.Grad16File = tmp.MainTopic.ActBackground.BackDeco.Grad16File.Replace(oldHash, newHash);
			
			// The entry is stored under the new key before CopyPresetImages runs with that same
			// key.
			Instances.ProjectData[newHash] = tmp.Clone();
			Functions.CopyPresetImages(newHash);
		}
        /// <summary>
        /// Runs once when the control loads, and the order of its steps matters. Texts and lists
        /// come first, then the cast and clones of Data, the optional master merge and
        /// LoadControls. Event subscriptions come last, so filling the controls does not run the
        /// handlers below and write values back into _myWork.
        /// </summary>
        private void FennevelEdit_Load(object sender, EventArgs e)
		{
            // Lg must point at its file before any GetMessage call below.
            Lg.LangFile = Settings.LanguageFullPath + "css3hornavi.ini";
			toolStripLabel1.Text = Lg.GetMessage("_css3hornavi");
            // Separate text source for shared component strings; only comboBox3's entries use it.
            LangCtrl.LangCtrl LangComp = new LangCtrl.LangCtrl(LangCtrl.Language.LanguagePath + "components.ini");
            if (File.Exists(helpFile)) toolStripButton4.Visible = true;
            LangCtrl.LangCtrl helpIndex = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            // The help topic id is looked up by this control's Name, prefixed with
            // edit.cat.hor.navi.
            helpID = helpIndex.GetMessage("edit.cat.hor.navi." + this.Name);
			// With tooltips turned off in the program settings, the toolbar buttons show no text
			// at all.
			if (DataObjects.ProgramSettings.Setup.ShowTooltips)
			{
                toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
				toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
				toolStripButton3.Text = LangCtrl.Language.GetComText("_presets");
                toolStripButton4.Text = LangCtrl.Language.GetComText("_help");
                toolStripButton5.Text = LangCtrl.Language.GetComText("_advanced_mediasettings");
			}
			else
			{
				toolStripButton2.Text = "";
				toolStripButton1.Text = "";
				toolStripButton3.Text = "";
                toolStripButton4.Text = "";
                toolStripButton5.Text= "";
			} 
            
            onPage.Text = LangCtrl.Language.GetComText("onpage::onPageNavi");
            onPage.BackColor = Color.Transparent;
            ToolStripControlHost myTsCh = new ToolStripControlHost(onPage);
            // Inserting at index 10 needs toolStrip1 to hold at least ten items already; with
            // fewer, Insert throws ArgumentOutOfRangeException.
            toolStrip1.Items.Insert(10, myTsCh);
            tabPage1.Text = LangCtrl.Language.GetComText("_common");
            tabPage2.Text = LangCtrl.Language.GetComText("_maintopic"); 
            tabPage3.Text = LangCtrl.Language.GetComText("_dropdown");
            tabPage4.Text = LangCtrl.Language.GetComText("_mt_bar");
            tabPage5.Text = LangCtrl.Language.GetComText("_group_divider");
            tabPage6.Text = LangCtrl.Language.GetComText("_advanced");
            tabPage7.Text = LangCtrl.Language.GetComText("onpage::onPageNavi");
			// The cast throws if Data holds anything other than a css3naviData. After the next two
			// lines, both fields refer to results of Clone, not to the object the caller passed
			// in.
			_myWork = (css3naviData)_data;
			_inComing = _myWork.Clone();
			_myWork = _myWork.Clone();
            _tooltip.ToolTipTitle = LangCtrl.Language.GetComText("inactive::info");
            // The info text marks line breaks as <br>; they are turned into Environment.NewLine
            // for the tooltip.
            _tooltip.SetToolTip(pictureBox1, LangCtrl.Language.GetComText("inactive::infotext").Replace("<br>", Environment.NewLine));
            _tooltip.SetToolTip(pictureBox2, LangCtrl.Language.GetComText("inactive::infotext").Replace("<br>", Environment.NewLine));
            Functions.LoadGlyphButton(glyphButton1);
            // Each list is cleared before it is filled, so a second load does not double the
            // entries. The order of the adds decides which index each choice gets.
            comboBox8.Items.Clear();
            comboBox8.Items.Add(LangCtrl.Language.GetComText("ease::swing"));
            comboBox8.Items.Add(LangCtrl.Language.GetComText("ease::easeInOutExpo"));
            comboBox8.Items.Add(LangCtrl.Language.GetComText("ease::easeInOutBounce"));
            comboBox7.Items.Clear();
            comboBox7.Items.Add(LangCtrl.Language.GetComText("_slow"));
            comboBox7.Items.Add(LangCtrl.Language.GetComText("_normal"));
            comboBox7.Items.Add(LangCtrl.Language.GetComText("_fast"));
            comboBox6.Items.Clear();
            comboBox6.Items.Add(LangCtrl.Language.GetComText("_always"));
            comboBox6.Items.Add(LangCtrl.Language.GetComText("_gt_pc"));
            comboBox6.Items.Add(LangCtrl.Language.GetComText("_gt_tablet_landscape"));
            comboBox6.Items.Add(LangCtrl.Language.GetComText("_gt_tablet_portrait"));
            groupBox4.Text = Lg.GetMessage("_menu_visibility");
            label6.Text = Lg.GetMessage("_menu_break");
            comboBox4.Items.Clear();
            comboBox4.Items.Add(LangCtrl.Language.GetComText("_lt_pc"));
            comboBox4.Items.Add(LangCtrl.Language.GetComText("_lt_tablet_landscape"));
            comboBox4.Items.Add(LangCtrl.Language.GetComText("_lt_tablet_portrait"));
            comboBox3.Items.Clear();
            comboBox3.Items.Add(LangComp.GetMessage("_full"));
            comboBox3.Items.Add(LangComp.GetMessage("_full_strip"));
            comboBox3.Items.Add(LangComp.GetMessage("_strip"));
            comboBox1.Items.Clear();
            comboBox1.Items.Add(Lg.GetMessage("_b_red"));
            comboBox1.Items.Add(Lg.GetMessage("_b_blue"));
            comboBox1.Items.Add(Lg.GetMessage("_b_green"));
            comboBox1.Items.Add(Lg.GetMessage("_b_mono"));
            comboBox1.Items.Add(Lg.GetMessage("_b_black"));
            comboBox1.Items.Add(Lg.GetMessage("_b_ochre"));
            comboBox1.Items.Add(Lg.GetMessage("_b_gold"));
            comboBox2.Items.Clear();
            comboBox2.Items.Add(Lg.GetMessage("_no_entry"));
            comboBox2.Items.Add(Lg.GetMessage("_text"));
            comboBox2.Items.Add(Lg.GetMessage("_awesome"));
            comboBox2.Items.Add(Lg.GetMessage("_logo"));
            
            label10.Text = Lg.GetMessage("_arrow_size");
            label1.Text = Lg.GetMessage("_select_buttons");
            label3.Text = Lg.GetMessage("_wrapper_mode");
            label7.Text = LangCtrl.Language.GetComText("_group");
            label9.Text = LangCtrl.Language.GetComText("_divider");
            button1.Text = LangCtrl.Language.GetComText("onpage::emulate_hidden");
            checkBox14.Text = Lg.GetMessage("_add_searchbutton");
            checkBox15.Text = Lg.GetMessage("_force_right");
            groupBox1.Text = Lg.GetMessage("_handy_menu");
            groupBox2.Text = Lg.GetMessage("_desktop_menu");
            groupBox3.Text = Lg.GetMessage("_100%_mode");
            checkBox10.Text = Lg.GetMessage("_sticky_switchable");
            checkBox1.Text = Lg.GetMessage("_active");
            label5.Text = LangCtrl.Language.GetComText("_margin_sticky_info");
            checkBox2.Text = Lg.GetMessage("_auto_collapse");
            checkBox3.Text = Lg.GetMessage("_merge_sub_topics");
            infoPopup1.Caption = Lg.GetMessage("_auto_collapse");
            infoPopup1.Message = Lg.GetMessage("_auto_collapse_info");
            infoPopup2.Caption = Lg.GetMessage("_merge_sub_topics");
            infoPopup2.Message = Lg.GetMessage("_merge_sub_topics_info");
            infoPopup3.Caption = Lg.GetMessage("_btn_padding");
            infoPopup3.Message = Lg.GetMessage("_btn_padding_info");
            checkBox13.Text = LangCtrl.Language.GetComText("_show_aweicons");
			checkBox4.Text = Lg.GetMessage("_mt_separator");
			checkBox6.Text = Lg.GetMessage("_always_on_top");
			checkBox7.Text = Lg.GetMessage("_fixed_mode");
			checkBox8.Text = Lg.GetMessage("_sticky");
			checkBox5.Text = Lg.GetMessage("_mt_only");
			fontPreview1.Caption = Lg.GetMessage("_mt_font");
			fontPreview2.Caption = Lg.GetMessage("_mt_font_hover");
			fontPreview3.Caption = Lg.GetMessage("_mt_group_font");
			loadToolStripMenuItem.Text = LangCtrl.Language.GetComText("_load");
			saveToolStripMenuItem.Text = LangCtrl.Language.GetComText("_save");
			label2.Text = Lg.GetMessage("_mt_padding");
			label4.Text = Lg.GetMessage("_home_page");
			label8.Text = Lg.GetMessage("_activation_pos");
            checkBox9.Text = Lg.GetMessage("_glossy_effect");
            label11.Text = Lg.GetMessage("_mt_inactive");
            label12.Text = Lg.GetMessage("_mt_active");
            label15.Text = LangCtrl.Language.GetComText("onpage::animation_active");
            label14.Text = LangCtrl.Language.GetComText("onpage::animation_move");
            label13.Text = LangCtrl.Language.GetComText("onpage::animation_speed");
            checkBox12.Text = LangCtrl.Language.GetComText("onpage::invisible_container");
            popupControl1.Caption = LangCtrl.Language.GetComText("_topmargin");
            popupControl2.Caption = LangCtrl.Language.GetComText("_bottommargin");
            popupControl3.Caption = LangCtrl.Language.GetComText("_size");
            popupControl4.Caption = LangCtrl.Language.GetComText("_size");
            popupControl5.Caption = LangCtrl.Language.GetComText("_height");
            popupControl6.Caption = Lg.GetMessage("_icon_ver_adjust");
			popupControl7.Caption = Lg.GetMessage("_mt_leftright_padding");
            popupControl8.Caption = Lg.GetMessage("_sticky_position");
            popupControl9.Caption = Lg.GetMessage("_icon_hor_adjust");
            popupControl10.Caption = LangCtrl.Language.GetComText("_width");
            popupControl11.Caption = LangCtrl.Language.GetComText("_height");
			// Restores the last used tab stored in the data. This runs before SelectedIndexChanged
			// is subscribed, so no handler fires here.
			tabControl1.SelectedIndex = _myWork.TabIndex;
			// The session starts with UpdateHtml cleared; only some handlers below set it back to
			// true.
			_myWork.UpdateHtml = false;
			strSwitches1.Height = 20;
			dropdownEdit1.Hash = _hash;
			// All five background editors share the image name cssnavi and differ only by prefix.
			strBackground1.ImageFile = "cssnavi";
			strBackground1.PreFix = "mtgroup";
			strBackground2.ImageFile = "cssnavi";
			strBackground2.PreFix = "bar";
			strBackground3.ImageFile = "cssnavi";
			strBackground3.PreFix = "inact";
			strBackground4.ImageFile = "cssnavi";
			strBackground4.PreFix = "act";
            strBackground5.ImageFile = "cssnavi";
            strBackground5.PreFix = "mtdivider";
			strDistances2.MarginMode = true;
			fontPreview1.ShowLineHeight = false;
			fontPreview2.ShowLineHeight= false;
			fontPreview3.ShowLineHeight = false;
			// When sub-design mode is on and this design is not the master, master values are
			// merged in and tabPage1 is locked. The snapshot is then retaken so that it matches
			// the merged state.
			if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
			{
				MergeMasterData();
				tabPage1.Enabled = false;
				_inComing = _myWork.Clone();
			}
			// Fills the controls from _myWork while no handler from this method is attached yet.
			LoadControls();
			dropdownEdit1.DdArrowVisible = true;
			// From here on, each editor's change event is wired to a handler that writes into
			// _myWork.
			numericUpDown1.ValueChanged += new EventHandler(numericUpDown1_ValueChanged);
			strSwitches1.SelectIndexChanged += new TelveTia.strSwitches.SelectIndexChangedHandler(strSwitches1_SelectIndexChanged);
			fontPreview1.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
			fontPreview2.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview2_FontDataChanged);
			tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
			dropdownEdit1.DropDownChanged += new VisualTemplateDesigner.Components.DropdownEdit.DropDownChangedHandler(dropdownEdit1_DropDownChanged);
			fontPreview3.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview3_FontDataChanged);
			strDistances1.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances1_PaddingChanged);
			strBackground1.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
			strBorder1.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
			strRadius1.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
			strShadow1.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
			strBackground2.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground2_BackgroundChanged);
			strBorder2.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder2_BorderDataChanged);
			strRadius2.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius2_RadiusDataChanged);
			strShadow2.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow2_ShadowChanged);
			strBackground3.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground3_BackgroundChanged);
			strBackground4.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground4_BackgroundChanged);
			strBorder3.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder3_BorderDataChanged);
			strBorder4.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder4_BorderDataChanged);
			strRadius3.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius3_RadiusDataChanged);
			strRadius4.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius4_RadiusDataChanged);
			strShadow3.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow3_ShadowChanged);
			strShadow4.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow4_ShadowChanged);
			strDistances2.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances2_PaddingChanged);
			strDistances3.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances3_PaddingChanged);
			popupControl1.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
			popupControl2.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
			popupControl3.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl3_PopUpChanged);
			popupControl4.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl4_PopUpChanged);
			popupControl5.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl5_PopUpChanged);
			popupControl4.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl4_PopUpChanged);
			popupControl5.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl5_PopUpChanged);
			popupControl6.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl6_PopUpChanged);
			popupControl7.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl7_PopUpChanged);
            popupControl8.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl8_PopUpChanged);
            popupControl9.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl9_PopUpChanged);
            popupControl10.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl10_PopUpChanged);
            strDistances4.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances4_PaddingChanged);
            strBackground5.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground5_BackgroundChanged);
            strBorder6.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder6_BorderDataChanged);
            strRadius6.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius6_RadiusDataChanged);
            strShadow6.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow6_ShadowChanged);
            strZindex1.ZindexChanged += new TelveTia.strZindex.ZindexHandler(strZindex1_ZindexChanged);
            onPage.CheckedChanged += new EventHandler(onPage_CheckedChanged);
            popupControl11.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl11_PopUpChanged);
            button1.MouseDown += new MouseEventHandler(button1_MouseDown);
            button1.MouseUp += new MouseEventHandler(button1_MouseUp);
            glyphButton1.GlyphChanged += new AwesomeSelector.GlyphButton.GlyphChangedHandler(glyphButton1_GlyphChanged);
            // Pending window messages are processed while Loading is still true; the flag is
            // cleared only after that.
            Application.DoEvents();
            Loading = false;
            // The Invalidated handler is attached last, after Loading is false.
            Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);
		}

        /// <summary>
        /// Stores the chosen glyph's name as the icon and sets UpdateHtml, which the plain style
        /// handlers further down do not do.
        /// </summary>
        private void glyphButton1_GlyphChanged(object sender, AwesomeSelector.GlyphData e)
        {
            _myWork.Icon = e.Name;
            _myWork.UpdateHtml = true;
            SendEvent();
        }
        /// <summary>
        /// Height of the on-page container, taken from the popup's integer value; UpdateHtml is not
        /// set here.
        /// </summary>
        private void popupControl11_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.OnePageData.Height = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Together with MouseDown this gives a press-and-hold preview. EmulateInvisible is true
        /// only while the mouse button is held on button1, and both the press and the release send
        /// an update.
        /// </summary>
        private void button1_MouseUp(object sender, MouseEventArgs e)
        {
            _myWork.OnePageData.EmulateInvisible = false;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Press half of the preview: sets EmulateInvisible and UpdateHtml before sending.
        /// </summary>
        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            _myWork.OnePageData.EmulateInvisible = true;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// The Advanced object from the z-index editor is stored as it arrives.
        /// </summary>
        private void strZindex1_ZindexChanged(object sender, Advanced e)
        {
            _myWork.Zindex = e;
            SendEvent();
        }
        /// <summary>
        /// Writes the on-page flag and sends the update first, then adjusts which parts of the UI
        /// can be used.
        /// </summary>
        private void onPage_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.OnPage = onPage.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
            // On-page mode enables panel3 and disables groupBox1, checkBox14 and checkBox15.
            // Leaving it enables them again and resets checkBox1 to the stored HandyMenu value.
            if (_myWork.OnPage)
            {
                panel3.Enabled = true;
                groupBox1.Enabled = false;
                checkBox14.Enabled = false;
                checkBox15.Enabled = false;
            }
            else
            {
                groupBox1.Enabled = true;
                checkBox1.Checked = _myWork.HandyMenu;
                checkBox14.Enabled = true;
                checkBox15.Enabled = true;
            }
            // tabPage7 can be used only while on-page mode is on.
            tabPage7.Enabled = _myWork.OnPage;
        }

        /// <summary>
        /// This and the next five handlers write the MtDivider settings: shadow, radius, border,
        /// background, margin and height. None of them sets UpdateHtml.
        /// </summary>
        private void strShadow6_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.MtDivider.HrShadow = e;
            SendEvent();
        }

        private void strRadius6_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.MtDivider.HrRadius = e;
            SendEvent();
        }

        private void strBorder6_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.MtDivider.HrBorder = e;
            SendEvent();
        }

        private void strBackground5_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.MtDivider.HrBg = e;
            SendEvent();
        }

        private void strDistances4_PaddingChanged(object sender, PaddingData e)
        {
            _myWork.MtDivider.HrMargin = e;
            SendEvent();
        }

        /// <summary>
        /// The height arrives as an integer in IntChangedArgs and is stored unchanged.
        /// </summary>
        private void popupControl10_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.MtDivider.HrHeight = e.Value;
            SendEvent();
        }

	
	}
}
