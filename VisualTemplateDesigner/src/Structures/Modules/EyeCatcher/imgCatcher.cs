/*
 * Edits the settings of one eyecatcher image module inside a WinForms user control and reports
 * every edit to its owner through the DataChange event. The owner sets Data, Container, Header and
 * Hash before the control loads. Load then clones Data into a baseline and a working copy, fills
 * the child controls, and only afterwards attaches the child editors' handlers. Each handler
 * writes one field of the working copy, raises the UpdateHtml or UpdateImages flag where needed,
 * and calls SendEvent, which compares with the baseline, raises a clone and clears the flags. A
 * Loading flag holds events back during bulk refills. Importing or cropping an image rewrites
 * eyecatcher.org.jpg and eyecatcher.jpg in the project work path, deletes cached *.ec.jpg files
 * and derives a new ImageHash from the image's MD5 text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace VisualTemplateDesigner.Structures.Modules.EyeCatcher
{
    /// <summary>
    /// The owner drives this control from outside: it sets the four public properties, subscribes
    /// to DataChange, and requests Save or Cancel by putting an UpdateInfo in Tag and invalidating
    /// the control.
    /// </summary>
    public class imgCatcher : UserControl
    {
        /// <summary>
        /// The second argument is typed Object, but SendEvent always passes an imgCatcherData clone
        /// in it, so receivers must cast it back.
        /// </summary>
        public delegate void DataChangedHandler(object sender, Object e);
        /// <summary>
        /// SendEvent tests this for null. With no subscriber, no event is raised, the Save and
        /// Cancel buttons keep their state, and the update flags are not cleared.
        /// </summary>
        private DataChangedHandler cg;		// Change Event
        /// <summary>
        /// The add and remove accessors are synchronized, so subscribers can change from other
        /// threads while cg is combined.
        /// </summary>
        public event DataChangedHandler DataChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { cg += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { cg -= value; }
        }

        /// <summary>
        /// Data must hold an imgCatcherData before Load runs, because Load casts it without a
        /// check.
        /// </summary>
        private object _data = new object();
        /// <summary>
        /// Within this control, this value is read only by MergeMasterData, where it forms the
        /// first part of the master's .dat file name.
        /// </summary>
        string _container = "";
        /// <summary>
        /// Copied into toolStripLabel1 once during Load. Setting Header afterwards does not refresh
        /// the label.
        /// </summary>
        string _header = "";
        /// <summary>
        /// Serves as the overlay and background image key, as part of the master file name, as the
        /// key CorrectHash writes to in ProjectData when a preset loads, and as the hash given to
        /// the preset saver.
        /// </summary>
        string _hash = "";
        /// <summary>
        /// Only builds the child controls. All data-dependent setup waits for Load, so the public
        /// properties can still be set after construction.
        /// </summary>
        public imgCatcher()
        {
            InitializeComponent();
        }
        /// <summary>
        /// After editing, the getter still returns the object the owner assigned, not the edited
        /// values, because Load works on clones. Edited state leaves only through DataChange and
        /// ProjectData.
        /// </summary>
        public Object Data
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
        public string Container
        {
            get
            {
                return _container;
            }
            set
            {
                _container = value;
            }
        }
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

        public string Hash
        {
            get
            {
                return _hash;
            }
            set
            {
                _hash = value;
            }
        }
        /// <summary>
        /// Built when the control is constructed. toolStripButton4 is made visible in Load only if
        /// this file exists.
        /// </summary>
        string helpFile = LangCtrl.Language.LanguagePath + @"\help\VTDHelp.chm";
        /// <summary>
        /// Filled in Load from the help index. toolStripButton4_Click opens this topic after the
        /// table of contents.
        /// </summary>
        string helpID = "";
        /// <summary>
        /// The working copy that every handler writes to. Load, both Cancel paths and preset
        /// loading replace it as a whole, so the code always reaches it through this field.
        /// </summary>
        imgCatcherData _myWork = new imgCatcherData();
        /// <summary>
        /// The reference point for the unsaved-change test in SendEvent. It is replaced only by
        /// Load, the Save handlers and the sub-design merge.
        /// </summary>
        imgCatcherData _inComing = new imgCatcherData();
        /// <summary>
        /// Gets its language file at the start of Load. Every Lg.GetMessage call in this control
        /// runs after that assignment.
        /// </summary>
        LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl();
        //==================================================================================================

        bool Loading = true;

        /// <summary>
        /// Counts raised events. SendEvent shows the count before adding one, so the label reads 0
        /// after the first event.
        /// </summary>
        int sendCount = 0;
        /// <summary>
        /// Runs once when the control is first shown. The order matters: texts, cloning Data, the
        /// optional master merge, filling controls, attaching the child handlers, making sure the
        /// image files exist, and only then clearing Loading.
        /// </summary>
        private void FennevelEdit_Load(object sender, EventArgs e)
        {
            // This must come before every Lg.GetMessage call below, because Lg reads its texts
            // from the file set here.
            Lg.LangFile = Settings.LanguageFullPath + "eyecatcher.ini";

            // A second text source. Here it supplies only the three wrapper mode captions for
            // comboBox3.
            LangCtrl.LangCtrl ComponentLang = new LangCtrl.LangCtrl(LangCtrl.Language.LanguagePath + "components.ini");

            toolStripLabel1.Text = _header;

            // The four toolbar buttons display images only, so their Text serves as the tooltip.
            // Clearing the texts in the else branch removes the tooltips.
            if (DataObjects.ProgramSettings.Setup.ShowTooltips)
            {
                toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
                toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
                toolStripButton3.Text = LangCtrl.Language.GetComText("_presets");
            	toolStripButton4.Text = LangCtrl.Language.GetComText("_help");
            }
            else
            {
                toolStripButton2.Text = "";
                toolStripButton1.Text = "";
                toolStripButton3.Text = "";
            	toolStripButton4.Text = "";
            }

            // In a slave instance, the switchable options in groupBox2 are locked.
            if (InternClasses.Instances.isSlave == true) groupBox2.Enabled = false;

            // The help button is hidden in InitializeComponent and appears only when the help file
            // is present.
            if (File.Exists(helpFile)) toolStripButton4.Visible = true;

            LangCtrl.LangCtrl helpIndex = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            // The key is built from the control's Name. With the Name "imgCatcher" set in
            // InitializeComponent, the lookup is "edit.cat.eyecatcher.imgCatcher".
            helpID =  helpIndex.GetMessage("edit.cat.eyecatcher."+ this.Name);

            // Cleared first so that the list holds exactly these four entries, at indexes 0 to 3.
            comboBox6.Items.Clear();
            comboBox6.Items.Add(LangCtrl.Language.GetComText("_always"));
            comboBox6.Items.Add(LangCtrl.Language.GetComText("_gt_pc"));
            comboBox6.Items.Add(LangCtrl.Language.GetComText("_gt_tablet_landscape"));
            comboBox6.Items.Add(LangCtrl.Language.GetComText("_gt_tablet_portrait"));

            groupBox3.Text = Lg.GetMessage("_visibility");
            // After clearing, the three captions below become indexes 0, 1 and 2 for the wrapper
            // mode mapping.
            comboBox3.Items.Clear();

            // The overlay editor must know the hash before LoadControls calls
            // eyeOverlay1.LoadData.
            eyeOverlay1.Hash = _hash;
            comboBox3.Items.Add(ComponentLang.GetMessage("_full"));
            comboBox3.Items.Add(ComponentLang.GetMessage("_full_strip"));
            comboBox3.Items.Add(ComponentLang.GetMessage("_strip"));
            popupControl1.Caption = Lg.GetMessage("_placeholderheight");

            infoPopup1.Caption = Lg.GetMessage("");
            infoPopup1.Message = Lg.GetMessage("_ph_height_info");

            loadToolStripMenuItem.Text = LangCtrl.Language.GetComText("_load");
            saveToolStripMenuItem.Text = LangCtrl.Language.GetComText("_save");

            checkBox1.Text = Lg.GetMessage("_parallax");
            checkBox2.Text = Lg.GetMessage("_multi_image");
            checkBox3.Text = Lg.GetMessage("_placeholder");
            checkBox4.Text = Lg.GetMessage("_eyecatcher_switchable");
            checkBox5.Text = Lg.GetMessage("_parallax_switchable");
            checkBox6.Text = Lg.GetMessage("_use_usersinglecolor");
            label3.Text = Lg.GetMessage("_wrapper_mode");
            button1.Text = Lg.GetMessage("_load_image");

            tabPage1.Text = LangCtrl.Language.GetComText("_common");
            tabPage2.Text = LangCtrl.Language.GetComText("_advanced");
            tabPage3.Text = Lg.GetMessage("_overlays");
            // This replaces the designer placeholder file name with the module hash before the
            // background data is assigned in LoadControls.
            strBackground1.ImageFile = _hash;

            groupBox1.Text = Lg.GetMessage("_parallax");
            groupBox2.Text = Lg.GetMessage("_adv_settings");


            popupControl2.Caption = Lg.GetMessage("_image_quality");
            label1.Text = Lg.GetMessage("_handy_topoffset");
            label2.Text = Lg.GetMessage("_desktop_topoffset");
            label4.Text =Lg.GetMessage("_speed");
            label7.Text = Lg.GetMessage("_just_jpeg");
            // get reference
            _myWork = (imgCatcherData)_data;
            // Two independent copies are taken from the caller's object: _inComing is the baseline
            // that Save and Cancel compare against and return to, and _myWork is what the controls
            // edit. Editing never touches the object passed in through Data.
            _inComing = _myWork.Clone();		// copy Data from incoming object
            _myWork = _myWork.Clone();		// copy Data to local object



            // The first event raised after opening must not ask for an HTML rebuild just because
            // the stored object still carries the flag.
            _myWork.UpdateHtml = false;

            // In a sub design that is not the master, the overlays from the master and its
            // visibility come from the master's saved file. The baseline is taken again after the
            // merge so the merged values do not count as an unsaved change.
            if (InternClasses.SubDesigns.SubDesignMaster == false && InternClasses.SubDesigns.SubDesignMode == true)
            {
                MergeMasterData();
                _inComing = _myWork.Clone();
            }
            //=================================================
            LoadControls();
            // Pending window messages are handled here, while Loading is still true and the child
            // editors' handlers are not attached yet.
            Application.DoEvents();

            // The handlers of the child controls are attached only after LoadControls, so filling
            // them with the current values does not write back into _myWork.
            this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);

            strBackground1.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            strBorder1.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
            strRadius1.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
            strShadow1.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);

            eyeOverlay1.OverlayChanged += new Components.EyeOverlay.OverlayChangedHandler(eyeOverlay1_OverlayChanged);

            popupControl1.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
            strColorCtrl1.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl1_ColorChange);
            strColorCtrl2.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl2_ColorChange);
            // checkBox1 to checkBox5 have their handlers wired in InitializeComponent. Those
            // handlers therefore run during LoadControls, with SendEvent held back by Loading.
            // checkBox6 gets its handler only here.
            checkBox6.CheckedChanged += new EventHandler(checkBox6_CheckedChanged);
            popupControl2.PopUpChanged += new Components.PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);

            // The working copy eyecatcher.jpg is rebuilt from eyecatcher.org.jpg when missing. The
            // crop dialog in button2_Click opens eyecatcher.jpg directly. A new design has no
            // eyecatcher.org.jpg yet: it starts from the module's blank picture beside the exe.
            if (File.Exists(Settings.MyProjectWorkPath + @"\eyecatcher.jpg") == false)
            {
                if (File.Exists(Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg") == false)
                    File.Copy(Settings.MyExePath + @"\modules\cat.eyecatcher\eyecatcher\eyecatcher.org.jpg", Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg");
                // The copy overwrites, so eyecatcher.jpg always matches eyecatcher.org.jpg after
                // this first-time setup.
                File.Copy(Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg", Settings.MyProjectWorkPath + @"\eyecatcher.jpg", true);
            }
            // From here on, each change raises DataChange at once for the live preview.
            Loading = false;
        }

        /// <summary>
        /// Changing the quality makes every cached *.ec.jpg in assets\ti stale, so they are deleted
        /// and UpdateImages asks for new ones.
        /// </summary>
        void popupControl2_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            // The value comes from popupControl2, which InitializeComponent limits to 20 to 100
            // with a default of 70.
            _myWork.Quality = e.Value;
            // The same delete loop appears in button1_Click, button2_Click and button3_Click. All
            // four remove every *.ec.jpg file in assets\ti, not only those of this module.
            string[] files = Directory.GetFiles(Settings.MyHtmlPath + @"\assets\ti\", "*.ec.jpg");
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fif = new FileInfo(files[i]);
                File.Delete(fif.FullName);
            }
            // Loading wraps the checkbox change. checkBox3_CheckedChanged still updates the
            // placeholder state and the enabled controls, but its own SendEvent is suppressed, so
            // only the single SendEvent below reaches the preview.
            Loading = true;
            checkBox3.Checked = false;
            // Placeholder is also set here because CheckedChanged does not fire when checkBox3 is
            // already unchecked, and the checkBox3 handler may return early.
            _myWork.Placeholder = false;
            _myWork.UpdateHtml = true;
            _myWork.UpdateImages = true;
            Loading = false;
            SendEvent();
        }
        /// <summary>
        /// Like the two colour pickers and the placeholder height, this sets both UpdateImages and
        /// UpdateHtml. The parallax and margin handlers leave the image flag alone.
        /// </summary>
        void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.UseSingleColor = checkBox6.Checked;
            _myWork.UpdateImages = true;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        void strColorCtrl1_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            // ForeColor stores the picker's CSS text, such as the designer default "#FFFFFF", not
            // a Color value.
            _myWork.ForeColor = e.CssColor;
            _myWork.UpdateImages = true;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        void strColorCtrl2_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            // BackColor also receives the CSS text, taken from the second picker inside panel1.
            _myWork.BackColor = e.CssColor;
            _myWork.UpdateImages = true;
            _myWork.UpdateHtml = true;
            SendEvent();
        }



        void popupControl1_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            // popupControl1 is limited in InitializeComponent to 0 to 1200, with a default of 400.
            _myWork.PlaceholderHeight = e.Value;
            _myWork.UpdateImages = true;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Only the overlay whose Name matches is replaced. An unknown name still raises an event,
        /// with OvlUpdate left at its previous value.
        /// </summary>
        void eyeOverlay1_OverlayChanged(object sender, EyeOverlayData e)
        {
            if (e.Name == "Overlay1")
            {
                // The received object is stored as it is, without cloning.
                _myWork.Overlay1 = e;
                // The Update flag and OvlUpdate tell the receiver which overlay changed. They
                // travel in the clone made by SendEvent.
                _myWork.Overlay1.Update = true;
                _myWork.OvlUpdate = "1";
            }
            if (e.Name == "Overlay2")
            {
                _myWork.Overlay2 = e;
                _myWork.Overlay2.Update = true;
                _myWork.OvlUpdate = "2";
            }
            if (e.Name == "Overlay3")
            {
                _myWork.Overlay3 = e;
                _myWork.Overlay3.Update = true;
                _myWork.OvlUpdate = "3";
            }
            if (e.Name == "Overlay4")
            {
                _myWork.Overlay4 = e;
                _myWork.Overlay4.Update = true;
                _myWork.OvlUpdate = "4";
            }
            _myWork.UpdateHtml = true;
            // Overlay edits ask only for new HTML. UpdateImages is forced off here.
            _myWork.UpdateImages = false;
            SendEvent();
            // All four flags are reset after sending, so the next event never reports an overlay
            // as changed when it was not touched.
            _myWork.Overlay1.Update = false;
            _myWork.Overlay2.Update = false;
            _myWork.Overlay3.Update = false;
            _myWork.Overlay4.Update = false;
        }

        /// <summary>
        /// The shadow, radius, border and background handlers set neither UpdateHtml nor
        /// UpdateImages. The receiver gets only the changed data in the clone.
        /// </summary>
        void strShadow1_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.Shadow = e;
            SendEvent();
        }

        void strRadius1_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.Radius = e;
            SendEvent();
        }

        void strBorder1_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.Border = e;
            SendEvent();
        }

        void strBackground1_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.Background = e;
            SendEvent();
        }

        /// <summary>
        /// The master's data is read from the \0\ save folder as
        /// "&lt;container&gt;.&lt;hash&gt;.dat". If that file does not exist, nothing is merged and
        /// the local values stay.
        /// </summary>
        private void MergeMasterData()
        {
            // For example, container "main" and hash "h7" give MyProjectSave\0\main.h7.dat.
            string Path = Settings.MyProjectSave + @"\0\" + _container + "." + _hash + ".dat";
            if (File.Exists(Path))
            {
                imgCatcherData Work = new imgCatcherData();
                // FillData returns the object that is used from here on, so the empty instance
                // created on the line above is replaced.
                Work = Work.FillData(Path);

                // The master's overlays are cloned before they are handed to eyeOverlay1 as slave
                // overlays, so edits there cannot change Work.
                eyeOverlay1.SlaveOverlay1 = Work.Overlay1.Clone(); ;
                eyeOverlay1.SlaveOverlay2 = Work.Overlay2.Clone(); ;
                eyeOverlay1.SlaveOverlay3 = Work.Overlay3.Clone(); ;
                eyeOverlay1.SlaveOverlay4 = Work.Overlay4.Clone();

                // Apart from the four overlays, CatcherVisible is the only value taken from the
                // master. All other fields of _myWork stay local.
                _myWork.CatcherVisible = Work.CatcherVisible;

            }
        }

        //--------------------------------------------------------------------
        private void LoadControls()
        {
            // Pushes every field of _myWork into its control. Load, preset loading and
            // toolStripButton2_Click_1 hold Loading true around this call, so change events from
            // the designer-wired checkboxes and combo boxes do not reach DataChange.
            strColorCtrl1.CssColor = _myWork.ForeColor;
            strColorCtrl2.CssColor = _myWork.BackColor;
            popupControl2.Value = _myWork.Quality;
            popupControl1.Value = _myWork.PlaceholderHeight;
            // The translated text holds "{0}", which is replaced by the number. For example,
            // MarginTop 15 turns "{0}" into "15".
            label5.Text = LangCtrl.Language.GetComText("_topmargin").Replace("{0}", _myWork.MarginTop.ToString());
            label6.Text = LangCtrl.Language.GetComText("_bottommargin").Replace("{0}", _myWork.MarginBottom.ToString());
            checkBox1.Checked = _myWork.Parallax;
            checkBox2.Checked = _myWork.MultiImage;
            // Setting Checked runs checkBox3_CheckedChanged only when the value actually changes.
            checkBox3.Checked = _myWork.Placeholder;
            checkBox4.Checked = _myWork.Switchable;
            checkBox5.Checked = _myWork.ParaSwitchable;
            checkBox6.Checked = _myWork.UseSingleColor;
            strBackground1.Data = _myWork.Background;
            strBorder1.Data = _myWork.Border;
            strRadius1.Data = _myWork.Radius;
            strShadow1.Data = _myWork.Shadow;
            // The wrapper mode strings map to comboBox3 indexes 0, 1 and 2 in the order the items
            // are added in Load. An unknown string leaves the previous selection.
            if (_myWork.WrapperMode == "full") comboBox3.SelectedIndex = 0;
            if (_myWork.WrapperMode == "full-strip") comboBox3.SelectedIndex = 1;
            if (_myWork.WrapperMode == "strip") comboBox3.SelectedIndex = 2;
            // These Enabled states are set here as well, because checkBox3's handler does not run
            // when Placeholder equals the box's current state.
            popupControl1.Enabled = _myWork.Placeholder;
            panel1.Enabled = _myWork.Placeholder;

            // Names are set before the overlays are handed over. eyeOverlay1_OverlayChanged
            // dispatches on exactly these four names.
            _myWork.Overlay1.Name = "Overlay1";
            eyeOverlay1.Overlay1 = _myWork.Overlay1;
            _myWork.Overlay2.Name = "Overlay2";
            eyeOverlay1.Overlay2 = _myWork.Overlay2;
            _myWork.Overlay3.Name = "Overlay3";
            eyeOverlay1.Overlay3 = _myWork.Overlay3;
            _myWork.Overlay4.Name = "Overlay4";
            eyeOverlay1.Overlay4 = _myWork.Overlay4;
            // LoadData is called only after all four named overlays are assigned, so the editor
            // reads a complete set.
            eyeOverlay1.LoadData();

            // CatcherVisible is used as an index into comboBox6. It must stay within the four
            // entries added in Load: always, PC, tablet landscape and tablet portrait.
            comboBox6.SelectedIndex = _myWork.CatcherVisible;
        }

        /// <summary>
        /// Raises DataChange with a clone of _myWork. Nothing is raised while Loading is true or
        /// when no one has subscribed.
        /// </summary>
        private void SendEvent()
        {
            // Loading is tested before the subscriber check, so a suppressed call neither changes
            // the Save and Cancel buttons nor MustSave.
            if (Loading == true) return;

            if (cg != null)
            {
                // Save and Cancel are enabled only while _myWork differs from the baseline.
                // MustSave mirrors this state for the rest of the program.
                bool changed = !(_myWork.IsEqual(_inComing));
                toolStripButton1.Enabled = changed;
                toolStripButton2.Enabled = changed;
                InternClasses.Instances.MustSave = changed;
                // A clone is raised, so receivers cannot change _myWork, and clearing the flags
                // below does not alter what they received.
                cg(this, _myWork.Clone());			// raise change event to main form
                // clear flags
                _myWork.UpdateHtml = false;
                _myWork.UpdateImages = false;
                // "-" marks that no overlay changed. eyeOverlay1_OverlayChanged sets "1" to "4".
                _myWork.OvlUpdate = "-";
                // The label shows how many events have been sent so far.
                toolStripLabel2.Text = sendCount.ToString();
                sendCount++;
            }
        }

        //-----------------------------------------------------------
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            _inComing = _myWork.Clone();	// remember new position
            InternClasses.Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            InternClasses.ModultreeStruct Struct = (InternClasses.ModultreeStruct)InternClasses.Instances.SelectedModulNode.Tag;
            InternClasses.Instances.ProjectData[Struct.Hash] = _myWork.Clone();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _myWork = _inComing.Clone();
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            InternClasses.Instances.MustSave = false;
            LoadControls();
            SendEvent();
        }

        /// <summary>
        /// The owner uses Tag as an UpdateInfo to trigger Save or Cancel from outside by
        /// invalidating the control. Each request is cleared after it is handled so it runs only
        /// once.
        /// </summary>
        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
        {
            // Tag must hold an UpdateInfo when the control is invalidated, because it is cast
            // without a check.
            UpdateInfo ui = (UpdateInfo)this.Tag;
            // take Ok
            if (ui.Ok == true)
            {
                // PerformClick raises Click only while the button is enabled, so an Ok request
                // does nothing when there is no unsaved change. The flag is still cleared.
                toolStripButton1.PerformClick();
                ui.Ok = false;
            }
            // take cancel
            if (ui.Cancel == true)
            {
                toolStripButton2.PerformClick();
                ui.Cancel = false;
            }
        }
        //==============================================================================================
        public void CorrectHash(string newHash)
        {
            // Loads a preset from the temp presets folder and stores it under the new hash. Both
            // background image names have every occurrence of the old hash replaced, so
            // "old.hatch.png" with old hash "old" and new hash "new" becomes "new.hatch.png".
            string oldHash = InternClasses.Functions.GetOldHash();
            imgCatcherData Work = new imgCatcherData();
            Work = Work.FillData(Settings.MyProjectTempPath + @"\presets\data.dat");
            Work.Background.BackDeco.HatchFile = Work.Background.BackDeco.HatchFile.Replace(oldHash, newHash);
            Work.Background.BackDeco.Grad16File = Work.Background.BackDeco.Grad16File.Replace(oldHash, newHash);
            // A clone is stored, so later changes to Work do not reach the ProjectData entry.
            InternClasses.Instances.ProjectData[newHash] = Work.Clone();
            // The preset's image files are copied under the new hash after the data entry is
            // written.
            InternClasses.Functions.CopyPresetImages(newHash);
        }
        //==================================================================
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selector is limited to the eyecatcher module of the cat.eyecatcher category.
            // SingleMode is set before the dialog opens.
            GlobalDialogs.ModulPresetSelector dlg = new GlobalDialogs.ModulPresetSelector();
            dlg.Category = "cat.eyecatcher";
            dlg.Modul = "eyecatcher";
            dlg.SingleMode = true;
            dlg.ShowDialog();
            // A dialog closed without OK leaves _myWork and the controls untouched.
            if (dlg.DialogResult == DialogResult.OK)
            {

                // Loading stays true while the preset replaces _myWork and fills the controls. One
                // event is then sent for the whole preset.
                Loading = true;
                CorrectHash(_hash);
                // This reads back the entry that CorrectHash has just written under _hash, and it
                // is cloned so later edits do not change the stored entry.
                imgCatcherData Work = (imgCatcherData)InternClasses.Instances.ProjectData[_hash];
                _myWork = Work.Clone();
                LoadControls();
                Loading = false;
                SendEvent();

            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Saves the current settings as a preset. _myWork is handed over directly, not as a
            // clone.
            GlobalDialogs.ModulSaver dlg = new GlobalDialogs.ModulSaver();
            dlg.Hash = _hash;
            dlg.Data = _myWork;
            dlg.Cat = "cat.eyecatcher";

            // The saver gets the cropped eyecatcher.org.jpg, not the uncut eyecatcher.jpg.
            dlg.WorkImage = "eyecatcher.org.jpg";
            dlg.Modul = this.Name;

            dlg.ShowDialog();

        }

        /// <summary>
        /// Parallax changes ask only for HTML, not for new images.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.Parallax = checkBox1.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // Opens a slider for ParallaxAdjustA with the range 0 to 100 and reset allowed. Each
            // click creates a new popup.
            PopUps.numPopUp x = new PopUps.numPopUp();
            x.Reset = true;
            x.Value = _myWork.ParallaxAdjustA;
            x.Min = 0;
            x.Max = 100;
            x.DontSend = true;
            x.NumericSliderChanged -= new PopUps.numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged);
            x.NumericSliderChanged += new PopUps.numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged);
            x.ShowDialog();
        }

        void pop_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.ParallaxAdjustA = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }
        /// <summary>
        /// Receives the slider value opened by pictureBox4 and writes it to ParallaxAdjustB with an
        /// HTML update.
        /// </summary>
        void pop1_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.ParallaxAdjustB = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Mirrors pictureBox3_Click for ParallaxAdjustB, with the same range of 0 to 100.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp x = new PopUps.numPopUp();
            x.Reset = true;
            x.Value = _myWork.ParallaxAdjustB;
            x.Min = 0;
            x.DontSend = true;
            x.Max = 100;
            x.NumericSliderChanged -= new PopUps.numPopUp.NumericSliderChangedHandler(pop1_NumericSliderChanged);
            x.NumericSliderChanged += new PopUps.numPopUp.NumericSliderChangedHandler(pop1_NumericSliderChanged);
            x.ShowDialog();
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // This becomes the new baseline for the Save/Cancel comparison. A clone of _myWork is
            // stored in ProjectData under the hash of the selected tree node.
            _inComing = _myWork.Clone();	// remember new position
            InternClasses.Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            // SelectedModulNode.Tag must hold a ModultreeStruct, because the cast has no check.
            // The key comes from that node, not from _hash.
            InternClasses.ModultreeStruct Struct = (InternClasses.ModultreeStruct)InternClasses.Instances.SelectedModulNode.Tag;
            InternClasses.Instances.ProjectData[Struct.Hash] = _myWork.Clone();
        }

        /// <summary>
        /// Reverts to the baseline. A clone is used so that further edits never change _inComing.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            _myWork = _inComing.Clone();
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            InternClasses.Instances.MustSave = false;
            // Without Loading, refilling the controls would raise one event per control before the
            // final SendEvent.
            Loading = true;
            LoadControls();
            Loading = false;
            SendEvent();
        }

        private void MakeImages()
        {
        }
        /// <summary>
        /// Switching multi image asks for both new HTML and new images.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            MakeImages();
            _myWork.MultiImage = checkBox2.Checked;
            _myWork.UpdateHtml = true;
            _myWork.UpdateImages = true;
            SendEvent();
        }

        /// <summary>
        /// Index to mode must match LoadControls and the order the comboBox3 items are added in
        /// Load. The toolbar takes focus afterwards, which moves it off the list.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any other index, such as -1 with nothing selected, keeps the old WrapperMode but
            // still sends an event.
            if (comboBox3.SelectedIndex == 0) _myWork.WrapperMode = "full";
            if (comboBox3.SelectedIndex == 1) _myWork.WrapperMode = "full-strip";
            if (comboBox3.SelectedIndex == 2) _myWork.WrapperMode = "strip";
            MakeImages();
            _myWork.UpdateHtml = true;
            _myWork.UpdateImages = true;
            SendEvent();
            // Focus moves to the toolbar after the event has been sent.
            toolStrip1.Focus();
        }

        /// <summary>
        /// Re-crops the image. The crop rectangle starts at the full size of eyecatcher.org.jpg, or
        /// of the master's file in a slave sub design, while the pixels shown come from
        /// eyecatcher.jpg.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Without eyecatcher.org.jpg in the work path, the method returns before any dialog,
            // even in a slave sub design that reads the master's file.
            if (File.Exists(Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg") == false) return;
            Image img = null;
            //==========
            try
            {
                if (InternClasses.SubDesigns.SubDesignMode == true && InternClasses.SubDesigns.SubDesignMaster == false)
                    img = Image.FromFile(InternClasses.SubDesigns.MasterPath + @"eyecatcher.org.jpg");
                else
                    img = Image.FromFile(Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg");
            }
            catch { }
            if (img != null)
            {
                FX_Dialogs.EyeCutter cut = new FX_Dialogs.EyeCutter();
                cut.RectHeight = img.Height;
                cut.RectWidth = img.Width;
                cut.RectX = 0;
                cut.RectY = 0;
                cut.Zoom = 100;
                FileStream stream = File.OpenRead(Settings.MyProjectWorkPath + @"\eyecatcher.jpg");
                Image img2;
                // new Bitmap copies the pixels, so img2 stays usable after the decoded image is
                // disposed and the stream is closed below.
                using (Image streamImg = Image.FromStream(stream)) img2 = new Bitmap(streamImg);
                cut.Img = img2;
                // img is needed only for its width and height, so it is disposed before the dialog
                // opens.
                img.Dispose();
                stream.Close();
                cut.ShowDialog();
                // Any result other than "ok" leaves every file and setting unchanged.
                if (cut.Ret == "ok")
                {
                    Application.DoEvents();
                    // The image is resized by the zoom before cropping, so the selection rectangle
                    // is in the zoomed coordinates. Zoom 100 means no resize.
                    if (cut.Zoom != 100)
                    {
                        ObroRa.CropControl CropControl = new ObroRa.CropControl();
                        img2 = CropControl.ResizeImg(img2, cut.Zoom);
                    }
                    Rectangle selection = new Rectangle(cut.RectX, cut.RectY, cut.RectWidth, cut.RectHeight);
                    // The selection comes straight from the cutter's rectangle values after its
                    // dialog closes.
                    img2 = Utilities.Graphic.CropImage(img2, selection);
                    // The cropped result overwrites eyecatcher.org.jpg, which the hash below is
                    // computed from.
                    img2.Save(Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    //*****************************************************
                    string[] files = Directory.GetFiles(Settings.MyHtmlPath + @"\assets\ti\", "*.ec.jpg");
                    for (int i = 0; i < files.Length; i++)
                    {
                        FileInfo fif = new FileInfo(files[i]);
                        File.Delete(fif.FullName);
                    }
                    // ImageHash is "e-" plus 10 characters of the MD5 text, starting at index 3.
                    // For a 32 character hex digest, that is characters 3 through 12, giving a 12
                    // character value such as "e-" followed by 10 hex digits. The hash text must
                    // be at least 13 characters long.
                    string md5Code = InternClasses.Functions.GetMd5Hash(Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg");
                    _myWork.ImageHash = "e-" + md5Code.Substring(3, 10);
                    //***********************************
                    MakeImages();
                    // As with quality, the placeholder is switched off silently and a single event
                    // asks for new HTML and images.
                    Loading = true;
                    checkBox3.Checked = false;
                    _myWork.Placeholder = false;
                    _myWork.UpdateHtml = true;
                    _myWork.UpdateImages = true;
                    Loading = false;
                    SendEvent();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Imports a user image. Only the .jpg extension is accepted, compared case-insensitively,
        /// so ".jpeg" is rejected.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Imports a user image: the browser dialog, the .jpg check, the optional cut to the
            // master's size, then the file copies, the cache clear and the new hash.
            Application.DoEvents();
            ImportDialogs.ImageBrowser dlg = new ImportDialogs.ImageBrowser();
            dlg.LanguageFile = LangCtrl.Language.LanguagePath + "imageedits.ini";
            // Importpath ends with a backslash here, which is why the file name is appended
            // directly at the selection below.
            dlg.Importpath = DataObjects.ProgramPathes.UserImages + @"\";
            dlg.MultipleSelect = false;
            dlg.EnableDelete = false;
            dlg.ShowDialog();
            // Any result other than "ok" does nothing.
            if (dlg.Ret != "ok")
            {
            }
            else
            {
                // MultipleSelect is false, so only the first name is used.
                string filename = dlg.Importpath + dlg.FileNameOrg[0];
                FileInfo f = new FileInfo(filename);
                // ToLower makes the check case-insensitive, so "Photo.JPG" passes and "photo.png"
                // shows the message.
                if (f.Extension.ToLower() != ".jpg")
                {
                    MyDialogs.InfoForm mdlg = new MyDialogs.InfoForm();
                    mdlg.Message = Lg.GetMessage("_just_jpeg");
                    mdlg.ShowDialog();
                }
                else
                {
                    // In any sub design, a new image whose size differs from the master's
                    // eyecatcher.org.jpg has to be cut to the master's size. The master is asked
                    // first, while a slave is always sent to the cutter.
                    if (InternClasses.SubDesigns.SubDesignMode == true)
                    {
                        Image img2 = null;
                        try
                        {
                            // The master image is read into memory and decoded from a
                            // MemoryStream, so the master file is not held open by the Image.
                            img2 = Image.FromStream(new MemoryStream(File.ReadAllBytes(InternClasses.SubDesigns.MasterPath + @"eyecatcher.org.jpg")));
                        }
                        catch { }
                        Image img = Image.FromFile(f.FullName);
                        if (img2 != null)
                        {
                            // When the sizes match, or the master declines the cut, the file is
                            // copied unchanged.
                            if (img2.Width != img.Width || img2.Height != img.Height)
                            {
                                bool answer = false;
                                // Only the master is asked. A slave must match the master's size,
                                // so answer is forced to true.
                                if (InternClasses.SubDesigns.SubDesignMaster == true)
                                {
                                    MyDialogs.TriState tri = new MyDialogs.TriState();
                                    tri.ButtonSet = MyDialogs.ButtonSets.YesNo;
                                    tri.ConfirmIcon = MyDialogs.ConfirmIcons.Question;
                                    tri.Message = LangCtrl.Language.GetComText("_eye_cutting_info");
                                    tri.ShowDialog();
                                    if (tri.DialogResult == DialogResult.Yes) answer = true;
                                }
                                else answer = true;
                                if (answer == true)
                                {
                                    FX_Dialogs.EyeCutter cut = new FX_Dialogs.EyeCutter();
                                    // The crop rectangle starts at the master's full size, so the
                                    // default selection already has the required dimensions.
                                    cut.RectHeight = img2.Height;
                                    cut.RectWidth = img2.Width;
                                    cut.RectX = 0;
                                    cut.RectY = 0;
                                    cut.Zoom = 100;
                                    FileStream stream = File.OpenRead(f.FullName);
                                    Image img3 = Image.FromStream(stream);
                                    cut.Img = img3;
                                    // The cutter receives the file path as well as the decoded
                                    // image.
                                    cut.ImgFile = f.FullName;
                                    img2.Dispose();
                                    img.Dispose();
                                    cut.ShowDialog();
                                    if (cut.Ret == "ok")
                                    {
                                        Application.DoEvents();
                                        if (cut.Zoom != 100)
                                        {
                                            ObroRa.CropControl CropControl = new ObroRa.CropControl();
                                            img3 = CropControl.ResizeImg(img3, cut.Zoom);
                                        }
                                        Rectangle selection = new Rectangle(cut.RectX, cut.RectY, cut.RectWidth, cut.RectHeight);
                                        img3 = Utilities.Graphic.CropImage(img3, selection);
                                        Utilities.Graphic.SaveImage(Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg", img3);
                                    }
                                }
                                else File.Copy(f.FullName, Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg", true);
                            }
                            else
                            {
                                File.Copy(f.FullName, Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg", true);
                            }
                        }
                        else File.Copy(f.FullName, Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg", true);

                    }
                    //========================================================
                    else
                    {
                        File.Copy(f.FullName, Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg", true);
                    }

                    // eyecatcher.jpg always gets the uncut import, so a later re-crop through
                    // button2 starts again from the full image.
                    File.Copy(f.FullName, Settings.MyProjectWorkPath + @"\eyecatcher.jpg", true);
                    //*****************************************************
                    string[] files = Directory.GetFiles(Settings.MyHtmlPath + @"\assets\ti\", "*.ec.jpg");
                    for (int i = 0; i < files.Length; i++)
                    {
                        FileInfo fif = new FileInfo(files[i]);
                        File.Delete(fif.FullName);
                    }
                    // The hash is taken from eyecatcher.org.jpg after the copy or the cut, so it
                    // follows the image the page will use.
                    string md5Code = InternClasses.Functions.GetMd5Hash(Settings.MyProjectWorkPath + @"\eyecatcher.org.jpg");
                    _myWork.ImageHash = "e-" + md5Code.Substring(3, 10);
                    //***********************************
                    MakeImages();
                    // As in button2_Click, the placeholder is switched off silently and one event
                    // asks for new HTML and images.
                    Loading = true;
                    checkBox3.Checked = false;
                    _myWork.Placeholder = false;
                    _myWork.UpdateHtml = true;
                    _myWork.UpdateImages = true;
                    Loading = false;
                    SendEvent();
                }
            }
        }
        /// <summary>
        /// Clears the cached *.ec.jpg images and asks for new HTML and images in one event,
        /// switching the placeholder off on the way.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string[] files = Directory.GetFiles(Settings.MyHtmlPath + @"\assets\ti\", "*.ec.jpg");
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fif = new FileInfo(files[i]);
                File.Delete(fif.FullName);
            }
            // Loading keeps checkBox3's handler from sending its own event before the single
            // SendEvent below.
            Loading = true;
            checkBox3.Checked = false;
            _myWork.Placeholder = false;
            _myWork.UpdateHtml = true;
            _myWork.UpdateImages = true;
            Loading = false;
            SendEvent();
        }

        /// <summary>
        /// Ignore guards the forced uncheck below. Without it, resetting Checked would enter this
        /// handler again and show the message twice.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (Ignore == true) return;

            //=========Wurde ein Bild geladen ?
            if (_myWork.ImageHash == "-")
            {
                MyDialogs.cForm.InfoBox(Lg.GetMessage("_eyecatcher") + Environment.NewLine + Lg.GetMessage("_no_image"), MyDialogs.ConfirmIcons.Info);
                // Unchecking the box re-enters this handler, which Ignore makes return at once.
                Ignore = true;
                checkBox3.Checked = false;
                Ignore = false;
                return;
            }
            // The enabled states below follow the new value, so unchecking disables the height
            // popup, panel1 and checkBox6 again.
            _myWork.Placeholder = checkBox3.Checked;
            // The placeholder height, the color panel and checkBox6 are usable only while a
            // placeholder is active.
            popupControl1.Enabled = _myWork.Placeholder;
            checkBox6.Enabled = _myWork.Placeholder;
            panel1.Enabled = _myWork.Placeholder;
            _myWork.UpdateHtml = true;
            _myWork.UpdateImages = true;
            SendEvent();
        }
        /// <summary>
        /// Set and read only inside checkBox3_CheckedChanged.
        /// </summary>
        bool Ignore = false;
        /// <summary>
        /// The parallax speed is limited to 10 through 100 and offers no reset, unlike the other
        /// sliders.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp x = new PopUps.numPopUp();
            x.Reset = false;
            x.Value = _myWork.ParallaxSpeed;
            x.Min = 10;
            x.DontSend = true;
            x.Max = 100;
            // Removing before adding keeps a single subscription on this popup. DontSend is set to
            // true before the handler is attached.
            x.NumericSliderChanged -= new PopUps.numPopUp.NumericSliderChangedHandler(popsp_NumericSliderChanged);
            x.NumericSliderChanged += new PopUps.numPopUp.NumericSliderChangedHandler(popsp_NumericSliderChanged);
            x.ShowDialog();
        }
        /// <summary>
        /// Receives the speed from the pictureBox5 slider and asks for an HTML update only.
        /// </summary>
        void popsp_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.ParallaxSpeed = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// The top margin ranges from -20 to 100. The label is rebuilt by putting the value in
        /// place of "{0}", for example "{0}" becomes "-20".
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp x = new PopUps.numPopUp();
            x.Reset = true;
            x.Value = _myWork.MarginTop;
            x.Min = -20;
            x.DontSend = true;
            x.Max = 100;
            x.NumericSliderChanged -= new PopUps.numPopUp.NumericSliderChangedHandler(popmt_NumericSliderChanged);
            x.NumericSliderChanged += new PopUps.numPopUp.NumericSliderChangedHandler(popmt_NumericSliderChanged);
            x.ShowDialog();
        }
        /// <summary>
        /// Margin changes raise an event without UpdateHtml or UpdateImages.
        /// </summary>
        void popmt_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            // The label is rebuilt at once, because LoadControls is not run again after a slider
            // change.
            _myWork.MarginTop = e.Value;
            label5.Text = LangCtrl.Language.GetComText("_topmargin").Replace("{0}", _myWork.MarginTop.ToString());
            SendEvent();
        }

        /// <summary>
        /// Bottom margin counterpart of pictureBox2_Click, with the same range of -20 to 100 and
        /// reset allowed.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp x = new PopUps.numPopUp();
            x.Reset = true;
            x.Value = _myWork.MarginBottom;
            x.Min = -20;
            x.DontSend = true;
            x.Max = 100;
            x.NumericSliderChanged -= new PopUps.numPopUp.NumericSliderChangedHandler(popmb_NumericSliderChanged);
            x.NumericSliderChanged += new PopUps.numPopUp.NumericSliderChangedHandler(popmb_NumericSliderChanged);
            x.ShowDialog();
        }
        void popmb_NumericSliderChanged(object sender, TelveTia.IntChangedArgs e)
        {
            // Like the top margin, this sends no update flags and refreshes label6 from the "{0}"
            // template.
            _myWork.MarginBottom = e.Value;
            label6.Text = LangCtrl.Language.GetComText("_bottommargin").Replace("{0}", _myWork.MarginBottom.ToString());
            SendEvent();
        }
        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The switchable flags send no update flags. In a slave instance, Load disables their
        /// group box.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.Switchable = checkBox4.Checked;
            SendEvent();
        }

        /// <summary>
        /// Writes the checkbox state straight into ParaSwitchable and sends the event.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.ParaSwitchable = checkBox5.Checked;
            SendEvent();
        }

        private void eyeOverlay1_Load(object sender, EventArgs e)
        {

        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // The table of contents is opened first and then the topic helpID, which is looked up
            // from "edit.cat.eyecatcher." plus the control name.
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }

        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The order of the items in comboBox6 defines the stored CatcherVisible values, 0
            // through 3.
            toolStrip1.Focus();
            // A SelectedIndex of -1, with nothing selected, would be stored as is.
            _myWork.CatcherVisible = comboBox6.SelectedIndex;
            _myWork.UpdateHtml = true;
            SendEvent();

        }

        /// <summary>
        /// Holds the designer components created with it, such as the context menu and the image
        /// list, so that Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the designer components container is disposed here. The base class disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and its designer defaults. The checkbox, combo box, button,
        /// picture box, toolbar and menu handlers are wired here, so they are live during
        /// LoadControls. The child editors' handlers are attached later, in Load. The Save and
        /// Cancel buttons, popupControl1, panel1, checkBox6 and button2 start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(imgCatcher));
            DataObjects.BorderData borderData1 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData1 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData2 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData3 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData4 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData5 = new DataObjects.BorderItemData();
            DataObjects.RadiusData radiusData1 = new DataObjects.RadiusData();
            EyeOverlayData eyeOverlayData1 = new EyeOverlayData();
            EyeFadeOverlayData eyeFadeOverlayData1 = new EyeFadeOverlayData();
            DataObjects.Advanced advanced1 = new DataObjects.Advanced();
            H1OverlayData h1OverlayData1 = new H1OverlayData();
            DataObjects.BorderData borderData2 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData6 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData7 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData8 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData9 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData10 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData1 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData2 = new DataObjects.RadiusData();
            DataObjects.Advanced advanced2 = new DataObjects.Advanced();
            ModulOverlayData modulOverlayData1 = new ModulOverlayData();
            DataObjects.Advanced advanced3 = new DataObjects.Advanced();
            MoveOverlayData moveOverlayData1 = new MoveOverlayData();
            DataObjects.Advanced advanced4 = new DataObjects.Advanced();
            EyeOverlayData eyeOverlayData2 = new EyeOverlayData();
            EyeFadeOverlayData eyeFadeOverlayData2 = new EyeFadeOverlayData();
            DataObjects.Advanced advanced5 = new DataObjects.Advanced();
            H1OverlayData h1OverlayData2 = new H1OverlayData();
            DataObjects.BorderData borderData3 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData11 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData12 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData13 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData14 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData15 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData2 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData3 = new DataObjects.RadiusData();
            DataObjects.Advanced advanced6 = new DataObjects.Advanced();
            ModulOverlayData modulOverlayData2 = new ModulOverlayData();
            DataObjects.Advanced advanced7 = new DataObjects.Advanced();
            MoveOverlayData moveOverlayData2 = new MoveOverlayData();
            DataObjects.Advanced advanced8 = new DataObjects.Advanced();
            EyeOverlayData eyeOverlayData3 = new EyeOverlayData();
            EyeFadeOverlayData eyeFadeOverlayData3 = new EyeFadeOverlayData();
            DataObjects.Advanced advanced9 = new DataObjects.Advanced();
            H1OverlayData h1OverlayData3 = new H1OverlayData();
            DataObjects.BorderData borderData4 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData16 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData17 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData18 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData19 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData20 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData3 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData4 = new DataObjects.RadiusData();
            DataObjects.Advanced advanced10 = new DataObjects.Advanced();
            ModulOverlayData modulOverlayData3 = new ModulOverlayData();
            DataObjects.Advanced advanced11 = new DataObjects.Advanced();
            MoveOverlayData moveOverlayData3 = new MoveOverlayData();
            DataObjects.Advanced advanced12 = new DataObjects.Advanced();
            EyeOverlayData eyeOverlayData4 = new EyeOverlayData();
            EyeFadeOverlayData eyeFadeOverlayData4 = new EyeFadeOverlayData();
            DataObjects.Advanced advanced13 = new DataObjects.Advanced();
            H1OverlayData h1OverlayData4 = new H1OverlayData();
            DataObjects.BorderData borderData5 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData21 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData22 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData23 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData24 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData25 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData4 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData5 = new DataObjects.RadiusData();
            DataObjects.Advanced advanced14 = new DataObjects.Advanced();
            ModulOverlayData modulOverlayData4 = new ModulOverlayData();
            DataObjects.Advanced advanced15 = new DataObjects.Advanced();
            MoveOverlayData moveOverlayData4 = new MoveOverlayData();
            DataObjects.Advanced advanced16 = new DataObjects.Advanced();
            EyeOverlayData eyeOverlayData5 = new EyeOverlayData();
            EyeFadeOverlayData eyeFadeOverlayData5 = new EyeFadeOverlayData();
            DataObjects.Advanced advanced17 = new DataObjects.Advanced();
            H1OverlayData h1OverlayData5 = new H1OverlayData();
            DataObjects.BorderData borderData6 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData26 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData27 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData28 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData29 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData30 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData5 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData6 = new DataObjects.RadiusData();
            DataObjects.Advanced advanced18 = new DataObjects.Advanced();
            ModulOverlayData modulOverlayData5 = new ModulOverlayData();
            DataObjects.Advanced advanced19 = new DataObjects.Advanced();
            MoveOverlayData moveOverlayData5 = new MoveOverlayData();
            DataObjects.Advanced advanced20 = new DataObjects.Advanced();
            EyeOverlayData eyeOverlayData6 = new EyeOverlayData();
            EyeFadeOverlayData eyeFadeOverlayData6 = new EyeFadeOverlayData();
            DataObjects.Advanced advanced21 = new DataObjects.Advanced();
            H1OverlayData h1OverlayData6 = new H1OverlayData();
            DataObjects.BorderData borderData7 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData31 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData32 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData33 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData34 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData35 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData6 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData7 = new DataObjects.RadiusData();
            DataObjects.Advanced advanced22 = new DataObjects.Advanced();
            ModulOverlayData modulOverlayData6 = new ModulOverlayData();
            DataObjects.Advanced advanced23 = new DataObjects.Advanced();
            MoveOverlayData moveOverlayData6 = new MoveOverlayData();
            DataObjects.Advanced advanced24 = new DataObjects.Advanced();
            EyeOverlayData eyeOverlayData7 = new EyeOverlayData();
            EyeFadeOverlayData eyeFadeOverlayData7 = new EyeFadeOverlayData();
            DataObjects.Advanced advanced25 = new DataObjects.Advanced();
            H1OverlayData h1OverlayData7 = new H1OverlayData();
            DataObjects.BorderData borderData8 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData36 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData37 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData38 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData39 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData40 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData7 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData8 = new DataObjects.RadiusData();
            DataObjects.Advanced advanced26 = new DataObjects.Advanced();
            ModulOverlayData modulOverlayData7 = new ModulOverlayData();
            DataObjects.Advanced advanced27 = new DataObjects.Advanced();
            MoveOverlayData moveOverlayData7 = new MoveOverlayData();
            DataObjects.Advanced advanced28 = new DataObjects.Advanced();
            EyeOverlayData eyeOverlayData8 = new EyeOverlayData();
            EyeFadeOverlayData eyeFadeOverlayData8 = new EyeFadeOverlayData();
            DataObjects.Advanced advanced29 = new DataObjects.Advanced();
            H1OverlayData h1OverlayData8 = new H1OverlayData();
            DataObjects.BorderData borderData9 = new DataObjects.BorderData();
            DataObjects.BorderItemData borderItemData41 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData42 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData43 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData44 = new DataObjects.BorderItemData();
            DataObjects.BorderItemData borderItemData45 = new DataObjects.BorderItemData();
            DataObjects.PaddingData paddingData8 = new DataObjects.PaddingData();
            DataObjects.RadiusData radiusData9 = new DataObjects.RadiusData();
            DataObjects.Advanced advanced30 = new DataObjects.Advanced();
            ModulOverlayData modulOverlayData8 = new ModulOverlayData();
            DataObjects.Advanced advanced31 = new DataObjects.Advanced();
            MoveOverlayData moveOverlayData8 = new MoveOverlayData();
            DataObjects.Advanced advanced32 = new DataObjects.Advanced();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.strShadow1 = new TelveTia.strShadow();
            this.strBorder1 = new TelveTia.strBorder();
            this.strRadius1 = new TelveTia.strRadius();
            this.strBackground1 = new TelveTia.strBackground();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.popupControl2 = new VisualTemplateDesigner.Components.PopupControl();
            this.button3 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.strColorCtrl1 = new TelveTia.strColorCtrl();
            this.strColorCtrl2 = new TelveTia.strColorCtrl();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.infoPopup1 = new VisualTemplateDesigner.Components.InfoPopup();
            this.popupControl1 = new VisualTemplateDesigner.Components.PopupControl();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.eyeOverlay1 = new VisualTemplateDesigner.Components.EyeOverlay();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 259);
            this.panel2.TabIndex = 10;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(11, 97);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 18);
            this.checkBox1.TabIndex = 33;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // strShadow1
            // 
            this.strShadow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strShadow1.Data = ((DataObjects.ShadowData)(resources.GetObject("strShadow1.Data")));
            this.strShadow1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.strShadow1.Location = new System.Drawing.Point(395, 89);
            this.strShadow1.Name = "strShadow1";
            this.strShadow1.Size = new System.Drawing.Size(150, 26);
            this.strShadow1.TabIndex = 32;
            this.strShadow1.TooltipText = "";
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
            this.strBorder1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.strBorder1.Location = new System.Drawing.Point(395, 37);
            this.strBorder1.Name = "strBorder1";
            this.strBorder1.Size = new System.Drawing.Size(150, 25);
            this.strBorder1.TabIndex = 31;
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
            this.strRadius1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.strRadius1.Location = new System.Drawing.Point(395, 63);
            this.strRadius1.Name = "strRadius1";
            this.strRadius1.Size = new System.Drawing.Size(150, 20);
            this.strRadius1.TabIndex = 30;
            this.strRadius1.TooltipText = "";
            // 
            // strBackground1
            // 
            this.strBackground1.Caption = "";
            this.strBackground1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strBackground1.Data = ((DataObjects.BackgroundData)(resources.GetObject("strBackground1.Data")));
            this.strBackground1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.strBackground1.ImageFile = "___working___.png";
            this.strBackground1.Location = new System.Drawing.Point(395, 11);
            this.strBackground1.Name = "strBackground1";
            this.strBackground1.PreFix = "";
            this.strBackground1.Size = new System.Drawing.Size(150, 18);
            this.strBackground1.TabIndex = 29;
            // 
            // label6
            // 
            this.label6.AutoEllipsis = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Location = new System.Drawing.Point(33, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(136, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "label6";
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Location = new System.Drawing.Point(33, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(136, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "label5";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(4, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(779, 255);
            this.tabControl1.TabIndex = 34;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.popupControl2);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.infoPopup1);
            this.tabPage1.Controls.Add(this.popupControl1);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.checkBox3);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.comboBox3);
            this.tabPage1.Controls.Add(this.checkBox2);
            this.tabPage1.Controls.Add(this.strBackground1);
            this.tabPage1.Controls.Add(this.checkBox1);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.strShadow1);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.strBorder1);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.strRadius1);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(771, 228);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(392, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 61;
            this.label7.Text = "label7";
            // 
            // popupControl2
            // 
            this.popupControl2.AllowReset = true;
            this.popupControl2.BackColor = System.Drawing.Color.Transparent;
            this.popupControl2.Caption = "Caption";
            this.popupControl2.Default = 70;
            this.popupControl2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.popupControl2.ForeColor = System.Drawing.Color.Black;
            this.popupControl2.Image = global::VisualTemplateDesigner.Properties.Resources.Picture;
            this.popupControl2.Location = new System.Drawing.Point(11, 155);
            this.popupControl2.Max = 100;
            this.popupControl2.Min = 20;
            this.popupControl2.Name = "popupControl2";
            this.popupControl2.Size = new System.Drawing.Size(164, 22);
            this.popupControl2.TabIndex = 60;
            this.popupControl2.Value = 70;
            // 
            // button3
            // 
            this.button3.Image = global::VisualTemplateDesigner.Properties.Resources.Refresh;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.Location = new System.Drawing.Point(185, 151);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(183, 23);
            this.button3.TabIndex = 59;
            this.button3.Text = "button3jljlj";
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.strColorCtrl1);
            this.panel1.Controls.Add(this.strColorCtrl2);
            this.panel1.Controls.Add(this.checkBox6);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(654, 112);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(338, 32);
            this.panel1.TabIndex = 58;
            // 
            // strColorCtrl1
            // 
            this.strColorCtrl1.AllowOpacity = false;
            this.strColorCtrl1.AllowTransparent = false;
            this.strColorCtrl1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.strColorCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.strColorCtrl1.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl1.ColorData")));
            this.strColorCtrl1.CssColor = "#FFFFFF";
            this.strColorCtrl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl1.Location = new System.Drawing.Point(3, 14);
            this.strColorCtrl1.Name = "strColorCtrl1";
            this.strColorCtrl1.Opacity = 100;
            this.strColorCtrl1.ShowPalettes = true;
            this.strColorCtrl1.Size = new System.Drawing.Size(13, 13);
            this.strColorCtrl1.TabIndex = 56;
            // 
            // strColorCtrl2
            // 
            this.strColorCtrl2.AllowOpacity = false;
            this.strColorCtrl2.AllowTransparent = false;
            this.strColorCtrl2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.strColorCtrl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorCtrl2.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.strColorCtrl2.ColorData = ((DataObjects.ColorData)(resources.GetObject("strColorCtrl2.ColorData")));
            this.strColorCtrl2.CssColor = "#FFFFFF";
            this.strColorCtrl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.strColorCtrl2.Location = new System.Drawing.Point(27, 13);
            this.strColorCtrl2.Name = "strColorCtrl2";
            this.strColorCtrl2.Opacity = 100;
            this.strColorCtrl2.ShowPalettes = true;
            this.strColorCtrl2.Size = new System.Drawing.Size(13, 14);
            this.strColorCtrl2.TabIndex = 57;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Enabled = false;
            this.checkBox6.Location = new System.Drawing.Point(49, 11);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(80, 18);
            this.checkBox6.TabIndex = 55;
            this.checkBox6.Text = "checkBox6";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // infoPopup1
            // 
            this.infoPopup1.BackColor = System.Drawing.Color.Transparent;
            this.infoPopup1.Caption = "Caption";
            this.infoPopup1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.infoPopup1.ForeColor = System.Drawing.Color.Black;
            this.infoPopup1.Location = new System.Drawing.Point(533, 150);
            this.infoPopup1.Message = "Message";
            this.infoPopup1.Name = "infoPopup1";
            this.infoPopup1.Size = new System.Drawing.Size(17, 18);
            this.infoPopup1.TabIndex = 54;
            // 
            // popupControl1
            // 
            this.popupControl1.AllowReset = true;
            this.popupControl1.BackColor = System.Drawing.Color.Transparent;
            this.popupControl1.Caption = "CB-Min-Width";
            this.popupControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.popupControl1.Default = 400;
            this.popupControl1.Enabled = false;
            this.popupControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.popupControl1.ForeColor = System.Drawing.Color.Black;
            this.popupControl1.Image = global::VisualTemplateDesigner.Properties.Resources.height;
            this.popupControl1.Location = new System.Drawing.Point(558, 150);
            this.popupControl1.Max = 1200;
            this.popupControl1.Min = 0;
            this.popupControl1.Name = "popupControl1";
            this.popupControl1.Size = new System.Drawing.Size(162, 19);
            this.popupControl1.TabIndex = 53;
            this.popupControl1.Value = 400;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Image = global::VisualTemplateDesigner.Properties.Resources.CutHS;
            this.button2.Location = new System.Drawing.Point(344, 121);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(24, 23);
            this.button2.TabIndex = 39;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(534, 124);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(80, 18);
            this.checkBox3.TabIndex = 38;
            this.checkBox3.Text = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(395, 121);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(133, 23);
            this.button1.TabIndex = 35;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "label3";
            // 
            // comboBox3
            // 
            this.comboBox3.BackColor = System.Drawing.Color.White;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.ForeColor = System.Drawing.Color.Black;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(185, 63);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(183, 22);
            this.comboBox3.TabIndex = 17;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(11, 121);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(80, 18);
            this.checkBox2.TabIndex = 34;
            this.checkBox2.Text = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(11, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 25;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(11, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.eyeOverlay1);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(771, 228);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            // 
            // eyeOverlay1
            // 
            this.eyeOverlay1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eyeOverlay1.BackColor = System.Drawing.Color.White;
            this.eyeOverlay1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.eyeOverlay1.ForeColor = System.Drawing.Color.Black;
            this.eyeOverlay1.Hash = "";
            this.eyeOverlay1.Location = new System.Drawing.Point(0, 0);
            this.eyeOverlay1.Name = "eyeOverlay1";
            eyeOverlayData1.Active = false;
            eyeOverlayData1.Animate = "none";
            eyeOverlayData1.AnimateDelay = "none";
            eyeOverlayData1.AnimateRepeat = "none";
            eyeOverlayData1.AnimateSpeed = "normal";
            eyeOverlayData1.Name = "";
            eyeOverlayData1.Position = "BL";
            eyeOverlayData1.Type = "h1";
            eyeFadeOverlayData1.LeftActive = false;
            eyeFadeOverlayData1.LeftBackground = ((DataObjects.BackgroundData)(resources.GetObject("eyeFadeOverlayData1.LeftBackground")));
            eyeFadeOverlayData1.LeftWidth = 20;
            eyeFadeOverlayData1.RightActive = false;
            eyeFadeOverlayData1.RightBackground = ((DataObjects.BackgroundData)(resources.GetObject("eyeFadeOverlayData1.RightBackground")));
            eyeFadeOverlayData1.RightWidth = 20;
            advanced1.Overflow = "";
            advanced1.zIndex = 1;
            advanced1.zIndexActive = false;
            eyeFadeOverlayData1.Zindex = advanced1;
            eyeOverlayData1.TypeEyefader = eyeFadeOverlayData1;
            h1OverlayData1.Background = ((DataObjects.BackgroundData)(resources.GetObject("h1OverlayData1.Background")));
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
            h1OverlayData1.Border = borderData2;
            h1OverlayData1.H1Font = ((DataObjects.FontData)(resources.GetObject("h1OverlayData1.H1Font")));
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
            h1OverlayData1.Padding = paddingData1;
            radiusData2.Active = false;
            radiusData2.BottomLeft = 0;
            radiusData2.BottomRight = 0;
            radiusData2.EditMode = "edit";
            radiusData2.Mode = 0;
            radiusData2.TopLeft = 0;
            radiusData2.TopRight = 0;
            h1OverlayData1.Radius = radiusData2;
            h1OverlayData1.Shadow = ((DataObjects.ShadowData)(resources.GetObject("h1OverlayData1.Shadow")));
            h1OverlayData1.UpdateHtml = false;
            h1OverlayData1.UserCss = "";
            h1OverlayData1.Visibility = "always";
            h1OverlayData1.X = 10;
            h1OverlayData1.Y = 30;
            advanced2.Overflow = "";
            advanced2.zIndex = 1;
            advanced2.zIndexActive = false;
            h1OverlayData1.Zindex = advanced2;
            eyeOverlayData1.TypeH1Para = h1OverlayData1;
            modulOverlayData1.File = "empty.dummy.php";
            modulOverlayData1.Modul = "empty";
            modulOverlayData1.X = 10;
            modulOverlayData1.Y = 30;
            advanced3.Overflow = "";
            advanced3.zIndex = 1;
            advanced3.zIndexActive = false;
            modulOverlayData1.Zindex = advanced3;
            eyeOverlayData1.TypeModulPara = modulOverlayData1;
            moveOverlayData1.AnimateRepeat = "10";
            moveOverlayData1.AnimateSpeed = "normal";
            moveOverlayData1.Arrow = "angle";
            moveOverlayData1.ArrowColor = ((DataObjects.ColorData)(resources.GetObject("moveOverlayData1.ArrowColor")));
            moveOverlayData1.X = 10;
            moveOverlayData1.Y = 30;
            advanced4.Overflow = "";
            advanced4.zIndex = 1;
            advanced4.zIndexActive = false;
            moveOverlayData1.Zindex = advanced4;
            eyeOverlayData1.TypeMoveToPara = moveOverlayData1;
            eyeOverlayData1.Update = false;
            this.eyeOverlay1.Overlay1 = eyeOverlayData1;
            eyeOverlayData2.Active = false;
            eyeOverlayData2.Animate = "none";
            eyeOverlayData2.AnimateDelay = "none";
            eyeOverlayData2.AnimateRepeat = "none";
            eyeOverlayData2.AnimateSpeed = "normal";
            eyeOverlayData2.Name = "";
            eyeOverlayData2.Position = "BL";
            eyeOverlayData2.Type = "h1";
            eyeFadeOverlayData2.LeftActive = false;
            eyeFadeOverlayData2.LeftBackground = ((DataObjects.BackgroundData)(resources.GetObject("eyeFadeOverlayData2.LeftBackground")));
            eyeFadeOverlayData2.LeftWidth = 20;
            eyeFadeOverlayData2.RightActive = false;
            eyeFadeOverlayData2.RightBackground = ((DataObjects.BackgroundData)(resources.GetObject("eyeFadeOverlayData2.RightBackground")));
            eyeFadeOverlayData2.RightWidth = 20;
            advanced5.Overflow = "";
            advanced5.zIndex = 1;
            advanced5.zIndexActive = false;
            eyeFadeOverlayData2.Zindex = advanced5;
            eyeOverlayData2.TypeEyefader = eyeFadeOverlayData2;
            h1OverlayData2.Background = ((DataObjects.BackgroundData)(resources.GetObject("h1OverlayData2.Background")));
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
            h1OverlayData2.Border = borderData3;
            h1OverlayData2.H1Font = ((DataObjects.FontData)(resources.GetObject("h1OverlayData2.H1Font")));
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
            h1OverlayData2.Padding = paddingData2;
            radiusData3.Active = false;
            radiusData3.BottomLeft = 0;
            radiusData3.BottomRight = 0;
            radiusData3.EditMode = "edit";
            radiusData3.Mode = 0;
            radiusData3.TopLeft = 0;
            radiusData3.TopRight = 0;
            h1OverlayData2.Radius = radiusData3;
            h1OverlayData2.Shadow = ((DataObjects.ShadowData)(resources.GetObject("h1OverlayData2.Shadow")));
            h1OverlayData2.UpdateHtml = false;
            h1OverlayData2.UserCss = "";
            h1OverlayData2.Visibility = "always";
            h1OverlayData2.X = 10;
            h1OverlayData2.Y = 30;
            advanced6.Overflow = "";
            advanced6.zIndex = 1;
            advanced6.zIndexActive = false;
            h1OverlayData2.Zindex = advanced6;
            eyeOverlayData2.TypeH1Para = h1OverlayData2;
            modulOverlayData2.File = "empty.dummy.php";
            modulOverlayData2.Modul = "empty";
            modulOverlayData2.X = 10;
            modulOverlayData2.Y = 30;
            advanced7.Overflow = "";
            advanced7.zIndex = 1;
            advanced7.zIndexActive = false;
            modulOverlayData2.Zindex = advanced7;
            eyeOverlayData2.TypeModulPara = modulOverlayData2;
            moveOverlayData2.AnimateRepeat = "10";
            moveOverlayData2.AnimateSpeed = "normal";
            moveOverlayData2.Arrow = "angle";
            moveOverlayData2.ArrowColor = ((DataObjects.ColorData)(resources.GetObject("moveOverlayData2.ArrowColor")));
            moveOverlayData2.X = 10;
            moveOverlayData2.Y = 30;
            advanced8.Overflow = "";
            advanced8.zIndex = 1;
            advanced8.zIndexActive = false;
            moveOverlayData2.Zindex = advanced8;
            eyeOverlayData2.TypeMoveToPara = moveOverlayData2;
            eyeOverlayData2.Update = false;
            this.eyeOverlay1.Overlay2 = eyeOverlayData2;
            eyeOverlayData3.Active = false;
            eyeOverlayData3.Animate = "none";
            eyeOverlayData3.AnimateDelay = "none";
            eyeOverlayData3.AnimateRepeat = "none";
            eyeOverlayData3.AnimateSpeed = "normal";
            eyeOverlayData3.Name = "";
            eyeOverlayData3.Position = "BL";
            eyeOverlayData3.Type = "h1";
            eyeFadeOverlayData3.LeftActive = false;
            eyeFadeOverlayData3.LeftBackground = ((DataObjects.BackgroundData)(resources.GetObject("eyeFadeOverlayData3.LeftBackground")));
            eyeFadeOverlayData3.LeftWidth = 20;
            eyeFadeOverlayData3.RightActive = false;
            eyeFadeOverlayData3.RightBackground = ((DataObjects.BackgroundData)(resources.GetObject("eyeFadeOverlayData3.RightBackground")));
            eyeFadeOverlayData3.RightWidth = 20;
            advanced9.Overflow = "";
            advanced9.zIndex = 1;
            advanced9.zIndexActive = false;
            eyeFadeOverlayData3.Zindex = advanced9;
            eyeOverlayData3.TypeEyefader = eyeFadeOverlayData3;
            h1OverlayData3.Background = ((DataObjects.BackgroundData)(resources.GetObject("h1OverlayData3.Background")));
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
            h1OverlayData3.Border = borderData4;
            h1OverlayData3.H1Font = ((DataObjects.FontData)(resources.GetObject("h1OverlayData3.H1Font")));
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
            h1OverlayData3.Padding = paddingData3;
            radiusData4.Active = false;
            radiusData4.BottomLeft = 0;
            radiusData4.BottomRight = 0;
            radiusData4.EditMode = "edit";
            radiusData4.Mode = 0;
            radiusData4.TopLeft = 0;
            radiusData4.TopRight = 0;
            h1OverlayData3.Radius = radiusData4;
            h1OverlayData3.Shadow = ((DataObjects.ShadowData)(resources.GetObject("h1OverlayData3.Shadow")));
            h1OverlayData3.UpdateHtml = false;
            h1OverlayData3.UserCss = "";
            h1OverlayData3.Visibility = "always";
            h1OverlayData3.X = 10;
            h1OverlayData3.Y = 30;
            advanced10.Overflow = "";
            advanced10.zIndex = 1;
            advanced10.zIndexActive = false;
            h1OverlayData3.Zindex = advanced10;
            eyeOverlayData3.TypeH1Para = h1OverlayData3;
            modulOverlayData3.File = "empty.dummy.php";
            modulOverlayData3.Modul = "empty";
            modulOverlayData3.X = 10;
            modulOverlayData3.Y = 30;
            advanced11.Overflow = "";
            advanced11.zIndex = 1;
            advanced11.zIndexActive = false;
            modulOverlayData3.Zindex = advanced11;
            eyeOverlayData3.TypeModulPara = modulOverlayData3;
            moveOverlayData3.AnimateRepeat = "10";
            moveOverlayData3.AnimateSpeed = "normal";
            moveOverlayData3.Arrow = "angle";
            moveOverlayData3.ArrowColor = ((DataObjects.ColorData)(resources.GetObject("moveOverlayData3.ArrowColor")));
            moveOverlayData3.X = 10;
            moveOverlayData3.Y = 30;
            advanced12.Overflow = "";
            advanced12.zIndex = 1;
            advanced12.zIndexActive = false;
            moveOverlayData3.Zindex = advanced12;
            eyeOverlayData3.TypeMoveToPara = moveOverlayData3;
            eyeOverlayData3.Update = false;
            this.eyeOverlay1.Overlay3 = eyeOverlayData3;
            eyeOverlayData4.Active = false;
            eyeOverlayData4.Animate = "none";
            eyeOverlayData4.AnimateDelay = "none";
            eyeOverlayData4.AnimateRepeat = "none";
            eyeOverlayData4.AnimateSpeed = "normal";
            eyeOverlayData4.Name = "";
            eyeOverlayData4.Position = "BL";
            eyeOverlayData4.Type = "h1";
            eyeFadeOverlayData4.LeftActive = false;
            eyeFadeOverlayData4.LeftBackground = ((DataObjects.BackgroundData)(resources.GetObject("eyeFadeOverlayData4.LeftBackground")));
            eyeFadeOverlayData4.LeftWidth = 20;
            eyeFadeOverlayData4.RightActive = false;
            eyeFadeOverlayData4.RightBackground = ((DataObjects.BackgroundData)(resources.GetObject("eyeFadeOverlayData4.RightBackground")));
            eyeFadeOverlayData4.RightWidth = 20;
            advanced13.Overflow = "";
            advanced13.zIndex = 1;
            advanced13.zIndexActive = false;
            eyeFadeOverlayData4.Zindex = advanced13;
            eyeOverlayData4.TypeEyefader = eyeFadeOverlayData4;
            h1OverlayData4.Background = ((DataObjects.BackgroundData)(resources.GetObject("h1OverlayData4.Background")));
            borderData5.Active = false;
            borderItemData21.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData21.Color")));
            borderItemData21.ColorInherit = false;
            borderItemData21.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData21.ColorSave")));
            borderItemData21.Size = 1;
            borderItemData21.Style = "solid";
            borderData5.All = borderItemData21;
            borderItemData22.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData22.Color")));
            borderItemData22.ColorInherit = false;
            borderItemData22.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData22.ColorSave")));
            borderItemData22.Size = 1;
            borderItemData22.Style = "solid";
            borderData5.Bottom = borderItemData22;
            borderData5.ColorInherit = false;
            borderData5.LastMultiTab = 0;
            borderItemData23.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData23.Color")));
            borderItemData23.ColorInherit = false;
            borderItemData23.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData23.ColorSave")));
            borderItemData23.Size = 1;
            borderItemData23.Style = "solid";
            borderData5.Left = borderItemData23;
            borderData5.Mode = 0;
            borderItemData24.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData24.Color")));
            borderItemData24.ColorInherit = false;
            borderItemData24.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData24.ColorSave")));
            borderItemData24.Size = 1;
            borderItemData24.Style = "solid";
            borderData5.Right = borderItemData24;
            borderData5.SpecialGradient = "";
            borderData5.SpecialMode = 0;
            borderData5.SpecialWidth = 3;
            borderItemData25.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData25.Color")));
            borderItemData25.ColorInherit = false;
            borderItemData25.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData25.ColorSave")));
            borderItemData25.Size = 1;
            borderItemData25.Style = "solid";
            borderData5.Top = borderItemData25;
            h1OverlayData4.Border = borderData5;
            h1OverlayData4.H1Font = ((DataObjects.FontData)(resources.GetObject("h1OverlayData4.H1Font")));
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
            h1OverlayData4.Padding = paddingData4;
            radiusData5.Active = false;
            radiusData5.BottomLeft = 0;
            radiusData5.BottomRight = 0;
            radiusData5.EditMode = "edit";
            radiusData5.Mode = 0;
            radiusData5.TopLeft = 0;
            radiusData5.TopRight = 0;
            h1OverlayData4.Radius = radiusData5;
            h1OverlayData4.Shadow = ((DataObjects.ShadowData)(resources.GetObject("h1OverlayData4.Shadow")));
            h1OverlayData4.UpdateHtml = false;
            h1OverlayData4.UserCss = "";
            h1OverlayData4.Visibility = "always";
            h1OverlayData4.X = 10;
            h1OverlayData4.Y = 30;
            advanced14.Overflow = "";
            advanced14.zIndex = 1;
            advanced14.zIndexActive = false;
            h1OverlayData4.Zindex = advanced14;
            eyeOverlayData4.TypeH1Para = h1OverlayData4;
            modulOverlayData4.File = "empty.dummy.php";
            modulOverlayData4.Modul = "empty";
            modulOverlayData4.X = 10;
            modulOverlayData4.Y = 30;
            advanced15.Overflow = "";
            advanced15.zIndex = 1;
            advanced15.zIndexActive = false;
            modulOverlayData4.Zindex = advanced15;
            eyeOverlayData4.TypeModulPara = modulOverlayData4;
            moveOverlayData4.AnimateRepeat = "10";
            moveOverlayData4.AnimateSpeed = "normal";
            moveOverlayData4.Arrow = "angle";
            moveOverlayData4.ArrowColor = ((DataObjects.ColorData)(resources.GetObject("moveOverlayData4.ArrowColor")));
            moveOverlayData4.X = 10;
            moveOverlayData4.Y = 30;
            advanced16.Overflow = "";
            advanced16.zIndex = 1;
            advanced16.zIndexActive = false;
            moveOverlayData4.Zindex = advanced16;
            eyeOverlayData4.TypeMoveToPara = moveOverlayData4;
            eyeOverlayData4.Update = false;
            this.eyeOverlay1.Overlay4 = eyeOverlayData4;
            this.eyeOverlay1.Size = new System.Drawing.Size(768, 225);
            eyeOverlayData5.Active = false;
            eyeOverlayData5.Animate = "none";
            eyeOverlayData5.AnimateDelay = "none";
            eyeOverlayData5.AnimateRepeat = "none";
            eyeOverlayData5.AnimateSpeed = "normal";
            eyeOverlayData5.Name = "";
            eyeOverlayData5.Position = "BL";
            eyeOverlayData5.Type = "h1";
            eyeFadeOverlayData5.LeftActive = false;
            eyeFadeOverlayData5.LeftBackground = null;
            eyeFadeOverlayData5.LeftWidth = 20;
            eyeFadeOverlayData5.RightActive = false;
            eyeFadeOverlayData5.RightBackground = null;
            eyeFadeOverlayData5.RightWidth = 20;
            advanced17.Overflow = "";
            advanced17.zIndex = 1;
            advanced17.zIndexActive = false;
            eyeFadeOverlayData5.Zindex = advanced17;
            eyeOverlayData5.TypeEyefader = eyeFadeOverlayData5;
            h1OverlayData5.Background = null;
            borderData6.Active = false;
            borderItemData26.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData26.Color")));
            borderItemData26.ColorInherit = false;
            borderItemData26.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData26.ColorSave")));
            borderItemData26.Size = 1;
            borderItemData26.Style = "none";
            borderData6.All = borderItemData26;
            borderItemData27.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData27.Color")));
            borderItemData27.ColorInherit = false;
            borderItemData27.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData27.ColorSave")));
            borderItemData27.Size = 1;
            borderItemData27.Style = "none";
            borderData6.Bottom = borderItemData27;
            borderData6.ColorInherit = false;
            borderData6.LastMultiTab = 0;
            borderItemData28.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData28.Color")));
            borderItemData28.ColorInherit = false;
            borderItemData28.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData28.ColorSave")));
            borderItemData28.Size = 1;
            borderItemData28.Style = "none";
            borderData6.Left = borderItemData28;
            borderData6.Mode = 0;
            borderItemData29.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData29.Color")));
            borderItemData29.ColorInherit = false;
            borderItemData29.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData29.ColorSave")));
            borderItemData29.Size = 1;
            borderItemData29.Style = "none";
            borderData6.Right = borderItemData29;
            borderData6.SpecialGradient = "";
            borderData6.SpecialMode = 0;
            borderData6.SpecialWidth = 3;
            borderItemData30.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData30.Color")));
            borderItemData30.ColorInherit = false;
            borderItemData30.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData30.ColorSave")));
            borderItemData30.Size = 1;
            borderItemData30.Style = "none";
            borderData6.Top = borderItemData30;
            h1OverlayData5.Border = borderData6;
            h1OverlayData5.H1Font = ((DataObjects.FontData)(resources.GetObject("h1OverlayData5.H1Font")));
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
            h1OverlayData5.Padding = paddingData5;
            radiusData6.Active = false;
            radiusData6.BottomLeft = 0;
            radiusData6.BottomRight = 0;
            radiusData6.EditMode = "edit";
            radiusData6.Mode = 0;
            radiusData6.TopLeft = 0;
            radiusData6.TopRight = 0;
            h1OverlayData5.Radius = radiusData6;
            h1OverlayData5.Shadow = ((DataObjects.ShadowData)(resources.GetObject("h1OverlayData5.Shadow")));
            h1OverlayData5.UpdateHtml = false;
            h1OverlayData5.UserCss = "";
            h1OverlayData5.Visibility = "always";
            h1OverlayData5.X = 10;
            h1OverlayData5.Y = 30;
            advanced18.Overflow = "";
            advanced18.zIndex = 1;
            advanced18.zIndexActive = false;
            h1OverlayData5.Zindex = advanced18;
            eyeOverlayData5.TypeH1Para = h1OverlayData5;
            modulOverlayData5.File = "empty.dummy.php";
            modulOverlayData5.Modul = "empty";
            modulOverlayData5.X = 10;
            modulOverlayData5.Y = 30;
            advanced19.Overflow = "";
            advanced19.zIndex = 1;
            advanced19.zIndexActive = false;
            modulOverlayData5.Zindex = advanced19;
            eyeOverlayData5.TypeModulPara = modulOverlayData5;
            moveOverlayData5.AnimateRepeat = "10";
            moveOverlayData5.AnimateSpeed = "normal";
            moveOverlayData5.Arrow = "angle";
            moveOverlayData5.ArrowColor = ((DataObjects.ColorData)(resources.GetObject("moveOverlayData5.ArrowColor")));
            moveOverlayData5.X = 10;
            moveOverlayData5.Y = 30;
            advanced20.Overflow = "";
            advanced20.zIndex = 1;
            advanced20.zIndexActive = false;
            moveOverlayData5.Zindex = advanced20;
            eyeOverlayData5.TypeMoveToPara = moveOverlayData5;
            eyeOverlayData5.Update = false;
            this.eyeOverlay1.SlaveOverlay1 = eyeOverlayData5;
            eyeOverlayData6.Active = false;
            eyeOverlayData6.Animate = "none";
            eyeOverlayData6.AnimateDelay = "none";
            eyeOverlayData6.AnimateRepeat = "none";
            eyeOverlayData6.AnimateSpeed = "normal";
            eyeOverlayData6.Name = "";
            eyeOverlayData6.Position = "BL";
            eyeOverlayData6.Type = "h1";
            eyeFadeOverlayData6.LeftActive = false;
            eyeFadeOverlayData6.LeftBackground = null;
            eyeFadeOverlayData6.LeftWidth = 20;
            eyeFadeOverlayData6.RightActive = false;
            eyeFadeOverlayData6.RightBackground = null;
            eyeFadeOverlayData6.RightWidth = 20;
            advanced21.Overflow = "";
            advanced21.zIndex = 1;
            advanced21.zIndexActive = false;
            eyeFadeOverlayData6.Zindex = advanced21;
            eyeOverlayData6.TypeEyefader = eyeFadeOverlayData6;
            h1OverlayData6.Background = null;
            borderData7.Active = false;
            borderItemData31.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData31.Color")));
            borderItemData31.ColorInherit = false;
            borderItemData31.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData31.ColorSave")));
            borderItemData31.Size = 1;
            borderItemData31.Style = "none";
            borderData7.All = borderItemData31;
            borderItemData32.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData32.Color")));
            borderItemData32.ColorInherit = false;
            borderItemData32.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData32.ColorSave")));
            borderItemData32.Size = 1;
            borderItemData32.Style = "none";
            borderData7.Bottom = borderItemData32;
            borderData7.ColorInherit = false;
            borderData7.LastMultiTab = 0;
            borderItemData33.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData33.Color")));
            borderItemData33.ColorInherit = false;
            borderItemData33.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData33.ColorSave")));
            borderItemData33.Size = 1;
            borderItemData33.Style = "none";
            borderData7.Left = borderItemData33;
            borderData7.Mode = 0;
            borderItemData34.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData34.Color")));
            borderItemData34.ColorInherit = false;
            borderItemData34.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData34.ColorSave")));
            borderItemData34.Size = 1;
            borderItemData34.Style = "none";
            borderData7.Right = borderItemData34;
            borderData7.SpecialGradient = "";
            borderData7.SpecialMode = 0;
            borderData7.SpecialWidth = 3;
            borderItemData35.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData35.Color")));
            borderItemData35.ColorInherit = false;
            borderItemData35.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData35.ColorSave")));
            borderItemData35.Size = 1;
            borderItemData35.Style = "none";
            borderData7.Top = borderItemData35;
            h1OverlayData6.Border = borderData7;
            h1OverlayData6.H1Font = ((DataObjects.FontData)(resources.GetObject("h1OverlayData6.H1Font")));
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
            h1OverlayData6.Padding = paddingData6;
            radiusData7.Active = false;
            radiusData7.BottomLeft = 0;
            radiusData7.BottomRight = 0;
            radiusData7.EditMode = "edit";
            radiusData7.Mode = 0;
            radiusData7.TopLeft = 0;
            radiusData7.TopRight = 0;
            h1OverlayData6.Radius = radiusData7;
            h1OverlayData6.Shadow = ((DataObjects.ShadowData)(resources.GetObject("h1OverlayData6.Shadow")));
            h1OverlayData6.UpdateHtml = false;
            h1OverlayData6.UserCss = "";
            h1OverlayData6.Visibility = "always";
            h1OverlayData6.X = 10;
            h1OverlayData6.Y = 30;
            advanced22.Overflow = "";
            advanced22.zIndex = 1;
            advanced22.zIndexActive = false;
            h1OverlayData6.Zindex = advanced22;
            eyeOverlayData6.TypeH1Para = h1OverlayData6;
            modulOverlayData6.File = "empty.dummy.php";
            modulOverlayData6.Modul = "empty";
            modulOverlayData6.X = 10;
            modulOverlayData6.Y = 30;
            advanced23.Overflow = "";
            advanced23.zIndex = 1;
            advanced23.zIndexActive = false;
            modulOverlayData6.Zindex = advanced23;
            eyeOverlayData6.TypeModulPara = modulOverlayData6;
            moveOverlayData6.AnimateRepeat = "10";
            moveOverlayData6.AnimateSpeed = "normal";
            moveOverlayData6.Arrow = "angle";
            moveOverlayData6.ArrowColor = ((DataObjects.ColorData)(resources.GetObject("moveOverlayData6.ArrowColor")));
            moveOverlayData6.X = 10;
            moveOverlayData6.Y = 30;
            advanced24.Overflow = "";
            advanced24.zIndex = 1;
            advanced24.zIndexActive = false;
            moveOverlayData6.Zindex = advanced24;
            eyeOverlayData6.TypeMoveToPara = moveOverlayData6;
            eyeOverlayData6.Update = false;
            this.eyeOverlay1.SlaveOverlay2 = eyeOverlayData6;
            eyeOverlayData7.Active = false;
            eyeOverlayData7.Animate = "none";
            eyeOverlayData7.AnimateDelay = "none";
            eyeOverlayData7.AnimateRepeat = "none";
            eyeOverlayData7.AnimateSpeed = "normal";
            eyeOverlayData7.Name = "";
            eyeOverlayData7.Position = "BL";
            eyeOverlayData7.Type = "h1";
            eyeFadeOverlayData7.LeftActive = false;
            eyeFadeOverlayData7.LeftBackground = null;
            eyeFadeOverlayData7.LeftWidth = 20;
            eyeFadeOverlayData7.RightActive = false;
            eyeFadeOverlayData7.RightBackground = null;
            eyeFadeOverlayData7.RightWidth = 20;
            advanced25.Overflow = "";
            advanced25.zIndex = 1;
            advanced25.zIndexActive = false;
            eyeFadeOverlayData7.Zindex = advanced25;
            eyeOverlayData7.TypeEyefader = eyeFadeOverlayData7;
            h1OverlayData7.Background = null;
            borderData8.Active = false;
            borderItemData36.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData36.Color")));
            borderItemData36.ColorInherit = false;
            borderItemData36.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData36.ColorSave")));
            borderItemData36.Size = 1;
            borderItemData36.Style = "none";
            borderData8.All = borderItemData36;
            borderItemData37.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData37.Color")));
            borderItemData37.ColorInherit = false;
            borderItemData37.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData37.ColorSave")));
            borderItemData37.Size = 1;
            borderItemData37.Style = "none";
            borderData8.Bottom = borderItemData37;
            borderData8.ColorInherit = false;
            borderData8.LastMultiTab = 0;
            borderItemData38.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData38.Color")));
            borderItemData38.ColorInherit = false;
            borderItemData38.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData38.ColorSave")));
            borderItemData38.Size = 1;
            borderItemData38.Style = "none";
            borderData8.Left = borderItemData38;
            borderData8.Mode = 0;
            borderItemData39.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData39.Color")));
            borderItemData39.ColorInherit = false;
            borderItemData39.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData39.ColorSave")));
            borderItemData39.Size = 1;
            borderItemData39.Style = "none";
            borderData8.Right = borderItemData39;
            borderData8.SpecialGradient = "";
            borderData8.SpecialMode = 0;
            borderData8.SpecialWidth = 3;
            borderItemData40.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData40.Color")));
            borderItemData40.ColorInherit = false;
            borderItemData40.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData40.ColorSave")));
            borderItemData40.Size = 1;
            borderItemData40.Style = "none";
            borderData8.Top = borderItemData40;
            h1OverlayData7.Border = borderData8;
            h1OverlayData7.H1Font = ((DataObjects.FontData)(resources.GetObject("h1OverlayData7.H1Font")));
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
            h1OverlayData7.Padding = paddingData7;
            radiusData8.Active = false;
            radiusData8.BottomLeft = 0;
            radiusData8.BottomRight = 0;
            radiusData8.EditMode = "edit";
            radiusData8.Mode = 0;
            radiusData8.TopLeft = 0;
            radiusData8.TopRight = 0;
            h1OverlayData7.Radius = radiusData8;
            h1OverlayData7.Shadow = ((DataObjects.ShadowData)(resources.GetObject("h1OverlayData7.Shadow")));
            h1OverlayData7.UpdateHtml = false;
            h1OverlayData7.UserCss = "";
            h1OverlayData7.Visibility = "always";
            h1OverlayData7.X = 10;
            h1OverlayData7.Y = 30;
            advanced26.Overflow = "";
            advanced26.zIndex = 1;
            advanced26.zIndexActive = false;
            h1OverlayData7.Zindex = advanced26;
            eyeOverlayData7.TypeH1Para = h1OverlayData7;
            modulOverlayData7.File = "empty.dummy.php";
            modulOverlayData7.Modul = "empty";
            modulOverlayData7.X = 10;
            modulOverlayData7.Y = 30;
            advanced27.Overflow = "";
            advanced27.zIndex = 1;
            advanced27.zIndexActive = false;
            modulOverlayData7.Zindex = advanced27;
            eyeOverlayData7.TypeModulPara = modulOverlayData7;
            moveOverlayData7.AnimateRepeat = "10";
            moveOverlayData7.AnimateSpeed = "normal";
            moveOverlayData7.Arrow = "angle";
            moveOverlayData7.ArrowColor = ((DataObjects.ColorData)(resources.GetObject("moveOverlayData7.ArrowColor")));
            moveOverlayData7.X = 10;
            moveOverlayData7.Y = 30;
            advanced28.Overflow = "";
            advanced28.zIndex = 1;
            advanced28.zIndexActive = false;
            moveOverlayData7.Zindex = advanced28;
            eyeOverlayData7.TypeMoveToPara = moveOverlayData7;
            eyeOverlayData7.Update = false;
            this.eyeOverlay1.SlaveOverlay3 = eyeOverlayData7;
            eyeOverlayData8.Active = false;
            eyeOverlayData8.Animate = "none";
            eyeOverlayData8.AnimateDelay = "none";
            eyeOverlayData8.AnimateRepeat = "none";
            eyeOverlayData8.AnimateSpeed = "normal";
            eyeOverlayData8.Name = "";
            eyeOverlayData8.Position = "BL";
            eyeOverlayData8.Type = "h1";
            eyeFadeOverlayData8.LeftActive = false;
            eyeFadeOverlayData8.LeftBackground = null;
            eyeFadeOverlayData8.LeftWidth = 20;
            eyeFadeOverlayData8.RightActive = false;
            eyeFadeOverlayData8.RightBackground = null;
            eyeFadeOverlayData8.RightWidth = 20;
            advanced29.Overflow = "";
            advanced29.zIndex = 1;
            advanced29.zIndexActive = false;
            eyeFadeOverlayData8.Zindex = advanced29;
            eyeOverlayData8.TypeEyefader = eyeFadeOverlayData8;
            h1OverlayData8.Background = null;
            borderData9.Active = false;
            borderItemData41.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData41.Color")));
            borderItemData41.ColorInherit = false;
            borderItemData41.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData41.ColorSave")));
            borderItemData41.Size = 1;
            borderItemData41.Style = "none";
            borderData9.All = borderItemData41;
            borderItemData42.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData42.Color")));
            borderItemData42.ColorInherit = false;
            borderItemData42.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData42.ColorSave")));
            borderItemData42.Size = 1;
            borderItemData42.Style = "none";
            borderData9.Bottom = borderItemData42;
            borderData9.ColorInherit = false;
            borderData9.LastMultiTab = 0;
            borderItemData43.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData43.Color")));
            borderItemData43.ColorInherit = false;
            borderItemData43.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData43.ColorSave")));
            borderItemData43.Size = 1;
            borderItemData43.Style = "none";
            borderData9.Left = borderItemData43;
            borderData9.Mode = 0;
            borderItemData44.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData44.Color")));
            borderItemData44.ColorInherit = false;
            borderItemData44.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData44.ColorSave")));
            borderItemData44.Size = 1;
            borderItemData44.Style = "none";
            borderData9.Right = borderItemData44;
            borderData9.SpecialGradient = "";
            borderData9.SpecialMode = 0;
            borderData9.SpecialWidth = 3;
            borderItemData45.Color = ((DataObjects.ColorData)(resources.GetObject("borderItemData45.Color")));
            borderItemData45.ColorInherit = false;
            borderItemData45.ColorSave = ((DataObjects.ColorData)(resources.GetObject("borderItemData45.ColorSave")));
            borderItemData45.Size = 1;
            borderItemData45.Style = "none";
            borderData9.Top = borderItemData45;
            h1OverlayData8.Border = borderData9;
            h1OverlayData8.H1Font = ((DataObjects.FontData)(resources.GetObject("h1OverlayData8.H1Font")));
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
            h1OverlayData8.Padding = paddingData8;
            radiusData9.Active = false;
            radiusData9.BottomLeft = 0;
            radiusData9.BottomRight = 0;
            radiusData9.EditMode = "edit";
            radiusData9.Mode = 0;
            radiusData9.TopLeft = 0;
            radiusData9.TopRight = 0;
            h1OverlayData8.Radius = radiusData9;
            h1OverlayData8.Shadow = ((DataObjects.ShadowData)(resources.GetObject("h1OverlayData8.Shadow")));
            h1OverlayData8.UpdateHtml = false;
            h1OverlayData8.UserCss = "";
            h1OverlayData8.Visibility = "always";
            h1OverlayData8.X = 10;
            h1OverlayData8.Y = 30;
            advanced30.Overflow = "";
            advanced30.zIndex = 1;
            advanced30.zIndexActive = false;
            h1OverlayData8.Zindex = advanced30;
            eyeOverlayData8.TypeH1Para = h1OverlayData8;
            modulOverlayData8.File = "empty.dummy.php";
            modulOverlayData8.Modul = "empty";
            modulOverlayData8.X = 10;
            modulOverlayData8.Y = 30;
            advanced31.Overflow = "";
            advanced31.zIndex = 1;
            advanced31.zIndexActive = false;
            modulOverlayData8.Zindex = advanced31;
            eyeOverlayData8.TypeModulPara = modulOverlayData8;
            moveOverlayData8.AnimateRepeat = "10";
            moveOverlayData8.AnimateSpeed = "normal";
            moveOverlayData8.Arrow = "angle";
            moveOverlayData8.ArrowColor = ((DataObjects.ColorData)(resources.GetObject("moveOverlayData8.ArrowColor")));
            moveOverlayData8.X = 10;
            moveOverlayData8.Y = 30;
            advanced32.Overflow = "";
            advanced32.zIndex = 1;
            advanced32.zIndexActive = false;
            moveOverlayData8.Zindex = advanced32;
            eyeOverlayData8.TypeMoveToPara = moveOverlayData8;
            eyeOverlayData8.Update = false;
            this.eyeOverlay1.SlaveOverlay4 = eyeOverlayData8;
            this.eyeOverlay1.TabIndex = 0;
            this.eyeOverlay1.Load += new System.EventHandler(this.eyeOverlay1_Load);
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(771, 228);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox6);
            this.groupBox3.Location = new System.Drawing.Point(6, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(279, 47);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "groupBox3";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(16, 19);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(246, 22);
            this.comboBox6.TabIndex = 28;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox5);
            this.groupBox2.Controls.Add(this.checkBox4);
            this.groupBox2.Location = new System.Drawing.Point(291, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(326, 99);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(17, 53);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(80, 18);
            this.checkBox5.TabIndex = 31;
            this.checkBox5.Text = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(17, 26);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(80, 18);
            this.checkBox4.TabIndex = 30;
            this.checkBox4.Text = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.pictureBox5);
            this.groupBox1.Controls.Add(this.pictureBox4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(279, 99);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Location = new System.Drawing.Point(38, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "label1";
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Location = new System.Drawing.Point(38, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(224, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "label4";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(16, 23);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 23;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::VisualTemplateDesigner.Properties.Resources.Wait;
            this.pictureBox5.Location = new System.Drawing.Point(16, 79);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.TabIndex = 27;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(16, 50);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.TabIndex = 25;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Location = new System.Drawing.Point(38, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(224, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "label2";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image|*.jpg";
            this.openFileDialog1.RestoreDirectory = true;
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
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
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
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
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
            this.toolStripButton4,
            this.toolStripLabel2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(790, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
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
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(22, 22);
            this.toolStripLabel2.Text = "     ";
            // 
            // imgCatcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "imgCatcher";
            this.Size = new System.Drawing.Size(790, 287);
            this.Load += new System.EventHandler(this.FennevelEdit_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox2;
        private TelveTia.strShadow strShadow1;
        private TelveTia.strBorder strBorder1;
        private TelveTia.strRadius strRadius1;
        private TelveTia.strBackground strBackground1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Wrapper mode selector. Its item order maps to "full", "full-strip" and "strip".
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Holds the four editable overlays and the four slave overlays that are filled from the
        /// master in MergeMasterData.
        /// </summary>
        private VisualTemplateDesigner.Components.EyeOverlay eyeOverlay1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Placeholder height editor. It is enabled only while Placeholder is true.
        /// </summary>
        private VisualTemplateDesigner.Components.PopupControl popupControl1;
        private VisualTemplateDesigner.Components.InfoPopup infoPopup1;
        private System.Windows.Forms.CheckBox checkBox6;
        private TelveTia.strColorCtrl strColorCtrl1;
        private TelveTia.strColorCtrl strColorCtrl2;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The presets drop-down. Its menu is contextMenuStrip1, with the Save and Load preset
        /// items.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Save button, wired to toolStripButton1_Click_1. SendEvent enables it while the working
        /// copy differs from the baseline.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// Cancel button, wired to toolStripButton2_Click_1. It is enabled together with Save.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        /// <summary>
        /// Shows sendCount as it was before each raised event.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Image quality editor. A change deletes the cached *.ec.jpg files.
        /// </summary>
        private VisualTemplateDesigner.Components.PopupControl popupControl2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Visibility selector. Its index is stored directly as CatcherVisible.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox6;
    }
}
