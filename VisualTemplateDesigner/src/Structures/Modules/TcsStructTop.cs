/*
 * Edits one ColumnItem's style settings (background, border, radius, shadow, fonts, paddings,
 * highlight and alternative text colors, H2 heading and horizontal margin) through a set of child
 * editor controls. The host sets Data to a ColumnItem before Load. Load then makes a baseline
 * clone and a working clone, pushes the working values into the child controls and attaches their
 * change handlers. Each handler writes one field and calls SendEvent, which updates the Save and
 * Cancel buttons and raises TcsChange. Save stores a clone in Instances.ProjectData under this
 * control's Name, and copy and paste go through PasteBuffers.ColumnItemBuffer. A host can also
 * trigger Save or Cancel by setting flags on the Tag and invalidating the control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LangCtrl;
using PopUps;
using DataObjects;
using VisualTemplateDesigner.InternClasses;
using TelveTia;

namespace VisualTemplateDesigner.Structures.Modules {
  /// <summary>
  /// Editor panel for a ColumnItem. Each child control writes its part into _myWork and raises
  /// TcsChange for live preview; Save and Cancel compare against the baseline in _inComing.
  /// </summary>
  public class TcsStructTop : System.Windows.Forms.UserControl {

    /// <summary>
    /// The second argument is the working ColumnItem itself, as SendEvent passes _myWork. Changes a
    /// receiver makes to it therefore land in the working copy.
    /// </summary>
    public delegate void TcsChangedHandler(object sender, object e);
    /// <summary>
    /// Backing field for TcsChange. It is null while nobody is subscribed, and SendEvent checks for
    /// that before doing anything.
    /// </summary>
    TcsChangedHandler _tcsChanged;
 
  
    #region form generated

    /// <summary>
    /// Read only once, in Load. Its default is a bare Object, so if the host never assigns a
    /// ColumnItem the cast in Load throws an InvalidCastException.
    /// </summary>
    private object _data = new Object();
    /// <summary>
    /// Copied into toolStripLabel1 only during Load, so it must be set before the control loads.
    /// </summary>
    private string _header="";
    /// <summary>
    /// Working copy that every change handler writes into. Load replaces this initial instance with
    /// a clone of Data.
    /// </summary>
    ColumnItem _myWork = new ColumnItem();
    /// <summary>
    /// Baseline used by UpdateButtons for change detection and by Cancel for restoring. Save
    /// replaces it with a clone of the working copy.
    /// </summary>
    ColumnItem _inComing = new ColumnItem();
    /// <summary>
    /// Starts true so nothing raised during construction or Load reaches listeners. Paste sets it
    /// again for a moment.
    /// </summary>
    private bool Loading = true;

    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripLabel toolStripLabel1;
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
    private System.Windows.Forms.Panel panel2;


    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private TelveTia.strDistances strDistances1;
 
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
 
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
 
    private System.Windows.Forms.Label label10;
    private TelveTia.strDistances strDistances4;
    private System.Windows.Forms.Label label14;
    private TelveTia.strColorCtrl strColorCtrl2;
    private TelveTia.strBackground strBackground5;
    private TelveTia.strDistances strDistances8;

    private System.Windows.Forms.Label label6;
    private TelveTia.strColorCtrl strColorCtrl4;
    private System.Windows.Forms.Label label5;
    private TelveTia.strColorCtrl strColorCtrl3;
    private System.Windows.Forms.Label label4;
    private TelveTia.strColorCtrl strColorCtrl1;
    private System.Windows.Forms.Label label26;
 
    public TcsStructTop() {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

  
    /// <summary>
    /// Setting this after Load neither reloads the child controls nor resets the baseline.
    /// </summary>
    public object Data {
      get {
        return _data;
      }
      set {
        _data = value;
      }
    }

    public string Header {
      get {
        return _header;
      }
      set {
        _header = value;
      }
    }

    /// <summary>
    /// Add and remove are synchronized on the instance so handlers can be attached from other
    /// threads without losing updates to the delegate.
    /// </summary>
    public event TcsChangedHandler TcsChange 
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { _tcsChanged += value;}
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { _tcsChanged -= value;}
    }

    /// <summary>
    /// Runs once, when the control first loads. Every step below depends on _data already holding a
    /// ColumnItem.
    /// </summary>
    private void FennevelEdit_Load(object sender, System.EventArgs e) {
      toolStripLabel1.Text = _header;
      // This language file supplies only the label10 text. All other captions come from
      // Language.GetComText.
      LangCtrl.LangCtrl lang = new LangCtrl.LangCtrl(Settings.LanguageFullPath + "container.ini");

      // The toolbar buttons show images only, so their Text acts as the automatic tooltip.
      // Clearing the Text removes the tooltips.
      if (ProgramSettings.Setup.ShowTooltips) {
        toolStripButton1.Text = Language.GetComText("_save");
        toolStripButton2.Text = Language.GetComText("_cancel");
        toolStripButton3.Text = Language.GetComText("_copy");
        toolStripButton4.Text = Language.GetComText("_paste");
      } else {
        toolStripButton1.Text = "";
        toolStripButton2.Text = "";
        toolStripButton3.Text = "";
        toolStripButton4.Text = "";
      }

      // Enables Paste when another panel has already copied an item. Otherwise the button stays
      // disabled, as set in the designer.
      if (PasteBuffers.ColumnItemBuffer != null)
        toolStripButton4.Enabled = true;
  


      // Data must hold a ColumnItem when Load fires; the cast throws otherwise. Two clones are
      // taken so the caller's object is never edited in place: _inComing is the saved baseline for
      // Cancel and change detection, _myWork is the live edit copy.
      _myWork = (ColumnItem)_data;
      _inComing = _myWork.Clone();
      _myWork = _myWork.Clone();

      label1.Text = Language.GetComText("_leftrightmargin").Replace("{0}", _myWork.HorMargin.ToString());
      label3.Text = Language.GetComText("_heading");

      label10.Text = lang.GetMessage("_para_padding");

      
      fontPreview1.Caption = Language.GetComText("_textfont");
      fontPreview2.Caption = Language.GetComText("_linkfont");
      fontPreview3.Caption = Language.GetComText("_linkhoverfont");
      
      label4.Text = Language.GetComText("_textalt1");
      label5.Text = Language.GetComText("_textalt2");
      label6.Text = Language.GetComText("_textalt3");
      label26.Text = Language.GetComText("_search_hl");
      label14.Text = Language.GetComText("_font_color");




      // LoadControls runs while Loading is still true, so the values it pushes into the child
      // controls cannot raise TcsChange.
      LoadControls();
      // Pending window messages are processed here, while Loading still suppresses SendEvent.
      Application.DoEvents();
      // Invalidated is used as a signal channel: the host sets Ok or Cancel on the UpdateInfo in
      // Tag and invalidates the control, which then acts as if Save or Cancel was clicked.
      this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);

      
      // Background images are stored under this control's Name; the highlight background gets the
      // "hl" prefix so its image does not overwrite the main one.
      this.strBackground1.ImageFile = this.Name;
      this.strBackground1.PreFix = "";

      this.strBackground5.ImageFile = this.Name;
      this.strBackground5.PreFix = "hl";

      strDistances1.MarginMode = false;


     
      // Each handler writes into _myWork, so the field mapping here must match the one in
      // LoadControls. A new editable field needs an entry in LoadControls, a handler and a line
      // here.
      strBackground1.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
      strRadius1.RadiusDataChanged += new strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
      strShadow1.ShadowChanged += new strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
      strBorder1.BorderDataChanged += new strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
      fontPreview1.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
      fontPreview2.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview2_FontDataChanged);
      fontPreview3.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview3_FontDataChanged);
      fontPreview4.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview4_FontDataChanged);
      fontPreview5.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview5_FontDataChanged);
      fontPreview6.FontDataChanged += new FontPreview.FontChangedHandler(fontPreview6_FontDataChanged);

      // strDistances4 edits ParaPadding and strDistances1 edits Padding. strDistances8 further
      // down edits the highlight padding.
      strDistances4.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances4_PaddingChanged);
      strDistances1.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances1_PaddingChanged);


      strColorCtrl2.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl2_ColorChange);
      strDistances8.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances8_PaddingChanged);
      strBackground5.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground5_BackgroundChanged);

      strColorCtrl1.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl1_ColorChange);
      strColorCtrl3.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl3_ColorChange);
      strColorCtrl4.ColorChange += new strColorCtrl.ColorChangeHandler(strColorCtrl4_ColorChange);
  
    
    
      // Until this point every SendEvent call returns early, so pushing values into the child
      // controls in LoadControls and wiring handlers cannot raise TcsChange or mark the panel
      // dirty.
      Loading = false;
    }

    /// <summary>
    /// Each handler assigns the value from its event argument directly to one _myWork field, then
    /// calls SendEvent to update the buttons and the preview.
    /// </summary>
    private void strColorCtrl4_ColorChange(object sender, StrColorPicker.ColorChangedArgs e) {
      _myWork.TextAlt3C = e.ColorData;
      SendEvent();
    }

    private void strColorCtrl3_ColorChange(object sender, StrColorPicker.ColorChangedArgs e) {
      _myWork.TextAlt2C = e.ColorData;
      SendEvent();
    }

    private void strColorCtrl1_ColorChange(object sender, StrColorPicker.ColorChangedArgs e) {
      _myWork.TextAlt1C = e.ColorData;
      SendEvent();
    }

    /// <summary>
    /// The Hl fields (background, padding, color) belong to the highlight settings edited by
    /// strBackground5, strDistances8 and strColorCtrl2.
    /// </summary>
    private void strBackground5_BackgroundChanged(object sender, BackgroundData e) {
      _myWork.HlBackground = e;
      SendEvent();
    }

    private void strDistances8_PaddingChanged(object sender, PaddingData e) {
      _myWork.HlPadding = e;
      SendEvent();
    }

    private void strColorCtrl2_ColorChange(object sender, StrColorPicker.ColorChangedArgs e) {
      _myWork.HlColor = e.ColorData;
      SendEvent();
    }



    private void strDistances4_PaddingChanged(object sender, PaddingData e) {
      _myWork.ParaPadding = e;
      SendEvent();
    }

    private void strDistances1_PaddingChanged(object sender, PaddingData e) {
      _myWork.Padding = e;
      SendEvent();
    }

    private void fontPreview1_FontDataChanged(object sender, FontData e) {
      _myWork.Text = e;
      SendEvent();
    }

    private void fontPreview2_FontDataChanged(object sender, FontData e) {
      _myWork.Link = e;
      SendEvent();
    }

    private void fontPreview3_FontDataChanged(object sender, FontData e) {
      _myWork.LinkHover = e;
      SendEvent();
    }

    private void fontPreview4_FontDataChanged(object sender, FontData e) {
      _myWork.TextAlt1 = e;
      SendEvent();
    }

    private void fontPreview5_FontDataChanged(object sender, FontData e) {
      _myWork.TextAlt2 = e;
      SendEvent();
    }

    private void fontPreview6_FontDataChanged(object sender, FontData e) {
      _myWork.TextAlt3 = e;
      SendEvent();
    }



    private void strBorder1_BorderDataChanged(object sender, BorderData e) {
      _myWork.Border = e;
      SendEvent();
    }

    private void strShadow1_ShadowChanged(object sender, ShadowData e) {
      _myWork.Shadow = e;
      SendEvent();
    }

    private void strRadius1_RadiusDataChanged(object sender, RadiusData e) {
      _myWork.Radius = e;
      SendEvent();
    }

    private void strBackground1_BackgroundChanged(object sender, BackgroundData e) {
      _myWork.Background = e;
      SendEvent();
    }


    /// <summary>
    /// panel2 is invisible in the designer and only becomes visible here, when data is loaded into
    /// its controls.
    /// </summary>
    private void LoadPanels() {
      panel2.Visible = true;
    }

    /// <summary>
    /// Order matters only in that panel2 is shown first; each child control then receives the
    /// matching part of the working copy.
    /// </summary>
    private void LoadControls() {
      LoadPanels();
      strBackground1.Data = _myWork.Background;
      strRadius1.Data = _myWork.Radius;
      strShadow1.Data = _myWork.Shadow;
      strBorder1.Data = _myWork.Border;
      fontPreview1.Data = _myWork.Text;
      fontPreview2.Data = _myWork.Link;
      fontPreview3.Data = _myWork.LinkHover;
      fontPreview4.Data = _myWork.TextAlt1;
      fontPreview5.Data = _myWork.TextAlt2;
      fontPreview6.Data = _myWork.TextAlt3;
      strDistances4.Data = _myWork.ParaPadding;
      strDistances1.Data = _myWork.Padding;
      strColorCtrl2.ColorData = _myWork.HlColor;
      strBackground5.Data = _myWork.HlBackground;
      strDistances8.Data = _myWork.HlPadding;

      strColorCtrl1.ColorData = _myWork.TextAlt1C;
      strColorCtrl3.ColorData = _myWork.TextAlt2C;
      strColorCtrl4.ColorData = _myWork.TextAlt3C;
    
    
    }

    public void UpdateData(object data) {
     
    }

    /// <summary>
    /// Save and Cancel are enabled together and only while the working copy differs from the
    /// baseline; MustSave mirrors that state globally.
    /// </summary>
    private void UpdateButtons() {
      // The result depends on ColumnItem.IsEqual. If a user changes a font and then sets it back,
      // changed falls back to false whenever IsEqual reports the two items equal.
      bool changed = !(_myWork.IsEqual(_inComing));
      this.toolStripButton1.Enabled = changed;
      this.toolStripButton2.Enabled = changed;
      Instances.MustSave = changed;
    }

    /// <summary>
    /// Nothing is sent while Loading is true. The buttons and MustSave are only updated when a
    /// listener is attached, so without a TcsChange subscriber edits never enable Save or Cancel.
    /// </summary>
    private void SendEvent() {
      if (Loading) return;
      if (_tcsChanged != null) {
        UpdateButtons();
        // Raised after UpdateButtons, so listeners already see the updated MustSave flag.
        _tcsChanged(this, _myWork);
      }
    }

    /// <summary>
    /// Saving makes the current working copy the new baseline, so a later Cancel returns to this
    /// state rather than to the values loaded at start.
    /// </summary>
    private void toolStripButton1_Click(object sender, EventArgs e) {
      _inComing = _myWork.Clone();
      Instances.MustSave = false;
      this.toolStripButton1.Enabled = false;
      this.toolStripButton2.Enabled = false;



      // Instances.SelectedModulNode must be set when Save runs, or this line throws. The baseline
      // and buttons have already been reset by then, but ProjectData has not been written.
      ModultreeStruct tag = ((ModultreeStruct)Instances.SelectedModulNode.Tag);

      // The project entry keyed by this control's Name receives a clone of _myWork, so later
      // edits on this panel do not reach that entry before the next save.
      Instances.ProjectData[this.Name] = _myWork.Clone();

    }

    /// <summary>
    /// Cancel restores a clone of the baseline so the baseline object stays untouched by further
    /// edits. Loading is false here, so the control updates in LoadControls may fire change
    /// handlers; the closing SendEvent then tells listeners about the restored state.
    /// </summary>
    private void toolStripButton2_Click(object sender, EventArgs e) {
      _myWork = _inComing.Clone();
      this.toolStripButton1.Enabled = false;
      this.toolStripButton2.Enabled = false;
      Instances.MustSave = false;
      // The restored values go back into the child controls so the editors show the baseline
      // again.
      LoadControls();
      SendEvent();
    }

    /// <summary>
    /// Tag must be an UpdateInfo whenever the control is invalidated after Load; any other value
    /// makes the cast throw. Each flag is cleared after use so a later repaint does not repeat the
    /// action.
    /// </summary>
    private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e) {
      UpdateInfo info = (UpdateInfo)this.Tag;

      if (info.Ok) {
        // ToolStripItem.PerformClick does nothing on a disabled button. A host Ok request with no
        // pending changes therefore saves nothing, but the flag is still cleared.
        this.toolStripButton1.PerformClick();
        info.Ok = false;
      }
      if (info.Cancel) {
        this.toolStripButton2.PerformClick();
        info.Cancel = false;
      }
    
    }

    /// <summary>
    /// The margin popup allows values from -100 to 400. The handler is removed before it is added
    /// so it is attached exactly once.
    /// </summary>
    private void pictureBox1_Click(object sender, System.EventArgs e) {
      numPopUp pop = new numPopUp();
      // Each click creates a new popup, which is pre-filled with the current HorMargin.
      pop.Reset = true;
      pop.Value = _myWork.HorMargin;
      pop.Min = -100;
      pop.Max = 400;
      pop.NumericSliderChanged -= new numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged3);
      pop.NumericSliderChanged += new numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged3);
      // The popup is modal, and its slider handler updates _myWork and the preview while it stays
      // open.
      pop.ShowDialog();
    }

    /// <summary>
    /// The label is rebuilt from the localized template, replacing "{0}" with the margin, for
    /// example "{0}px" with 25 becomes "25px".
    /// </summary>
    private void pop_NumericSliderChanged3(object sender, IntChangedArgs e) {
      _myWork.HorMargin = e.Value;
      label1.Text = Language.GetComText("_leftrightmargin").Replace("{0}", _myWork.HorMargin.ToString());
      SendEvent();
    }

    /// <summary>
    /// Clicking the margin label opens the same popup. The null arguments are never read by
    /// pictureBox1_Click.
    /// </summary>
    private void label1_Click(object sender, System.EventArgs e) {
      pictureBox1_Click(null, null);
    }

    /// <summary>
    /// The copy holds a clone and the source Name so a later paste can find the image assets that
    /// belong to the copied background.
    /// </summary>
    private void toolStripButton3_Click(object sender, EventArgs e) {
      // The copy is a clone, so later edits on this panel do not change what other panels paste.
      ColumnItemPaste paste = new ColumnItemPaste();
      paste.Data = _myWork.Clone();
      paste.FilesToCopy = this.Name;
      // Any earlier buffer is replaced. Every panel's Paste button reads this same buffer.
      PasteBuffers.ColumnItemBuffer = paste;
      toolStripButton4.Enabled = true;
    }

    /// <summary>
    /// Assumes the paste buffer is set; the button only becomes enabled once a buffer exists. The
    /// data is cloned so several panels pasting the same buffer do not share one object.
    /// </summary>
    private void toolStripButton4_Click(object sender, EventArgs e) {
      // The pasted item becomes the working copy while the baseline stays the same. SendEvent then
      // enables Save and Cancel, and Cancel restores the fields but leaves the copied asset files
      // in place.
      _myWork = PasteBuffers.ColumnItemBuffer.Data.Clone();
      // Background image assets are keyed by control Name, so they are copied from the source
      // panel's name to this one, once for the main background and once for the names with an "h2"
      // suffix.
      Functions.CopyBackgroundAssets(PasteBuffers.ColumnItemBuffer.FilesToCopy, this.Name);
      // For example, copying from a panel named A to one named B copies A's assets to B, then
      // Ah2's assets to Bh2.
      Functions.CopyBackgroundAssets(PasteBuffers.ColumnItemBuffer.FilesToCopy + "h2", this.Name + "h2");
      // Loading is raised around LoadControls so the control updates do not send one event per
      // field; a single SendEvent follows with the whole pasted item.
      Loading = true;
      LoadControls();
      Loading = false;
      SendEvent();
    }

    /// <summary>
    /// The heading dialog edits the current H2 data for this bar; changes come back through
    /// h2_H2Changed and are previewed at once.
    /// </summary>
    private void label2_Click(object sender, EventArgs e) {
      // A new dialog is created on each click and is modal. Heading changes arrive through
      // h2_H2Changed while it is open.
      GlobalDialogs.EditH2 frm = new GlobalDialogs.EditH2();
      frm.Props = _myWork.H2Data;
      // Bar is set to this control's Name, the same key used for the background images and
      // ProjectData.
      frm.Bar = this.Name;
      frm.H2Changed -= new GlobalDialogs.EditH2.H2ChangedHandler(h2_H2Changed);
      frm.H2Changed += new GlobalDialogs.EditH2.H2ChangedHandler(h2_H2Changed);
      frm.ShowDialog();
    }

    /// <summary>
    /// Only the working copy changes. The heading reaches the project entry only when Save is
    /// clicked.
    /// </summary>
    private void h2_H2Changed(object sender, ParagraphData.H2 e) {
      _myWork.H2Data = e;
      SendEvent();
    }

    private void label5_Click(object sender, EventArgs e) {

    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      // components is only non-null once InitializeComponent has created it. The child controls
      // are disposed by base.Dispose, which disposes the Controls collection.
      if( disposing ) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TcsStructTop));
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
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.label6 = new System.Windows.Forms.Label();
      this.strColorCtrl4 = new TelveTia.strColorCtrl();
      this.label5 = new System.Windows.Forms.Label();
      this.strColorCtrl3 = new TelveTia.strColorCtrl();
      this.label4 = new System.Windows.Forms.Label();
      this.strColorCtrl1 = new TelveTia.strColorCtrl();
      this.label14 = new System.Windows.Forms.Label();
      this.strColorCtrl2 = new TelveTia.strColorCtrl();
      this.strBackground5 = new TelveTia.strBackground();
      this.strDistances8 = new TelveTia.strDistances();
      this.label10 = new System.Windows.Forms.Label();
      this.strDistances4 = new TelveTia.strDistances();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.strDistances1 = new TelveTia.strDistances();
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
      this.label1 = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.label26 = new System.Windows.Forms.Label();
      this.toolStrip1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // toolStrip1
      // 
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripLabel1});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(830, 25);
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
      // toolStripButton3
      // 
      this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton3.Image = global::VisualTemplateDesigner.Properties.Resources.Clipboard_Copy;
      this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton3.Name = "toolStripButton3";
      this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton3.Text = "toolStripButton3";
      this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
      // 
      // toolStripButton4
      // 
      this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton4.Enabled = false;
      this.toolStripButton4.Image = global::VisualTemplateDesigner.Properties.Resources.Clipboard_Paste;
      this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripButton4.Name = "toolStripButton4";
      this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
      this.toolStripButton4.Text = "toolStripButton4";
      this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripLabel1
      // 
      this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.toolStripLabel1.Name = "toolStripLabel1";
      this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
      // 
      // panel1
      // 
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panel1.AutoScroll = true;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.pictureBox1);
      this.panel1.Location = new System.Drawing.Point(0, 28);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(830, 649);
      this.panel1.TabIndex = 9;
      // 
      // panel2
      // 
      this.panel2.AutoScroll = true;
      this.panel2.Controls.Add(this.label26);
      this.panel2.Controls.Add(this.label6);
      this.panel2.Controls.Add(this.strColorCtrl4);
      this.panel2.Controls.Add(this.label5);
      this.panel2.Controls.Add(this.strColorCtrl3);
      this.panel2.Controls.Add(this.label4);
      this.panel2.Controls.Add(this.strColorCtrl1);
      this.panel2.Controls.Add(this.label14);
      this.panel2.Controls.Add(this.strColorCtrl2);
      this.panel2.Controls.Add(this.strBackground5);
      this.panel2.Controls.Add(this.strDistances8);
      this.panel2.Controls.Add(this.label10);
      this.panel2.Controls.Add(this.strDistances4);
      this.panel2.Controls.Add(this.label3);
      this.panel2.Controls.Add(this.label2);
      this.panel2.Controls.Add(this.strDistances1);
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
      this.panel2.Size = new System.Drawing.Size(790, 190);
      this.panel2.TabIndex = 2;
      this.panel2.Visible = false;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(475, 74);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(35, 14);
      this.label6.TabIndex = 41;
      this.label6.Text = "label6";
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
      this.strColorCtrl4.Location = new System.Drawing.Point(433, 72);
      this.strColorCtrl4.Name = "strColorCtrl4";
      this.strColorCtrl4.Opacity = 100;
      this.strColorCtrl4.ShowPalettes = true;
      this.strColorCtrl4.Size = new System.Drawing.Size(36, 16);
      this.strColorCtrl4.TabIndex = 40;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(475, 48);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(35, 14);
      this.label5.TabIndex = 39;
      this.label5.Text = "label5";
      this.label5.Click += new System.EventHandler(this.label5_Click);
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
      this.strColorCtrl3.Location = new System.Drawing.Point(433, 46);
      this.strColorCtrl3.Name = "strColorCtrl3";
      this.strColorCtrl3.Opacity = 100;
      this.strColorCtrl3.ShowPalettes = true;
      this.strColorCtrl3.Size = new System.Drawing.Size(36, 16);
      this.strColorCtrl3.TabIndex = 38;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(475, 22);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(35, 14);
      this.label4.TabIndex = 37;
      this.label4.Text = "label4";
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
      this.strColorCtrl1.Location = new System.Drawing.Point(433, 20);
      this.strColorCtrl1.Name = "strColorCtrl1";
      this.strColorCtrl1.Opacity = 100;
      this.strColorCtrl1.ShowPalettes = true;
      this.strColorCtrl1.Size = new System.Drawing.Size(36, 16);
      this.strColorCtrl1.TabIndex = 36;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(639, 49);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(41, 14);
      this.label14.TabIndex = 35;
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
      this.strColorCtrl2.Location = new System.Drawing.Point(597, 46);
      this.strColorCtrl2.Name = "strColorCtrl2";
      this.strColorCtrl2.Opacity = 100;
      this.strColorCtrl2.ShowPalettes = true;
      this.strColorCtrl2.Size = new System.Drawing.Size(36, 17);
      this.strColorCtrl2.TabIndex = 34;
      // 
      // strBackground5
      // 
      this.strBackground5.Caption = "";
      this.strBackground5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground5.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground5.Data")));
      this.strBackground5.Font = new System.Drawing.Font("Arial", 8.25F);
      this.strBackground5.ImageFile = "___working___.png";
      this.strBackground5.Location = new System.Drawing.Point(597, 76);
      this.strBackground5.Name = "strBackground5";
      this.strBackground5.PreFix = "";
      this.strBackground5.Size = new System.Drawing.Size(151, 22);
      this.strBackground5.TabIndex = 33;
      // 
      // strDistances8
      // 
      this.strDistances8.Caption = "";
      this.strDistances8.Cursor = System.Windows.Forms.Cursors.Hand;
      paddingData1.Active = false;
      paddingData1.all = 0;
      paddingData1.bottom = 0;
      paddingData1.EditMode = "edit";
      paddingData1.left = 0;
      paddingData1.right = 0;
      paddingData1.top = 0;
      paddingData1.type = "inherit";
      paddingData1.unit = "px";
      this.strDistances8.Data = paddingData1;
      this.strDistances8.Font = new System.Drawing.Font("Arial", 8.25F);
      this.strDistances8.Location = new System.Drawing.Point(597, 107);
      this.strDistances8.MarginMode = false;
      this.strDistances8.Name = "strDistances8";
      this.strDistances8.Size = new System.Drawing.Size(114, 19);
      this.strDistances8.TabIndex = 32;
      this.strDistances8.TooltipText = "";
      // 
      // label10
      // 
      this.label10.Location = new System.Drawing.Point(232, 141);
      this.label10.Name = "label10";
      this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.label10.Size = new System.Drawing.Size(189, 19);
      this.label10.TabIndex = 21;
      this.label10.Text = "label10";
      this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.label10.UseCompatibleTextRendering = true;
      // 
      // strDistances4
      // 
      this.strDistances4.Caption = "";
      this.strDistances4.Cursor = System.Windows.Forms.Cursors.Hand;
      paddingData2.Active = false;
      paddingData2.all = 0;
      paddingData2.bottom = 0;
      paddingData2.EditMode = "edit";
      paddingData2.left = 0;
      paddingData2.right = 0;
      paddingData2.top = 0;
      paddingData2.type = "inherit";
      paddingData2.unit = "px";
      this.strDistances4.Data = paddingData2;
      this.strDistances4.Font = new System.Drawing.Font("Arial", 8.25F);
      this.strDistances4.Location = new System.Drawing.Point(433, 141);
      this.strDistances4.MarginMode = false;
      this.strDistances4.Name = "strDistances4";
      this.strDistances4.Size = new System.Drawing.Size(114, 19);
      this.strDistances4.TabIndex = 20;
      this.strDistances4.TooltipText = "";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(229, 114);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(35, 14);
      this.label3.TabIndex = 16;
      this.label3.Text = "label3";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.label2.ForeColor = System.Drawing.Color.CornflowerBlue;
      this.label2.Location = new System.Drawing.Point(192, 109);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(30, 19);
      this.label2.TabIndex = 15;
      this.label2.Text = "H2";
      this.label2.Click += new System.EventHandler(this.label2_Click);
      // 
      // strDistances1
      // 
      this.strDistances1.Caption = "";
      this.strDistances1.Cursor = System.Windows.Forms.Cursors.Hand;
      paddingData3.Active = false;
      paddingData3.all = 0;
      paddingData3.bottom = 0;
      paddingData3.EditMode = "edit";
      paddingData3.left = 0;
      paddingData3.right = 0;
      paddingData3.top = 0;
      paddingData3.type = "inherit";
      paddingData3.unit = "px";
      this.strDistances1.Data = paddingData3;
      this.strDistances1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.strDistances1.Location = new System.Drawing.Point(433, 107);
      this.strDistances1.MarginMode = false;
      this.strDistances1.Name = "strDistances1";
      this.strDistances1.Size = new System.Drawing.Size(114, 28);
      this.strDistances1.TabIndex = 12;
      this.strDistances1.TooltipText = "";
      // 
      // fontPreview4
      // 
      this.fontPreview4.Caption = "";
      this.fontPreview4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview4.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview4.Data")));
      this.fontPreview4.Font = new System.Drawing.Font("Arial", 8.25F);
      this.fontPreview4.FontIcon = TelveTia.FontPreview.FontIcons.Empty;
      this.fontPreview4.Location = new System.Drawing.Point(597, 132);
      this.fontPreview4.Name = "fontPreview4";
      this.fontPreview4.ShowLineHeight = true;
      this.fontPreview4.Size = new System.Drawing.Size(145, 21);
      this.fontPreview4.TabIndex = 10;
      this.fontPreview4.Visible = false;
      // 
      // fontPreview1
      // 
      this.fontPreview1.Caption = "";
      this.fontPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview1.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview1.Data")));
      this.fontPreview1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.fontPreview1.FontIcon = TelveTia.FontPreview.FontIcons.Empty;
      this.fontPreview1.Location = new System.Drawing.Point(196, 20);
      this.fontPreview1.Name = "fontPreview1";
      this.fontPreview1.ShowLineHeight = true;
      this.fontPreview1.Size = new System.Drawing.Size(188, 21);
      this.fontPreview1.TabIndex = 5;
      // 
      // fontPreview5
      // 
      this.fontPreview5.Caption = "";
      this.fontPreview5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview5.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview5.Data")));
      this.fontPreview5.Font = new System.Drawing.Font("Arial", 8.25F);
      this.fontPreview5.FontIcon = TelveTia.FontPreview.FontIcons.Empty;
      this.fontPreview5.Location = new System.Drawing.Point(597, 161);
      this.fontPreview5.Name = "fontPreview5";
      this.fontPreview5.ShowLineHeight = true;
      this.fontPreview5.Size = new System.Drawing.Size(158, 21);
      this.fontPreview5.TabIndex = 9;
      this.fontPreview5.Visible = false;
      // 
      // strBackground1
      // 
      this.strBackground1.Caption = "";
      this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
      this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.strBackground1.ImageFile = "___working___.png";
      this.strBackground1.Location = new System.Drawing.Point(14, 20);
      this.strBackground1.Name = "strBackground1";
      this.strBackground1.PreFix = "";
      this.strBackground1.Size = new System.Drawing.Size(151, 22);
      this.strBackground1.TabIndex = 1;
      // 
      // fontPreview6
      // 
      this.fontPreview6.Caption = "";
      this.fontPreview6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview6.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview6.Data")));
      this.fontPreview6.Font = new System.Drawing.Font("Arial", 8.25F);
      this.fontPreview6.FontIcon = TelveTia.FontPreview.FontIcons.Empty;
      this.fontPreview6.Location = new System.Drawing.Point(597, 186);
      this.fontPreview6.Name = "fontPreview6";
      this.fontPreview6.ShowLineHeight = true;
      this.fontPreview6.Size = new System.Drawing.Size(158, 21);
      this.fontPreview6.TabIndex = 8;
      this.fontPreview6.Visible = false;
      // 
      // strBorder1
      // 
      this.strBorder1.Caption = "";
      this.strBorder1.Cursor = System.Windows.Forms.Cursors.Hand;
      borderData1.Active = false;
      borderItemData1.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData11.Color")));
      borderItemData1.Size = 1;
      borderItemData1.Style = "solid";
      borderData1.All = borderItemData1;
      borderItemData2.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData12.Color")));
      borderItemData2.Size = 1;
      borderItemData2.Style = "solid";
      borderData1.Bottom = borderItemData2;
      borderData1.LastMultiTab = 0;
      borderItemData3.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData13.Color")));
      borderItemData3.Size = 1;
      borderItemData3.Style = "solid";
      borderData1.Left = borderItemData3;
      borderData1.Mode = 0;
      borderItemData4.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData14.Color")));
      borderItemData4.Size = 1;
      borderItemData4.Style = "solid";
      borderData1.Right = borderItemData4;
      borderData1.SpecialGradient = "";
      borderData1.SpecialMode = 0;
      borderData1.SpecialWidth = 3;
      borderItemData5.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData15.Color")));
      borderItemData5.Size = 1;
      borderItemData5.Style = "solid";
      borderData1.Top = borderItemData5;
      this.strBorder1.Data = borderData1;
      this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.strBorder1.Location = new System.Drawing.Point(14, 49);
      this.strBorder1.Name = "strBorder1";
      this.strBorder1.Size = new System.Drawing.Size(114, 19);
      this.strBorder1.TabIndex = 2;
      // 
      // fontPreview3
      // 
      this.fontPreview3.Caption = "";
      this.fontPreview3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview3.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview3.Data")));
      this.fontPreview3.Font = new System.Drawing.Font("Arial", 8.25F);
      this.fontPreview3.FontIcon = TelveTia.FontPreview.FontIcons.Empty;
      this.fontPreview3.Location = new System.Drawing.Point(196, 74);
      this.fontPreview3.Name = "fontPreview3";
      this.fontPreview3.ShowLineHeight = true;
      this.fontPreview3.Size = new System.Drawing.Size(188, 21);
      this.fontPreview3.TabIndex = 7;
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
      this.strRadius1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.strRadius1.Location = new System.Drawing.Point(14, 83);
      this.strRadius1.Name = "strRadius1";
      this.strRadius1.Size = new System.Drawing.Size(114, 24);
      this.strRadius1.TabIndex = 3;
      this.strRadius1.TooltipText = "";
      // 
      // fontPreview2
      // 
      this.fontPreview2.Caption = "";
      this.fontPreview2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.fontPreview2.Data = ((DataObjects.FontData)(resources.GetObject("fontPreview2.Data")));
      this.fontPreview2.Font = new System.Drawing.Font("Arial", 8.25F);
      this.fontPreview2.FontIcon = TelveTia.FontPreview.FontIcons.Empty;
      this.fontPreview2.Location = new System.Drawing.Point(196, 49);
      this.fontPreview2.Name = "fontPreview2";
      this.fontPreview2.ShowLineHeight = true;
      this.fontPreview2.Size = new System.Drawing.Size(188, 21);
      this.fontPreview2.TabIndex = 6;
      // 
      // strShadow1
      // 
      this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
      this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.strShadow1.Location = new System.Drawing.Point(14, 113);
      this.strShadow1.Name = "strShadow1";
      this.strShadow1.Size = new System.Drawing.Size(114, 22);
      this.strShadow1.TabIndex = 4;
      this.strShadow1.TooltipText = "";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.label1.Location = new System.Drawing.Point(448, 236);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(35, 14);
      this.label1.TabIndex = 14;
      this.label1.Text = "label1";
      this.label1.Visible = false;
      this.label1.Click += new System.EventHandler(this.label1_Click);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pictureBox1.Image = global::VisualTemplateDesigner.Properties.Resources.marginleftright;
      this.pictureBox1.Location = new System.Drawing.Point(408, 234);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(16, 16);
      this.pictureBox1.TabIndex = 13;
      this.pictureBox1.TabStop = false;
      this.pictureBox1.Visible = false;
      this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
      this.label26.ForeColor = System.Drawing.Color.CornflowerBlue;
      this.label26.Location = new System.Drawing.Point(593, 17);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(63, 19);
      this.label26.TabIndex = 42;
      this.label26.Text = "label26";
      // 
      // TcsStructTop
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.toolStrip1);
      this.Font = new System.Drawing.Font("Arial", 8.25F);
      this.Name = "TcsStructTop";
      this.Size = new System.Drawing.Size(830, 677);
      this.Load += new System.EventHandler(this.FennevelEdit_Load);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion


    #endregion
  }
}
