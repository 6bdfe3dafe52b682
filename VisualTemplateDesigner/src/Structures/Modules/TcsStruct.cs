/*
 * Edits the style settings of the topic, content and side bar of a ColumnData in a Windows Forms
 * user control, with one panel of editors per bar. On Load it clones the incoming Data into a
 * saved snapshot and a working copy, fills every editor from the working copy, and only then
 * attaches the editors' change handlers. Each handler writes one value into the working copy and
 * reports the change through TcsChange, while selecting the topic or side bar reports bar-active
 * flags through ColumnChanged. Save and Cancel commit or restore against the snapshot, either from
 * the toolbar or when the host sets flags in an UpdateInfo held in Tag and then invalidates the
 * control. Copy and paste move a whole bar, with its background assets, through a static buffer
 * that all instances share.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using VisualTemplateDesigner.InternClasses;
using TelveTia;
using VisualTemplateDesigner.GlobalDialogs;
using DataObjects;
using MyDialogs;
using StrColorPicker;
using LangCtrl;

namespace VisualTemplateDesigner.Structures.Modules
{
	/// <summary>
	/// The host must set Data, and may set Header and ContentOnly, before the control is first
	/// shown, because FennevelEdit_Load reads each of them once. After load, Tag is read on every
	/// invalidation, so from then on it must hold an UpdateInfo.
	/// </summary>
	public class TcsStruct : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Raised only by UpdateBars, with a clone of the bar-active flags, when the topic or side
		/// bar is selected.
		/// </summary>
		public delegate void ColumnChangedHandler(object sender, TcsData e);
		/// <summary>
		/// Backing delegate for ColumnChanged; it stays null until the first handler is added, and
		/// UpdateBars checks for that.
		/// </summary>
		private ColumnChangedHandler ap;
		/// <summary>
		/// Synchronized makes add and remove lock on this instance, so two threads subscribing at
		/// once cannot lose each other's handler in the Combine and Remove steps.
		/// </summary>
		public event ColumnChangedHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.ap = (ColumnChangedHandler) Delegate.Combine(this.ap, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.ap = (ColumnChangedHandler) Delegate.Remove(this.ap, value);
			}
		}
		/// <summary>
		/// Raised through SendEvent after edits, paste, cancel and H2 changes once Loading is
		/// false, with the working ColumnData as its argument.
		/// </summary>
		public delegate void TcsChangedHandler(object sender, object e);
		private TcsChangedHandler aq;
		public event TcsChangedHandler TcsChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.aq = (TcsChangedHandler) Delegate.Combine(this.aq, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.aq = (TcsChangedHandler) Delegate.Remove(this.aq, value);
			}
		}
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Toolbar roles, as the click handlers show: button 1 saves, 2 cancels, 6 copies, 7
		/// pastes, 3 to 5 select the topic, content and side bar, and 8 opens help.
		/// </summary>
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		/// <summary>
		/// fontPreview4 to 6, 10 to 12 and 16 to 18 hold the alternate text fonts and are set
		/// invisible in the designer. LoadControls still fills them, and their handlers still write
		/// into the working copy.
		/// </summary>
		private TelveTia.FontPreview fontPreview3;
		private TelveTia.FontPreview fontPreview2;
		private TelveTia.FontPreview fontPreview1;
		private TelveTia.strShadow strShadow1;
		private TelveTia.strRadius strRadius1;
		private TelveTia.strBorder strBorder1;
		private TelveTia.strBackground strBackground1;
		private TelveTia.FontPreview fontPreview4;
		private TelveTia.FontPreview fontPreview5;
		private TelveTia.FontPreview fontPreview6;
		/// <summary>
		/// Holds the host's object until Load casts and clones it. The editors never write back
		/// into this object; they only change the clones.
		/// </summary>
		private object _data = new object();
		/// <summary>
		/// Replaced in Load by the structure selector's object. This control only sets
		/// TopicbarActive and SidebarActive on it, and only ever to true.
		/// </summary>
		private TcsData _props = new TcsData();
		private string _header = "";
		/// <summary>
		/// When true, Load fixes the editor on the content bar and hides the bar switch buttons.
		/// </summary>
		private bool _contentonly = false;
		/// <summary>
		/// Load discards both of these initial ColumnData objects. Until then they only keep the
		/// fields from being null.
		/// </summary>
		private DataObjects.ColumnData _myWork = new DataObjects.ColumnData();
		private DataObjects.ColumnData _inComing = new DataObjects.ColumnData();
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label2;
		private TelveTia.FontPreview fontPreview7;
		private TelveTia.FontPreview fontPreview8;
		private TelveTia.FontPreview fontPreview9;
		private TelveTia.strBackground strBackground2;
		private TelveTia.FontPreview fontPreview10;
		private TelveTia.strBorder strBorder2;
		private TelveTia.FontPreview fontPreview11;
		private TelveTia.strRadius strRadius2;
		private TelveTia.FontPreview fontPreview12;
		private TelveTia.strShadow strShadow2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label3;
		private TelveTia.FontPreview fontPreview13;
		private TelveTia.FontPreview fontPreview14;
		private TelveTia.FontPreview fontPreview15;
		private TelveTia.strBackground strBackground3;
		private TelveTia.FontPreview fontPreview16;
		private TelveTia.strBorder strBorder3;
		private TelveTia.FontPreview fontPreview17;
		private TelveTia.strRadius strRadius3;
		private TelveTia.FontPreview fontPreview18;
		private TelveTia.strShadow strShadow3;
		private TelveTia.strDistances strDistances1;
		private TelveTia.strDistances strDistances3;
		private TelveTia.strDistances strDistances2;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private TelveTia.strDistances strDistances6;
		private TelveTia.strDistances strDistances5;
		private System.Windows.Forms.Label label10;
		private TelveTia.strDistances strDistances4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private TelveTia.strBackground strBackground4;
		private TelveTia.strDistances strDistances7;
		private System.Windows.Forms.Label label13;
		private TelveTia.strColorCtrl strColorCtrl1;
		private System.Windows.Forms.Label label14;
		private TelveTia.strColorCtrl strColorCtrl2;
		private TelveTia.strBackground strBackground5;
		private TelveTia.strDistances strDistances8;
		private System.Windows.Forms.Label label15;
		private TelveTia.strColorCtrl strColorCtrl3;
		private TelveTia.strBackground strBackground6;
		private TelveTia.strDistances strDistances9;
		private System.Windows.Forms.Label label18;
		private TelveTia.strColorCtrl strColorCtrl6;
		private System.Windows.Forms.Label label17;
		private TelveTia.strColorCtrl strColorCtrl5;
		private System.Windows.Forms.Label label16;
		private TelveTia.strColorCtrl strColorCtrl4;
		private System.Windows.Forms.Label label24;
		private TelveTia.strColorCtrl strColorCtrl12;
		private System.Windows.Forms.Label label23;
		private TelveTia.strColorCtrl strColorCtrl11;
		private System.Windows.Forms.Label label22;
		private TelveTia.strColorCtrl strColorCtrl10;
		private System.Windows.Forms.Label label21;
		private TelveTia.strColorCtrl strColorCtrl9;
		private System.Windows.Forms.Label label20;
		private TelveTia.strColorCtrl strColorCtrl8;
		private System.Windows.Forms.Label label19;
		private TelveTia.strColorCtrl strColorCtrl7;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		/// <summary>
		/// Replaced in Load by the object FillData returns for project.dat. After that it is read
		/// only for TbHidden and SbHidden.
		/// </summary>
		private ProjectSettings ProSetting = new ProjectSettings();
		private System.Windows.Forms.ToolStripButton toolStripButton8;

		/// <summary>
		/// Built when the control is constructed, so it uses the language path in effect at that
		/// moment, not one chosen later.
		/// </summary>
		private string helpFile = LangCtrl.Language.LanguagePath + "\\help\\VTDHelp.chm";
		/// <summary>
		/// Help topic IDs for the content, topic and side bar. Load reads them from the help index,
		/// and toolStripButton8_Click passes them to the help viewer.
		/// </summary>
		private string helpIDc = "";
		private string helpIDt = "";
		private string helpIDs = "";

		/// <summary>
		/// True from construction until the end of FennevelEdit_Load, and again while a paste
		/// reloads the editors. While it is true, SendEvent returns at once.
		/// </summary>
		private bool Loading = true;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

	    /// <summary>
	    /// Only builds the child controls. No data is read until the Load event, so the host can
	    /// set Data, Header and ContentOnly between construction and first display.
	    /// </summary>
	    public TcsStruct()
		{
			// Erforderlich für Windows.Forms-Klassen-Designer
			InitializeComponent();
		} 
		/// <summary>
		/// The object to edit. It must be a ColumnData by the time Load runs. Setting it after load
		/// has no effect on the editors, because they work on clones taken during Load.
		/// </summary>
		public object Data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		/// <summary>
		/// Bar-active flags. Load overwrites them, so any value set before load is lost.
		/// </summary>
		public TcsData Props
		{
			get
			{
				return _props;
			}
			set
			{
				_props = value;
			}
		}

		/// <summary>
		/// Text for the toolbar label. Load copies it once, so a later change does not update the
		/// label.
		/// </summary>
		public string Header
		{
			get
			{
				return _header;
			}
			set
			{
				_header = value;
			}
		}

		/// <summary>
		/// Read only once, during Load.
		/// </summary>
		public bool ContentOnly
		{
			get
			{
				return _contentonly;
			}
			set
			{
				_contentonly = value;
			}
		}

		/// <summary>
		/// Runs once when the control loads. The order matters: the working copies and the panels
		/// are set up first, then the change handlers are attached, and Loading is cleared last so
		/// that no change event goes out while the panel is still being filled.
		/// </summary>
		private void FennevelEdit_Load(object sender, System.EventArgs e)
		{
			// The bar-activity flags come from the structure selector, not from Data. UpdateBars
			// sends a clone of these to ColumnChanged listeners.
			_props = StructureSelector.GetTcs();
			toolStripLabel1.Text =  _header;

			// FillData returns the settings object, so it replaces ProSetting. TbHidden and
			// SbHidden from this file decide whether the topic and side buttons may open their
			// panels.
			ProSetting = ProSetting.FillData(Settings.MyProjectWorkPath + "\\project.dat");

			// container.ini supplies the bar names and the copy, paste and padding captions. The
			// shared texts come from Language.GetComText instead.
			LangCtrl.LangCtrl lang = new LangCtrl.LangCtrl(Settings.LanguageFullPath + "container.ini");
			label1.Text = lang.GetMessage("_t");
			label2.Text = lang.GetMessage("_c");
			label3.Text = lang.GetMessage("_s");

			// Each bar panel has the same caption set: labels 7 to 9 sit beside the H2 links, 10
			// to 12 beside the paragraph padding, 13 to 15 beside the highlight colour, 16 to 24
			// beside the three alternate text colours, and 25 to 27 head the highlight column.
			label7.Text = LangCtrl.Language.GetComText("_heading");
			label8.Text = LangCtrl.Language.GetComText("_heading");
			label9.Text = LangCtrl.Language.GetComText("_heading");
			label10.Text = lang.GetMessage("_para_padding");
			label11.Text = lang.GetMessage("_para_padding");
			label12.Text = lang.GetMessage("_para_padding");
			label16.Text = LangCtrl.Language.GetComText("_textalt1");
			label19.Text = LangCtrl.Language.GetComText("_textalt1");
			label22.Text = LangCtrl.Language.GetComText("_textalt1");
			label17.Text = LangCtrl.Language.GetComText("_textalt2");
			label20.Text = LangCtrl.Language.GetComText("_textalt2");
			label23.Text = LangCtrl.Language.GetComText("_textalt2");
			label18.Text = LangCtrl.Language.GetComText("_textalt3");
			label21.Text = LangCtrl.Language.GetComText("_textalt3");
			label24.Text = LangCtrl.Language.GetComText("_textalt3");
			label13.Text = LangCtrl.Language.GetComText("_font_color");
			label14.Text = LangCtrl.Language.GetComText("_font_color");
			label15.Text = LangCtrl.Language.GetComText("_font_color");
            label25.Text = LangCtrl.Language.GetComText("_search_hl");
            label26.Text = LangCtrl.Language.GetComText("_search_hl");
            label27.Text = LangCtrl.Language.GetComText("_search_hl");

			
			// These three buttons use DisplayStyle.Text, so their text is their only face and is
			// set whatever the tooltip setting is.
			toolStripButton3.Text = lang.GetMessage("_t");
			toolStripButton4.Text = lang.GetMessage("_c");
			toolStripButton5.Text = lang.GetMessage("_s");

			// The buttons show only an image. When tooltips are turned off their Text is set empty
			// so that no hover text appears.
			if (DataObjects.ProgramSettings.Setup.ShowTooltips)
			{
				toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
				toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
				toolStripButton6.Text = lang.GetMessage("_copy");
				toolStripButton7.Text = lang.GetMessage("_paste");
                toolStripButton8.Text = LangCtrl.Language.GetComText("_help");
            }
			else
			{
				toolStripButton1.Text = "";
				toolStripButton2.Text = "";
				toolStripButton6.Text = "";
				toolStripButton7.Text = "";
                toolStripButton8.Text = "";
            }

            // The help button is hidden in the designer and is only shown when the help file
            // exists on disk.
            if (System.IO.File.Exists(helpFile)) 
                toolStripButton8.Visible = true;

            // The topic IDs are looked up once here and used by the help button for whichever bar
            // is selected.
            LangCtrl.LangCtrl helplang = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            helpIDc = helplang.GetMessage("TCS.contentbar");
            helpIDt = helplang.GetMessage("TCS.topicbar");
            helpIDs = helplang.GetMessage("TCS.sidebar");

			// The paste buffer is static, so something copied in another instance of this panel
			// can be pasted here.
			if (PasteBuffers.ColumnItemBuffer != null) toolStripButton7.Enabled = true;

			// Data must hold a ColumnData, or this cast throws. Two clones are kept: _inComing is
			// the snapshot that Cancel returns to and that UpdateButtons compares against. _myWork
			// is the copy that gets edited, so edits never touch the caller's object until Save.
			_myWork = (DataObjects.ColumnData)_data;
			_inComing = _myWork.Clone();
			_myWork = _myWork.Clone();
			// Panels three and four are moved onto panel two's spot. LoadPanels shows only one
			// panel at a time, so they never overlap visibly.
			panel3.Location = new Point(3, 3);
			// The designer places panel3 at y 201 and panel4 at y 413. Moving both to (3, 3) here
			// is what stacks them on panel2.
			panel4.Location = new Point(3, 3);

			// Only the three visible font previews of each bar get captions. The hidden alternate
			// previews keep the empty caption from the designer.
			fontPreview1.Caption = LangCtrl.Language.GetComText("_textfont");
			fontPreview2.Caption = LangCtrl.Language.GetComText("_linkfont");
			fontPreview3.Caption = LangCtrl.Language.GetComText("_linkhoverfont");
			fontPreview7.Caption  = LangCtrl.Language.GetComText("_textfont");
			fontPreview8.Caption  = LangCtrl.Language.GetComText("_linkfont");
			fontPreview9.Caption  = LangCtrl.Language.GetComText("_linkhoverfont");
			fontPreview13.Caption  = LangCtrl.Language.GetComText("_textfont");
			fontPreview14.Caption  = LangCtrl.Language.GetComText("_linkfont");
			fontPreview15.Caption  = LangCtrl.Language.GetComText("_linkhoverfont");

			// In content-only mode the content bar is forced and the bar switch buttons are
			// hidden, so the user cannot leave the content panel.
			if (_contentonly)
			{
				// The direct call is needed because ToolStripItem.PerformClick raises Click only
				// for an enabled, available item. Once button 4 is hidden, the PerformClick calls
				// further down have no effect, so in content-only mode the content bar stays
				// selected.
				toolStripButton4_Click(null, null);
				toolStripButton4.Checked = true;
				toolStripButton3.Visible = false;
				toolStripButton4.Visible = false;
				toolStripButton5.Visible = false;
			}

			// Content (Index 1) is the default selection. A stored TcsSelection further down can
			// override it.
			toolStripButton4.PerformClick();

			// Controls are filled before any change handler is attached. Even so, SendEvent would
			// stay silent here, because Loading is still true.
			LoadControls();
			// Processes pending window messages once, so the filled editors can lay out and paint
			// before the rest of Load runs.
			System.Windows.Forms.Application.DoEvents();
			// Attached only here, after the fill, so no Tag check can run while the editors are
			// still being filled.
			this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);

			// The ImageFile and PreFix values tell each background control which asset names
			// belong to which bar. The "hl" prefixes are for the search-highlight backgrounds. The
			// paste code relies on the same "tcs" + bar naming.
			strBackground1.ImageFile = "tcs";
			strBackground1.PreFix = "topic";
			strBackground4.ImageFile = "tcs";
			strBackground4.PreFix = "hltopic";

			strBackground2.ImageFile = "tcs";
			strBackground2.PreFix = "content";
			strBackground5.ImageFile = "tcs";
			strBackground5.PreFix = "hlcontent";

			strBackground3.ImageFile = "tcs";
			strBackground3.PreFix = "side";
			strBackground6.ImageFile = "tcs";
			strBackground6.PreFix = "hlside";

			strDistances1.MarginMode = false;
			strDistances2.MarginMode = false;
			strDistances3.MarginMode = false;

			// These handlers are attached after LoadControls. Any change event an editor raises
			// while being filled therefore reaches no handler and cannot write into the working
			// copy.
			strBackground1.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
			strRadius1.RadiusDataChanged += new strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
			strShadow1.ShadowChanged += new strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
			strBorder1.BorderDataChanged += new strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);

			strBackground2.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground2_BackgroundChanged);
			strBorder2.BorderDataChanged += new strBorder.BorderChangedHandler(strBorder2_BorderDataChanged);
			strShadow2.ShadowChanged += new strShadow.ShadowChangedHandler(strShadow2_ShadowChanged);
			strRadius2.RadiusDataChanged += new strRadius.RadiusChangedHandler(strRadius2_RadiusDataChanged);

			strBackground3.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground3_BackgroundChanged);
			strBorder3.BorderDataChanged += new strBorder.BorderChangedHandler(strBorder3_BorderDataChanged);
			strShadow3.ShadowChanged += new strShadow.ShadowChangedHandler(strShadow3_ShadowChanged);
			strRadius3.RadiusDataChanged += new strRadius.RadiusChangedHandler(strRadius3_RadiusDataChanged);

			fontPreview1.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
			fontPreview2.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview2_FontDataChanged);
			fontPreview3.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview3_FontDataChanged);
			fontPreview4.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview4_FontDataChanged);
			fontPreview5.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview5_FontDataChanged);
			fontPreview6.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview6_FontDataChanged);

			fontPreview7.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview7_FontDataChanged);
			fontPreview8.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview8_FontDataChanged);
			fontPreview9.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview9_FontDataChanged);
			fontPreview10.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview10_FontDataChanged);
			fontPreview11.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview11_FontDataChanged);
			fontPreview12.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview12_FontDataChanged);

			fontPreview13.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview13_FontDataChanged);
			fontPreview14.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview14_FontDataChanged);
			fontPreview15.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview15_FontDataChanged);
			fontPreview16.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview16_FontDataChanged);
			fontPreview17.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview17_FontDataChanged);
			fontPreview18.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview18_FontDataChanged);

		    strDistances1.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances1_PaddingChanged);
			strDistances2.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances2_PaddingChanged);
			strDistances3.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances3_PaddingChanged);
			strDistances4.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances4_PaddingChanged);
			strDistances5.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances5_PaddingChanged);
			strDistances6.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances6_PaddingChanged);

			strBackground4.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground4_BackgroundChanged);
			strColorCtrl1.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl1_ColorChange);
		    strDistances7.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances7_PaddingChanged);
			strDistances8.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances8_PaddingChanged);
			strDistances9.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances9_PaddingChanged);
			strColorCtrl2.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl2_ColorChange);

			strColorCtrl3.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl3_ColorChange);
			strBackground5.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground5_BackgroundChanged);
			strBackground6.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground6_BackgroundChanged);

			// The alternate text colour pickers, three per bar, in topic, content and side order.
			strColorCtrl4.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl4_ColorChange);
			strColorCtrl5.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl5_ColorChange);
			strColorCtrl6.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl6_ColorChange);
			strColorCtrl7.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl7_ColorChange);
			strColorCtrl8.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl8_ColorChange);
			strColorCtrl9.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl9_ColorChange);
			strColorCtrl10.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl10_ColorChange);
			strColorCtrl11.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl11_ColorChange);
			strColorCtrl12.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl12_ColorChange);

			// The last selected bar is restored after all handlers are attached. If the topic or
			// side bar is hidden in the project settings, clicking its button shows a notice
			// instead.
			if (VisualTemplateDesigner.InternClasses.Instances.TcsSelection == "content") toolStripButton4.PerformClick();
			// Any other stored value leaves the content bar selected from the earlier click.
			if (VisualTemplateDesigner.InternClasses.Instances.TcsSelection == "side") toolStripButton5.PerformClick();

			
			// From here on, every control change goes out through SendEvent.
			Loading = false;
		}
		
		/// <summary>
		/// Sends a clone of _props, so a ColumnChanged listener cannot change this control's state
		/// through the argument. Nothing is sent when there are no subscribers.
		/// </summary>
		private void UpdateBars()
		{
			if (ap != null)
			{
				ap(this, _props.Clone());
			}
		}

		
		/// <summary>
		/// Every handler below follows the same pattern: it writes one value into the matching bar
		/// of _myWork and then calls SendEvent. The control number picks the bar: controls 1, 4 to
		/// 6 and fontPreview1 to 6 belong to the topic bar, controls 2, 7 to 9 and fontPreview7 to
		/// 12 to the content bar, and controls 3, 10 to 12 and fontPreview13 to 18 to the side bar.
		/// </summary>
		private void strColorCtrl12_ColorChange(object sender, ColorChangedArgs e)
		{
			// Colour controls 10 to 12 set the side bar's three alternate text colours. The
			// ColorData from the event argument is stored as it is passed, without a clone.
			_myWork.SideBar.TextAlt3C = e.ColorData;
			SendEvent();
		}

		private void strColorCtrl11_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.SideBar.TextAlt2C = e.ColorData;
			SendEvent();
		}

		private void strColorCtrl10_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.SideBar.TextAlt1C = e.ColorData;
			SendEvent();
		}

		private void strColorCtrl9_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.ContentBar.TextAlt3C = e.ColorData;
			SendEvent();
		}

		private void strColorCtrl8_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.ContentBar.TextAlt2C = e.ColorData;
			SendEvent();
		}

		private void strColorCtrl7_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.ContentBar.TextAlt1C = e.ColorData;
			SendEvent();
		}

		private void strColorCtrl6_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.TopicBar.TextAlt3C = e.ColorData;
			SendEvent();
		}

		private void strColorCtrl5_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.TopicBar.TextAlt2C = e.ColorData;
			SendEvent();
		}

		private void strColorCtrl4_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.TopicBar.TextAlt1C = e.ColorData;
			SendEvent();
		}

		private void strBackground6_BackgroundChanged(object sender, BackgroundData e)
		{
			// Stores the event's BackgroundData object itself. Every handler here that assigns e
			// does the same, so the working copy holds the editor's own instance.
			_myWork.SideBar.HlBackground = e;
			SendEvent();
		}

		private void strBackground5_BackgroundChanged(object sender, BackgroundData e)
		{
			_myWork.ContentBar.HlBackground = e;
			SendEvent();
		}

		/// <summary>
		/// strColorCtrl1 to 3 are the highlight colours of the topic, content and side bar.
		/// </summary>
		private void strColorCtrl3_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.SideBar.HlColor = e.ColorData;
			SendEvent();
		}

		private void strColorCtrl2_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.ContentBar.HlColor = e.ColorData;
			SendEvent();
		}

		private void strDistances9_PaddingChanged(object sender, PaddingData e)
		{
			_myWork.SideBar.HlPadding = e;
			SendEvent();
		}

		private void strDistances8_PaddingChanged(object sender, PaddingData e)
		{
			_myWork.ContentBar.HlPadding = e;
			SendEvent();
		}

		private void strDistances7_PaddingChanged(object sender, PaddingData e)
		{
			_myWork.TopicBar.HlPadding = e;
			SendEvent();
		}

		private void strColorCtrl1_ColorChange(object sender, ColorChangedArgs e)
		{
			_myWork.TopicBar.HlColor = e.ColorData;
			SendEvent();
		}

		private void strBackground4_BackgroundChanged(object sender, BackgroundData e)
		{
			_myWork.TopicBar.HlBackground = e;
			SendEvent();
		}

		private void strDistances6_PaddingChanged(object sender, PaddingData e)
		{
			_myWork.SideBar.ParaPadding = e;
			SendEvent();
		}

		private void strDistances5_PaddingChanged(object sender, PaddingData e)
		{
			_myWork.ContentBar.ParaPadding = e;
			SendEvent();
		}

		private void strDistances4_PaddingChanged(object sender, PaddingData e)
		{
			_myWork.TopicBar.ParaPadding = e;
			SendEvent();
		}

		/// <summary>
		/// strDistances1 to 3 set the bar padding, 4 to 6 set the paragraph padding, and 7 to 9 set
		/// the highlight padding.
		/// </summary>
		private void strDistances1_PaddingChanged(object sender, PaddingData e)
		{
			_myWork.TopicBar.Padding = e;
			SendEvent();
		}

		private void strDistances2_PaddingChanged(object sender, PaddingData e)
		{
			_myWork.ContentBar.Padding = e;
			SendEvent();
		}

		private void strDistances3_PaddingChanged(object sender, PaddingData e)
		{
			_myWork.SideBar.Padding = e;
			SendEvent();
		}

		/// <summary>
		/// fontPreview13 to 15 are the side bar's text, link and hover fonts, captioned in Load. 16
		/// to 18 are its hidden alternate text fonts.
		/// </summary>
		private void fontPreview13_FontDataChanged(object sender, FontData e)
		{
			_myWork.SideBar.Text = e;
			SendEvent();
		}

		private void fontPreview14_FontDataChanged(object sender, FontData e)
		{
			_myWork.SideBar.Link = e;
			SendEvent();
		}

		private void fontPreview15_FontDataChanged(object sender, FontData e)
		{
			_myWork.SideBar.LinkHover = e;
			SendEvent();
		}

		private void fontPreview16_FontDataChanged(object sender, FontData e)
		{
			_myWork.SideBar.TextAlt1 = e;
			SendEvent();
		}

		private void fontPreview17_FontDataChanged(object sender, FontData e)
		{
			_myWork.SideBar.TextAlt2 = e;
			SendEvent();
		}

		private void fontPreview18_FontDataChanged(object sender, FontData e)
		{
			_myWork.SideBar.TextAlt3 = e;
			SendEvent();
		}

		/// <summary>
		/// The content bar uses the same layout with fontPreview7 to 12.
		/// </summary>
		private void fontPreview7_FontDataChanged(object sender, FontData e)
		{
			_myWork.ContentBar.Text = e;
			SendEvent();
		}

		private void fontPreview8_FontDataChanged(object sender, FontData e)
		{
			_myWork.ContentBar.Link = e;
			SendEvent();
		}

		private void fontPreview9_FontDataChanged(object sender, FontData e)
		{
			_myWork.ContentBar.LinkHover = e;
			SendEvent();
		}

		private void fontPreview10_FontDataChanged(object sender, FontData e)
		{
			_myWork.ContentBar.TextAlt1 = e;
			SendEvent();
		}

		private void fontPreview11_FontDataChanged(object sender, FontData e)
		{
			_myWork.ContentBar.TextAlt2 = e;
			SendEvent();
		}

		private void fontPreview12_FontDataChanged(object sender, FontData e)
		{
			_myWork.ContentBar.TextAlt3 = e;
			SendEvent();
		}

		/// <summary>
		/// The topic bar uses the same layout with fontPreview1 to 6.
		/// </summary>
		private void fontPreview1_FontDataChanged(object sender, FontData e)
		{
			_myWork.TopicBar.Text = e;
			SendEvent();
		}

		private void fontPreview2_FontDataChanged(object sender, FontData e)
		{
			_myWork.TopicBar.Link = e;
			SendEvent();
		}

		private void fontPreview3_FontDataChanged(object sender, FontData e)
		{
			_myWork.TopicBar.LinkHover = e;
			SendEvent();
		}

		private void fontPreview4_FontDataChanged(object sender, FontData e)
		{
			_myWork.TopicBar.TextAlt1 = e;
			SendEvent();
		}

		private void fontPreview5_FontDataChanged(object sender, FontData e)
		{
			_myWork.TopicBar.TextAlt2 = e;
			SendEvent();
		}

		private void fontPreview6_FontDataChanged(object sender, FontData e)
		{
			_myWork.TopicBar.TextAlt3 = e;
			SendEvent();
		}

		/// <summary>
		/// Radius, shadow, border and background are whole objects per bar. Each handler replaces
		/// the bar's object with the one the editor sends, rather than changing single fields.
		/// </summary>
		private void strRadius3_RadiusDataChanged(object sender, RadiusData e)
		{
			_myWork.SideBar.Radius = e;
			SendEvent();
		}

		private void strShadow3_ShadowChanged(object sender, ShadowData e)
		{
			_myWork.SideBar.Shadow = e;
			SendEvent();
		}

		private void strBorder3_BorderDataChanged(object sender, BorderData e)
		{
			_myWork.SideBar.Border = e;
			SendEvent();
		}

		private void strBackground3_BackgroundChanged(object sender, BackgroundData e)
		{
			_myWork.SideBar.Background = e;
			SendEvent();
		}

		private void strRadius2_RadiusDataChanged(object sender, RadiusData e)
		{
			_myWork.ContentBar.Radius = e;
			SendEvent();
		}

		private void strShadow2_ShadowChanged(object sender, ShadowData e)
		{
			_myWork.ContentBar.Shadow = e;
			SendEvent();
		}

		private void strBorder2_BorderDataChanged(object sender, BorderData e)
		{
			_myWork.ContentBar.Border = e;
			SendEvent();
		}

		private void strBackground2_BackgroundChanged(object sender, BackgroundData e)
		{
			_myWork.ContentBar.Background = e;
			SendEvent();
		}

		private void strBorder1_BorderDataChanged(object sender, BorderData e)
		{
			_myWork.TopicBar.Border = e;
			SendEvent();
		}

		private void strShadow1_ShadowChanged(object sender, ShadowData e)
		{
			_myWork.TopicBar.Shadow = e;
			SendEvent();
		}

		private void strRadius1_RadiusDataChanged(object sender, RadiusData e)
		{
			_myWork.TopicBar.Radius = e;
			SendEvent();
		}

		private void strBackground1_BackgroundChanged(object sender, BackgroundData e)
		{
			_myWork.TopicBar.Background = e;
			SendEvent();
		}

		/// <summary>
		/// Shows exactly one panel and checks the matching bar button for Index 0 (topic), 1
		/// (content) or 2 (side). Any other Index leaves every panel hidden and every button
		/// unchecked. The copy, paste and help buttons read these Checked states to find the
		/// current bar.
		/// </summary>
		private void LoadPanels()
		{
			// All panels and bar buttons are reset first, so switching bars never leaves two
			// panels showing or two buttons checked.
			panel2.Visible = false;
			panel3.Visible = false;
			panel4.Visible = false;
			toolStripButton3.Checked = false;
			toolStripButton4.Checked = false;
			toolStripButton5.Checked = false;

			// Index holds one value, so at most one of the three tests can match. An unknown Index
			// leaves the reset state in place.
			if (_myWork.Index == 0)
			{
				panel2.Visible = true;
				toolStripButton3.Checked = true;
			}

			if (_myWork.Index == 1)
			{
				panel3.Visible = true;
				toolStripButton4.Checked = true;
			}

			if (_myWork.Index == 2)
			{
				panel4.Visible = true;
				toolStripButton5.Checked = true;
			}
		}

		/// <summary>
		/// Pushes every value of _myWork into its control, after first switching to the panel for
		/// the current Index. Callers that must not send one event per control set Loading before
		/// calling this.
		/// </summary>
		private void LoadControls()
		{
			// LoadPanels runs first, so the shown panel and the checked button match Index before
			// any editor is filled.
			LoadPanels();
			// Highlight colour, background and padding of each bar.
			strColorCtrl1.ColorData = _myWork.TopicBar.HlColor;
			strBackground4.Data = _myWork.TopicBar.HlBackground;
			strDistances7.Data = _myWork.TopicBar.HlPadding;

			strColorCtrl2.ColorData = _myWork.ContentBar.HlColor;
			strBackground5.Data = _myWork.ContentBar.HlBackground;
			strDistances8.Data = _myWork.ContentBar.HlPadding;
			
			strColorCtrl3.ColorData = _myWork.SideBar.HlColor;
			strBackground6.Data = _myWork.SideBar.HlBackground;
			strDistances9.Data = _myWork.SideBar.HlPadding;

			// Alternate text colours, three per bar.
			strColorCtrl4.ColorData = _myWork.TopicBar.TextAlt1C;
			strColorCtrl5.ColorData = _myWork.TopicBar.TextAlt2C;
			strColorCtrl6.ColorData = _myWork.TopicBar.TextAlt3C;

			strColorCtrl7.ColorData = _myWork.ContentBar.TextAlt1C;
			strColorCtrl8.ColorData = _myWork.ContentBar.TextAlt2C;
			strColorCtrl9.ColorData = _myWork.ContentBar.TextAlt3C;

			strColorCtrl10.ColorData = _myWork.SideBar.TextAlt1C;
			strColorCtrl11.ColorData = _myWork.SideBar.TextAlt2C;
			strColorCtrl12.ColorData = _myWork.SideBar.TextAlt3C;

			// Box styles of each bar: background, radius, shadow and border.
			strBackground1.Data = _myWork.TopicBar.Background;
			strRadius1.Data = _myWork.TopicBar.Radius;
			strShadow1.Data = _myWork.TopicBar.Shadow;
			strBorder1.Data = _myWork.TopicBar.Border;

			strBackground2.Data = _myWork.ContentBar.Background;
			strRadius2.Data = _myWork.ContentBar.Radius;
			strShadow2.Data = _myWork.ContentBar.Shadow;
			strBorder2.Data = _myWork.ContentBar.Border;

			strBackground3.Data = _myWork.SideBar.Background;
			strRadius3.Data = _myWork.SideBar.Radius;
			strShadow3.Data = _myWork.SideBar.Shadow;
			strBorder3.Data = _myWork.SideBar.Border;

			// Fonts, six per bar, in this order: text, link, hover, then the three alternates.
			fontPreview1.Data = _myWork.TopicBar.Text;
			fontPreview2.Data = _myWork.TopicBar.Link;
			fontPreview3.Data = _myWork.TopicBar.LinkHover;
			fontPreview4.Data = _myWork.TopicBar.TextAlt1;
			fontPreview5.Data = _myWork.TopicBar.TextAlt2;
			fontPreview6.Data = _myWork.TopicBar.TextAlt3;

			fontPreview7.Data = _myWork.ContentBar.Text;
			fontPreview8.Data = _myWork.ContentBar.Link;
			fontPreview9.Data = _myWork.ContentBar.LinkHover;
			fontPreview10.Data = _myWork.ContentBar.TextAlt1;
			fontPreview11.Data = _myWork.ContentBar.TextAlt2;
			fontPreview12.Data = _myWork.ContentBar.TextAlt3;

			fontPreview13.Data = _myWork.SideBar.Text;
			fontPreview14.Data = _myWork.SideBar.Link;
			fontPreview15.Data = _myWork.SideBar.LinkHover;
			fontPreview16.Data = _myWork.SideBar.TextAlt1;
			fontPreview17.Data = _myWork.SideBar.TextAlt2;
			fontPreview18.Data = _myWork.SideBar.TextAlt3;

			// Bar padding first, then paragraph padding. H2 data has no editor on the panels; the
			// EditH2 dialog reads it from the working copy when it opens.
			strDistances1.Data = _myWork.TopicBar.Padding;
			strDistances2.Data = _myWork.ContentBar.Padding;
			strDistances3.Data = _myWork.SideBar.Padding;
			strDistances4.Data = _myWork.TopicBar.ParaPadding;
			strDistances5.Data = _myWork.ContentBar.ParaPadding;
			strDistances6.Data = _myWork.SideBar.ParaPadding;
		}

		public void UpdateData(object data)
		{
		}

		/// <summary>
		/// Save and Cancel are enabled only while the working copy differs from the last saved
		/// snapshot. The global MustSave flag follows the same state.
		/// </summary>
		private void UpdateButtons()
		{
			// MustSave is assigned, not combined with its old value, so it shows only the result
			// of this control's latest comparison.
			bool changed = (! _myWork.IsEqual(_inComing));
			toolStripButton1.Enabled = changed;
			toolStripButton2.Enabled = changed;
			VisualTemplateDesigner.InternClasses.Instances.MustSave = changed;
		}

		/// <summary>
		/// Does nothing while Loading is set. The buttons are refreshed only when a TcsChange
		/// listener exists, so without a listener Save and Cancel stay as they were. Listeners
		/// receive _myWork itself, not a clone.
		/// </summary>
		private void SendEvent()
		{
			if (Loading) return;

			if (aq != null)
			{
				UpdateButtons();
				aq(this,_myWork);
			}
		}

		/// <summary>
		/// Save. The snapshot becomes a clone, so later edits to _myWork still count as changes.
		/// A clone of the work object is stored in ProjectData under this control's Name, which means two
		/// panels with the same Name would overwrite each other's entry.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			_inComing = _myWork.Clone();
			// The buttons are disabled directly, because right after the snapshot the working copy
			// equals it and nothing here calls SendEvent to refresh them.
			VisualTemplateDesigner.InternClasses.Instances.MustSave = false;
			toolStripButton1.Enabled = false;
			toolStripButton2.Enabled = false;

			// Reading Tag here throws if SelectedModulNode is null.
			ModultreeStruct m = (ModultreeStruct)VisualTemplateDesigner.InternClasses.Instances.SelectedModulNode.Tag;

			// This entry is a separate clone from the snapshot, so neither the snapshot nor later
			// edits to the working copy change what was stored.
			VisualTemplateDesigner.InternClasses.Instances.ProjectData[this.Name] = _myWork.Clone();
		}

		/// <summary>
		/// Cancel restores a clone of the snapshot, so the snapshot stays untouched for the next
		/// Cancel. Loading is false at this point, so control updates may send events. The final
		/// SendEvent tells listeners about the restored state.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			_myWork = _inComing.Clone();
			toolStripButton1.Enabled = false;
			toolStripButton2.Enabled = false;
			VisualTemplateDesigner.InternClasses.Instances.MustSave = false;
			LoadControls();
			SendEvent();
		}

		/// <summary>
		/// The host asks for Save or Cancel by setting flags on an UpdateInfo in Tag and then
		/// invalidating this control. Tag must hold an UpdateInfo, or the cast throws. Each flag is
		/// reset after it is acted on, so repeated invalidations do not save or cancel twice. If
		/// both flags are set, the save runs first and the cancel then restores the state that was
		/// just saved.
		/// </summary>
		private void FennevelEdit_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
		{
			UpdateInfo u = (UpdateInfo)this.Tag;
			if (u.Ok)
			{
				// PerformClick does nothing while Save is disabled. An Ok request with no pending
				// change therefore saves nothing, yet the flag is still cleared.
				toolStripButton1.PerformClick();
				u.Ok = false;
			}
			if (u.Cancel)
			{
				// A save just above disables Cancel, so in that case this PerformClick raises no
				// Click and only the flag is reset.
				toolStripButton2.PerformClick();
				u.Cancel = false;
			}
		}

		/// <summary>
		/// The topic bar can only be selected when the project settings do not hide it. Selecting
		/// it also marks the bar active in _props and notifies ColumnChanged listeners before the
		/// panel switches.
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			// ProSetting was read once in Load, so a later change to the project settings is seen
			// only when the control loads again.
			if (ProSetting.TbHidden)
			{
				InfoForm p = new InfoForm();
				p.Message = LangCtrl.Language.GetComText("_topicbar_inactive") + LangCtrl.Language.GetComText("_refer_projectsettings");
				p.ShowDialog();
			}
			else
			{
				_props.TopicbarActive = true;
				// UpdateBars runs before Index changes, so ColumnChanged listeners get the new
				// flag while the old panel is still showing.
				UpdateBars();
				_myWork.Index = 0;
				LoadPanels();
			}
		}

		/// <summary>
		/// The content bar has no hidden check and does not touch _props.
		/// </summary>
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			_myWork.Index = 1;
			LoadPanels();
		}

		/// <summary>
		/// Same rule as the topic bar, for the side bar and SbHidden.
		/// </summary>
		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			if (ProSetting.SbHidden)
			{
				InfoForm p = new InfoForm();
				p.Message = LangCtrl.Language.GetComText("_sidebar_inactive") + LangCtrl.Language.GetComText("_refer_projectsettings");
				p.ShowDialog();
			}
			else
			{
				_props.SidebarActive = true;
				UpdateBars();
				_myWork.Index = 2;
				LoadPanels();
			}
		}

		/// <summary>
		/// Copies a clone of the bar that is currently selected into the shared buffer, together
		/// with the asset prefix of that bar, for example "tcstopic". If no bar button is checked,
		/// the buffer receives an empty paste object with no Data.
		/// </summary>
		private void toolStripButton6_Click(object sender, System.EventArgs e)
		{
			ColumnItemPaste p = new ColumnItemPaste();
			
			// The three tests are independent. LoadPanels keeps at most one bar button checked, so
			// at most one branch runs, and the same holds for paste and help.
			if (toolStripButton3.Checked)
			{
				p.Data = _myWork.TopicBar.Clone();
				// The name is "tcs" plus the PreFix that Load gave the bar's background editor.
				// Paste builds its target names the same way.
				p.FilesToCopy = "tcstopic";
			}

			if (toolStripButton4.Checked)
			{
				p.Data = _myWork.ContentBar.Clone();
				p.FilesToCopy = "tcscontent";
			}
			
			if (toolStripButton5.Checked)
			{
				p.Data = _myWork.SideBar.Clone();
				p.FilesToCopy = "tcsside";
			}
	
			// The static buffer is replaced, not merged, so only the most recent copy from any
			// instance can be pasted.
			PasteBuffers.ColumnItemBuffer = p;
			
			toolStripButton7.Enabled = true;
		}

		/// <summary>
		/// The pasted bar data is cloned so the buffer can be pasted again without sharing objects.
		/// Background assets are copied twice: once under the bar prefix and once for the H2 assets
		/// with "h2" appended. For example, pasting from the side bar into the topic bar copies
		/// "tcsside" to "tcstopic" and "tcssideh2" to "tcstopich2".
		/// </summary>
		private void toolStripButton7_Click(object sender, System.EventArgs e)
		{
			
			if (toolStripButton3.Checked)
			{
				// Paste runs only while button 7 is enabled, which Load and copy allow only once
				// the buffer holds an object. The buffered bar is assigned to whichever bar is
				// shown, so a bar copied from one position can be pasted into any of the three.
				_myWork.TopicBar = PasteBuffers.ColumnItemBuffer.Data.Clone();
				Functions.CopyBackgroundAssets(PasteBuffers.ColumnItemBuffer.FilesToCopy, "tcstopic");
				Functions.CopyBackgroundAssets(PasteBuffers.ColumnItemBuffer.FilesToCopy + "h2", "tcstopich2");
			}
			
			if (toolStripButton4.Checked)
			{
				_myWork.ContentBar = PasteBuffers.ColumnItemBuffer.Data.Clone();
				Functions.CopyBackgroundAssets(PasteBuffers.ColumnItemBuffer.FilesToCopy, "tcscontent");
				Functions.CopyBackgroundAssets(PasteBuffers.ColumnItemBuffer.FilesToCopy + "h2", "tcscontenth2");
			}
			
			if (toolStripButton5.Checked)
			{
				_myWork.SideBar = PasteBuffers.ColumnItemBuffer.Data.Clone();
				Functions.CopyBackgroundAssets(PasteBuffers.ColumnItemBuffer.FilesToCopy, "tcsside");
				Functions.CopyBackgroundAssets(PasteBuffers.ColumnItemBuffer.FilesToCopy + "h2", "tcssideh2");
			}

			// Loading is set around the reload so that refilling every control sends no event. One
			// SendEvent then reports the whole paste and refreshes Save and Cancel.
			Loading = true;
			LoadControls();
			Loading = false;
			SendEvent();
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		/// <summary>
		/// Opens the H2 editor for the topic bar. Removing the handler before adding it keeps it
		/// subscribed only once. The dialog is modal, so each H2Changed event writes straight into
		/// _myWork.
		/// </summary>
		private void label4_Click(object sender, System.EventArgs e)
		{
			// Each click creates a new dialog. It receives the bar's current H2Data and the bar's
			// asset name, the same "tcs" plus bar name used by copy and paste.
			EditH2 e2 = new EditH2();
			e2.Props = _myWork.TopicBar.H2Data;
			e2.Bar = "tcstopic";
			e2.H2Changed -= new EditH2.H2ChangedHandler(h2_H2Changed);
			e2.H2Changed += new EditH2.H2ChangedHandler(h2_H2Changed);
			e2.ShowDialog();
		}

		private void h2_H2Changed(object sender, ParagraphData.H2 e)
		{
			// The dialog's value replaces the whole H2Data of the topic bar. h2c_H2Changed and
			// h2s_H2Changed below do the same for the content and side bar.
			_myWork.TopicBar.H2Data = e;
			SendEvent();
		}

		/// <summary>
		/// Same pattern as the topic H2 editor, for the content bar.
		/// </summary>
		private void label5_Click(object sender, System.EventArgs e)
		{
			EditH2 e2 = new EditH2();
			e2.Props = _myWork.ContentBar.H2Data;
			e2.Bar = "tcscontent";
			e2.H2Changed -= new EditH2.H2ChangedHandler(h2c_H2Changed);
			e2.H2Changed += new EditH2.H2ChangedHandler(h2c_H2Changed);
			e2.ShowDialog();
		}

		private void h2c_H2Changed(object sender, ParagraphData.H2 e)
		{
			_myWork.ContentBar.H2Data = e;
			SendEvent();
		}

		/// <summary>
		/// Same pattern as the topic H2 editor, for the side bar.
		/// </summary>
		private void label6_Click(object sender, System.EventArgs e)
		{
			EditH2 e2 = new EditH2();
			e2.Props = _myWork.SideBar.H2Data;
			e2.Bar = "tcsside";
			e2.H2Changed -= new EditH2.H2ChangedHandler(h2s_H2Changed);
			e2.H2Changed += new EditH2.H2ChangedHandler(h2s_H2Changed);
			e2.ShowDialog();
		}

		private void h2s_H2Changed(object sender, ParagraphData.H2 e)
		{
			_myWork.SideBar.H2Data = e;
			SendEvent();
		}

		/// <summary>
		/// First opens the table of contents, then jumps to the topic ID of the selected bar. An ID
		/// that is empty or missing from the help index only leaves the table of contents showing.
		/// </summary>
		private void toolStripButton8_Click(object sender, EventArgs e)
		{
            // This button is visible only if the help file existed when Load ran, so helpFile
            // named an existing file at that time.
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");

            // Only the checked bar's ID is shown after the table of contents, because LoadPanels
            // checks at most one of these buttons.
            if (toolStripButton3.Checked) Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpIDt);
            if (toolStripButton4.Checked) Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpIDc);
            if (toolStripButton5.Checked) Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpIDs);
		}

		private void panel2_Paint(object sender, PaintEventArgs e)
		{

		}

		private void fontPreview1_Load(object sender, EventArgs e)
		{

		}

		#region Vom Designer generierter Code
		/// <summary> 
		/// Die Dispose-Methode bereinigt alle verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is disposed here. Child controls are
			// disposed by base.Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer defaults: panels 2, 3 and 4 are stacked at y 3, 201 and 413 and all start
		/// hidden. Save, Cancel and Paste start disabled, and the help button starts hidden. Editor
		/// values come from the resource file until LoadControls replaces them.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TcsStruct));
            DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData3 = new DataObjects.PaddingData();
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            DataObjects.PaddingData paddingData4 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData5 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData6 = new DataObjects.PaddingData();
            DataObjects.BorderData borderData2 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
            DataObjects.PaddingData paddingData7 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData8 = new DataObjects.PaddingData();
            DataObjects.PaddingData paddingData9 = new DataObjects.PaddingData();
            DataObjects.BorderData borderData3 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData11 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData12 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData13 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData14 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData15 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData3 = new DataObjects.RadiusData();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.strColorCtrl12 = new TelveTia.strColorCtrl();
            this.label23 = new System.Windows.Forms.Label();
            this.strColorCtrl11 = new TelveTia.strColorCtrl();
            this.label22 = new System.Windows.Forms.Label();
            this.strColorCtrl10 = new TelveTia.strColorCtrl();
            this.label15 = new System.Windows.Forms.Label();
            this.strColorCtrl3 = new TelveTia.strColorCtrl();
            this.strBackground6 = new TelveTia.strBackground();
            this.strDistances9 = new TelveTia.strDistances();
            this.label12 = new System.Windows.Forms.Label();
            this.strDistances6 = new TelveTia.strDistances();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.strDistances3 = new TelveTia.strDistances();
            this.label3 = new System.Windows.Forms.Label();
            this.fontPreview13 = new TelveTia.FontPreview();
            this.fontPreview14 = new TelveTia.FontPreview();
            this.fontPreview15 = new TelveTia.FontPreview();
            this.strBackground3 = new TelveTia.strBackground();
            this.fontPreview16 = new TelveTia.FontPreview();
            this.strBorder3 = new TelveTia.strBorder();
            this.fontPreview17 = new TelveTia.FontPreview();
            this.strRadius3 = new TelveTia.strRadius();
            this.fontPreview18 = new TelveTia.FontPreview();
            this.strShadow3 = new TelveTia.strShadow();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.strColorCtrl9 = new TelveTia.strColorCtrl();
            this.label20 = new System.Windows.Forms.Label();
            this.strColorCtrl8 = new TelveTia.strColorCtrl();
            this.label19 = new System.Windows.Forms.Label();
            this.strColorCtrl7 = new TelveTia.strColorCtrl();
            this.label14 = new System.Windows.Forms.Label();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.strBackground5 = new TelveTia.strBackground();
            this.strDistances8 = new TelveTia.strDistances();
            this.label11 = new System.Windows.Forms.Label();
            this.strDistances5 = new TelveTia.strDistances();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.strDistances2 = new TelveTia.strDistances();
            this.label2 = new System.Windows.Forms.Label();
            this.fontPreview7 = new TelveTia.FontPreview();
            this.fontPreview8 = new TelveTia.FontPreview();
            this.fontPreview9 = new TelveTia.FontPreview();
            this.strBackground2 = new TelveTia.strBackground();
            this.fontPreview10 = new TelveTia.FontPreview();
            this.strBorder2 = new TelveTia.strBorder();
            this.fontPreview11 = new TelveTia.FontPreview();
            this.strRadius2 = new TelveTia.strRadius();
            this.fontPreview12 = new TelveTia.FontPreview();
            this.strShadow2 = new TelveTia.strShadow();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.strColorCtrl6 = new TelveTia.strColorCtrl();
            this.label17 = new System.Windows.Forms.Label();
            this.strColorCtrl5 = new TelveTia.strColorCtrl();
            this.label16 = new System.Windows.Forms.Label();
            this.strColorCtrl4 = new TelveTia.strColorCtrl();
            this.label13 = new System.Windows.Forms.Label();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.strBackground4 = new TelveTia.strBackground();
            this.strDistances7 = new TelveTia.strDistances();
            this.label10 = new System.Windows.Forms.Label();
            this.strDistances4 = new TelveTia.strDistances();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.strDistances1 = new TelveTia.strDistances();
            this.label1 = new System.Windows.Forms.Label();
            this.fontPreview4 = new TelveTia.FontPreview();
            this.fontPreview1 = new TelveTia.FontPreview();
            this.fontPreview5 = new TelveTia.FontPreview();
            this.strBackground1 = new TelveTia.strBackground();
            this.fontPreview6 = new TelveTia.FontPreview();
            this.strBorder1 = new TelveTia.strBorder();
            this.fontPreview3 = new TelveTia.FontPreview();
            this.strRadius1 = new TelveTia.strRadius();
            this.fontPreview2 = new TelveTia.FontPreview();
            this.strShadow1 = new TelveTia.strShadow();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton8});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(904, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::VisualTemplateDesigner.Properties.Resources.Clipboard_Copy;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Image = global::VisualTemplateDesigner.Properties.Resources.Clipboard_Paste;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::VisualTemplateDesigner.Properties.Resources.Question3;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = "toolStripButton4";
            this.toolStripButton8.Visible = false;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(904, 649);
            this.panel1.TabIndex = 9;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.strColorCtrl12);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.strColorCtrl11);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.strColorCtrl10);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.strColorCtrl3);
            this.panel4.Controls.Add(this.strBackground6);
            this.panel4.Controls.Add(this.strDistances9);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.strDistances6);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.strDistances3);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.fontPreview13);
            this.panel4.Controls.Add(this.fontPreview14);
            this.panel4.Controls.Add(this.fontPreview15);
            this.panel4.Controls.Add(this.strBackground3);
            this.panel4.Controls.Add(this.fontPreview16);
            this.panel4.Controls.Add(this.strBorder3);
            this.panel4.Controls.Add(this.fontPreview17);
            this.panel4.Controls.Add(this.strRadius3);
            this.panel4.Controls.Add(this.fontPreview18);
            this.panel4.Controls.Add(this.strShadow3);
            this.panel4.Location = new System.Drawing.Point(3, 413);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(844, 165);
            this.panel4.TabIndex = 13;
            this.panel4.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label27.Location = new System.Drawing.Point(621, 39);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(63, 19);
            this.label27.TabIndex = 42;
            this.label27.Text = "label27";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(484, 97);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 14);
            this.label24.TabIndex = 41;
            this.label24.Text = "label24";
            // 
            // strColorCtrl12
            // 
            this.strColorCtrl12.AllowOpacity = false;
            this.strColorCtrl12.AllowTransparent = false;
            this.strColorCtrl12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl12.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl12.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl12.ColorData")));
            this.strColorCtrl12.CssColor = "#FFFFFF";
            this.strColorCtrl12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl12.Location = new System.Drawing.Point(442, 96);
            this.strColorCtrl12.Name = "strColorCtrl12";
            this.strColorCtrl12.Opacity = 100;
            this.strColorCtrl12.ShowPalettes = true;
            this.strColorCtrl12.Size = new System.Drawing.Size(36, 16);
            this.strColorCtrl12.TabIndex = 40;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(484, 70);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 14);
            this.label23.TabIndex = 39;
            this.label23.Text = "label23";
            // 
            // strColorCtrl11
            // 
            this.strColorCtrl11.AllowOpacity = false;
            this.strColorCtrl11.AllowTransparent = false;
            this.strColorCtrl11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl11.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl11.ColorData")));
            this.strColorCtrl11.CssColor = "#FFFFFF";
            this.strColorCtrl11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl11.Location = new System.Drawing.Point(442, 69);
            this.strColorCtrl11.Name = "strColorCtrl11";
            this.strColorCtrl11.Opacity = 100;
            this.strColorCtrl11.ShowPalettes = true;
            this.strColorCtrl11.Size = new System.Drawing.Size(36, 16);
            this.strColorCtrl11.TabIndex = 38;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(484, 43);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 14);
            this.label22.TabIndex = 37;
            this.label22.Text = "label22";
            // 
            // strColorCtrl10
            // 
            this.strColorCtrl10.AllowOpacity = false;
            this.strColorCtrl10.AllowTransparent = false;
            this.strColorCtrl10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl10.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl10.ColorData")));
            this.strColorCtrl10.CssColor = "#FFFFFF";
            this.strColorCtrl10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl10.Location = new System.Drawing.Point(442, 43);
            this.strColorCtrl10.Name = "strColorCtrl10";
            this.strColorCtrl10.Opacity = 100;
            this.strColorCtrl10.ShowPalettes = true;
            this.strColorCtrl10.Size = new System.Drawing.Size(36, 16);
            this.strColorCtrl10.TabIndex = 36;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(667, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 14);
            this.label15.TabIndex = 35;
            this.label15.Text = "label15";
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
            this.strColorCtrl3.Location = new System.Drawing.Point(625, 70);
            this.strColorCtrl3.Name = "strColorCtrl3";
            this.strColorCtrl3.Opacity = 100;
            this.strColorCtrl3.ShowPalettes = true;
            this.strColorCtrl3.Size = new System.Drawing.Size(36, 21);
            this.strColorCtrl3.TabIndex = 34;
            // 
            // strBackground6
            // 
            this.strBackground6.Caption = "";
            this.strBackground6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground6.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground6.Data")));
            this.strBackground6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground6.ImageFile = "___working___.png";
            this.strBackground6.Location = new System.Drawing.Point(625, 106);
            this.strBackground6.Name = "strBackground6";
            this.strBackground6.PreFix = "";
            this.strBackground6.Size = new System.Drawing.Size(151, 22);
            this.strBackground6.TabIndex = 33;
            // 
            // strDistances9
            // 
            this.strDistances9.Caption = "";
            this.strDistances9.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances9.Data = paddingData1;
            this.strDistances9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances9.Location = new System.Drawing.Point(625, 136);
            this.strDistances9.MarginMode = false;
            this.strDistances9.Name = "strDistances9";
            this.strDistances9.Size = new System.Drawing.Size(114, 19);
            this.strDistances9.TabIndex = 32;
            this.strDistances9.TooltipText = "";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(241, 13);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label12.Size = new System.Drawing.Size(189, 19);
            this.label12.TabIndex = 21;
            this.label12.Text = "label12";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label12.UseCompatibleTextRendering = true;
            // 
            // strDistances6
            // 
            this.strDistances6.Caption = "";
            this.strDistances6.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances6.Data = paddingData2;
            this.strDistances6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances6.Location = new System.Drawing.Point(442, 13);
            this.strDistances6.MarginMode = false;
            this.strDistances6.Name = "strDistances6";
            this.strDistances6.Size = new System.Drawing.Size(114, 19);
            this.strDistances6.TabIndex = 20;
            this.strDistances6.TooltipText = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(238, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 18;
            this.label9.Text = "label9";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label6.Location = new System.Drawing.Point(201, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 19);
            this.label6.TabIndex = 16;
            this.label6.Text = "H2";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // strDistances3
            // 
            this.strDistances3.Caption = "";
            this.strDistances3.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strDistances3.Data = paddingData3;
            this.strDistances3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances3.Location = new System.Drawing.Point(442, 136);
            this.strDistances3.MarginMode = false;
            this.strDistances3.Name = "strDistances3";
            this.strDistances3.Size = new System.Drawing.Size(114, 28);
            this.strDistances3.TabIndex = 12;
            this.strDistances3.TooltipText = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.SteelBlue;
            this.label3.Location = new System.Drawing.Point(23, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 22);
            this.label3.TabIndex = 11;
            this.label3.Text = "label3";
            // 
            // fontPreview13
            // 
            this.fontPreview13.Caption = "";
            this.fontPreview13.ColorOnly = false;
            this.fontPreview13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview13.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview13.Data")));
            this.fontPreview13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview13.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview13.Location = new System.Drawing.Point(205, 43);
            this.fontPreview13.Name = "fontPreview13";
            this.fontPreview13.PixelOnly = false;
            this.fontPreview13.ShowColor = true;
            this.fontPreview13.ShowHeightSize = true;
            this.fontPreview13.ShowLineHeight = true;
            this.fontPreview13.Size = new System.Drawing.Size(188, 21);
            this.fontPreview13.TabIndex = 10;
            // 
            // fontPreview14
            // 
            this.fontPreview14.Caption = "";
            this.fontPreview14.ColorOnly = false;
            this.fontPreview14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview14.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview14.Data")));
            this.fontPreview14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview14.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview14.Location = new System.Drawing.Point(205, 72);
            this.fontPreview14.Name = "fontPreview14";
            this.fontPreview14.PixelOnly = false;
            this.fontPreview14.ShowColor = true;
            this.fontPreview14.ShowHeightSize = true;
            this.fontPreview14.ShowLineHeight = true;
            this.fontPreview14.Size = new System.Drawing.Size(188, 21);
            this.fontPreview14.TabIndex = 5;
            // 
            // fontPreview15
            // 
            this.fontPreview15.Caption = "";
            this.fontPreview15.ColorOnly = false;
            this.fontPreview15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview15.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview15.Data")));
            this.fontPreview15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview15.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview15.Location = new System.Drawing.Point(205, 97);
            this.fontPreview15.Name = "fontPreview15";
            this.fontPreview15.PixelOnly = false;
            this.fontPreview15.ShowColor = true;
            this.fontPreview15.ShowHeightSize = true;
            this.fontPreview15.ShowLineHeight = true;
            this.fontPreview15.Size = new System.Drawing.Size(188, 21);
            this.fontPreview15.TabIndex = 9;
            // 
            // strBackground3
            // 
            this.strBackground3.Caption = "";
            this.strBackground3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground3.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground3.Data")));
            this.strBackground3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground3.ImageFile = "___working___.png";
            this.strBackground3.Location = new System.Drawing.Point(23, 43);
            this.strBackground3.Name = "strBackground3";
            this.strBackground3.PreFix = "";
            this.strBackground3.Size = new System.Drawing.Size(151, 22);
            this.strBackground3.TabIndex = 1;
            // 
            // fontPreview16
            // 
            this.fontPreview16.Caption = "";
            this.fontPreview16.ColorOnly = false;
            this.fontPreview16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview16.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview16.Data")));
            this.fontPreview16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview16.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview16.Location = new System.Drawing.Point(727, 3);
            this.fontPreview16.Name = "fontPreview16";
            this.fontPreview16.PixelOnly = false;
            this.fontPreview16.ShowColor = true;
            this.fontPreview16.ShowHeightSize = true;
            this.fontPreview16.ShowLineHeight = true;
            this.fontPreview16.Size = new System.Drawing.Size(99, 21);
            this.fontPreview16.TabIndex = 8;
            this.fontPreview16.Visible = false;
            // 
            // strBorder3
            // 
            this.strBorder3.Caption = "";
            this.strBorder3.ColorOnly = false;
            this.strBorder3.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder3.Data = borderData1;
            this.strBorder3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder3.Location = new System.Drawing.Point(23, 72);
            this.strBorder3.Name = "strBorder3";
            this.strBorder3.Size = new System.Drawing.Size(114, 19);
            this.strBorder3.TabIndex = 2;
            // 
            // fontPreview17
            // 
            this.fontPreview17.Caption = "";
            this.fontPreview17.ColorOnly = false;
            this.fontPreview17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview17.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview17.Data")));
            this.fontPreview17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview17.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview17.Location = new System.Drawing.Point(727, 32);
            this.fontPreview17.Name = "fontPreview17";
            this.fontPreview17.PixelOnly = false;
            this.fontPreview17.ShowColor = true;
            this.fontPreview17.ShowHeightSize = true;
            this.fontPreview17.ShowLineHeight = true;
            this.fontPreview17.Size = new System.Drawing.Size(99, 21);
            this.fontPreview17.TabIndex = 7;
            this.fontPreview17.Visible = false;
            // 
            // strRadius3
            // 
            this.strRadius3.Caption = "";
            this.strRadius3.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData1.Active = false;
            radiusData1.BottomLeft = 0;
            radiusData1.BottomRight = 0;
            radiusData1.EditMode = "edit";
            radiusData1.Mode = 0;
            radiusData1.TopLeft = 0;
            radiusData1.TopRight = 0;
            this.strRadius3.Data = radiusData1;
            this.strRadius3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius3.Location = new System.Drawing.Point(23, 106);
            this.strRadius3.Name = "strRadius3";
            this.strRadius3.Size = new System.Drawing.Size(114, 24);
            this.strRadius3.TabIndex = 3;
            this.strRadius3.TooltipText = "";
            // 
            // fontPreview18
            // 
            this.fontPreview18.Caption = "";
            this.fontPreview18.ColorOnly = false;
            this.fontPreview18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview18.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview18.Data")));
            this.fontPreview18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview18.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview18.Location = new System.Drawing.Point(727, 57);
            this.fontPreview18.Name = "fontPreview18";
            this.fontPreview18.PixelOnly = false;
            this.fontPreview18.ShowColor = true;
            this.fontPreview18.ShowHeightSize = true;
            this.fontPreview18.ShowLineHeight = true;
            this.fontPreview18.Size = new System.Drawing.Size(99, 21);
            this.fontPreview18.TabIndex = 6;
            this.fontPreview18.Visible = false;
            // 
            // strShadow3
            // 
            this.strShadow3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow3.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow3.Data")));
            this.strShadow3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow3.Location = new System.Drawing.Point(23, 136);
            this.strShadow3.Name = "strShadow3";
            this.strShadow3.Size = new System.Drawing.Size(114, 22);
            this.strShadow3.TabIndex = 4;
            this.strShadow3.TooltipText = "";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.strColorCtrl9);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.strColorCtrl8);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.strColorCtrl7);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.strColorCtrl2);
            this.panel3.Controls.Add(this.strBackground5);
            this.panel3.Controls.Add(this.strDistances8);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.strDistances5);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.strDistances2);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.fontPreview7);
            this.panel3.Controls.Add(this.fontPreview8);
            this.panel3.Controls.Add(this.fontPreview9);
            this.panel3.Controls.Add(this.strBackground2);
            this.panel3.Controls.Add(this.fontPreview10);
            this.panel3.Controls.Add(this.strBorder2);
            this.panel3.Controls.Add(this.fontPreview11);
            this.panel3.Controls.Add(this.strRadius2);
            this.panel3.Controls.Add(this.fontPreview12);
            this.panel3.Controls.Add(this.strShadow2);
            this.panel3.Location = new System.Drawing.Point(3, 201);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(844, 168);
            this.panel3.TabIndex = 12;
            this.panel3.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label26.Location = new System.Drawing.Point(621, 39);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(63, 19);
            this.label26.TabIndex = 38;
            this.label26.Text = "label26";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(484, 97);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 14);
            this.label21.TabIndex = 37;
            this.label21.Text = "label21";
            // 
            // strColorCtrl9
            // 
            this.strColorCtrl9.AllowOpacity = false;
            this.strColorCtrl9.AllowTransparent = false;
            this.strColorCtrl9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl9.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl9.ColorData")));
            this.strColorCtrl9.CssColor = "#FFFFFF";
            this.strColorCtrl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl9.Location = new System.Drawing.Point(442, 96);
            this.strColorCtrl9.Name = "strColorCtrl9";
            this.strColorCtrl9.Opacity = 100;
            this.strColorCtrl9.ShowPalettes = true;
            this.strColorCtrl9.Size = new System.Drawing.Size(36, 16);
            this.strColorCtrl9.TabIndex = 36;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(484, 70);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 14);
            this.label20.TabIndex = 35;
            this.label20.Text = "label20";
            // 
            // strColorCtrl8
            // 
            this.strColorCtrl8.AllowOpacity = false;
            this.strColorCtrl8.AllowTransparent = false;
            this.strColorCtrl8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl8.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl8.ColorData")));
            this.strColorCtrl8.CssColor = "#FFFFFF";
            this.strColorCtrl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl8.Location = new System.Drawing.Point(442, 69);
            this.strColorCtrl8.Name = "strColorCtrl8";
            this.strColorCtrl8.Opacity = 100;
            this.strColorCtrl8.ShowPalettes = true;
            this.strColorCtrl8.Size = new System.Drawing.Size(36, 16);
            this.strColorCtrl8.TabIndex = 34;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(484, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 14);
            this.label19.TabIndex = 33;
            this.label19.Text = "label19";
            // 
            // strColorCtrl7
            // 
            this.strColorCtrl7.AllowOpacity = false;
            this.strColorCtrl7.AllowTransparent = false;
            this.strColorCtrl7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl7.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl7.ColorData")));
            this.strColorCtrl7.CssColor = "#FFFFFF";
            this.strColorCtrl7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl7.Location = new System.Drawing.Point(442, 43);
            this.strColorCtrl7.Name = "strColorCtrl7";
            this.strColorCtrl7.Opacity = 100;
            this.strColorCtrl7.ShowPalettes = true;
            this.strColorCtrl7.Size = new System.Drawing.Size(36, 16);
            this.strColorCtrl7.TabIndex = 32;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(667, 73);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 14);
            this.label14.TabIndex = 31;
            this.label14.Text = "label14";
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
            this.strColorCtrl2.Location = new System.Drawing.Point(625, 70);
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Opacity = 100;
            this.strColorCtrl2.ShowPalettes = true;
            this.strColorCtrl2.Size = new System.Drawing.Size(36, 21);
            this.strColorCtrl2.TabIndex = 30;
            // 
            // strBackground5
            // 
            this.strBackground5.Caption = "";
            this.strBackground5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground5.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground5.Data")));
            this.strBackground5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground5.ImageFile = "___working___.png";
            this.strBackground5.Location = new System.Drawing.Point(625, 106);
            this.strBackground5.Name = "strBackground5";
            this.strBackground5.PreFix = "";
            this.strBackground5.Size = new System.Drawing.Size(151, 22);
            this.strBackground5.TabIndex = 29;
            // 
            // strDistances8
            // 
            this.strDistances8.Caption = "";
            this.strDistances8.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData4.Active = false;
            paddingData4.all = 0;
            paddingData4.bottom = 0;
            paddingData4.EditMode = "edit";
            paddingData4.horizontal = 0;
            paddingData4.left = 0;
            paddingData4.right = 0;
            paddingData4.top = 0;
            paddingData4.type = "inherit";
            paddingData4.unit = "px";
            paddingData4.vertical = 0;
            this.strDistances8.Data = paddingData4;
            this.strDistances8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances8.Location = new System.Drawing.Point(625, 136);
            this.strDistances8.MarginMode = false;
            this.strDistances8.Name = "strDistances8";
            this.strDistances8.Size = new System.Drawing.Size(114, 19);
            this.strDistances8.TabIndex = 28;
            this.strDistances8.TooltipText = "";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(241, 13);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label11.Size = new System.Drawing.Size(189, 19);
            this.label11.TabIndex = 21;
            this.label11.Text = "label11";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label11.UseCompatibleTextRendering = true;
            // 
            // strDistances5
            // 
            this.strDistances5.Caption = "";
            this.strDistances5.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData5.Active = false;
            paddingData5.all = 0;
            paddingData5.bottom = 0;
            paddingData5.EditMode = "edit";
            paddingData5.horizontal = 0;
            paddingData5.left = 0;
            paddingData5.right = 0;
            paddingData5.top = 0;
            paddingData5.type = "inherit";
            paddingData5.unit = "px";
            paddingData5.vertical = 0;
            this.strDistances5.Data = paddingData5;
            this.strDistances5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances5.Location = new System.Drawing.Point(442, 13);
            this.strDistances5.MarginMode = false;
            this.strDistances5.Name = "strDistances5";
            this.strDistances5.Size = new System.Drawing.Size(114, 19);
            this.strDistances5.TabIndex = 20;
            this.strDistances5.TooltipText = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(238, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 18;
            this.label8.Text = "label8";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label5.Location = new System.Drawing.Point(201, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 19);
            this.label5.TabIndex = 16;
            this.label5.Text = "H2";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // strDistances2
            // 
            this.strDistances2.Caption = "";
            this.strDistances2.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData6.Active = false;
            paddingData6.all = 0;
            paddingData6.bottom = 0;
            paddingData6.EditMode = "edit";
            paddingData6.horizontal = 0;
            paddingData6.left = 0;
            paddingData6.right = 0;
            paddingData6.top = 0;
            paddingData6.type = "inherit";
            paddingData6.unit = "px";
            paddingData6.vertical = 0;
            this.strDistances2.Data = paddingData6;
            this.strDistances2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances2.Location = new System.Drawing.Point(442, 136);
            this.strDistances2.MarginMode = false;
            this.strDistances2.Name = "strDistances2";
            this.strDistances2.Size = new System.Drawing.Size(114, 28);
            this.strDistances2.TabIndex = 12;
            this.strDistances2.TooltipText = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.SteelBlue;
            this.label2.Location = new System.Drawing.Point(23, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 22);
            this.label2.TabIndex = 11;
            this.label2.Text = "label2";
            // 
            // fontPreview7
            // 
            this.fontPreview7.Caption = "";
            this.fontPreview7.ColorOnly = false;
            this.fontPreview7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview7.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview7.Data")));
            this.fontPreview7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview7.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview7.Location = new System.Drawing.Point(205, 43);
            this.fontPreview7.Name = "fontPreview7";
            this.fontPreview7.PixelOnly = false;
            this.fontPreview7.ShowColor = true;
            this.fontPreview7.ShowHeightSize = true;
            this.fontPreview7.ShowLineHeight = true;
            this.fontPreview7.Size = new System.Drawing.Size(188, 21);
            this.fontPreview7.TabIndex = 10;
            // 
            // fontPreview8
            // 
            this.fontPreview8.Caption = "";
            this.fontPreview8.ColorOnly = false;
            this.fontPreview8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview8.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview8.Data")));
            this.fontPreview8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview8.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview8.Location = new System.Drawing.Point(205, 72);
            this.fontPreview8.Name = "fontPreview8";
            this.fontPreview8.PixelOnly = false;
            this.fontPreview8.ShowColor = true;
            this.fontPreview8.ShowHeightSize = true;
            this.fontPreview8.ShowLineHeight = true;
            this.fontPreview8.Size = new System.Drawing.Size(188, 21);
            this.fontPreview8.TabIndex = 5;
            // 
            // fontPreview9
            // 
            this.fontPreview9.Caption = "";
            this.fontPreview9.ColorOnly = false;
            this.fontPreview9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview9.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview9.Data")));
            this.fontPreview9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview9.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview9.Location = new System.Drawing.Point(205, 97);
            this.fontPreview9.Name = "fontPreview9";
            this.fontPreview9.PixelOnly = false;
            this.fontPreview9.ShowColor = true;
            this.fontPreview9.ShowHeightSize = true;
            this.fontPreview9.ShowLineHeight = true;
            this.fontPreview9.Size = new System.Drawing.Size(188, 21);
            this.fontPreview9.TabIndex = 9;
            // 
            // strBackground2
            // 
            this.strBackground2.Caption = "";
            this.strBackground2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground2.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground2.Data")));
            this.strBackground2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground2.ImageFile = "___working___.png";
            this.strBackground2.Location = new System.Drawing.Point(23, 43);
            this.strBackground2.Name = "strBackground2";
            this.strBackground2.PreFix = "";
            this.strBackground2.Size = new System.Drawing.Size(151, 22);
            this.strBackground2.TabIndex = 1;
            // 
            // fontPreview10
            // 
            this.fontPreview10.Caption = "";
            this.fontPreview10.ColorOnly = false;
            this.fontPreview10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview10.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview10.Data")));
            this.fontPreview10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview10.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview10.Location = new System.Drawing.Point(727, 3);
            this.fontPreview10.Name = "fontPreview10";
            this.fontPreview10.PixelOnly = false;
            this.fontPreview10.ShowColor = true;
            this.fontPreview10.ShowHeightSize = true;
            this.fontPreview10.ShowLineHeight = true;
            this.fontPreview10.Size = new System.Drawing.Size(97, 21);
            this.fontPreview10.TabIndex = 8;
            this.fontPreview10.Visible = false;
            // 
            // strBorder2
            // 
            this.strBorder2.Caption = "";
            this.strBorder2.ColorOnly = false;
            this.strBorder2.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder2.Data = borderData2;
            this.strBorder2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder2.Location = new System.Drawing.Point(23, 72);
            this.strBorder2.Name = "strBorder2";
            this.strBorder2.Size = new System.Drawing.Size(114, 19);
            this.strBorder2.TabIndex = 2;
            // 
            // fontPreview11
            // 
            this.fontPreview11.Caption = "";
            this.fontPreview11.ColorOnly = false;
            this.fontPreview11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview11.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview11.Data")));
            this.fontPreview11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview11.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview11.Location = new System.Drawing.Point(727, 32);
            this.fontPreview11.Name = "fontPreview11";
            this.fontPreview11.PixelOnly = false;
            this.fontPreview11.ShowColor = true;
            this.fontPreview11.ShowHeightSize = true;
            this.fontPreview11.ShowLineHeight = true;
            this.fontPreview11.Size = new System.Drawing.Size(97, 21);
            this.fontPreview11.TabIndex = 7;
            this.fontPreview11.Visible = false;
            // 
            // strRadius2
            // 
            this.strRadius2.Caption = "";
            this.strRadius2.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData2.Active = false;
            radiusData2.BottomLeft = 0;
            radiusData2.BottomRight = 0;
            radiusData2.EditMode = "edit";
            radiusData2.Mode = 0;
            radiusData2.TopLeft = 0;
            radiusData2.TopRight = 0;
            this.strRadius2.Data = radiusData2;
            this.strRadius2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius2.Location = new System.Drawing.Point(23, 106);
            this.strRadius2.Name = "strRadius2";
            this.strRadius2.Size = new System.Drawing.Size(114, 24);
            this.strRadius2.TabIndex = 3;
            this.strRadius2.TooltipText = "";
            // 
            // fontPreview12
            // 
            this.fontPreview12.Caption = "";
            this.fontPreview12.ColorOnly = false;
            this.fontPreview12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview12.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview12.Data")));
            this.fontPreview12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview12.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview12.Location = new System.Drawing.Point(727, 57);
            this.fontPreview12.Name = "fontPreview12";
            this.fontPreview12.PixelOnly = false;
            this.fontPreview12.ShowColor = true;
            this.fontPreview12.ShowHeightSize = true;
            this.fontPreview12.ShowLineHeight = true;
            this.fontPreview12.Size = new System.Drawing.Size(97, 21);
            this.fontPreview12.TabIndex = 6;
            this.fontPreview12.Visible = false;
            // 
            // strShadow2
            // 
            this.strShadow2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow2.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow2.Data")));
            this.strShadow2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow2.Location = new System.Drawing.Point(23, 136);
            this.strShadow2.Name = "strShadow2";
            this.strShadow2.Size = new System.Drawing.Size(114, 22);
            this.strShadow2.TabIndex = 4;
            this.strShadow2.TooltipText = "";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.strColorCtrl6);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.strColorCtrl5);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.strColorCtrl4);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.strColorCtrl1);
            this.panel2.Controls.Add(this.strBackground4);
            this.panel2.Controls.Add(this.strDistances7);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.strDistances4);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.strDistances1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.fontPreview4);
            this.panel2.Controls.Add(this.fontPreview1);
            this.panel2.Controls.Add(this.fontPreview5);
            this.panel2.Controls.Add(this.strBackground1);
            this.panel2.Controls.Add(this.fontPreview6);
            this.panel2.Controls.Add(this.strBorder1);
            this.panel2.Controls.Add(this.fontPreview3);
            this.panel2.Controls.Add(this.strRadius1);
            this.panel2.Controls.Add(this.fontPreview2);
            this.panel2.Controls.Add(this.strShadow1);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(844, 170);
            this.panel2.TabIndex = 2;
            this.panel2.Visible = false;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label25.Location = new System.Drawing.Point(622, 39);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(63, 19);
            this.label25.TabIndex = 34;
            this.label25.Text = "label25";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(484, 97);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 14);
            this.label18.TabIndex = 33;
            this.label18.Text = "label18";
            // 
            // strColorCtrl6
            // 
            this.strColorCtrl6.AllowOpacity = false;
            this.strColorCtrl6.AllowTransparent = false;
            this.strColorCtrl6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl6.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl6.ColorData")));
            this.strColorCtrl6.CssColor = "#FFFFFF";
            this.strColorCtrl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl6.Location = new System.Drawing.Point(442, 96);
            this.strColorCtrl6.Name = "strColorCtrl6";
            this.strColorCtrl6.Opacity = 100;
            this.strColorCtrl6.ShowPalettes = true;
            this.strColorCtrl6.Size = new System.Drawing.Size(36, 16);
            this.strColorCtrl6.TabIndex = 32;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(484, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 14);
            this.label17.TabIndex = 31;
            this.label17.Text = "label17";
            // 
            // strColorCtrl5
            // 
            this.strColorCtrl5.AllowOpacity = false;
            this.strColorCtrl5.AllowTransparent = false;
            this.strColorCtrl5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.strColorCtrl5.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl5.ColorData")));
            this.strColorCtrl5.CssColor = "#FFFFFF";
            this.strColorCtrl5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl5.Location = new System.Drawing.Point(442, 69);
            this.strColorCtrl5.Name = "strColorCtrl5";
            this.strColorCtrl5.Opacity = 100;
            this.strColorCtrl5.ShowPalettes = true;
            this.strColorCtrl5.Size = new System.Drawing.Size(36, 16);
            this.strColorCtrl5.TabIndex = 30;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(484, 43);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 14);
            this.label16.TabIndex = 29;
            this.label16.Text = "label16";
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
            this.strColorCtrl4.Location = new System.Drawing.Point(442, 43);
            this.strColorCtrl4.Name = "strColorCtrl4";
            this.strColorCtrl4.Opacity = 100;
            this.strColorCtrl4.ShowPalettes = true;
            this.strColorCtrl4.Size = new System.Drawing.Size(36, 16);
            this.strColorCtrl4.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(667, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 14);
            this.label13.TabIndex = 27;
            this.label13.Text = "label13";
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
            this.strColorCtrl1.Location = new System.Drawing.Point(625, 70);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(36, 21);
            this.strColorCtrl1.TabIndex = 26;
            // 
            // strBackground4
            // 
            this.strBackground4.Caption = "";
            this.strBackground4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground4.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground4.Data")));
            this.strBackground4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground4.ImageFile = "___working___.png";
            this.strBackground4.Location = new System.Drawing.Point(625, 106);
            this.strBackground4.Name = "strBackground4";
            this.strBackground4.PreFix = "";
            this.strBackground4.Size = new System.Drawing.Size(151, 22);
            this.strBackground4.TabIndex = 21;
            // 
            // strDistances7
            // 
            this.strDistances7.Caption = "";
            this.strDistances7.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData7.Active = false;
            paddingData7.all = 0;
            paddingData7.bottom = 0;
            paddingData7.EditMode = "edit";
            paddingData7.horizontal = 0;
            paddingData7.left = 0;
            paddingData7.right = 0;
            paddingData7.top = 0;
            paddingData7.type = "inherit";
            paddingData7.unit = "px";
            paddingData7.vertical = 0;
            this.strDistances7.Data = paddingData7;
            this.strDistances7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances7.Location = new System.Drawing.Point(625, 136);
            this.strDistances7.MarginMode = false;
            this.strDistances7.Name = "strDistances7";
            this.strDistances7.Size = new System.Drawing.Size(114, 19);
            this.strDistances7.TabIndex = 20;
            this.strDistances7.TooltipText = "";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(241, 13);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(189, 19);
            this.label10.TabIndex = 19;
            this.label10.Text = "label10";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label10.UseCompatibleTextRendering = true;
            // 
            // strDistances4
            // 
            this.strDistances4.Caption = "";
            this.strDistances4.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData8.Active = false;
            paddingData8.all = 0;
            paddingData8.bottom = 0;
            paddingData8.EditMode = "edit";
            paddingData8.horizontal = 0;
            paddingData8.left = 0;
            paddingData8.right = 0;
            paddingData8.top = 0;
            paddingData8.type = "inherit";
            paddingData8.unit = "px";
            paddingData8.vertical = 0;
            this.strDistances4.Data = paddingData8;
            this.strDistances4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances4.Location = new System.Drawing.Point(442, 13);
            this.strDistances4.MarginMode = false;
            this.strDistances4.Name = "strDistances4";
            this.strDistances4.Size = new System.Drawing.Size(114, 19);
            this.strDistances4.TabIndex = 18;
            this.strDistances4.TooltipText = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(238, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 17;
            this.label7.Text = "label7";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label4.Location = new System.Drawing.Point(201, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 19);
            this.label4.TabIndex = 16;
            this.label4.Text = "H2";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // strDistances1
            // 
            this.strDistances1.Caption = "";
            this.strDistances1.Cursor = System.Windows.Forms.Cursors.Hand;
            paddingData9.Active = false;
            paddingData9.all = 0;
            paddingData9.bottom = 0;
            paddingData9.EditMode = "edit";
            paddingData9.horizontal = 0;
            paddingData9.left = 0;
            paddingData9.right = 0;
            paddingData9.top = 0;
            paddingData9.type = "inherit";
            paddingData9.unit = "px";
            paddingData9.vertical = 0;
            this.strDistances1.Data = paddingData9;
            this.strDistances1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strDistances1.Location = new System.Drawing.Point(442, 136);
            this.strDistances1.MarginMode = false;
            this.strDistances1.Name = "strDistances1";
            this.strDistances1.Size = new System.Drawing.Size(114, 19);
            this.strDistances1.TabIndex = 12;
            this.strDistances1.TooltipText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(23, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 22);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // fontPreview4
            // 
            this.fontPreview4.Caption = "";
            this.fontPreview4.ColorOnly = false;
            this.fontPreview4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview4.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview4.Data")));
            this.fontPreview4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview4.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview4.Location = new System.Drawing.Point(712, 3);
            this.fontPreview4.Name = "fontPreview4";
            this.fontPreview4.PixelOnly = false;
            this.fontPreview4.ShowColor = true;
            this.fontPreview4.ShowHeightSize = true;
            this.fontPreview4.ShowLineHeight = true;
            this.fontPreview4.Size = new System.Drawing.Size(112, 21);
            this.fontPreview4.TabIndex = 10;
            this.fontPreview4.Visible = false;
            // 
            // fontPreview1
            // 
            this.fontPreview1.Caption = "";
            this.fontPreview1.ColorOnly = false;
            this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
            this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview1.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview1.Location = new System.Drawing.Point(205, 43);
            this.fontPreview1.Name = "fontPreview1";
            this.fontPreview1.PixelOnly = false;
            this.fontPreview1.ShowColor = true;
            this.fontPreview1.ShowHeightSize = true;
            this.fontPreview1.ShowLineHeight = true;
            this.fontPreview1.Size = new System.Drawing.Size(188, 21);
            this.fontPreview1.TabIndex = 5;
            this.fontPreview1.Load += new System.EventHandler(this.fontPreview1_Load);
            // 
            // fontPreview5
            // 
            this.fontPreview5.Caption = "";
            this.fontPreview5.ColorOnly = false;
            this.fontPreview5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview5.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview5.Data")));
            this.fontPreview5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview5.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview5.Location = new System.Drawing.Point(712, 32);
            this.fontPreview5.Name = "fontPreview5";
            this.fontPreview5.PixelOnly = false;
            this.fontPreview5.ShowColor = true;
            this.fontPreview5.ShowHeightSize = true;
            this.fontPreview5.ShowLineHeight = true;
            this.fontPreview5.Size = new System.Drawing.Size(112, 21);
            this.fontPreview5.TabIndex = 9;
            this.fontPreview5.Visible = false;
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(23, 43);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(151, 22);
            this.strBackground1.TabIndex = 1;
            // 
            // fontPreview6
            // 
            this.fontPreview6.Caption = "";
            this.fontPreview6.ColorOnly = false;
            this.fontPreview6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview6.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview6.Data")));
            this.fontPreview6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview6.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview6.Location = new System.Drawing.Point(712, 57);
            this.fontPreview6.Name = "fontPreview6";
            this.fontPreview6.PixelOnly = false;
            this.fontPreview6.ShowColor = true;
            this.fontPreview6.ShowHeightSize = true;
            this.fontPreview6.ShowLineHeight = true;
            this.fontPreview6.Size = new System.Drawing.Size(103, 21);
            this.fontPreview6.TabIndex = 8;
            this.fontPreview6.Visible = false;
            // 
            // strBorder1
            // 
            this.strBorder1.Caption = "";
            this.strBorder1.ColorOnly = false;
            this.strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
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
            this.strBorder1.Data = borderData3;
            this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strBorder1.Location = new System.Drawing.Point(23, 72);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(114, 19);
            this.strBorder1.TabIndex = 2;
            // 
            // fontPreview3
            // 
            this.fontPreview3.Caption = "";
            this.fontPreview3.ColorOnly = false;
            this.fontPreview3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview3.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview3.Data")));
            this.fontPreview3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview3.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview3.Location = new System.Drawing.Point(205, 97);
            this.fontPreview3.Name = "fontPreview3";
            this.fontPreview3.PixelOnly = false;
            this.fontPreview3.ShowColor = true;
            this.fontPreview3.ShowHeightSize = true;
            this.fontPreview3.ShowLineHeight = true;
            this.fontPreview3.Size = new System.Drawing.Size(188, 21);
            this.fontPreview3.TabIndex = 7;
            // 
            // strRadius1
            // 
            this.strRadius1.Caption = "";
            this.strRadius1.Cursor = System.Windows.Forms.Cursors.Hand;
            radiusData3.Active = false;
            radiusData3.BottomLeft = 0;
            radiusData3.BottomRight = 0;
            radiusData3.EditMode = "edit";
            radiusData3.Mode = 0;
            radiusData3.TopLeft = 0;
            radiusData3.TopRight = 0;
            this.strRadius1.Data = radiusData3;
            this.strRadius1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strRadius1.Location = new System.Drawing.Point(23, 106);
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(114, 24);
            this.strRadius1.TabIndex = 3;
            this.strRadius1.TooltipText = "";
            // 
            // fontPreview2
            // 
            this.fontPreview2.Caption = "";
            this.fontPreview2.ColorOnly = false;
            this.fontPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fontPreview2.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview2.Data")));
            this.fontPreview2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontPreview2.FontIcon = TelveTia.FontPreview.FontIcons.specialgradient;
            this.fontPreview2.Location = new System.Drawing.Point(205, 72);
            this.fontPreview2.Name = "fontPreview2";
            this.fontPreview2.PixelOnly = false;
            this.fontPreview2.ShowColor = true;
            this.fontPreview2.ShowHeightSize = true;
            this.fontPreview2.ShowLineHeight = true;
            this.fontPreview2.Size = new System.Drawing.Size(188, 21);
            this.fontPreview2.TabIndex = 6;
            // 
            // strShadow1
            // 
            this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
            this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strShadow1.Location = new System.Drawing.Point(23, 136);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(114, 22);
            this.strShadow1.TabIndex = 4;
            this.strShadow1.TooltipText = "";
            // 
            // TcsStruct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TcsStruct";
            this.Size = new System.Drawing.Size(904, 677);
            this.Load += new System.EventHandler(this.FennevelEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
