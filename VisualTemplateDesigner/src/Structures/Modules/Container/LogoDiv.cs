/*
 * Edits the settings of a logo container in a WinForms user control; the host sets Data (a
 * logodivData), Header, Container and Hash before the control loads. On Load it localizes the
 * captions, clones the incoming data into a working copy and a baseline, may merge master
 * sub-design values, fills the controls and only then wires most change handlers. Each change
 * handler writes its value into the working copy and calls SendEvent, which raises DataChange with
 * that copy and enables Save and Cancel when it differs from the baseline. Save stores a clone in
 * the project data, Cancel restores the baseline, and the Load and Save menu items exchange
 * presets.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LangCtrl;
using DataObjects;
using System.IO;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.GlobalDialogs;

namespace VisualTemplateDesigner.Structures.Modules.Container
{
    public partial class LogoDiv : UserControl
    {
   

        #region properties
        /// <summary>
        /// The help button at the right of the toolbar is shown only when this file exists, and
        /// helpID selects the topic inside it.
        /// </summary>
        string helpFile = Language.LanguagePath + "\\help\\VTDHelp.chm";
        string helpID = "";
       
        /// <summary>
        /// Must hold a logodivData before Load runs; Load keeps only clones of it.
        /// </summary>
        public object Data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// Together with Hash this names the master data file that MergeMasterData reads.
        /// </summary>
        public string Container
        {
            get { return _container; }
            set { _container = value; }
        }
        /// <summary>
        /// Shown as the bold toolbar caption when the control loads.
        /// </summary>
        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }
        /// <summary>
        /// Also the key under which presets are saved, and the ProjectData key that a loaded preset
        /// is written to.
        /// </summary>
        public string Hash
        {
            get { return _hash; }
            set { _hash = value; }
        }
            #endregion


        #region globals
        object _data = new object();
        string _container = "";
        string _header = "";
        string _hash = "";
        /// <summary>
        /// Working copy that every change handler edits; DataChange hands out this same instance,
        /// not a clone.
        /// </summary>
        logodivData _myWork = new logodivData();
        /// <summary>
        /// Baseline for change detection and Cancel; Save replaces it, and so does Load after a
        /// master merge.
        /// </summary>
        logodivData _inComing = new logodivData();
        /// <summary>
        /// Starts true so that control updates made during Load, Cancel and preset loading stop in
        /// SendEvent before DataChange is raised.
        /// </summary>
        bool Loading = true;
        #endregion

        /// <summary>
        /// Raised by SendEvent with the working logodivData as the second argument.
        /// </summary>
        public event StyleDivChangedHandler DataChange;

        public LogoDiv()
        {
            InitializeComponent();
        }

        private void FennevelEdit_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = _header;

            if (File.Exists(helpFile)) toolStripButton4.Visible = true;



         LangCtrl.LangCtrl l1 = new LangCtrl.LangCtrl(Settings.LanguageFullPath + "logodiv.ini");
         LangCtrl.LangCtrl l2 = new LangCtrl.LangCtrl(Settings.LanguageFullPath + "components.ini");
         if (File.Exists(helpFile)) toolStripButton4.Visible = true;
         LangCtrl.LangCtrl hl = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);

         // Topic key is "edit.cat.container." plus this control's Name, e.g.
         // "edit.cat.container.LogoDiv" with the designer's Name.
         helpID = hl.GetMessage("edit.cat.container." + this.Name);


        
         if (ProgramSettings.Setup.ShowTooltips)
         {
           
             toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
             toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
             toolStripDropDownButton1.Text = LangCtrl.Language.GetComText("_presets"); ;
             toolStripButton4.Text = LangCtrl.Language.GetComText("_help");

         }
         else
         {
             toolStripButton1.Text = "";
             toolStripButton2.Text = "";
             toolStripDropDownButton1.Text = "";
         }

            label4.Text = l1.GetMessage("_logoname");

         loadToolStripMenuItem.Text = LangCtrl.Language.GetComText("_load");
         saveToolStripMenuItem.Text = LangCtrl.Language.GetComText("_save");
  
         // Items must exist before LoadControls selects by index; their order fixes the mapping
         // used there and in comboBox4_SelectedIndexChanged: 0 always, 1 lt-pc, 2 lt-lc, 3 lt-pt,
         // 4 gt-pc, 5 gt-lc, 6 gt-pt.
         comboBox4.Items.Add(LangCtrl.Language.GetComText("_always"));
     
         comboBox4.Items.Add(LangCtrl.Language.GetComText("_less_pc"));
     
         comboBox4.Items.Add(LangCtrl.Language.GetComText("_less_tbl_landscape"));
         comboBox4.Items.Add(LangCtrl.Language.GetComText("_less_tbl_portrait"));
    
         comboBox4.Items.Add(LangCtrl.Language.GetComText("_greater_pc"));
         comboBox4.Items.Add(LangCtrl.Language.GetComText("_greater_tbl_landscape"));
         comboBox4.Items.Add(LangCtrl.Language.GetComText("_greater_tbl_portrait"));

     

         popupControl9.Caption = LangCtrl.Language.GetComText("_width");
         popupControl4.Caption = LangCtrl.Language.GetComText("_height");
         popupControl5.Caption =l1.GetMessage("_horizontal");
         popupControl6.Caption =l1.GetMessage("_vertical");
            popupControl7.Caption = l1.GetMessage("_opacity");
         popupControl2.Caption = LangCtrl.Language.GetComText("_topmargin");
         popupControl3.Caption = LangCtrl.Language.GetComText("_bottommargin");
         popupControl1.Caption = LangCtrl.Language.GetComText("_height");
         label8.Text = LangCtrl.Language.GetComText("_visible");

         // The incoming object is cast, not converted, so Data must be a logodivData before Load
         // runs. Both snapshots are clones, so edits never touch the caller's object; Ok writes a
         // clone of _myWork into ProjectData.
         _myWork = (logodivData)_data;
         _inComing = _myWork.Clone();
         _myWork = _myWork.Clone();

         // Only a sub-design that is not the master takes values from the master.
         if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode )
         {
             MergeMasterData();
             // Re-baselines after the merge so the merged values do not count as unsaved changes.
             _inComing = _myWork.Clone();
         }


         // The popup, switch, shadow, radius, border and z-index handlers are attached after this
         // call, so filling them here raises nothing; comboBox4 and textBox1 are wired in the
         // designer and do fire, but SendEvent returns early while Loading is true.
         LoadControls();

         Application.DoEvents();

         this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);

            popupControl1.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
            popupControl2.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
            popupControl3.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl3_PopUpChanged);
            strSwitches2.SelectIndexChanged += new TelveTia.strSwitches.SelectIndexChangedHandler(strSwitches2_SelectIndexChanged);

            popupControl7.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl7_PopUpChanged);
            popupControl9.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl9_PopUpChanged);
            popupControl4.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl4_PopUpChanged);
            popupControl5.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl5_PopUpChanged);
            popupControl6.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl6_PopUpChanged);
            strShadow4.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow4_ShadowChanged);
            strRadius4.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius4_RadiusDataChanged);
            strBorder4.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder4_BorderDataChanged);
            strZindex1.ZindexChanged += new TelveTia.strZindex.ZindexHandler(strZindex1_ZindexChanged);
            
            Loading = false;
        }

        /// <summary>
        /// The border, radius, shadow and z-index handlers store the object the control passes in.
        /// </summary>
        void strBorder4_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.LogoBorder = e;
            SendEvent();
        }

        void strRadius4_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.LogoRadius = e;
            SendEvent();
        }

        void strShadow4_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.LogoShadow = e;
            SendEvent();
        }

        void popupControl9_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.LogoWidth = e.Value;
            SendEvent();
        }

        void popupControl4_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.LogoHeight = e.Value;
            SendEvent();
        }

        void popupControl5_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.LogoHorizontal = e.Value;
            SendEvent();
        }

        void popupControl6_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.LogoVertical = e.Value;
            SendEvent();
        }

        void popupControl7_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.LogoOpacity = e.Value;
            SendEvent();
        }

        void strZindex1_ZindexChanged(object sender, Advanced e)
        {
            _myWork.LogoZindex = e;
            SendEvent();
        }

        /// <summary>
        /// Index 0, 1 and 2 map to left, center and right; any other index leaves LogoAlign as it
        /// was. LoadControls applies the reverse mapping.
        /// </summary>
        void strSwitches2_SelectIndexChanged(object sender, TelveTia.IntChangedArgs e)
        {
            if (strSwitches2.SelectedIndex == 0) _myWork.LogoAlign = "left";
            if (strSwitches2.SelectedIndex == 1) _myWork.LogoAlign = "center";
            if (strSwitches2.SelectedIndex == 2) _myWork.LogoAlign = "right";

            SendEvent();
        }

        /// <summary>
        /// Margin changes, like visibility changes, also set UpdateHtml, which SendEvent clears
        /// after raising DataChange.
        /// </summary>
        void popupControl2_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.MarginTop = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        void popupControl3_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.MarginBottom= e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        void popupControl1_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.Height = e.Value;
            SendEvent();
        }




        /// <summary>
        /// Pushes every edited field of _myWork into its control; callers keep Loading true around
        /// it so the resulting change events are not forwarded.
        /// </summary>
        void LoadControls()
        {
            textBox1.Text = _myWork.LinkName;
            strZindex1.Data = _myWork.LogoZindex;
            popupControl7.Value = _myWork.LogoOpacity;


            popupControl9.Value = _myWork.LogoWidth;
            popupControl4.Value = _myWork.LogoHeight;
            popupControl5.Value = _myWork.LogoHorizontal;
            popupControl6.Value = _myWork.LogoVertical;




            //borderData
           strBorder4.Data = _myWork.LogoBorder;
            //radiusData
           strRadius4.Data = _myWork.LogoRadius;
            //shadowData
           strShadow4.Data= _myWork.LogoShadow;


             //general
             popupControl1.Value = _myWork.Height;
            //popupControl2
            popupControl2.Value = _myWork.MarginTop;
            //popupControl3
            popupControl3.Value = _myWork.MarginBottom;
            //always
            if (_myWork.Visibilty == "always") comboBox4.SelectedIndex = 0;

            //lt-lc
            if (_myWork.Visibilty == "lt-lc") comboBox4.SelectedIndex = 2;
            //lt-pt
            if (_myWork.Visibilty == "lt-pt") comboBox4.SelectedIndex = 3;
            //gt-lc
            if (_myWork.Visibilty == "gt-lc") comboBox4.SelectedIndex = 5;
            //gt-pt
            if (_myWork.Visibilty == "gt-pt") comboBox4.SelectedIndex = 6;
            //lt-pc
            if (_myWork.Visibilty == "lt-pc") comboBox4.SelectedIndex = 1;
            //gt-pc
            if (_myWork.Visibilty == "gt-pc") comboBox4.SelectedIndex = 4;


            // An unknown LogoAlign, like a Visibilty outside the seven codes above, leaves the
            // current selection unchanged; for example "lt-pt" selects combo index 3 and "center"
            // selects switch 1.
            if (_myWork.LogoAlign == "left") strSwitches2.SelectedIndex = 0;
            if (_myWork.LogoAlign == "center") strSwitches2.SelectedIndex = 1;
            if (_myWork.LogoAlign == "right") strSwitches2.SelectedIndex = 2;



        }

        /// <summary>
        /// Compares the working copy with the baseline through IsEqual and mirrors the result on
        /// Save, Cancel and the global MustSave flag.
        /// </summary>
        void UpdateButtons()
        {
            bool changed = !_myWork.IsEqual(_inComing);
            toolStripButton1.Enabled = changed;
            toolStripButton2.Enabled = changed;

            Instances.MustSave = changed;



        }

        /// <summary>
        /// Only runs UpdateButtons and raises DataChange when a handler is attached.
        /// </summary>
        void SendEvent()
        {
            if (Loading) return;


            if (DataChange != null)
            {
                UpdateButtons();
                DataChange(this, _myWork);
            }
            // Reached whenever Loading is false, so UpdateHtml is reset after each forwarded
            // change; while Loading is true the early return keeps it set.
            _myWork.UpdateHtml = false;
        }
        /// <summary>
        /// Save: the working copy becomes the new baseline, so UpdateButtons would now report no
        /// change.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            _inComing = _myWork.Clone();
            Instances.MustSave = false;

            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;

            // The ProjectData key comes from the selected module tree node's Tag, which must be a
            // ModultreeStruct, not from _hash.
            ModultreeStruct ms = (ModultreeStruct)Instances.SelectedModulNode.Tag;
            Instances.ProjectData[ms.Hash] = _myWork.Clone();

   
            
        }

        /// <summary>
        /// Cancel: restores the baseline into the working copy and refills the controls with events
        /// suppressed.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _myWork = _inComing.Clone();

            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            Instances.MustSave = false;
            Loading = true;
            LoadControls();
            Loading = false;
            // Called after Loading is cleared so listeners receive the restored data once.
            SendEvent();

        }

        /// <summary>
        /// The host signals Ok or Cancel by setting flags on an UpdateInfo in Tag and invalidating
        /// the control; Tag must hold an UpdateInfo here. Ok is handled first, so with both set
        /// Save runs and Cancel then restores a baseline equal to the saved data.
        /// </summary>
        void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
        {
            UpdateInfo ui = (UpdateInfo)base.Tag;
   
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
        /// Copies master values for ten fields into the working copy and locks the controls the
        /// master owns; if the file is absent nothing is merged or disabled.
        /// </summary>
        void MergeMasterData()
        {
            // E.g. container "c" and hash "h" give MyProjectSave + "\0\c.h.dat".
            string Path = Settings.MyProjectSave + @"\0\" + _container + "." + _hash + ".dat";
           
            if (File.Exists(Path))
            {
                // The master file is read as styleabledivData, not logodivData.
                styleabledivData tempdata = new styleabledivData();
             tempdata=tempdata.FillData(Path);


             _myWork.Height = tempdata.Height;
             _myWork.MarginBottom = tempdata.MarginBottom;
             _myWork.MarginTop = tempdata.MarginTop;
             _myWork.Visibilty = tempdata.Visibilty;
             _myWork.LinkName = tempdata.LinkName;
             _myWork.LogoWidth = tempdata.LogoWidth;
             _myWork.LogoHeight = tempdata.LogoHeight;
             _myWork.LogoHorizontal = tempdata.LogoHorizontal;
             _myWork.LogoVertical = tempdata.LogoVertical;
             _myWork.LogoActive = tempdata.LogoActive;

             // Visibility, height, margins and link name are locked; the logo size and offset
             // controls stay editable even though their values were merged.
             comboBox4.Enabled = false;
             popupControl1.Enabled = false;
             popupControl2.Enabled = false;
             popupControl3.Enabled = false;
             textBox1.Enabled = false;
                
               
                
            }


        }

        /// <summary>
        /// During LoadControls this fires with Loading true, so Visibilty is set to its current
        /// value and UpdateHtml stays true until a later forwarded change.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            if (comboBox4.SelectedIndex == 0) _myWork.Visibilty = "always";
      
            //lt-lc
            if (comboBox4.SelectedIndex == 2) _myWork.Visibilty = "lt-lc";
            //lt-pt
            if (comboBox4.SelectedIndex == 3) _myWork.Visibilty = "lt-pt";
            //gt-lc
            if (comboBox4.SelectedIndex == 5) _myWork.Visibilty = "gt-lc";
            //gt-pt
            if (comboBox4.SelectedIndex == 6) _myWork.Visibilty = "gt-pt";
            //lt-pc
            if (comboBox4.SelectedIndex == 1) _myWork.Visibilty = "lt-pc";
            //gt-pc
            if (comboBox4.SelectedIndex == 4) _myWork.Visibilty = "gt-pc";

            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Save preset: hands the working copy, the hash and the images referenced by
        /// LogoBackground to the preset dialog under category cat.container and this control's
        /// Name.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModulSaver ms = new ModulSaver();
            ms.Hash = _hash;
            ms.Data = _myWork;
          
            Functions.AddImportedImages(_myWork.LogoBackground, ms.ImportedImages);


            ms.Cat = "cat.container";
            ms.Modul = this.Name;
            ms.ShowDialog();

        }

        /// <summary>
        /// Writes the preset chosen in the selector, taken from the temp presets folder, into
        /// ProjectData under newHash and copies its images.
        /// </summary>
        public void CorrectHash(string newHash)
        {

             string oldHash = Functions.GetOldHash();


             logodivData data = new logodivData();
             // The preset is read as logodivData and stored under the new hash. Image file
             // names that carry the old hash are rewritten so they point to the copies made by
             // CopyPresetImages.
             data = data.FillData(Settings.MyProjectTempPath + @"\presets\data.dat");

             data.LogoBackground.BackDeco.HatchFile = data.LogoBackground.BackDeco.HatchFile.Replace(oldHash, newHash);
             data.LogoBackground.BackDeco.Grad16File = data.LogoBackground.BackDeco.Grad16File.Replace(oldHash, newHash);

             // Stored as a clone, so later edits to data never reach the stored entry.
             Instances.ProjectData[newHash] = data.Clone();

             Functions.CopyPresetImages(newHash);

        }

        /// <summary>
        /// Load preset: after OK the preset goes into ProjectData[_hash] and is then read back as
        /// the new working copy.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModulPresetSelector ms = new ModulPresetSelector();
            ms.Category = "cat.container";
            ms.Modul = this.Name;
            ms.ShowDialog();
            if (ms.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                Loading = true;
                CorrectHash(_hash);
               logodivData obj = (logodivData)Instances.ProjectData[_hash];
               _myWork = obj.Clone();
                // In a sub-design the master merge is applied again after a preset loads, so a preset cannot
                // override the fields the master controls.
                if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
                    MergeMasterData();
                LoadControls();
                Loading = false;
                // The baseline is not replaced, so a loaded preset shows as a pending change that
                // Save keeps and Cancel undoes.
                SendEvent();
            }
        }

        /// <summary>
        /// Opens the help contents first, then jumps to the topic found for helpID.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }

        /// <summary>
        /// Also fires while LoadControls sets the text, where SendEvent returns early.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
           _myWork.LinkName = textBox1.Text;
                SendEvent();
        }




    }
}
