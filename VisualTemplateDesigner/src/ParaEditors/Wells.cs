/*
 * Edits the style settings of the Wells paragraph: padding, corner radius and bottom margin, each
 * in a normal and a large size, plus background, border, shadow, text, link and link-hover colors
 * for four variants named default, sticky, info and warning. Load reads the working WellsData from
 * wells.dat, keeps a clone in _inComing for comparison, may merge layout values from the master
 * design, fills the editor controls and only then subscribes their change events. Each change
 * handler writes one property of _myWork and calls SendEvent, which updates the preview and
 * enables Save and Cancel when _myWork differs from _inComing. Loading stays true until the
 * one-shot timer has sent the first full fill.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace VisualTemplateDesigner.ParaEditors
{
    public partial class Wells : System.Windows.Forms.UserControl
    {
        #region Constructor
      

        /// <summary>
        /// Only builds the designer layout. Texts, data and all change-event wiring are applied
        /// later in FennevelEdit_Load, so the controls are inert until the control is loaded.
        /// </summary>
        public Wells()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion
        #region Properties
        public object Props
        {
            get { return _props; }
            set { _props = value; }
        }

        /// <summary>
        /// Shown in toolStripLabel1 only once, during Load, so the host must set it before the
        /// control is loaded; later changes are not displayed.
        /// </summary>
        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs once when the control loads. The order matters: data is read and snapshotted,
        /// master values are merged, the controls are filled, and the change events are subscribed
        /// last. Filling a control therefore cannot reach a handler. Even after subscription,
        /// SendEvent stays inactive because Loading is still true until timer1_Tick runs.
        /// </summary>
        private void FennevelEdit_Load(object sender, System.EventArgs e)
        {
            toolStripLabel1.Text = _header;
            // The help button is hidden in the designer and is shown only when the help file
            // exists at load time.
            if (System.IO.File.Exists(helpFile)) toolStripButton9.Visible = true;
            // The topic id for the help button is looked up in the HelpIndex language table under
            // the key "wells" and is later passed to Help.ShowHelp.
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            helpID = lg.GetMessage("wells");
            
            // These buttons show only images, so their Text serves as the automatic tooltip.
            // Setting Text to an empty string leaves them without a tooltip when tooltips are
            // switched off.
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
            loadToolStripMenuItem.Text = LangCtrl.Language.GetComText("_load");
            saveToolStripMenuItem.Text = LangCtrl.Language.GetComText("_save");

            // When no wells.dat exists yet, _myWork keeps the values of a freshly constructed
            // WellsData.
            if (System.IO.File.Exists(myDataFile)) 
            {
                _myWork = _myWork.FillData(myDataFile);
            }    
                
            // This snapshot is the baseline that SendEvent compares against. It must be taken
            // after the file is read, or every loaded value would count as an unsaved change.
            _inComing = _myWork.Clone();

            // Each background editor replaces the designer's placeholder ImageFile with "Wells"
            // and gets a prefix naming its variant. Note that strBackground4 belongs to info and
            // strBackground3 to warning, so the control numbers do not follow the variant order.
            strBackground1.ImageFile = "Wells";
            strBackground1.PreFix = "default";

            strBackground2.ImageFile = "Wells";
            strBackground2.PreFix = "sticky";

            strBackground4.ImageFile = "Wells";
            strBackground4.PreFix = "info";
            
            strBackground3.ImageFile = "Wells";
            strBackground3.PreFix = "warning";

            // The merge applies only inside a sub-design that is not the master. The snapshot is
            // taken again afterwards, so values taken over from the master do not count as unsaved
            // edits.
            if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode) 
            {
                MergeMasterData();
                _inComing = _myWork.Clone();
            }

            // The controls are filled before any change event is subscribed below, so this fill
            // does not call SendEvent.
            LoadControls();
            System.Windows.Forms.Application.DoEvents();

            // From here on, every invalidation of this control runs FennevelEdit_Invalidated. That
            // handler reads the Tag to decide whether to save or cancel.
            this.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.FennevelEdit_Invalidated);

            tabPage1.Text = LangCtrl.Language.GetComText("_common");
            tabPage2.Text = LangCtrl.Language.GetParaText("_wells_default_sticky");
            tabPage3.Text = LangCtrl.Language.GetParaText("_wells_info_warning");

            label9.Text = LangCtrl.Language.GetParaText("_wells_default");
            label10.Text = LangCtrl.Language.GetParaText("_wells_sticky");
            label11.Text = LangCtrl.Language.GetParaText("_wells_info");
            label12.Text = LangCtrl.Language.GetParaText("_wells_warning");

            label13.Text = LangCtrl.Language.GetParaText("_wells_padding");
            label14.Text = LangCtrl.Language.GetParaText("_wells_radius");

            label15.Text = LangCtrl.Language.GetParaText("_wells_padding_lg");
            label16.Text = LangCtrl.Language.GetParaText("_wells_radius_lg");

            label1.Text = LangCtrl.Language.GetParaText("_font_color");
            label3.Text = LangCtrl.Language.GetParaText("_font_color");
            label5.Text = LangCtrl.Language.GetParaText("_font_color");
            label7.Text = LangCtrl.Language.GetParaText("_font_color");

            label2.Text = LangCtrl.Language.GetParaText("_link_color");
            label4.Text = LangCtrl.Language.GetParaText("_link_color");
            label6.Text = LangCtrl.Language.GetParaText("_link_color");
            label8.Text = LangCtrl.Language.GetParaText("_link_color");

            label19.Text = LangCtrl.Language.GetParaText("_link_color_hover");
            label20.Text = LangCtrl.Language.GetParaText("_link_color_hover");
            label21.Text = LangCtrl.Language.GetParaText("_link_color_hover");
            label22.Text = LangCtrl.Language.GetParaText("_link_color_hover");

            label17.Text = LangCtrl.Language.GetParaText("_wells_margin_bottom");
            // The key is used exactly as written to fetch the caption for the large bottom margin.
            label18.Text = LangCtrl.Language.GetParaText("_wells_margin_bottom>_large");
            
            // Both margin pickers use a caption pattern with a {0} placeholder followed by the
            // pixel unit.
            popupControl1.Caption = "{0} px";
            popupControl2.Caption = "{0} px";

            // The defaults 5 and 10 match the initial Value of each picker in the designer.
            // Enabling AllowReset afterwards lets the user return each margin to these values.
            popupControl1.Default = 5;
            popupControl2.Default = 10;

            popupControl2.AllowReset = true;
            popupControl1.AllowReset = true;

            // This starts the one-shot tick that sends the initial preview and clears Loading.
            // Until then, any handler call ends early in SendEvent.
            timer1.Enabled = true;
            
            strDistances1.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances1_PaddingChanged);
            strDistances2.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances2_PaddingChanged);

            strRadius1.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
            strRadius2.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius2_RadiusDataChanged);

            strBackground1.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            strBackground2.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground2_BackgroundChanged);
            strBackground4.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground4_BackgroundChanged);
            strBackground3.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground3_BackgroundChanged);

            strColorCtrl2.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl2_ColorChange);
            strColorCtrl1.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl1_ColorChange);

            strColorCtrl3.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl3_ColorChange);
            strColorCtrl4.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl4_ColorChange);
            strColorCtrl7.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl7_ColorChange);
            strColorCtrl8.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl8_ColorChange);
            strColorCtrl5.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl5_ColorChange);
            strColorCtrl6.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl6_ColorChange);

            strBorder1.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(this.strBorder1_BorderDataChanged);
            strBorder2.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(this.strBorder2_BorderDataChanged);
            strBorder4.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(this.strBorder4_BorderDataChanged);
            strBorder3.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(this.strBorder3_BorderDataChanged);

            strShadow1.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(this.strShadow1_ShadowChanged);
            strShadow2.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(this.strShadow2_ShadowChanged);
            strShadow4.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(this.strShadow4_ShadowChanged);
            strShadow3.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(this.strShadow3_ShadowChanged);

            popupControl1.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
            popupControl2.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);

            strColorCtrl9.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl9_ColorChange);
            strColorCtrl10.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl10_ColorChange);
            strColorCtrl11.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl11_ColorChange);
            strColorCtrl12.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(this.strColorCtrl12_ColorChange);

        }
        /// <summary>
        /// The four hover pickers map to variants by position, not by number. Picker 10 is default
        /// and 9 is sticky, both on the second tab. Picker 12 is info and 11 is warning, both on
        /// the third tab. Each handler stores the picker's CSS color string and refreshes the
        /// preview.
        /// </summary>
        private void strColorCtrl10_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.DefaultLinkColorHover = e.CssColor;
            SendEvent();
        }
        private void strColorCtrl11_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.WarningLinkColorHover = e.CssColor;
            SendEvent();
        }
        private void strColorCtrl12_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.InfoLinkColorHover = e.CssColor;
            SendEvent();
        }
        private void strColorCtrl9_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.StickyLinkColorHover = e.CssColor;
            SendEvent();
        }
        /// <summary>
        /// Picker 2 holds the large bottom margin and picker 1 the normal one. The integer from
        /// IntChangedArgs is stored unchanged; the designer limits it to 0 through 100.
        /// </summary>
        private void popupControl2_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.MarginLarge = e.Value;
            SendEvent();
        }

        private void popupControl1_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.Margin = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Shadow editors map as 1 for default, 2 for sticky, 4 for info and 3 for warning. Each
        /// handler stores the ShadowData object it receives as the variant's shadow.
        /// </summary>
        private void strShadow3_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.WarningShadow = e;
            SendEvent();
        }

        private void strShadow4_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.InfoShadow = e;
            SendEvent();
        }

        private void strShadow2_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.StickyShadow = e;
            SendEvent();
        }

        private void strShadow1_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.DefaultShadow = e;
            SendEvent();
        }

        /// <summary>
        /// Border editors use the same mapping as the shadows: 1 for default, 2 for sticky, 4 for
        /// info and 3 for warning. In a merged sub-design, these editors are limited to colors by
        /// MergeMasterData.
        /// </summary>
        private void strBorder3_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.WarningBorder = e;
            SendEvent();
        }

        private void strBorder4_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.InfoBorder = e;
            SendEvent();
        }

        private void strBorder2_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.StickyBorder = e;
            SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.DefaultBorder = e;
            SendEvent();
        }

        /// <summary>
        /// Text and link colors per variant: pickers 1 and 2 are default, 3 and 4 are sticky, 7 and
        /// 8 are info, and 5 and 6 are warning. In each pair, the odd-numbered picker sets the text
        /// color and the even-numbered one sets the link color.
        /// </summary>
        private void strColorCtrl6_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.WarningLinkColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl5_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.WarningColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl8_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.InfoLinkColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl7_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.InfoColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl4_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.StickyLinkColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl3_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.StickyColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl1_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.DefaultColor = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl2_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.DefaultLinkColor = e.CssColor;
            SendEvent();
        }

        /// <summary>
        /// Background editors map as 1 for default, 2 for sticky, 4 for info and 3 for warning,
        /// matching the ImageFile and PreFix settings made in Load.
        /// </summary>
        private void strBackground3_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.WarningBackground = e;
            SendEvent();
        }

        private void strBackground4_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.InfoBackground = e;
            SendEvent();
        }

        private void strBackground2_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.StickyBackground = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.DefaultBackground = e;
            SendEvent();
        }
        
        /// <summary>
        /// strRadius1 and strDistances1 hold the normal radius and padding, and strRadius2 and
        /// strDistances2 hold the large ones. All four sit on the first tab, which MergeMasterData
        /// disables in a merged sub-design.
        /// </summary>
        private void strRadius2_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.RadiusLarge = e;
            SendEvent();
        }

        private void strRadius1_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.Radius = e;
            SendEvent();
        }
        private void strDistances2_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
                _myWork.PaddingLarge = e;
                SendEvent();
        }

        private void strDistances1_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.Padding = e;
            SendEvent();
        }

        /// <summary>
        /// Takes the layout of the master design (slot "0" under MyProjectSave) while keeping this
        /// design's own colors. It copies padding, radius and both margins directly. For each of
        /// the four borders, it takes the master's border but puts back the local color of All,
        /// Top, Right, Left and Bottom, plus both ColorInherit flags. The local colors are read
        /// from _myWork, so _myWork must already be loaded. If the master file is missing, nothing
        /// changes and the editors stay fully editable.
        /// </summary>
        private void MergeMasterData() 
        {
            string sourceFile = Settings.MyProjectSave + "\\0\\paragraph.data\\wells.dat";

            if (System.IO.File.Exists(sourceFile))
            {
                WellsData tmpData = new WellsData();
                tmpData = tmpData.FillData(sourceFile);

                _myWork.Padding = tmpData.Padding.Clone();
                _myWork.PaddingLarge = tmpData.PaddingLarge.Clone();

                _myWork.Radius = tmpData.Radius.Clone();
                _myWork.RadiusLarge = tmpData.RadiusLarge.Clone();

                _myWork.Margin = tmpData.Margin;
                _myWork.MarginLarge = tmpData.MarginLarge;

                // Example for one border: if the master default border is 3 px dashed and the
                // local one is 1 px solid in a local color, the result is 3 px dashed in that
                // local color.
                DataObjects.BorderData tmpBorder = tmpData.DefaultBorder.Clone();
                tmpBorder.All.Color = _myWork.DefaultBorder.All.Color.Clone();
                tmpBorder.Top.Color = _myWork.DefaultBorder.Top.Color.Clone();
                tmpBorder.Right.Color = _myWork.DefaultBorder.Right.Color.Clone();
                tmpBorder.Left.Color = _myWork.DefaultBorder.Left.Color.Clone();
                tmpBorder.Bottom.Color = _myWork.DefaultBorder.Bottom.Color.Clone();
                tmpBorder.ColorInherit = _myWork.DefaultBorder.ColorInherit;
                tmpBorder.All.ColorInherit = _myWork.DefaultBorder.All.ColorInherit;
                _myWork.DefaultBorder =  tmpBorder.Clone();

                tmpBorder = tmpData.InfoBorder.Clone();
                tmpBorder.All.Color = _myWork.InfoBorder.All.Color.Clone();
                tmpBorder.Top.Color = _myWork.InfoBorder.Top.Color.Clone();
                tmpBorder.Right.Color = _myWork.InfoBorder.Right.Color.Clone();
                tmpBorder.Left.Color = _myWork.InfoBorder.Left.Color.Clone();
                tmpBorder.Bottom.Color = _myWork.InfoBorder.Bottom.Color.Clone();
                tmpBorder.ColorInherit = _myWork.InfoBorder.ColorInherit;
                tmpBorder.All.ColorInherit = _myWork.InfoBorder.All.ColorInherit;
                _myWork.InfoBorder =  tmpBorder.Clone();

                tmpBorder = tmpData.StickyBorder.Clone();
                tmpBorder.All.Color = _myWork.StickyBorder.All.Color.Clone();
                tmpBorder.Top.Color = _myWork.StickyBorder.Top.Color.Clone();
                tmpBorder.Right.Color = _myWork.StickyBorder.Right.Color.Clone();
                tmpBorder.Left.Color = _myWork.StickyBorder.Left.Color.Clone();
                tmpBorder.Bottom.Color = _myWork.StickyBorder.Bottom.Color.Clone();
                tmpBorder.ColorInherit = _myWork.StickyBorder.ColorInherit;
                tmpBorder.All.ColorInherit = _myWork.StickyBorder.All.ColorInherit;
                _myWork.StickyBorder =  tmpBorder.Clone();

                tmpBorder = tmpData.WarningBorder.Clone();
                tmpBorder.All.Color = _myWork.WarningBorder.All.Color.Clone();
                tmpBorder.Top.Color = _myWork.WarningBorder.Top.Color.Clone();
                tmpBorder.Right.Color = _myWork.WarningBorder.Right.Color.Clone();
                tmpBorder.Left.Color = _myWork.WarningBorder.Left.Color.Clone();
                tmpBorder.Bottom.Color = _myWork.WarningBorder.Bottom.Color.Clone();
                tmpBorder.ColorInherit = _myWork.WarningBorder.ColorInherit;
                tmpBorder.All.ColorInherit = _myWork.WarningBorder.All.ColorInherit;
                _myWork.WarningBorder =  tmpBorder.Clone();

                // The master now owns border sizes and styles, so the border editors are
                // restricted to colors. The first tab, holding padding, radius and margins, is
                // disabled because those values come from the master.
                strBorder1.ColorOnly = true;
                strBorder2.ColorOnly = true;
                strBorder3.ColorOnly = true;
                strBorder4.ColorOnly = true;
                
                tabControl1.TabPages[0].Enabled = false;
            }
        }
        
        /// <summary>
        /// Copies every value of _myWork into its editor control. It is called from Load, Cancel
        /// and preset loading. When called after Load, the change events are already subscribed, so
        /// callers set Loading to true first to keep SendEvent from running for each assignment.
        /// </summary>
        private void LoadControls()
        {
            popupControl1.Value = _myWork.Margin;
            popupControl2.Value = _myWork.MarginLarge;

            strDistances1.Data = _myWork.Padding;
            strDistances2.Data = _myWork.PaddingLarge;

            strRadius1.Data = _myWork.Radius;
            strRadius2.Data = _myWork.RadiusLarge;

            strBackground1.Data = _myWork.DefaultBackground;
            strBackground2.Data = _myWork.StickyBackground;
            strBackground4.Data = _myWork.InfoBackground;
            strBackground3.Data = _myWork.WarningBackground;

            strBorder1.Data = _myWork.DefaultBorder;
            strBorder2.Data = _myWork.StickyBorder;
            strBorder4.Data = _myWork.InfoBorder;
            strBorder3.Data = _myWork.WarningBorder;

            strShadow1.Data = _myWork.DefaultShadow;
            strShadow2.Data = _myWork.StickyShadow;
            strShadow4.Data = _myWork.InfoShadow;
            strShadow3.Data = _myWork.WarningShadow;

            strColorCtrl2.CssColor = _myWork.DefaultLinkColor;
            strColorCtrl1.CssColor = _myWork.DefaultColor;
            strColorCtrl3.CssColor = _myWork.StickyColor;
            strColorCtrl4.CssColor = _myWork.StickyLinkColor;
            strColorCtrl7.CssColor = _myWork.InfoColor;
            strColorCtrl8.CssColor = _myWork.InfoLinkColor;
            strColorCtrl5.CssColor = _myWork.WarningColor;
            strColorCtrl6.CssColor = _myWork.WarningLinkColor;

            // Data without hover colors (HoverActive false) gets each variant's hover color from
            // its link color. For example, a DefaultLinkColor of "#336699" becomes the default
            // hover color as well. HoverActive is then set true, so later loads keep any hover
            // colors the user has chosen.
            if (!_myWork.HoverActive) 
            {
                _myWork.DefaultLinkColorHover = _myWork.DefaultLinkColor;
                _myWork.StickyLinkColorHover = _myWork.StickyLinkColor;
                _myWork.InfoLinkColorHover = _myWork.InfoLinkColor;
                _myWork.WarningLinkColorHover = _myWork.WarningLinkColor;
                _myWork.HoverActive = true;
            }    
            strColorCtrl10.CssColor = _myWork.DefaultLinkColorHover;
            strColorCtrl9.CssColor = _myWork.StickyLinkColorHover;
            strColorCtrl12.CssColor = _myWork.InfoLinkColorHover;
            strColorCtrl11.CssColor = _myWork.WarningLinkColorHover;

        }

        public void UpdateData(object data)
        {
        }

        /// <summary>
        /// The common end of every edit. It does nothing while Loading is true. Otherwise it clears
        /// the PHP_Procedure command buffer, queues a "cssupdate" fill of the Wells paragraph in
        /// contentbar.tcs with the current _myWork, executes the buffer, and resets UpdateHtml on
        /// _myWork.
        /// </summary>
        private void SendEvent()
        {
            
            if (Loading) return;

            VisualTemplateDesigner.InternClasses.Instances.MustSave = true;
            VisualTemplateDesigner.InternClasses.Instances.PHP_Procedure.CmdBufferClear();
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFillNew("contentbar.tcs", "Wells", _myWork,"cssupdate");
            VisualTemplateDesigner.InternClasses.Instances.PHP_Procedure.CmdBufferExec();
            _myWork.UpdateHtml = false;
            
            // Save and Cancel are enabled only while the working data differs from the state
            // captured at load or at the last save. Editing a value back to it disables both again.
            bool changed = !_myWork.IsEqual(_inComing);
            toolStripButton1.Enabled = changed;
            toolStripButton2.Enabled = changed;
            VisualTemplateDesigner.InternClasses.Instances.MustSave = changed;

        }
        #endregion

        #region Toolbar-Events
        /// <summary>
        /// Save writes _myWork to myDataFile and takes a new _inComing snapshot. Later edits are
        /// compared with the state that was last saved.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            VisualTemplateDesigner.InternClasses.Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            // The file written here is the same wells.dat that Load and Cancel read back through
            // FillData.
            Utilities.Utils.SavePhpSerialized(_myWork,myDataFile);
            _inComing = _myWork.Clone();
        }

        /// <summary>
        /// Cancel reloads the last saved file (or copies _inComing while none exists) and merges
        /// the master values as Load does. Loading stays true while the controls are refilled
        /// so their change events do not call SendEvent. SendEvent is then called once to redraw
        /// the preview, and the buttons and MustSave are reset afterwards because SendEvent may
        /// have enabled them.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            Loading = true;
            // FillData returns the parsed data, which replaces _myWork. Without a file, the copy
            // of the Load-time snapshot is used instead.
            if (System.IO.File.Exists(myDataFile)) _myWork = _myWork.FillData(myDataFile);
            else _myWork = _inComing.Clone();
            if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode) 
            {
                MergeMasterData();
            }
            LoadControls();
            Loading = false;
            SendEvent();
            
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            VisualTemplateDesigner.InternClasses.Instances.MustSave = false;

        }

        /// <summary>
        /// The host requests Save or Cancel by setting flags on the UpdateInfo in Tag and
        /// invalidating this control. The flags are checked independently, so when both are set,
        /// Save runs first and then Cancel. Tag must hold an UpdateInfo whenever the control is
        /// invalidated after Load, because the cast and the flag reads have no fallback.
        /// </summary>
        private void FennevelEdit_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            VisualTemplateDesigner.Structures.UpdateInfo infos = (VisualTemplateDesigner.Structures.UpdateInfo)this.Tag;
            if (infos.Ok) 
            {
                toolStripButton1.PerformClick();
                infos.Ok = false;
            }
            if (infos.Cancel) 
            {
                toolStripButton2.PerformClick();
                infos.Cancel = false;
            }
        }

        #endregion
        #region Member-Data
        private object _props = new object();
        private string _header = "ddd";
        private VisualTemplateDesigner.ParaEditors.WellsData _myWork = new VisualTemplateDesigner.ParaEditors.WellsData();
        private VisualTemplateDesigner.ParaEditors.WellsData _inComing = new VisualTemplateDesigner.ParaEditors.WellsData();
        /// <summary>
        /// This is the per-project file that Load and Cancel read and Save writes. It differs from
        /// the master-design file that MergeMasterData reads.
        /// </summary>
        private string myDataFile = Settings.MyProjectParaData + "wells.dat";
        private string helpFile = LangCtrl.Language.LanguagePath + "\\help\\VTDHelp.chm";
        /// <summary>
        /// Filled in Load from the HelpIndex table and used as the topic id by the help button.
        /// </summary>
        private string helpID = "";
        /// <summary>
        /// Starts true so that no change event can call SendEvent before the first full fill. It is
        /// cleared by timer1_Tick and raised again around control refills in Cancel and preset
        /// loading.
        /// </summary>
        private bool Loading = true;
        #endregion

        /// <summary>
        /// Runs once, because it disables its own timer before doing anything else. It sends a full
        /// "fill" of the Wells paragraph to contentbar.tcs and fills sidebar, topicbar, topbar and
        /// bottombar with the Empty module. All these commands go through one buffered
        /// PHP_Procedure batch. Only then does it clear Loading and mark the module as loaded, so
        /// edits made earlier reach _myWork but not the preview.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            
            VisualTemplateDesigner.InternClasses.Instances.PHP_Procedure.CmdBufferClear();

            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFill("contentbar.tcs", "Wells", _myWork, "fill");
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFill("sidebar", "Empty", new object(), "fill");
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFill("topicbar", "Empty", new object(), "fill");
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
            VisualTemplateDesigner.InternClasses.ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");

            VisualTemplateDesigner.InternClasses.Instances.PHP_Procedure.CmdBufferExec();

            Loading = false;

            VisualTemplateDesigner.InternClasses.Instances.ModulIsLoaded = true;
        }

        private void label12_Click(object sender, System.EventArgs e)
        {
        
        }

        /// <summary>
        /// Opens the preset-save dialog with the current _myWork under hash "Wells" in the
        /// Paragraphs category. The images referenced by all four variant backgrounds are added to
        /// ImportedImages.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VisualTemplateDesigner.GlobalDialogs.ModulSaver dlg = new VisualTemplateDesigner.GlobalDialogs.ModulSaver();
            dlg.Hash = "Wells";
            dlg.Data = _myWork;
            dlg.Cat = "Paragraphs";
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.DefaultBackground, dlg.ImportedImages);
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.StickyBackground, dlg.ImportedImages);
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.InfoBackground, dlg.ImportedImages);
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.WarningBackground, dlg.ImportedImages);
            dlg.Modul = this.Name;
            dlg.ShowDialog();
        }
        /// <summary>
        /// Hash replace
        /// </summary>
        public void CorrectHash(string newHash) 
        {
            string oldHash = VisualTemplateDesigner.InternClasses.Functions.GetOldHash();
            WellsData oldData = new WellsData();
            oldData = oldData.FillData(Settings.MyProjectTempPath + "\\presets\\data.dat");
            _myWork = oldData.Clone();  

            VisualTemplateDesigner.InternClasses.Functions.CopyPresetImages(newHash);

        }

        /// <summary>
        /// After a preset is chosen, it follows the same refill sequence as Cancel: raise Loading,
        /// replace _myWork, merge master values in a sub-design, fill the controls, clear Loading,
        /// and then call SendEvent once. Unlike Cancel, the buttons are not reset afterwards, so
        /// Save and Cancel become enabled whenever the preset differs from the saved data.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            VisualTemplateDesigner.GlobalDialogs.ModulPresetSelector dlg = new VisualTemplateDesigner.GlobalDialogs.ModulPresetSelector();
            dlg.Category = "Paragraphs";
            dlg.Modul = this.Name;
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK) 
            {
                Loading = true;
                CorrectHash(this.Name);
                if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode) 
                {
                    MergeMasterData();
                }
                LoadControls();
                Loading = false;
                SendEvent();
            }
        }

        /// <summary>
        /// The help file is opened twice: first at its table of contents, then at the topic id
        /// stored in helpID. This handler is reachable only when the button was made visible in
        /// Load because the help file existed.
        /// </summary>
        private void toolStripButton9_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp( this, helpFile, HelpNavigator.TableOfContents, "");
            System.Windows.Forms.Help.ShowHelp( this, helpFile, System.Windows.Forms.HelpNavigator.TopicId, helpID);
        }
    }
}
