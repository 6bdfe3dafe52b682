/*
 * Edits the style settings of a footer paragraph. It keeps a working copy (_myWork) and a baseline
 * (_inComing) of FooterSXData. On load it reads the saved file, merges the master design's layout
 * when editing a sub-design, fills the controls and then subscribes the editors' change events; a
 * one-shot timer sends the first preview fill and ends the loading phase. After that, each edit
 * writes one field of _myWork and calls SendEvent, which pushes a CSS update to the preview and
 * enables Save and Cancel only while _myWork differs from the baseline. Save writes the file and
 * moves the baseline; Cancel reloads; presets are saved and loaded through dialogs.
 */
#region Using Directives

using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DataObjects;
using Utilities;
using Settings=VisualTemplateDesigner.Settings;
using Functions=VisualTemplateDesigner.InternClasses.Functions;
using Instances = VisualTemplateDesigner.InternClasses.Instances;
using ParagraphFunctions = VisualTemplateDesigner.InternClasses.ParagraphFunctions;
using SubDesigns = VisualTemplateDesigner.InternClasses.SubDesigns;

#endregion

namespace VisualTemplateDesigner.ParaEditors
{
    public partial class FooterSX : UserControl
    {
        private object _props = new object();
        private string _header = "ddd";
        /// <summary>
        /// Working copy that every editor handler writes into, and that SendEvent sends to the
        /// preview and compares with _inComing.
        /// </summary>
        private FooterSXData _myWork = new FooterSXData();
        /// <summary>
        /// Baseline for change detection: a clone of _myWork taken after loading (and after any
        /// master merge) and replaced on save. Save and Cancel stay enabled only while _myWork is
        /// not equal to it.
        /// </summary>
        private FooterSXData _inComing = new FooterSXData();
        /// <summary>
        /// Per-project data file. Load and Cancel read it only if it exists; Save writes it in PHP
        /// serialized form.
        /// </summary>
        private string myDataFile = Settings.MyProjectParaData + "footersx.dat";
        /// <summary>
        /// The help button stays hidden unless this file exists when the control loads.
        /// </summary>
        private string helpFile = LangCtrl.Language.LanguagePath + @"\help\" + "VTDHelp.chm";
        private string helpID = "";


        /// <summary>
        /// Starts true so SendEvent does nothing while controls are being filled. timer1_Tick
        /// clears it after the first preview fill, and Cancel and preset loading set it again
        /// around their own refills.
        /// </summary>
        private bool Loading = true;
        private LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl();

        public FooterSX()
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

        private void FennevelEdit_Load(object sender, System.EventArgs e)
        {
            toolStripLabel1.Text = _header;
            if (File.Exists(helpFile)) toolStripButton9.Visible = true;
            var Hlang = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            // Topic ID for the help button, looked up by the key "footersx" in the help index
            // language file and used by toolStripButton9_Click.
            helpID = Hlang.GetMessage("footersx");

            // Footer-specific texts come from this file, so it must be set before any
            // Lg.GetMessages call below.
            Lg.LangFile = LangCtrl.Language.LanguagePath + "footer.ini";

            // The toolbar buttons show images only, so their Text works as the tooltip; clearing
            // it when tooltips are off leaves the buttons without one.
            if (ProgramSettings.Setup.ShowTooltips)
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


            // Item order fixes the meaning of StdLink: LoadControls selects _myWork.StdLink
            // directly, so the stored value must be 0, 1 or 2, or setting SelectedIndex throws.
            comboBox1.Items.Add(Lg.GetMessages("_fsx_designcolor_1"));
            comboBox1.Items.Add(Lg.GetMessages("_fsx_designcolor_2"));
            comboBox1.Items.Add(Lg.GetMessages("_fsx_designcolor_3"));
            label10.Text = Lg.GetMessages("_fsx_std_linkcolor");
            
            fontPreview1.Caption = Lg.GetMessages("_fsx_global_font");
            fontPreview2.Caption = Lg.GetMessages("_fsx_styled_font");
            label1.Text = Lg.GetMessages("_fsx_designcolor_1");
            label2.Text = Lg.GetMessages("_fsx_designcolor_2");
            label3.Text = Lg.GetMessages("_fsx_designcolor_3");
            label4.Text = Lg.GetMessages("_fsx_hlcolor");
            label5.Text = Lg.GetMessages("_fsx_headerpadding");
            label6.Text = Lg.GetMessages("_fsx_ulpadding");
            label7.Text = Lg.GetMessages("_fsx_lipadding");
            label8.Text = Lg.GetMessages("_fsx_alternate_backgrounds");
            label9.Text = Lg.GetMessages("_fsx_mobile_content_align");
            
            // Order maps to MobileAlign: 0 unchanged, 1 left, 2 center. The list is cleared first
            // so the three items are never added twice.
            comboBox5.Items.Clear();
            comboBox5.Items.Add(Lg.GetMessages("_fsx_mobile_content_unchanged"));
            comboBox5.Items.Add(Lg.GetMessages("_fsx_mobile_content_left"));
            comboBox5.Items.Add(Lg.GetMessages("_fsx_mobile_content_center"));

            
            popupControl1.Caption = Lg.GetMessages("_fsx_headersize");
            popupControl2.Caption = LangCtrl.Language.GetComText("_topmargin");
            popupControl3.Caption = LangCtrl.Language.GetComText("_bottommargin");
            popupControl4.Caption = LangCtrl.Language.GetComText("_gridpadding");


            checkBox1.Text = Lg.GetMessages("_fsx_headerbold");
            checkBox2.Text = Lg.GetMessages("_fsx_hd_hover_underline");

            checkBox3.Text = Lg.GetMessages("_fsx_mobile_list_hor");

            strBackground1.ImageFile = Name;
            strBackground1.PreFix = "hl";
            strBackground2.ImageFile = Name;
            strBackground2.PreFix = "sty";
            strBackground3.ImageFile = Name;
            strBackground3.PreFix = "even";
            strBackground4.ImageFile = Name;
            strBackground4.PreFix = "odd";
            // Without a saved file, _myWork keeps the defaults of a newly constructed
            // FooterSXData.
            if (File.Exists(myDataFile))
            {
                _myWork = _myWork.FillData(myDataFile);
            }
            // The baseline is a clone, so later edits to _myWork cannot change it.
            _inComing = _myWork.Clone();
            // In a sub-design that is not the master, layout values come from the master design.
            // The baseline is taken again afterwards so that the merged values alone do not count
            // as an unsaved change.
            if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
            {
                MergeMasterData();
                _inComing = _myWork.Clone();
            }
            // Controls are filled before the change events below are subscribed, so filling them
            // raises none of those handlers.
            LoadControls();
            Application.DoEvents();
            
            // From here on, each invalidation of this control checks Tag for Save or Cancel
            // requests; see FennevelEdit_Invalidated.
            Invalidated += FennevelEdit_Invalidated;

            tabPage1.Text = LangCtrl.Language.GetComText("_common");
            tabPage2.Text = Lg.GetMessages("_fsx_dimensions");
            tabPage3.Text = LangCtrl.Language.GetParaText("_mobile");


            // Each handler below copies the new value into one field of _myWork and calls
            // SendEvent, which sends nothing until Loading is false.
            fontPreview1.FontDataChanged += fontPreview1_FontDataChanged;
            strColorCtrl1.ColorChange += strColorCtrl1_ColorChange;
            strColorCtrl2.ColorChange += strColorCtrl2_ColorChange;
            strColorCtrl3.ColorChange += strColorCtrl3_ColorChange;
            popupControl1.PopUpChanged += popupControl1_PopUpChanged;

            strColorCtrl4.ColorChange += strColorCtrl4_ColorChange;
            strBorder1.BorderDataChanged += strBorder1_BorderDataChanged;
            strBackground1.BackgroundChanged += strBackground1_BackgroundChanged;
            strDistances1.PaddingChanged += strDistances1_PaddingChanged;
            strDistances2.PaddingChanged += strDistances2_PaddingChanged;
            strDistances3.PaddingChanged += strDistances3_PaddingChanged;
            strDistances4.PaddingChanged += strDistances4_PaddingChanged;
            fontPreview2.FontDataChanged += fontPreview2_FontDataChanged;
            strBackground2.BackgroundChanged += strBackground2_BackgroundChanged;
            strBorder2.BorderDataChanged += strBorder2_BorderDataChanged;
            strRadius2.RadiusDataChanged += strRadius2_RadiusDataChanged;
            strShadow1.ShadowChanged += strShadow1_ShadowChanged;
            
            strBackground3.BackgroundChanged += strBackground3_BackgroundChanged;
            strBackground4.BackgroundChanged += strBackground4_BackgroundChanged;
            popupControl2.PopUpChanged += popupControl2_PopUpChanged;
            popupControl3.PopUpChanged += popupControl3_PopUpChanged;
            popupControl4.PopUpChanged += popupControl4_PopUpChanged;

            strColorCtrl5.ColorChange += strColorCtrl5_ColorChange;
            strColorCtrl6.ColorChange += strColorCtrl6_ColorChange;
            strColorCtrl7.ColorChange += strColorCtrl7_ColorChange;

            // Starts the one-shot preview fill; Loading stays true until the timer's first tick.
            timer1.Enabled = true;
        }


        private void strColorCtrl5_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            // Colors are kept as CSS strings such as "#FFFFFF" from the event, not as Color
            // values.
            _myWork.HoverDesignColor1 = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl6_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.HoverDesignColor2 = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl7_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.HoverDesignColor3 = e.CssColor;
            SendEvent();
        }



        private void popupControl4_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            // popupControl4 limits grid padding to 0..20 with a reset default of 2.
            _myWork.GridPadding = e.Value;
            SendEvent();
        }

        private void popupControl3_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            // Top and bottom margins are limited to 0..50 by popupControl2 and popupControl3, both
            // with default 0.
            _myWork.MarginBottom = e.Value;
            SendEvent();
        }

        private void popupControl2_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.MarginTop = e.Value;
            SendEvent();
        }

        private void strBackground4_BackgroundChanged(object sender, BackgroundData e)
        {
            // Odd and even row backgrounds are stored separately; both are added to the preset's
            // imported images in saveToolStripMenuItem_Click.
            _myWork.BackgroundOdd = e;
            SendEvent();
        }

        private void strBackground3_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.BackgroundEven = e;
            SendEvent();
        }

        private void strShadow1_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.StShadow = e;
            SendEvent();
        }

        private void strRadius2_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.StRadius = e;
            SendEvent();
        }

        private void strBorder2_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.StBorder = e;
            SendEvent();
        }

        private void strBackground2_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.StBackground = e;
            SendEvent();
        }

        private void fontPreview2_FontDataChanged(object sender, FontData e)
        {
            _myWork.StFont = e;
            SendEvent();
        }

        private void strDistances4_PaddingChanged(object sender, PaddingData e)
        {
            _myWork.StPadding = e;
            SendEvent();
        }

        private void strDistances1_PaddingChanged(object sender, PaddingData e)
        {
            // The three padding editors on the second tab map in order to HeaderPadding, UlPadding
            // and LiPadding.
            _myWork.HeaderPadding = e;
            SendEvent();
        }

        private void strDistances2_PaddingChanged(object sender, PaddingData e)
        {
            _myWork.UlPadding = e;
            SendEvent();
        }

        private void strDistances3_PaddingChanged(object sender, PaddingData e)
        {
            _myWork.LiPadding = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.HighlightBackground = e;
            SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.HeaderBorder = e;
            SendEvent();
        }

        private void strColorCtrl4_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.HighlightColor = e.CssColor;
            SendEvent();
        }

        private void popupControl1_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            // popupControl1 limits HeaderSize to 10..40 with a reset default of 18.
            _myWork.HeaderSize = e.Value;
            SendEvent();
        }

        private void strColorCtrl1_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.DesignColor1 = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl2_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.DesignColor2 = e.CssColor;
            SendEvent();
        }

        private void strColorCtrl3_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.DesignColor3 = e.CssColor;
            SendEvent();
        }

        private void fontPreview1_FontDataChanged(object sender, FontData e)
        {
            _myWork.Font = e;
            SendEvent();
        }

        /// <summary>
        /// Copies the master design's layout values over _myWork and locks the controls that edit
        /// them, so a sub-design can change only colors and the fields not copied here. The master
        /// file lives in save folder 0. If that file is missing, nothing is merged and all controls
        /// stay editable.
        /// </summary>
        private void MergeMasterData()
        {
            var fi =
                Settings.MyProjectSave + @"\" + 0 + @"\paragraph.data\" + "footersx.dat";
            if (File.Exists(fi))
            {
                var d = new FooterSXData();
                d = d.FillData(fi);

                // Paddings and radius are cloned so _myWork shares no objects with the master data
                // read here.
                _myWork.HeaderPadding = d.HeaderPadding.Clone();
                _myWork.UlPadding = d.UlPadding.Clone();
                _myWork.LiPadding = d.LiPadding.Clone();
                _myWork.StPadding = d.StPadding.Clone();

                _myWork.HeaderBold = d.HeaderBold;

                _myWork.StRadius = d.StRadius.Clone();


                _myWork.HeaderSize = d.HeaderSize;
                _myWork.HeaderHoverUnderline = d.HeaderHoverUnderline;
                _myWork.MarginBottom = d.MarginBottom;
                _myWork.MarginTop = d.MarginTop;

                _myWork.MobileAlign = d.MobileAlign;
                _myWork.MobileHorizontal = d.MobileHorizontal;
                _myWork.GridPadding = d.GridPadding;

                // Borders take the master's widths and styles but keep the local colors and
                // color-inherit flags: b starts as a clone of the master border and receives the
                // current border's five side colors. Example: a master Top of size 2 combined with
                // a local red Top color gives a 2-wide red top border.
                BorderData b = d.StBorder.Clone();
                b.All.Color = _myWork.StBorder.All.Color.Clone();
                b.Top.Color = _myWork.StBorder.Top.Color.Clone();
                b.Right.Color = _myWork.StBorder.Right.Color.Clone();
                b.Left.Color = _myWork.StBorder.Left.Color.Clone();
                b.Bottom.Color = _myWork.StBorder.Bottom.Color.Clone();
                b.ColorInherit = _myWork.StBorder.ColorInherit;
                b.All.ColorInherit = _myWork.StBorder.All.ColorInherit;
                _myWork.StBorder = b.Clone();

                b = d.HeaderBorder.Clone();
                b.All.Color = _myWork.HeaderBorder.All.Color.Clone();
                b.Top.Color = _myWork.HeaderBorder.Top.Color.Clone();
                b.Right.Color = _myWork.HeaderBorder.Right.Color.Clone();
                b.Left.Color = _myWork.HeaderBorder.Left.Color.Clone();
                b.Bottom.Color = _myWork.HeaderBorder.Bottom.Color.Clone();
                b.ColorInherit = _myWork.HeaderBorder.ColorInherit;
                b.All.ColorInherit = _myWork.HeaderBorder.All.ColorInherit;
                _myWork.HeaderBorder = b.Clone();

                // Fonts are merged the same way: the master's font settings with the local Color,
                // ColorSave, ColorActive and ColorInheritActive.
                FontData f = d.Font.Clone();
                f.ColorActive = _myWork.Font.ColorActive;
                f.ColorInheritActive = _myWork.Font.ColorInheritActive;
                f.ColorSave = _myWork.Font.ColorSave;
                f.Color = _myWork.Font.Color;
                _myWork.Font = f.Clone();

                f = d.StFont.Clone();
                f.ColorActive = _myWork.StFont.ColorActive;
                f.ColorInheritActive = _myWork.StFont.ColorInheritActive;
                f.ColorSave = _myWork.StFont.ColorSave;
                f.Color = _myWork.StFont.Color;
                _myWork.StFont = f.Clone();

                // Controls for copied values are disabled, and the font and border editors switch
                // to ColorOnly because their colors stay local. Design colors, highlight color,
                // backgrounds, shadow and comboBox1 stay fully editable.
                checkBox2.Enabled = false;
                checkBox3.Enabled = false;
                comboBox5.Enabled = false;
                popupControl1.Enabled = false;
                popupControl2.Enabled = false;
                popupControl3.Enabled = false;

                fontPreview1.ColorOnly = true;
                fontPreview2.ColorOnly = true;
                strBorder1.ColorOnly = true;
                strBorder2.ColorOnly = true;
                strRadius2.Enabled = false;
                checkBox1.Enabled = false;
                strDistances1.Enabled = false;
                strDistances2.Enabled = false;
                strDistances3.Enabled = false;
                strDistances4.Enabled = false;
                popupControl4.Enabled = false;
            }
        }

        /// <summary>
        /// Pushes every _myWork field into its control. Callers either set Loading first or run it
        /// before the events are subscribed, because several of these assignments raise change
        /// handlers.
        /// </summary>
        private void LoadControls()
        {

            comboBox1.SelectedIndex = _myWork.StdLink;

            popupControl2.Value = _myWork.MarginTop;
            popupControl3.Value = _myWork.MarginBottom;
            popupControl4.Value = _myWork.GridPadding;

            
            checkBox3.Checked = _myWork.MobileHorizontal;
            // MobileAlign must be 0..2 to match the three items added in Load.
            comboBox5.SelectedIndex = _myWork.MobileAlign;





            strBackground3.Data = _myWork.BackgroundEven;
            strBackground4.Data = _myWork.BackgroundOdd;
            checkBox2.Checked = _myWork.HeaderHoverUnderline;


            fontPreview2.Data = _myWork.StFont;
            strBackground2.Data = _myWork.StBackground;
            strDistances4.Data = _myWork.StPadding;
            strBorder2.Data = _myWork.StBorder;
            strRadius2.Data = _myWork.StRadius;
            strShadow1.Data = _myWork.StShadow;


            strDistances1.Data = _myWork.HeaderPadding;
            strDistances2.Data = _myWork.UlPadding;
            strDistances3.Data = _myWork.LiPadding;

            checkBox1.Checked = _myWork.HeaderBold;


            fontPreview1.Data = _myWork.Font;
            strColorCtrl1.CssColor = _myWork.DesignColor1;
            strColorCtrl2.CssColor = _myWork.DesignColor2;
            strColorCtrl3.CssColor = _myWork.DesignColor3;
            popupControl1.Value = _myWork.HeaderSize;

            strColorCtrl4.CssColor = _myWork.HighlightColor;
            strBorder1.Data = _myWork.HeaderBorder;
            strBackground1.Data = _myWork.HighlightBackground;


            strColorCtrl5.CssColor = _myWork.HoverDesignColor1;
            strColorCtrl6.CssColor = _myWork.HoverDesignColor2;
            strColorCtrl7.CssColor = _myWork.HoverDesignColor3;
        }

        public void UpdateData(object data)
        {
        }

        /// <summary>
        /// Sends the current _myWork to the preview as a CSS update and refreshes the
        /// unsaved-changes state. Does nothing while loading.
        /// </summary>
        private void SendEvent()
        {
            if (Loading) return;
            Instances.MustSave = true;
            // Commands queued between CmdBufferClear and CmdBufferExec run together as one batch.
            Instances.PHP_Procedure.CmdBufferClear();
            ParagraphFunctions.SendFillNew(@"footercontent", @"FooterSX", _myWork, @"cssupdate");
            Instances.PHP_Procedure.CmdBufferExec();
            _myWork.UpdateHtml = false;
            // Save, Cancel and MustSave all follow this single comparison, so editing a field back
            // to its saved value disables the buttons again. MustSave is set true before the send
            // and corrected here.
            bool changed = !_myWork.IsEqual(_inComing);
            toolStripButton1.Enabled = changed;
            toolStripButton2.Enabled = changed;
            Instances.MustSave = changed;
        }

        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // The baseline _inComing is moved to the saved values, so after saving, the next edit
            // is compared with what was written.
            _inComing = _myWork.Clone();
            Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;


            // The data file is written after the baseline and buttons are reset. Any
            // button-default.jpg in the paragraph data folder is then deleted.
            Utils.SavePhpSerialized(_myWork, myDataFile);
            if (File.Exists(Settings.MyProjectParaData + @"button-default.jpg"))
                File.Delete(Settings.MyProjectParaData + @"button-default.jpg");
        }

        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            // Loading is set so the refill below sends nothing. The single SendEvent afterwards
            // brings the preview in line with the reverted data.
            Loading = true;
            // Without a saved file, the snapshot taken on load is restored.
            if (File.Exists(myDataFile)) _myWork = _myWork.FillData(myDataFile);
            else _myWork = _inComing.Clone();
            if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
            {
                MergeMasterData();
            }
            LoadControls();
            Loading = false;
            SendEvent();
            // Buttons and MustSave are cleared after SendEvent, overriding whatever its comparison
            // with _inComing found.
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            Instances.MustSave = false;
        }

        /// <summary>
        /// A parent requests Save or Cancel by putting a Structures.UpdateInfo in Tag and
        /// invalidating this control. Each request is carried out by clicking the matching button
        /// and then cleared. Tag must hold that type, or this handler throws.
        /// </summary>
        private void FennevelEdit_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            var up = (Structures.UpdateInfo)Tag;

            if (up.Ok)
            {
                // PerformClick raises Click only while the button is enabled, so a Save request
                // has no effect unless there are unsaved changes.
                toolStripButton1.PerformClick();
                up.Ok = false;
            }

            if (up.Cancel)
            {
                toolStripButton2.PerformClick();
                up.Cancel = false;
            }
        }

        /// <summary>
        /// Runs once after Load. It disables itself, then in one command batch fills the footer
        /// content with _myWork and the other preview areas with FooterInfo or Empty. Only then
        /// does it end the loading phase, so that later edits reach SendEvent.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
            Instances.PHP_Procedure.CmdBufferClear();

            ParagraphFunctions.SendFill(@"footercontent", "FooterSX", _myWork, "fill");


            ParagraphFunctions.SendFill(@"contentbar.tcs", "FooterInfo",new object(), "fill");
            ParagraphFunctions.SendFill(@"sidebar","Empty", new object(), "fill");
            ParagraphFunctions.SendFill(@"topicbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill(@"topbar", "Empty", new object(), "fill");
            ParagraphFunctions.SendFill(@"bottombar", "Empty", new object(), "fill");
            Instances.PHP_Procedure.CmdBufferExec();
            Loading = false;
            Instances.ModulIsLoaded = true;
        }

        /// <summary>
        /// Saves the current settings as a Footer preset. Images used by the four backgrounds are
        /// added to the dialog's ImportedImages list.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            var Ms = new VisualTemplateDesigner.GlobalDialogs.ModulSaver();
            Ms.Hash = @"FooterSX";
            Ms.Data = _myWork;
            Ms.Cat = @"Footer";
            Functions.AddImportedImages(_myWork.BackgroundEven, Ms.ImportedImages);
            Functions.AddImportedImages(_myWork.BackgroundOdd, Ms.ImportedImages);
            Functions.AddImportedImages(_myWork.HighlightBackground, Ms.ImportedImages);
            Functions.AddImportedImages(_myWork.StBackground, Ms.ImportedImages);

            Ms.Modul = Name;
            Ms.ShowDialog();
        }

        /// <summary>
        /// Replaces _myWork with a clone of the data read from presets\data.dat under the temp
        /// path, then copies the preset images under newHash. The controls are not refreshed here;
        /// the caller does that.
        /// </summary>
        public void CorrectHash(string newHash)
        {
            string oldHash = VisualTemplateDesigner.InternClasses.Functions.GetOldHash();
            var d = new FooterSXData();
            d =
                d.FillData(Settings.MyProjectTempPath + @"\presets\data.dat");
            _myWork = d.Clone();
            Functions.CopyPresetImages(newHash);
        }

        /// <summary>
        /// After a preset is chosen, its data replaces _myWork, the master layout is merged again
        /// in a sub-design, and one SendEvent updates the preview. _inComing is left alone, so the
        /// preset shows as an unsaved change unless it equals the baseline.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            var Ls = new VisualTemplateDesigner.GlobalDialogs.ModulPresetSelector();
            Ls.Category = @"Footer";
            Ls.Modul = Name;
            Ls.ShowDialog();
            if (Ls.DialogResult == DialogResult.OK)
            {
                Loading = true;
                CorrectHash(Name);
                if (!SubDesigns.SubDesignMaster && SubDesigns.SubDesignMode)
                {
                    MergeMasterData();
                }

                LoadControls();
                Loading = false;
                SendEvent();
            }
        }


        private void toolStripButton9_Click(object sender, System.EventArgs e)
        {

            // Opens the help file's table of contents first, then the topic stored in helpID.
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }



        /// <summary>
        /// The checkbox and combo box handlers are wired in InitializeComponent, so they also run
        /// when LoadControls sets these controls. They then write back the value just loaded, and
        /// SendEvent's Loading check keeps them from sending.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            _myWork.HeaderBold = checkBox1.Checked;
            SendEvent();
        }



        private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
        {
            _myWork.HeaderHoverUnderline = checkBox2.Checked;
            SendEvent();
        }

        private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
        {
            _myWork.MobileHorizontal = checkBox3.Checked;
            SendEvent();
        }

        private void comboBox5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Stores the selected index directly; LoadControls relies on the same 0..2 order when
            // restoring it.
            _myWork.MobileAlign = comboBox5.SelectedIndex;
            SendEvent();
        }

        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // StdLink holds the index of the chosen comboBox1 item, which uses the same order as
            // the three design colors.
            _myWork.StdLink = comboBox1.SelectedIndex;
            SendEvent();
        }


    }
}
