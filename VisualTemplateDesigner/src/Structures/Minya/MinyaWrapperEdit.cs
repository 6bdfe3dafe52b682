/*
 * Edits the wrapper style of a MinyaWrapperProps object: border, shadow, corner radius,
 * background, padding, and top and bottom margin. On load it casts Props to the working object,
 * keeps a clone as the reference state, fills the sub-editors and only then attaches their change
 * handlers. Each editor change writes into the working copy and calls SendEvent. When a listener
 * is attached, SendEvent enables or disables save/cancel by comparing the working copy with the
 * reference, raises FennevelChange, and for border or padding edits also queues a
 * CssStructureUpdate command. Save makes the working copy the reference and stores clones in
 * project data; cancel restores the reference, resends it and reloads the preview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataObjects;
using TelveTia;


namespace VisualTemplateDesigner.Structures.Minya
{
    public partial class MinyaWrapperEdit : System.Windows.Forms.UserControl
    {
        #region "EventDefinitions"
        /// <summary>
        /// Must hold a MinyaWrapperProps before the control loads, because Load casts it to that
        /// type.
        /// </summary>
        private object _props = new object();
        public delegate void FennevelPropsChanged( object sender, MinyaWrapperProps e);
        /// <summary>
        /// Backing delegate for FennevelChange; SendEvent does nothing while it is null.
        /// </summary>
        private FennevelPropsChanged aw = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public object Props
        {
            get { return _props; }
            set { _props = value; }
        }
       
        private string _header = "ddd";
        /// <summary>
        /// Copied into the toolbar label only once, at load.
        /// </summary>
        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }
        public event FennevelPropsChanged FennevelChange
        {
            add { aw = (FennevelPropsChanged)System.Delegate.Combine(aw, value); }
            remove { aw = (FennevelPropsChanged)System.Delegate.Remove(aw, value); }
        }
        /// <summary>
        /// Working copy that every editor handler writes into and that listeners receive.
        /// </summary>
        private MinyaWrapperProps _myWork = new MinyaWrapperProps();
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Reference state: the save/cancel buttons are enabled only while the working copy differs
        /// from it, and cancel restores from it.
        /// </summary>
        private MinyaWrapperProps _inComing = new MinyaWrapperProps();
        private MinyaWrapperProps _lastEvent = new MinyaWrapperProps();
        /// <summary>
        /// Starts true so that SendEvent stays silent during load; cancel sets it again while
        /// LoadControls pushes the restored values back into editors whose handlers are already
        /// attached.
        /// </summary>
        private bool Loading = true;
        #endregion

        public MinyaWrapperEdit()
        {
            this.InitializeComponent();
        }
        #region "Load"

        // Event handler.
        private void FennevelEdit_Load(object sender, System.EventArgs e)
        {
            toolStripLabel1.Text = _header;
            toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
            toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
            popupControl1.Caption = LangCtrl.Language.GetComText("_topmargin");
            popupControl2.Caption = LangCtrl.Language.GetComText("_bottommargin");
      
         
            // The working object is cloned twice, so edits never touch the object passed in
            // through Props, and the reference and working copies are separate instances.
            _myWork = (MinyaWrapperProps)_props;
            _inComing = _myWork.Clone();

            _myWork = _myWork.Clone();
            strBackground1.ImageFile = "MinyaWrapper";
            strBackground1.PreFix = "outer";

            LoadControls();
            // Invalidation is used as the trigger for Ok/Cancel requests carried in Tag.
            this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);
            // In sub-design mode the editor is disabled unless this design is the sub-design
            // master.
            if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode) this.Enabled = false;

            Loading = false;
            // Handlers are attached after LoadControls, so the initial values set there are not
            // reported back as user changes.
            strBorder1.BorderDataChanged += new strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
            popupControl1.PopUpChanged+=new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
            popupControl2.PopUpChanged+=new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
            strBackground1.BackgroundChanged+=new strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            strRadius1.RadiusDataChanged+=new strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
            strShadow1.ShadowChanged+=new strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
            strDistances1.PaddingChanged += new strDistances.PaddingChangedHandler(strDistances1_PaddingChanged);
      
        }

        #endregion
     
        #region "UserInputs"
        /// <summary>
        /// Padding and border changes set updateWrapper, which makes SendEvent also push a
        /// CssStructureUpdate for the wrapper stylesheet.
        /// </summary>
        private void strDistances1_PaddingChanged(object sender, PaddingData e)
        {
            _myWork.Padding = e;
            updateWrapper = true;
            SendEvent();
        }

        private void strShadow1_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.Shadow = e;
            SendEvent();
        }
       
        private void strRadius1_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.Radius = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.Background = e;
            SendEvent();
        }
        
        private void popupControl2_PopUpChanged(object sender, IntChangedArgs e)
        { 
            _myWork.MarginBottom = e.Value;
            SendEvent(); 
        }

        private void popupControl1_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.MarginTop = e.Value;
            SendEvent();
        }
    
        private void strBorder1_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.Border = e;
         
            updateWrapper = true;
            SendEvent();
        }


        #endregion



        /// <summary>
        /// Copies each part of the working copy into its editor; margins go to the two popup
        /// controls.
        /// </summary>
        private void LoadControls()
        {
          
            strBorder1.Data = _myWork.Border;
            popupControl1.Value = _myWork.MarginTop;
            popupControl2.Value = _myWork.MarginBottom;
            strBackground1.Data = _myWork.Background;
            strRadius1.Data = _myWork.Radius;
            strShadow1.Data = _myWork.Shadow;
      
      
           
      
      
            strDistances1.Data = _myWork.Padding;
           
      
        }
      
        // Takes over the current data as the new reference state.
        public void UpdateData(object data)
        {
            _lastEvent =(MinyaWrapperProps) data;
            _inComing = _lastEvent.Clone();
        }

        // Sends the current data to the listeners.
        private void SendEvent()
        {
            if (Loading) return;
      
            if (aw != null)
            {
                // Right after a save the reference is a clone of the working copy, so both buttons
                // stay disabled until an edit makes the two differ.
                bool changed = (!_myWork.IsEqual(_inComing));
                toolStripButton1.Enabled = changed;
                toolStripButton2.Enabled = changed;
                InternClasses.Instances.MustSave = changed;
               
                // Listeners get the working instance itself, so later edits also change what they
                // hold.
                aw(this, _myWork);
                if (updateWrapper)
                {
                    try
                    {
                        // Reads the project's style-wrapper.css entry as MinyaProps, clears the
                        // command buffer, queues one advanced command carrying a clone of it, and
                        // executes the buffer. Any exception here is caught and ignored, so the
                        // flag below is still reset.
                        MinyaProps ttx = (MinyaProps)InternClasses.Instances.ProjectData["style-wrapper.css"];
                         InternClasses.Instances.PHP_Procedure.CmdBufferClear();
                         InternClasses.CommandData ns = new InternClasses.CommandData();
                        ns.Mode = InternClasses.CommandMode.advanced;
                        ns.Container = "style-wrapper.css";
                        ns.Modul = "Minya";
                        ns.Copy2Work = false;
                        ns.Data = ttx.Clone();
                        ns.Command = "CssStructureUpdate";
                        InternClasses.Instances.PHP_Procedure.CmdBufferAdd(ns);
                        
                        
                         InternClasses.Instances.PHP_Procedure.CmdBufferExec();
                    }
                    catch { }
                }
                updateWrapper = false;
                // After this, _lastEvent and _myWork are the same instance.
                _lastEvent = _myWork;
            }
        }
      
        // Saves the data to memory.
        private void  toolStripButton1_Click(object sender, EventArgs e)
        {
              
            // Project data under this control's Name and objToSave each receive their own clone,
            // so later edits do not change what was saved.
            _inComing = _myWork.Clone();
            InternClasses.Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            InternClasses.Instances.ProjectData[this.Name] = _myWork.Clone();
            InternClasses.Instances.objToSave = _myWork.Clone();
        }

        private bool updateWrapper = false;

        // Sets changes back.
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Loading is held true while the editors are refilled, so their change events do not
            // call SendEvent with a half-restored copy.
            Loading = true;
            _myWork = _inComing.Clone();
      
      
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            InternClasses.Instances.MustSave = false;
            LoadControls();
      
            Loading = false;
      
      
            //Send Event to Preview!
            SendEvent();
            // After the restored copy is resent, a simple UpdateAll command is executed and the
            // preview browser is reloaded to show the restored state.
            InternClasses.CommandData ns = new InternClasses.CommandData();
            ns.Command = "UpdateAll";
            ns.Modul = "False";
            ns.Copy2Work = false;
            ns.Mode = InternClasses.CommandMode.simple;
            InternClasses.Instances.PHP_Procedure.CmdBufferAdd(ns);
      
            InternClasses.Instances.PHP_Procedure.CmdBufferExec(true);
            InternClasses.Instances.previewBrowser.Reload();
      
        }
        private void FennevelEdit_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            // Tag must hold an UpdateInfo. Ok runs save and Cancel runs cancel, and each flag is
            // cleared afterwards so that a later invalidation does not repeat the action.
            UpdateInfo ui = (UpdateInfo)this.Tag;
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
        /// Replaces the working copy with a clone without reloading the editors or raising events.
        /// </summary>
        public void UpdateTcsData(MinyaWrapperProps data)
        {
            _myWork = data.Clone();
        }

        /// <summary>
        /// Adopts the received instance itself as the working copy and resends it.
        /// </summary>
        private void ed_FennevelChange(object sender, MinyaWrapperProps e)
        {
            _myWork = e;
            SendEvent();
        }
    }
}
