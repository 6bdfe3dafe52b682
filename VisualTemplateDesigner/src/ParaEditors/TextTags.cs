/*
 * Edits the paragraph styles for horizontal rules, unordered lists, ordered lists and quotes, and
 * shows every change in a live preview. On load a working TextTagsData, _myWork, is read from the
 * project data file, and a snapshot, _inComing, is taken from it; LoadControls then copies its
 * values into the child controls. Each change handler writes one value back into _myWork and calls
 * SendEvent. SendEvent sends the data to the preview and compares it with the snapshot to decide
 * whether Save and Cancel are enabled. The Loading flag keeps SendEvent silent until timer1's
 * first tick has sent the initial fill. In a non-master sub-design, MergeMasterData overlays the
 * master design's values and locks the matching controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using LangCtrl;
using TelveTia;
using StrColorPicker;
using DataObjects;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Components;
using Utilities;
using VisualTemplateDesigner.GlobalDialogs;

namespace VisualTemplateDesigner.ParaEditors
{
	public partial class TextTags : UserControl
	{
		private object _props = new object();
		private string _header = "TextTags";
		/// <summary>
		/// Working copy that every handler edits and that SendEvent sends to the preview; FillData,
		/// Clone and preset loading replace the whole instance.
		/// </summary>
		private TextTagsData _myWork = new TextTagsData();
		/// <summary>
		/// Snapshot of the state last loaded, merged or saved; SendEvent compares _myWork against
		/// it to decide whether there are unsaved changes.
		/// </summary>
		private TextTagsData _inComing = new TextTagsData();
		private string myDataFile = Settings.MyProjectParaData + "texttags.dat";
		private string helpFile = Language.LanguagePath + @"\help\VTDHelp.chm";
		/// <summary>
		/// Help topic id, looked up from the help index under the key "texttags" during Load.
		/// </summary>
		private string helpID = "";

		/// <summary>
		/// While true, SendEvent returns at once, so values pushed into controls by code reach
		/// neither the preview nor the change state; Load, Cancel and preset loading set it around
		/// their reloads, and timer1's first tick clears it.
		/// </summary>
		private bool Loading = true;

		public TextTags()
		{
			InitializeComponent();
		}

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

		/// <summary>
		/// The order matters: data is read and snapshotted before LoadControls, and the custom
		/// controls' change events are subscribed only after LoadControls, so the initial Data and
		/// Value assignments reach no handler here.
		/// </summary>
		private void FennevelEdit_Load(object sender, EventArgs e)
		{
			toolStripLabel1.Text = _header;
			// The help button stays hidden unless the compiled help file exists.
			if (File.Exists(helpFile)) toolStripButton9.Visible = true;
			LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl(Language.HelpIndex);
			helpID = lc.GetMessage("texttags");
			
			// These image-only buttons show their Text as a tooltip, so an empty Text turns the
			// tooltips off.
			if(ProgramSettings.Setup.ShowTooltips)
			{
			   toolStripButton1.Text = Language.GetComText("_save");
			   toolStripButton2.Text = Language.GetComText("_cancel");
			   toolStripButton3.Text = Language.GetComText("_presets");
			   toolStripButton9.Text = Language.GetComText("_help"); 
			}
			else
			{
			   toolStripButton1.Text = "";
			   toolStripButton2.Text = "";
			   toolStripButton3.Text = "";
   			   toolStripButton9.Text = "";
			}
			loadToolStripMenuItem.Text = Language.GetComText("_load");
			saveToolStripMenuItem.Text = Language.GetComText("_save");
			checkBox1.Text = Language.GetParaText("_tta_quote_on");
			popupControl2.Caption = Language.GetParaText("_tta_quote_position");
			popupControl3.Caption = Language.GetParaText("_tta_quote_size");
			
			

			// FillData returns a new instance, which replaces the default one.
			if (File.Exists(myDataFile))
			{
				_myWork = _myWork.FillData(myDataFile);
			}
			else
			{
				// HrMode is set to 2 only when no data file is stored. The snapshot is taken
				// afterwards, so the freshly opened panel does not look changed.
				_myWork.HrMode = 2;
			}
			_inComing = _myWork.Clone();

			tabPage1.Text = Language.GetParaText("_tta_hr");
			tabPage2.Text = Language.GetParaText("_tta_ul");
			tabPage3.Text = Language.GetParaText("_tta_ol");
			tabPage4.Text = Language.GetParaText("_tta_quote");

			comboBox1.Items.Clear();
			comboBox1.Items.Add(Language.GetParaText("_tta_hr_0"));
			comboBox1.Items.Add(Language.GetParaText("_tta_hr_1"));
			comboBox1.Items.Add(Language.GetParaText("_tta_hr_2"));

			popupControl1.Caption = Language.GetComText("_height");

			popupControl4.Caption = Language.GetParaText("_tta_indent");
			popupControl5.Caption = Language.GetParaText("_tta_indent");
			popupControl6.Caption = Language.GetParaText("_tta_text_indent");
			popupControl7.Caption = Language.GetParaText("_tta_text_indent");
			label1.Text = Language.GetParaText("_tta_quote_color");




			strBackground1.ImageFile = "TextTags";
			strBackground1.PreFix = "Hr";
			
			// The non-short-circuit & evaluates both flags; the merge runs only in sub-design mode
			// when this design is not the master. Taking the snapshot again afterwards makes the
			// merged values count as unchanged.
			if (!VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMaster & VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMode)
			{
				MergeMasterData();
				_inComing = _myWork.Clone();
			}

			LoadControls();
			// Handles pending window messages so the controls are drawn before the timer starts.
			Application.DoEvents();
			// Lets a host trigger Save or Cancel by setting flags in Tag and invalidating this
			// control.
			this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);
			// Its first tick sends the full initial fill and ends the Loading phase.
			timer1.Enabled = true;

			strDistances1.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances1_PaddingChanged);
			strBackground1.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
			popupControl1.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
			strDistances2.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances2_PaddingChanged);
			strDistances3.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances3_PaddingChanged);
			strBorder1.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
			strRadius1.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
			strShadow1.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
			popupControl2.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
			popupControl3.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl3_PopUpChanged);
			
			strDistances4.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances4_PaddingChanged);
			strDistances5.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances5_PaddingChanged);
			strBorder2.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder2_BorderDataChanged);
		    strShadow2.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow2_ShadowChanged);
			strRadius2.RadiusDataChanged +=new TelveTia.strRadius.RadiusChangedHandler(strRadius2_RadiusDataChanged);
			
			strDistances6.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances6_PaddingChanged);
			popupControl4.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl4_PopUpChanged);
			popupControl5.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl5_PopUpChanged);
			
			popupControl6.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl6_PopUpChanged);
			popupControl7.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl7_PopUpChanged);
			strColorCtrl2.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl2_ColorChange);

		}
		
		/// <summary>
		/// Each handler from here on copies one edited value into a single _myWork property and
		/// then calls SendEvent; the quote color is stored as its CSS string.
		/// </summary>
		void strColorCtrl2_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
		{
			_myWork.QuoteColor = e.CssColor;
			SendEvent();
		}
		
		void popupControl7_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.OlTextIndent = e.Value;
			SendEvent();
		}
		
		void popupControl6_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.UlTextIndent = e.Value;
			SendEvent();
		}
		
		void popupControl5_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.OlIndent = e.Value;
			SendEvent();
		}
		
		
		void popupControl4_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.UlIndent = e.Value;
			SendEvent();
		}
		
		void strRadius2_RadiusDataChanged(object sender, DataObjects.RadiusData e)
		{
			_myWork.QuoteRadius	= e ;
			SendEvent();
		}
		
		void strShadow2_ShadowChanged(object sender, DataObjects.ShadowData e)
		{
			_myWork.QuoteShadow	= e ;
			SendEvent();
		}
		
		void strBorder2_BorderDataChanged(object sender, DataObjects.BorderData e)
		{
			_myWork.QuoteBorder = e;
			SendEvent();
		}
		
		void strDistances5_PaddingChanged(object sender, DataObjects.PaddingData e)
		{
			_myWork.QuotePadding = e;
			SendEvent();
		}
		
		void strDistances4_PaddingChanged(object sender, DataObjects.PaddingData e)
		{
			_myWork.QuoteMargin = e;
			SendEvent();
		}
		
		
		void popupControl3_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.QuoteSize = e.Value;
			SendEvent();
		}
		
		void popupControl2_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.QuotePosition = e.Value;
			SendEvent();
		}
		
		void strShadow1_ShadowChanged(object sender, DataObjects.ShadowData e)
		{
			_myWork.HrShadow = e;
			SendEvent();
		}
		
		void strRadius1_RadiusDataChanged(object sender, DataObjects.RadiusData e)
		{
			_myWork.HrRadius = e;
			SendEvent();
		}
		
		void strBorder1_BorderDataChanged(object sender, DataObjects.BorderData e)
		{
			_myWork.HrBorder = e;
			SendEvent();
		}
		
		void strDistances3_PaddingChanged(object sender, DataObjects.PaddingData e)
		{
			_myWork.UlMargin = e;
			SendEvent();
		}
		
		void strDistances6_PaddingChanged(object sender, DataObjects.PaddingData e)
		{
			_myWork.OlMargin = e;
			SendEvent();
		}
		
		/// <summary>
		/// strDistances2 sits on panel3 and is shown for HrMode 2; strDistances1, handled below,
		/// sits on panel2 for HrMode 1. They write to separate properties, HrMargin2 and HrMargin.
		/// </summary>
		void strDistances2_PaddingChanged(object sender, DataObjects.PaddingData e)
		{
			_myWork.HrMargin2 = e;
			SendEvent();
		}
		
		void popupControl1_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
		{
			_myWork.HrHeight = e.Value;
			SendEvent();
		}
		
		void strBackground1_BackgroundChanged(object sender, DataObjects.BackgroundData e)
		{
			_myWork.HrBg = e;
			SendEvent();
		}
		
		void strDistances1_PaddingChanged(object sender, DataObjects.PaddingData e)
		{
			_myWork.HrMargin = e;
			SendEvent();
		}
		
		
		/// <summary>
		/// This is wired in the designer, so it also fires when LoadControls sets SelectedIndex.
		/// Mode 0 shows neither panel, mode 1 shows panel2 and mode 2 shows panel3. For example,
		/// choosing the third item sets HrMode to 2 and reveals the border, radius, shadow,
		/// background, margin and height controls.
		/// </summary>
		void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			toolStrip1.Focus();
			_myWork.HrMode = comboBox1.SelectedIndex;
			
			panel2.Visible = false;
			panel3.Visible = false;
			
			if (_myWork.HrMode == 1) panel2.Visible = true;
			if (_myWork.HrMode == 2) panel3.Visible = true;
			
			SendEvent();
				
		}

		/// <summary>
		/// Reads the master design's texttags.dat from project folder "0". If that file is missing,
		/// nothing is copied and no control is locked. Layout values are taken from the master.
		/// Shadow, background, HrMargin, HrMode and the quote color settings are not copied, so
		/// their controls stay editable. The controls disabled here are not enabled again anywhere
		/// in this class.
		/// </summary>
		private void MergeMasterData()
		{
			string mPath = Settings.MyProjectSave + @"\0\paragraph.data\texttags.dat";
			if (File.Exists(mPath))
			{
				TextTagsData mData = new TextTagsData();
				mData = mData.FillData(mPath);
				_myWork.OlIndent = mData.OlIndent;
				_myWork.OlMargin = mData.OlMargin.Clone();
				_myWork.UlIndent = mData.UlIndent;
				_myWork.UlMargin = mData.UlMargin.Clone();
				
				_myWork.HrHeight = mData.HrHeight;
				_myWork.HrMargin2 = mData.HrMargin2;
				_myWork.HrRadius = mData.HrRadius.Clone();
				
				
				_myWork.QuoteMargin = mData.QuoteMargin.Clone();
				_myWork.QuotePadding = mData.QuotePadding.Clone();
				_myWork.QuotePosition = mData.QuotePosition;
				_myWork.QuoteRadius = mData.QuoteRadius.Clone();
				_myWork.QuoteSize = mData.QuoteSize;
				_myWork.QuoteOn = mData.QuoteOn;
				_myWork.UlTextIndent = mData.UlTextIndent;
				_myWork.OlTextIndent = mData.OlTextIndent;
				
				
				// The master's border is taken but this design's colors and color-inherit flags
				// are kept. For example, a master HR border of 2px dashed combined with this
				// design's red colors gives a 2px dashed red border. This matches ColorOnly being
				// set to true below.
				BorderData b = mData.HrBorder.Clone();
				b.All.Color = _myWork.HrBorder.All.Color.Clone();
				b.Top.Color = _myWork.HrBorder.Top.Color.Clone();
				b.Right.Color = _myWork.HrBorder.Right.Color.Clone();
				b.Left.Color = _myWork.HrBorder.Left.Color.Clone();
				b.Bottom.Color = _myWork.HrBorder.Bottom.Color.Clone();
				
				b.ColorInherit = _myWork.HrBorder.ColorInherit;
				b.All.ColorInherit = _myWork.HrBorder.All.ColorInherit;
				
				_myWork.HrBorder = b.Clone();
				
				
				b = mData.QuoteBorder.Clone();
				b.All.Color = _myWork.QuoteBorder.All.Color.Clone();
				b.Top.Color = _myWork.QuoteBorder.Top.Color.Clone();
				b.Right.Color = _myWork.QuoteBorder.Right.Color.Clone();
				b.Left.Color = _myWork.QuoteBorder.Left.Color.Clone();
				b.Bottom.Color = _myWork.QuoteBorder.Bottom.Color.Clone();
				
				b.ColorInherit = _myWork.QuoteBorder.ColorInherit;
				b.All.ColorInherit = _myWork.QuoteBorder.All.ColorInherit;
				
				_myWork.QuoteBorder = b.Clone();
				
				strRadius1.Enabled = false;
				strDistances2.Enabled = false;
				strDistances5.Enabled = false;
				strDistances4.Enabled = false;
				checkBox1.Enabled = false;
				popupControl1.Enabled = false;
				popupControl2.Enabled = false;
				popupControl3.Enabled = false;
				strBorder1.ColorOnly = true;
				tabPage2.Enabled = false;
				tabPage3.Enabled = false;
				strRadius2.Enabled = false;
				strBorder2.ColorOnly = true;
				
				
				

				
			}
			
		}
	
		

		/// <summary>
		/// Pushes every _myWork value into its control without calling SendEvent itself. It must
		/// run while Loading is true, because comboBox1, checkBox1 and checkBox2 raise their
		/// handlers when set from code. A stored HrMode outside 0..2 makes the SelectedIndex
		/// assignment throw.
		/// </summary>
		private void LoadControls()
		{
			strDistances4.Data = _myWork.QuoteMargin;
			strDistances5.Data = _myWork.QuotePadding;
			checkBox1.Checked = _myWork.QuoteOn;
			popupControl2.Value = _myWork.QuotePosition;
			popupControl3.Value = _myWork.QuoteSize;
			strShadow2.Data = _myWork.QuoteShadow;
			strRadius2.Data = _myWork.QuoteRadius;
			strBorder2.Data = _myWork.QuoteBorder;
			checkBox2.Checked = _myWork.QuoteColorOn;
			strColorCtrl2.CssColor = _myWork.QuoteColor;
								
			strBorder1.Data = _myWork.HrBorder;
			strShadow1.Data = _myWork.HrShadow;
			strRadius1.Data = _myWork.HrRadius;
			strDistances3.Data = _myWork.UlMargin;
			strDistances6.Data = _myWork.OlMargin;
			popupControl4.Value = _myWork.UlIndent ;
			popupControl5.Value = _myWork.OlIndent;
			comboBox1.SelectedIndex = _myWork.HrMode;
			strDistances1.Data = _myWork.HrMargin;
			strDistances2.Data = _myWork.HrMargin2;
			strBackground1.Data = _myWork.HrBg;
			popupControl1.Value = _myWork.HrHeight;

			panel2.Visible = false;
			panel3.Visible = false;
			if (_myWork.HrMode == 1) panel2.Visible = true;
			if (_myWork.HrMode == 2) panel3.Visible = true;
			popupControl6.Value = _myWork.UlTextIndent ;
			popupControl7.Value = _myWork.OlTextIndent;
			// This overrides what checkBox1's handler set earlier in this method. In merge mode,
			// checkBox1 is disabled, so its handler turns panel4 off, but here panel4 follows the
			// checked state alone and leaves the quote color controls usable.
			panel4.Enabled = checkBox1.Checked;

		}

		public void UpdateData(object data)
		{
		}

		/// <summary>
		/// Each call clears the command buffer, queues a "cssupdate" of the whole TextTagsData for
		/// contentbar.tcs and runs it. MustSave and both toolbar buttons then follow the comparison
		/// with the snapshot. For example, if a value is changed and then set back, IsEqual reports
		/// equality and the buttons turn off again.
		/// </summary>
		private void SendEvent()
		{
			if (Loading) return;
			Instances.MustSave = true;

			Instances.PHP_Procedure.CmdBufferClear();
			ParagraphFunctions.SendFillNew("contentbar.tcs", "TextTags", _myWork,"cssupdate");
			Instances.PHP_Procedure.CmdBufferExec();

			// The UpdateHtml flag is cleared after each send.
			_myWork.UpdateHtml = false;
			
			bool changed = !_myWork.IsEqual(_inComing);
			toolStripButton1.Enabled = changed;
			toolStripButton2.Enabled = changed;
			Instances.MustSave = changed;
		}

		/// <summary>
		/// Serializes _myWork to the data file, then takes the snapshot again so later comparisons
		/// measure against the saved state.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			/// speichern!! :-)
			Instances.MustSave = false;
			toolStripButton1.Enabled = false;
			toolStripButton2.Enabled = false;
			Utils.SavePhpSerialized(_myWork, myDataFile);
			_inComing = _myWork.Clone();
		}

		/// <summary>
		/// Cancel reloads the last saved file, or the _inComing snapshot while none exists, and merges
		/// the master values as Load does. It then sends the reloaded values to the preview once, with
		/// Loading off.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			//load
			Loading = true;
			// Without a saved file, the snapshot taken on load is restored.
			if (File.Exists(myDataFile)) _myWork = _myWork.FillData(myDataFile);
			else _myWork = _inComing.Clone();
			// The same merge condition as in Load is applied, so the reloaded data gets the
			// master's values and locks again.
			if (!VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMaster & VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMode)
				MergeMasterData();
			LoadControls();
			Loading = false;
			SendEvent();
			// _inComing is not taken again here, so SendEvent may have enabled the buttons if the
			// reloaded data differs from the snapshot; they are forced off afterwards in any case.
			toolStripButton1.Enabled = false;
			toolStripButton2.Enabled = false;
			Instances.MustSave = false;
		}

		/// <summary>
		/// Tag must hold a Structures.UpdateInfo before any invalidation, or the cast fails. Ok is
		/// handled before Cancel, so if both flags are set, a save runs first and then a reload.
		/// </summary>
		private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
		{
			Structures.UpdateInfo ti = (Structures.UpdateInfo)Tag;

			if (ti.Ok)
			{
				toolStripButton1.PerformClick();
				ti.Ok = false;
			}

			if (ti.Cancel)
			{
				toolStripButton2.PerformClick();
				ti.Cancel = false;

			}

		}

		/// <summary>
		/// Disabling the timer first makes it fire once. One buffered batch fills the content bar
		/// with this data and every other bar with "Empty". Only then is Loading cleared and the
		/// module marked as loaded.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			timer1.Enabled = false;

			Instances.PHP_Procedure.CmdBufferClear();
			ParagraphFunctions.SendFill("contentbar.tcs", "TextTags", _myWork, "fill");
			
			ParagraphFunctions.SendFill("sidebar", "Empty", new object(), "fill");
			ParagraphFunctions.SendFill("topicbar", "Empty", new object(), "fill");
			ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
			ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");
			
			Instances.PHP_Procedure.CmdBufferExec();

			Loading = false;
			Instances.ModulIsLoaded = true;
		}

		private void label12_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Offers the current working data as a preset under the category "Paragraphs", keyed by
		/// this control's Name.
		/// </summary>
		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ModulSaver dlg = new ModulSaver();
			dlg.Hash = "TextTags";
			dlg.Data = _myWork;
			dlg.Cat = "Paragraphs";
			dlg.Modul = this.Name;
			dlg.ShowDialog();
		}

		/// <summary>
		/// Reads the preset data from the temp presets folder into _myWork, then copies the preset
		/// images for newHash. _inComing is left unchanged, so the next SendEvent counts the preset
		/// as an unsaved change.
		/// </summary>
		public void CorrectHash(string newHash)
		{
			string oldHash = Functions.GetOldHash();
			TextTagsData n_data = new TextTagsData();
			n_data = n_data.FillData(Settings.MyProjectTempPath + @"\presets\data.dat");
			_myWork = n_data.Clone();
			Functions.CopyPresetImages(newHash);

		}


		/// <summary>
		/// The presets are reloaded only when the selector returns OK. Loading is kept on during
		/// the replace, merge and control refresh, and then one SendEvent updates the preview and
		/// the button states.
		/// </summary>
		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ModulPresetSelector dlg = new ModulPresetSelector();
			dlg.Category = "Paragraphs";
			dlg.Modul = this.Name;
			dlg.ShowDialog();

			if (dlg.DialogResult == DialogResult.OK)
			{
				Loading = true;

				CorrectHash(this.Name);
				if (!VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMaster & VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMode)
					MergeMasterData();

				LoadControls();
				Loading = false;
				SendEvent();
			}
		}

		/// <summary>
		/// Also fires from LoadControls. The quote detail panel is enabled only when quotes are on
		/// and the checkbox itself is not locked by the master merge.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			_myWork.QuoteOn = checkBox1.Checked;
			panel4.Enabled = checkBox1.Checked & checkBox1.Enabled ;
			SendEvent();
		}

		/// <summary>
		/// Opens the contents of the help file first and then jumps to the topic found during Load.
		/// </summary>
		private void toolStripButton9_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
			Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
		}

		/// <summary>
		/// Stores whether the quote uses its own color; the color itself comes from strColorCtrl2.
		/// </summary>
		private void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			_myWork.QuoteColorOn = checkBox2.Checked;
			SendEvent();
		}

	}
}
