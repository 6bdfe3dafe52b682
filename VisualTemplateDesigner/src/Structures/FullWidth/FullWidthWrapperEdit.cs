/*
 * Edits the style settings of a full-width wrapper. On Load the control copies the incoming props
 * into a working copy (_myWork) and a separate baseline (_inComing), fills the child editors, and
 * only then subscribes to their change events. Each change writes one field of the working copy
 * and calls SendEvent, which raises FennevelChange and enables Save and Cancel while the working
 * copy differs from the baseline. Save makes the working copy the new baseline and stores clones
 * of it. Cancel restores the baseline, refills the editors and asks for a full refresh of the
 * preview.
 */
using DataObjects;
using TelveTia;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VisualTemplateDesigner.Components;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.Structures.FullWidth {
  public partial class FullWidthWrapperEdit : UserControl {
    /// <summary>
    /// Must hold a FullWidthWrapperProps before Load runs, because Load casts it directly and a
    /// different type throws InvalidCastException.
    /// </summary>
    private object _props = new object();
    private string _header = "ddd";
    /// <summary>
    /// The working copy changed by the editors; _inComing is the baseline it is compared against
    /// for the Save and Cancel state.
    /// </summary>
    private FullWidthWrapperProps _myWork = new FullWidthWrapperProps();
    private FullWidthWrapperProps _inComing = new FullWidthWrapperProps();
    private FullWidthWrapperProps _lastEvent = new FullWidthWrapperProps();
    /// <summary>
    /// Blocks SendEvent while values are put back into the editors, so restoring them in code does
    /// not count as a user edit.
    /// </summary>
    private bool Loading = true;
    /// <summary>
    /// Set only by border and padding changes, and cleared after each event sent, so only those
    /// edits rebuild the wrapper stylesheet.
    /// </summary>
    private bool updateWrapper = false;

    #region Event Area ...
    public delegate void FennevelPropsChanged(object sender, FullWidthWrapperProps e);
    private event FennevelPropsChanged bn;

    #endregion


    public FullWidthWrapperEdit() {
      InitializeComponent();
    }

    #region Properties ...
    public object Props {
      get {
        return _props;
      }
      set {
        _props = value;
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

    #endregion


    #region FennevelEdit Events ...
    public event FennevelPropsChanged FennevelChange {
      add {
        bn += value;
      }
      remove {
        bn -= value;
      }
    }

    private void FennevelEdit_Load(object sender, EventArgs e) {
      toolStripLabel1.Text = _header;
      toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
      toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");

      popupControl1.Caption = LangCtrl.Language.GetComText("_topmargin");
      popupControl2.Caption = LangCtrl.Language.GetComText("_bottommargin");

      // Both copies are clones, so editing never changes the caller's object and the baseline
      // stays apart from the working copy.
      _myWork = (FullWidthWrapperProps)_props;
      _inComing = _myWork.Clone();
      _myWork = _myWork.Clone();


      strBackground1.ImageFile = "FullWidthWrapper";
      strBackground1.PreFix = "outer";

      LoadControls();

      this.Invalidated += new System.Windows.Forms.InvalidateEventHandler(FennevelEdit_Invalidated);
      // The whole editor is read-only when sub-design mode is on but this instance is not the
      // master.
      if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
        this.Enabled = false;

      Loading = false;

      // Handlers are attached only after LoadControls and after Loading is cleared, so filling the
      // editors at startup raises no change events.
      strBorder1.BorderDataChanged += new strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
      popupControl1.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
      popupControl2.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
      strBackground1.BackgroundChanged += new strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
      strRadius1.RadiusDataChanged += new strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
      strShadow1.ShadowChanged += new strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
      strDistances1.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances1_PaddingChanged);
    }
    #endregion

    #region General Events ...

    private void strDistances1_PaddingChanged(object sender, DataObjects.PaddingData e) {
      _myWork.Padding = e;
      updateWrapper = true;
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

    private void strBackground1_BackgroundChanged(object sender, DataObjects.BackgroundData e) {
      _myWork.Background = e;
      SendEvent();
    }

    private void popupControl2_PopUpChanged(object sender, IntChangedArgs e) {
      _myWork.MarginBottom = e.Value;
      SendEvent();
    }

    private void popupControl1_PopUpChanged(object sender, IntChangedArgs e) {
      _myWork.MarginTop = e.Value;
      SendEvent();
    }

    private void strBorder1_BorderDataChanged(object sender, DataObjects.BorderData e) {
      _myWork.Border = e;
      updateWrapper = true;
      SendEvent();
    }
    #endregion


    private void LoadControls() {
      strBorder1.Data = _myWork.Border;
      popupControl1.Value = _myWork.MarginTop;
      popupControl2.Value = _myWork.MarginBottom;
      strBackground1.Data = _myWork.Background;
      strRadius1.Data = _myWork.Radius;
      strShadow1.Data = _myWork.Shadow;
      strDistances1.Data = _myWork.Padding;
    }

    /// <summary>
    /// Replaces only the baseline. The working copy and the button state stay as they are until the
    /// next SendEvent compares them again.
    /// </summary>
    public void UpdateData(object data) {
      _lastEvent = (FullWidthWrapperProps)data;
      _inComing = _lastEvent.Clone();
    }

    private void SendEvent() {
      if (Loading)
        return;
      // Without a FennevelChange subscriber, no buttons, save flag or stylesheet are updated.
      if (bn != null) {
        // If MarginTop goes from 0 to 10 and back to 0, IsEqual is true again, so both buttons are
        // disabled and MustSave is cleared.
        bool changed = !_myWork.IsEqual(_inComing);
        toolStripButton1.Enabled = changed;
        toolStripButton2.Enabled = changed;
        Instances.MustSave = changed;
        bn(this, _myWork);
        if (updateWrapper) {
          try {
            // Rebuilds the shared style-wrapper.css entry. Any exception, such as a missing key or
            // a failed cast, is swallowed and the edit stays in effect.
            FullWidthProps mWorker = (FullWidthProps)Instances.ProjectData["style-wrapper.css"];
            Instances.PHP_Procedure.CmdBufferClear();
            CommandData m = new CommandData();
            m.Mode = CommandMode.advanced;
            m.Container = "style-wrapper.css";
            m.Modul = "FullWidth";
            m.Copy2Work = false;
            m.Data = mWorker.Clone();
            m.Command = "CssStructureUpdate";
            Instances.PHP_Procedure.CmdBufferAdd(m);
            Instances.PHP_Procedure.CmdBufferExec();
          } catch { }
        }
        updateWrapper = false;
        // Stores a reference to _myWork itself, not a clone, so later edits also show through
        // _lastEvent.
        _lastEvent = _myWork;
      }
    }

    /// <summary>
    /// Clones are stored, so further edits to _myWork do not change the saved project data, which
    /// is keyed by this control's Name.
    /// </summary>
    private void toolStripButton1_Click(object sender, EventArgs e) {
      _inComing = _myWork.Clone();
      Instances.MustSave = false;
      toolStripButton1.Enabled = false;
      toolStripButton2.Enabled = false;
      Instances.ProjectData[this.Name] = _myWork.Clone();
      Instances.objToSave = _myWork.Clone();
    }

    private void toolStripButton2_Click(object sender, EventArgs e) {
      // Refills the editors under Loading, then sends a single event with the restored values.
      // Because these equal the baseline, the buttons stay disabled.
      Loading = true;
      _myWork = _inComing.Clone();
      toolStripButton1.Enabled = false;
      toolStripButton2.Enabled = false;
      Instances.MustSave = false;
      LoadControls();
      Loading = false;
      SendEvent();

      // After the restore, a simple UpdateAll command is run and the preview is reloaded, so the
      // preview shows the restored state.
      CommandData m = new CommandData();
      m.Command = "UpdateAll";
      m.Modul = "False";
      m.Copy2Work = false;
      m.Mode = CommandMode.simple;
      Instances.PHP_Procedure.CmdBufferAdd(m);
      Instances.PHP_Procedure.CmdBufferExec(true);
      Instances.previewBrowser.Reload();
    }

    /// <summary>
    /// Tag must hold an UpdateInfo. Its Ok and Cancel flags let the owner press Save or Cancel
    /// here, and each flag is cleared after it is handled.
    /// </summary>
    private void FennevelEdit_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e) {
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
    /// Replaces the working copy without refilling the editors or raising an event.
    /// </summary>
    public void UpdateTcsData(FullWidthWrapperProps data) {
      _myWork = data.Clone();
    }

    /// <summary>
    /// Takes the sent object by reference, not as a clone, and passes it on through SendEvent.
    /// </summary>
    private void ed_FennevelChange(object sender, FullWidthWrapperProps e) {
      _myWork = e;
      SendEvent();
    }
  }
}
