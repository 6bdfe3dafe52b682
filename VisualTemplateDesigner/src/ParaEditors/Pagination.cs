/*
 * Edits the pagination paragraph of a template. It loads a PaginationData record from the
 * project's paragraph data file and shows it in four tabs of style controls. Each change is
 * written into the working copy _myWork and pushed to the preview through SendEvent. A second
 * copy, _inComing, holds the last loaded or saved state, and comparing the two decides whether
 * Save and Cancel are enabled. In a sub-design other than the master, MergeMasterData overlays the
 * master's layout values and locks the matching controls. Loading suppresses preview updates while
 * controls are filled, and the first timer tick after Load sends the full initial preview and ends
 * that phase.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelveTia;
using VisualTemplateDesigner.Structures;
using VisualTemplateDesigner.InternClasses;
using LangCtrl;
using VisualTemplateDesigner.Components;
using DataObjects;

namespace VisualTemplateDesigner.ParaEditors
{
    public partial class Pagination :  UserControl
    {

        private object _props = new object();
        private string _header = "ddd";

        /// <summary>
        /// Working copy of the settings: every editor handler writes into it, SendEvent sends it to
        /// the preview, the Save button serializes it to myDataFile and the preset saver stores it
        /// as a preset.
        /// </summary>
        private PaginationData _myWork = new PaginationData();
        /// <summary>
        /// Baseline for change detection, taken after loading (and merging) or after a save.
        /// SendEvent enables Save and Cancel only while _myWork differs from it, and Cancel falls
        /// back to it when no data file exists.
        /// </summary>
        private PaginationData _inComing = new PaginationData();
        /// <summary>
        /// Per-project data file of this editor under the project's paragraph data folder; Load and
        /// Cancel read it when present, Save writes it.
        /// </summary>
        private string myDataFile = Settings.MyProjectParaData + "pagination.dat";
        private string helpFile = Language.LanguagePath + "\\help\\VTDHelp.chm";
        /// <summary>
        /// Filled in Load from the language help index under the key "pagination" and passed to the
        /// help viewer as the topic id.
        /// </summary>
        private string helpID = "";

        /// <summary>
        /// Starts true so the designer-wired handlers that fire while LoadControls fills the
        /// controls do not send anything. The first timer tick clears it, and it is raised again
        /// around each bulk reload: cancel, preset load and load from another design.
        /// </summary>
        private bool Loading = true;
        /// <summary>
        /// Becomes false only in MergeMasterData when the master design has a pagination file.
        /// LoadControls ANDs it into the enable state of checkBox2 and comboBox3, so those stay
        /// locked in a restricted sub-design.
        /// </summary>
        private bool MasterMode = true;

       

        private  int eventC = 0;

       

        public Pagination()
        {
            InitializeComponent();
        }

        public object Props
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
        /// Text shown in the toolbar label. It is read once in Load, so the host must set it before
        /// the control is loaded.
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

        #region Loading

        /// <summary>
        /// Prepares the editor in a fixed order: toolbar texts, panel positions, background image
        /// names, the load-from menu, translated texts and list items, then the data, then the
        /// controls, and only then the handlers the designer did not wire. Attaching those handlers
        /// last keeps the control filling in LoadControls from writing back into _myWork or
        /// toggling enable states during this first load.
        /// </summary>
        private void FennevelEdit_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = _header;
            // The help button stays hidden unless the compiled help file exists under the language
            // path.
            if (System.IO.File.Exists(helpFile))    toolStripButton9.Visible = true;
            LangCtrl.LangCtrl x = new LangCtrl.LangCtrl(LangCtrl.Language.HelpIndex);
            this.helpID = x.GetMessage("pagination");

            // The toolbar buttons show only images, so their Text serves as the tooltip. With
            // tooltips switched off the texts are emptied.
            if (ProgramSettings.Setup.ShowTooltips)
            {
                toolStripButton1.Text = Language.GetComText("_save");
                toolStripButton2.Text = Language.GetComText("_cancel");
                toolStripButton3.Text = Language.GetComText("_presets");
                toolStripButton9.Text = Language.GetComText("_help");
            }
            else
            {
                toolStripButton1.Text = ""; toolStripButton2.Text = ""; toolStripButton3.Text = "";  toolStripButton9.Text = "";
            }



            // The three state panels of the user-defined tab are stacked at panel3's position.
            // LoadPanels later shows at most one of them, chosen by comboBox6.
            panel3.Visible = false;
            panel4.Visible = false;

            panel4.Top = panel3.Top;
            panel4.Left = panel3.Left;
            panel5.Top = panel3.Top;
            panel5.Left = panel3.Left;

            /*Image Fuer alle Effecte*/
            strBackground1.ImageFile = "Pagination";
            // All eight background editors share the image file name "Pagination" and differ only
            // by prefix, one per element and state: link and linkhvr for the Link fields, page and
            // pagehvr for the Page fields, navi, navihvr and navidis for the Navi fields, and
            // wrapper for the Wrapper fields.
            strBackground1.PreFix = "link";
            strBackground2.ImageFile = "Pagination";
            strBackground2.PreFix = "linkhvr";
            strBackground4.ImageFile = "Pagination";
            strBackground4.PreFix = "page";
            strBackground3.ImageFile = "Pagination";
            strBackground3.PreFix = "pagehvr";
            strBackground6.ImageFile = "Pagination";
            strBackground6.PreFix = "navi";
            strBackground5.ImageFile = "Pagination";
            strBackground5.PreFix = "navihvr";
            strBackground7.ImageFile = "Pagination";
            strBackground7.PreFix = "navidis";
            strBackground8.ImageFile = "Pagination";
            strBackground8.PreFix = "wrapper";

            // The load-from menu is offered only inside a sub-design set with at least two
            // designs. Entry 0 is marked as master, the design currently open is disabled so it
            // cannot load from itself, and each entry's Tag keeps its index for item_Click.
            // Example: with three designs and SubDesignIndex 1, entries 0 and 2 are clickable.
            if (InternClasses.SubDesigns.SubDesignMode && InternClasses.SubDesigns.SubNames.Count > 1)
            {
                loadfrombutton.Enabled = true;
                for (int n = 0; n < InternClasses.SubDesigns.SubNames.Count; n++)
                {
                    ToolStripItem item = new ToolStripMenuItem();
                    if (n == 0) item.Text = InternClasses.SubDesigns.SubNames[n] + " [Master]"; else item.Text = InternClasses.SubDesigns.SubNames[n];
                    if (n == InternClasses.SubDesigns.SubDesignIndex) item.Enabled = false;
                    item.Name = n.ToString();
                    item.Tag = n;
                    item.Click += new EventHandler(item_Click);
                    this.loadfrombutton.DropDownItems.Add(item);
                }
            }
            


            #region Languages 
            loadToolStripMenuItem.Text = Language.GetComText("_load");
            saveToolStripMenuItem.Text = Language.GetComText("_save");
            loadfrombutton.Text = Language.GetComText("_load_from_otherdesign");

            // Overrides the designer setup: each popup gets its translated caption, reset is
            // allowed, and the reset values become 3, 0 and 24, equal to the designer's initial
            // values.
            popupControl3.Caption = Language.GetParaText("_spacing"); popupControl3.AllowReset = true; popupControl3.Default = 3;
            popupControl1.Caption = Language.GetParaText("_spacer_pos"); popupControl1.AllowReset = true; popupControl1.Default = 0;
            popupControl5.Caption = Language.GetParaText("_minwidth"); popupControl5.AllowReset = true; popupControl5.Default = 24;
            // fontPreview1 is captioned as font size and hides its colour part. The state font
            // previews hide their height and size part.
            fontPreview1.ShowColor = false;
            fontPreview2.ShowHeightSize = false;
            fontPreview3.ShowHeightSize = false;
            fontPreview4.ShowHeightSize = false;
            fontPreview5.ShowHeightSize = false;
            fontPreview6.ShowHeightSize = false;
            fontPreview7.ShowHeightSize = false;
            fontPreview8.ShowHeightSize = false;

            tabPage1.Text = Language.GetComText("_common");
            tabPage2.Text = Language.GetParaText("_user_defined");
            tabPage3.Text = Language.GetParaText("_mobile");
            tabPage4.Text = Language.GetParaText("_pagi_wrapper");
            
     
            // The order of these two items is part of the mapping: comboBox4_SelectedIndexChanged
            // turns index 0 into BtnMode "button" and 1 into "user", and LoadControls maps back.
            this.comboBox4.Items.Clear();
            comboBox4.Items.Add(Language.GetParaText("_std_buttons"));
            comboBox4.Items.Add(Language.GetParaText("_user_defined"));

            // comboBox6 only picks which state panel LoadPanels shows: 0 link, 1 active page, 2
            // navigation. Setting index 0 here is a change from -1, so its designer-wired handler
            // fires and calls LoadPanels for the first time.
            this.comboBox6.Items.Clear();
            comboBox6.Items.Add(Language.GetParaText("_pagi_link"));
            comboBox6.Items.Add(Language.GetParaText("_pagi_active"));
            comboBox6.Items.Add(Language.GetParaText("_pagi_navi"));
            comboBox6.SelectedIndex = 0;

            // The six entries of comboBox1, comboBox2 and comboBox5 line up with the six class
            // strings in their handlers and in LoadControls, from index 0 "btn btn-default" to 5
            // "btn btn-danger". Adding or reordering items needs the same change in both places.
            this.comboBox1.Items.Clear();
           comboBox1.Items.Add(Language.GetParaText("_default"));
           comboBox1.Items.Add(Language.GetParaText("_primary"));
           comboBox1.Items.Add(Language.GetParaText("_success"));
           comboBox1.Items.Add(Language.GetParaText("_info"));
           comboBox1.Items.Add(Language.GetParaText("_warning"));
           comboBox1.Items.Add(Language.GetParaText("_danger"));

           this.comboBox2.Items.Clear();
           comboBox2.Items.Add(Language.GetParaText("_default"));
           comboBox2.Items.Add(Language.GetParaText("_primary"));
           comboBox2.Items.Add(Language.GetParaText("_success"));
           comboBox2.Items.Add(Language.GetParaText("_info"));
           comboBox2.Items.Add(Language.GetParaText("_warning"));
           comboBox2.Items.Add(Language.GetParaText("_danger"));

           this.comboBox5.Items.Clear();
           comboBox5.Items.Add(Language.GetParaText("_default"));
           comboBox5.Items.Add(Language.GetParaText("_primary"));
           comboBox5.Items.Add(Language.GetParaText("_success"));
           comboBox5.Items.Add(Language.GetParaText("_info"));
           comboBox5.Items.Add(Language.GetParaText("_warning"));
           comboBox5.Items.Add(Language.GetParaText("_danger"));

           // Only one mobile type exists. Index 0 stands for MobileType "simple" and makes
           // LoadPanels show panel6.
           this.comboBox7.Items.Clear();
           comboBox7.Items.Add(Language.GetParaText("_pagination_simple"));

            // checkBox2 and checkBox3 are worded as options to show, while the data stores
            // HideDisabled and HideNavi, so their handlers and LoadControls invert the value.
            checkBox1.Text = Language.GetParaText("_show_icons");
            checkBox2.Text = Language.GetParaText("_show_disabled");
            checkBox3.Text = Language.GetParaText("_show_backnext");
            checkBox4.Text = Language.GetParaText("_use_link");
            checkBox5.Text = Language.GetParaText("_show_singlepage");
            checkBox6.Text = Language.GetParaText("_width100");
            checkBox7.Text = Language.GetParaText("_use_wrapper_bg");
            label1.Text = Language.GetParaText("_pagi_active");
            label2.Text = Language.GetParaText("_pagi_link");
            label3.Text = Language.GetParaText("_pagi_base");

            label4.Text = Language.GetParaText("_pagi_navi");
            label7.Text = Language.GetParaText("_font_color");
            label10.Text = Language.GetParaText("_hover");
            label5.Text = Language.GetParaText("_disabled");
            fontPreview1.Caption = Language.GetParaText("_font_size");
            fontPreview2.Caption = Language.GetParaText("_font_color");
            fontPreview3.Caption = Language.GetParaText("_font_color");
            fontPreview4.Caption = Language.GetParaText("_font_color");
            fontPreview5.Caption = Language.GetParaText("_font_color");
            fontPreview6.Caption = Language.GetParaText("_font_color");
            fontPreview7.Caption = Language.GetParaText("_font_color");
            fontPreview8.Caption = Language.GetParaText("_font_color");
            fontPreview9.Caption = Language.GetParaText("_spacerfont");
            #endregion

            // Without a data file, _myWork keeps the defaults of a new PaginationData.
            if (System.IO.File.Exists(myDataFile))
            {
                _myWork = _myWork.FillData(myDataFile);
              
            }
           
            // The baseline is a clone, so later edits to _myWork leave it unchanged until the next
            // save.
            _inComing = _myWork.Clone();

            // In a non-master sub-design the master values are merged in and the baseline is taken
            // again, so the merged state does not count as an unsaved change.
            if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode)
            {
                MergeMasterData();
                _inComing = _myWork.Clone();
            }


            // Loading is still true here, so handlers fired while the controls are filled may
            // rewrite _myWork fields but send nothing to the preview.
            LoadControls();

            // Pending window messages are processed before the Invalidated hook is attached. The
            // timer then sends the first full preview on its first tick, at the earliest 10 ms
            // later.
            Application.DoEvents();
            this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);
            timer1.Enabled = true;


            // Attached only now, so LoadControls above did not run them. Later reloads do run
            // them, but under Loading = true, so they write back the values just shown without
            // sending.
            comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            comboBox5.SelectedIndexChanged += new EventHandler(this.comboBox5_SelectedIndexChanged);
            comboBox4.SelectedIndexChanged += new EventHandler(this.comboBox4_SelectedIndexChanged);
            popupControl3.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl3_PopUpChanged);
            strSwitches1.SelectIndexChanged += new strSwitches.SelectIndexChangedHandler(this.strSwitches1_SelectIndexChanged);
            strDistances2.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances2_PaddingChanged);
            fontPreview1.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview1_FontDataChanged);
            popupControl1.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl1_PopUpChanged);
            fontPreview2.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview2_FontDataChanged);
            strBackground1.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground1_BackgroundChanged);
            strBorder1.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder1_BorderDataChanged);
            strRadius2.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius2_RadiusDataChanged);
            strShadow1.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow1_ShadowChanged);
            popupControl5.PopUpChanged += new VisualTemplateDesigner.Components.PopupControl.PopUpChangedHandler(this.popupControl5_PopUpChanged);
            fontPreview3.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview3_FontDataChanged);
            strBorder2.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder2_BorderDataChanged);
            strBackground2.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground2_BackgroundChanged);
            strRadius1.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius1_RadiusDataChanged);
            strShadow2.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow2_ShadowChanged);
            fontPreview5.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview5_FontDataChanged);
            strBackground4.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground4_BackgroundChanged);
            strBorder4.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder4_BorderDataChanged);
            strRadius4.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius4_RadiusDataChanged);
            strShadow4.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow4_ShadowChanged);
            fontPreview4.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview4_FontDataChanged);
            strBackground3.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground3_BackgroundChanged);
            strBorder3.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder3_BorderDataChanged);
            strRadius3.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius3_RadiusDataChanged);
            strShadow3.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow3_ShadowChanged);
            fontPreview7.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview7_FontDataChanged);
            strShadow6.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow6_ShadowChanged);
            strRadius6.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius6_RadiusDataChanged);
            strBackground6.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground6_BackgroundChanged);
            strBorder6.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder6_BorderDataChanged);
            fontPreview6.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview6_FontDataChanged);
            strBorder5.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder5_BorderDataChanged);
            strBackground5.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground5_BackgroundChanged);
            strRadius5.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius5_RadiusDataChanged);
            strShadow5.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow5_ShadowChanged);
            fontPreview8.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview8_FontDataChanged);
            strBackground7.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground7_BackgroundChanged);
            strBorder7.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder7_BorderDataChanged);
            strRadius7.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius7_RadiusDataChanged);
            strShadow7.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow7_ShadowChanged);
            strBackground8.BackgroundChanged += new strBackground.BackgroundChangedHandler(this.strBackground8_BackgroundChanged);
            strBorder8.BorderDataChanged += new strBorder.BorderChangedHandler(this.strBorder8_BorderDataChanged);
            strRadius8.RadiusDataChanged += new strRadius.RadiusChangedHandler(this.strRadius8_RadiusDataChanged);
            strShadow8.ShadowChanged += new strShadow.ShadowChangedHandler(this.strShadow8_ShadowChanged);
            strDistances1.PaddingChanged += new strDistances.PaddingChangedHandler(this.strDistances1_PaddingChanged);
            fontPreview9.FontDataChanged += new FontPreview.FontChangedHandler(this.fontPreview9_FontDataChanged);
            strColorCtrl1.ColorChange += new strColorCtrl.ColorChangeHandler(this.strColorCtrl1_ColorChange);


        }

        /// <summary>
        /// Each menu entry carries its design index in Tag, set when the menu was built in Load.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem x = (ToolStripMenuItem)sender;
            LoadFromOther((int)x.Tag);
        }

        /// <summary>
        /// Replaces the working data with the pagination data of design Index, read from that
        /// design's folder under the project save path, and copies that design's presets. Loading
        /// stays true while the controls are refilled, then one SendEvent updates the preview.
        /// _inComing is left as it was, so the loaded data shows as an unsaved change until Save or
        /// Cancel.
        /// </summary>
        private void LoadFromOther(int Index)
        {
            string designFolder = Settings.MyProjectSave + "\\" + Index.ToString()+"\\";
            PaginationData x = new PaginationData();
            string fh = designFolder + "\\paragraph.data\\pagination.dat";
            x = x.FillData(fh);
            _myWork = x.Clone();
            Loading = true;
            InternClasses.Functions.CopyPresetFromOther(designFolder);
            // A non-master sub-design still takes the master's layout values over the ones just
            // loaded.
            if (!InternClasses.SubDesigns.SubDesignMaster && InternClasses.SubDesigns.SubDesignMode)
            {
                MergeMasterData();
            }
            LoadControls();
            Loading = false;
            SendEvent();
        }


        #endregion
       
        #region events
        /// <summary>
        /// The colour of the mobile tab's simple type is stored as its CSS string.
        /// </summary>
        private void strColorCtrl1_ColorChange(object sender, StrColorPicker.ColorChangedArgs e)
        {
            _myWork.SimpleColor = e.CssColor;
            SendEvent();
        }

        /// <summary>
        /// Style handlers like this one copy the edited value into the matching _myWork field and
        /// send it. Unlike the checkbox and combo handlers, they leave UpdateHtml unset.
        /// </summary>
        private void fontPreview9_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.SpacerFont = e;
            SendEvent();
        }

        /// <summary>
        /// Wrapper tab: padding, shadow, radius, border and background each go to their Wrapper
        /// field.
        /// </summary>
        private void strDistances1_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.WrapperPadding = e;
            SendEvent();
        }

        private void strShadow8_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.WrapperShadow = e;
            SendEvent();
        }

        private void strRadius8_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.WrapperRadius = e;
            SendEvent();
        }

        private void strBorder8_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.WrapperBorder = e;
            SendEvent();
        }

        private void strBackground8_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.WrapperBackground = e;
            SendEvent();
        }

        /// <summary>
        /// Disabled navigation state: the controls numbered 7 in panel5's right column feed the
        /// Navi...Dis fields.
        /// </summary>
        private void strShadow7_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.NaviShadowDis = e;
            SendEvent();
        }

        private void strRadius7_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.NaviRadiusDis = e;
            SendEvent();
        }

        private void strBorder7_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.NaviBorderDis = e;
            SendEvent();
        }

        private void strBackground7_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.NaviBackgroundDis = e;
            SendEvent();
        }

        private void fontPreview8_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.NaviFontDis = e;
            SendEvent();
        }

        /// <summary>
        /// Hover navigation state: the controls numbered 5 feed the Navi...Hover fields.
        /// </summary>
        private void strShadow5_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.NaviShadowHover = e;
            SendEvent();
        }

        private void strRadius5_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.NaviRadiusHover = e;
            SendEvent();
        }

        private void strBackground5_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.NaviBackgroundHover = e;
            SendEvent();
        }

        private void strBorder5_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.NaviBorderHover = e;
            SendEvent();
        }

        private void fontPreview6_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.NaviFontHover = e;
            SendEvent();
        }

        /// <summary>
        /// Normal navigation state: the controls numbered 6, plus fontPreview7, feed the plain Navi
        /// fields.
        /// </summary>
        private void strBorder6_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.NaviBorder = e;
            SendEvent();
        }

        private void strBackground6_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.NaviBackground = e;
            SendEvent();
        }

        private void strRadius6_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.NaviRadius = e;
            SendEvent();
        }

        private void strShadow6_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.NaviShadow = e;
            SendEvent();
        }

        private void fontPreview7_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.NaviFont = e;
            SendEvent();
        }

        /// <summary>
        /// Hover state of the page buttons: the controls numbered 3, plus fontPreview4, feed the
        /// Page...Hover fields.
        /// </summary>
        private void strShadow3_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.PageShadowHover = e;
            SendEvent();
        }

        private void strRadius3_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.PageRadiusHover = e;
            SendEvent();
        }

        private void strBorder3_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.PageBorderHover = e;
            SendEvent();
        }

        private void strBackground3_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.PageBackgroundHover = e;
            SendEvent();
        }

        private void fontPreview4_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.PageFontHover = e;
            SendEvent();
        }

        /// <summary>
        /// Normal state of the page buttons: the controls numbered 4, plus fontPreview5, feed the
        /// plain Page fields.
        /// </summary>
        private void strShadow4_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.PageShadow = e;
            SendEvent();
        }

        private void strRadius4_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.PageRadius = e;
            SendEvent();
        }

        private void strBorder4_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.PageBorder = e;
            SendEvent();
        }

        private void strBackground4_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.PageBackground = e;
            SendEvent();
        }

        private void fontPreview5_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.PageFont = e;
            SendEvent();
        }

        /// <summary>
        /// Link hover state comes from fontPreview3, strShadow2, strRadius1, strBackground2 and
        /// strBorder2. The radius numbers are crossed: strRadius1 edits the hover radius and
        /// strRadius2 the normal one.
        /// </summary>
        private void fontPreview3_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.LinkFontHover = e;
            SendEvent();
        }

        private void strShadow2_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.LinkShadowHover = e;
            SendEvent();
        }

        private void strRadius1_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.LinkRadiusHover = e;
            SendEvent();
        }

        private void strBackground2_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.LinkBackgroundHover = e;
            SendEvent();
        }

        private void strBorder2_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.LinkBorderHover = e;
            SendEvent();
        }

        /// <summary>
        /// Minimum width from the popup, limited to 0..50 by the designer settings, reset value 24.
        /// </summary>
        private void popupControl5_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.MinWidth = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Normal link state comes from strShadow1, strRadius2, strBorder1, strBackground1 and
        /// fontPreview2.
        /// </summary>
        private void strShadow1_ShadowChanged(object sender, DataObjects.ShadowData e)
        {
            _myWork.LinkShadow = e;
            SendEvent();
        }

        private void strRadius2_RadiusDataChanged(object sender, DataObjects.RadiusData e)
        {
            _myWork.LinkRadius = e;
            SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, DataObjects.BorderData e)
        {
            _myWork.LinkBorder = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, DataObjects.BackgroundData e)
        {
            _myWork.LinkBackground = e;
            SendEvent();
        }

        private void fontPreview2_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.LinkFont = e;
            SendEvent();
        }

        /// <summary>
        /// Maps the list index to BtnMode (0 "button", 1 "user"; any other index leaves it
        /// unchanged) and sends with UpdateHtml raised. Button mode disables the user-defined tab.
        /// User mode disables panel2 with the button class lists. So only one of the two styling
        /// routes is editable at a time.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox4.SelectedIndex == 0) _myWork.BtnMode = "button";
            if (comboBox4.SelectedIndex == 1) _myWork.BtnMode = "user";
            _myWork.UpdateHtml = true;
            SendEvent();
            tabPage2.Enabled = true;
            if (_myWork.BtnMode == "button")
            {
                // Assigning the index it already has raises no SelectedIndexChanged, so this does
                // not re-enter the handler.
                comboBox4.SelectedIndex = 0;
                tabPage2.Enabled = false;
            }
            panel2.Enabled = true;
            if (_myWork.BtnMode == "user") panel2.Enabled = false;
            toolStrip1.Focus();
        }

        /// <summary>
        /// Maps the index to the class string of the back/next buttons, for example index 4 gives
        /// "btn btn-warning". Any index outside 0..5 leaves BtnBackNext unchanged.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox5.SelectedIndex == 0) _myWork.BtnBackNext = "btn btn-default";
            if (comboBox5.SelectedIndex == 1) _myWork.BtnBackNext = "btn btn-primary";
            if (comboBox5.SelectedIndex == 2) _myWork.BtnBackNext = "btn btn-success";
            if (comboBox5.SelectedIndex == 3) _myWork.BtnBackNext = "btn btn-info";
            if (comboBox5.SelectedIndex == 4) _myWork.BtnBackNext = "btn btn-warning";
            if (comboBox5.SelectedIndex == 5) _myWork.BtnBackNext = "btn btn-danger";
            _myWork.UpdateHtml = true;
            SendEvent();
            toolStrip1.Focus();
        }

        /// <summary>
        /// Position value from the popup, limited to -20..50 by the designer settings.
        /// </summary>
        private void popupControl1_PopUpChanged(object sender, TelveTia.IntChangedArgs e)
        {
            _myWork.DivPos = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Common font of the pagination, captioned as font size.
        /// </summary>
        private void fontPreview1_FontDataChanged(object sender, DataObjects.FontData e)
        {
            _myWork.Font = e;
            SendEvent();
        }

        private void strDistances2_PaddingChanged(object sender, DataObjects.PaddingData e)
        {
            _myWork.Padding = e;
            SendEvent();
        }

        /// <summary>
        /// Spacing value from the popup, limited to 0..25 by the designer settings, reset value 3.
        /// </summary>
        private void popupControl3_PopUpChanged(object sender,  TelveTia.IntChangedArgs e)
        {
            _myWork.Space = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Reads the switch's own SelectedIndex, not the event value: 0 "left", 1 "center", 2
        /// "right", 3 "l-center-r". These are the strings LoadControls maps back, so both lists
        /// must change together.
        /// </summary>
        private void strSwitches1_SelectIndexChanged(object sender, TelveTia.IntChangedArgs e)
        {
            if (strSwitches1.SelectedIndex == 0) _myWork.Align = "left";
            if (strSwitches1.SelectedIndex == 1) _myWork.Align = "center";
            if (strSwitches1.SelectedIndex == 2) _myWork.Align = "right";
            if (strSwitches1.SelectedIndex == 3) _myWork.Align = "l-center-r";
            _myWork.UpdateHtml = true;
            SendEvent();
            toolStrip1.Focus();
        }

        /// <summary>
        /// Same index-to-class mapping as comboBox5, stored in BtnLink.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox2.SelectedIndex == 0) _myWork.BtnLink = "btn btn-default";
            if (comboBox2.SelectedIndex == 1) _myWork.BtnLink = "btn btn-primary";
            if (comboBox2.SelectedIndex == 2) _myWork.BtnLink = "btn btn-success";
            if (comboBox2.SelectedIndex == 3) _myWork.BtnLink = "btn btn-info";
            if (comboBox2.SelectedIndex == 4) _myWork.BtnLink = "btn btn-warning";
            if (comboBox2.SelectedIndex == 5) _myWork.BtnLink = "btn btn-danger";
            _myWork.UpdateHtml = true;
            SendEvent();
            toolStrip1.Focus();
        }

        /// <summary>
        /// Same index-to-class mapping as comboBox5, stored in BtnActive.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0) _myWork.BtnActive = "btn btn-default";
            if (comboBox1.SelectedIndex == 1) _myWork.BtnActive = "btn btn-primary";
            if (comboBox1.SelectedIndex == 2) _myWork.BtnActive = "btn btn-success";
            if (comboBox1.SelectedIndex == 3) _myWork.BtnActive = "btn btn-info";
            if (comboBox1.SelectedIndex == 4) _myWork.BtnActive = "btn btn-warning";
            if (comboBox1.SelectedIndex == 5) _myWork.BtnActive = "btn btn-danger";
            _myWork.UpdateHtml = true;
            SendEvent();
            toolStrip1.Focus();
        }
        #endregion

      

        /// <summary>
        /// Overlays the master design's pagination data (design folder 0) onto _myWork and locks
        /// the controls for the overlaid values; it does nothing when the master file is missing.
        /// Layout flags, paddings, radii and the common font come whole from the master.
        /// Backgrounds, shadows, button classes, spacing and SimpleColor stay from the sub-design.
        /// Nothing here re-enables the locked controls.
        /// </summary>
        private void MergeMasterData()
        {
            string fh = Settings.MyProjectSave + "\\0\\paragraph.data\\pagination.dat";
            if (System.IO.File.Exists(fh))
            {
                // From here on the editor runs in restricted mode, which LoadControls reads
                // through MasterMode.
                MasterMode = false;
                PaginationData x = new PaginationData();
                x = x.FillData(fh);

                _myWork.Align = x.Align;
                _myWork.Icon = x.Icon;
                _myWork.ShowIcons = x.ShowIcons;
                _myWork.BtnMode = x.BtnMode;
                _myWork.ShowSinglePage = x.ShowSinglePage;
                _myWork.HideNavi = x.HideNavi;
                _myWork.HideDisabled = x.HideDisabled;
                _myWork.DivPos = x.DivPos;
                _myWork.MinWidth = x.MinWidth;
                _myWork.Padding = x.Padding.Clone();
                _myWork.WrapperPadding = x.WrapperPadding.Clone();
                _myWork.Font = x.Font.Clone();
                _myWork.Wrapper100Percent = x.Wrapper100Percent;
                _myWork.WrapperRadius = x.WrapperRadius.Clone();

                _myWork.SimpleUseBg = x.SimpleUseBg;
                _myWork.NaviIsLink = x.NaviIsLink;

                _myWork.MobileType = x.MobileType;


                _myWork.LinkRadius = x.LinkRadius.Clone();
                _myWork.LinkRadiusHover = x.LinkRadiusHover.Clone();

                _myWork.PageRadius = x.PageRadius.Clone();
                _myWork.PageRadiusHover = x.PageRadiusHover.Clone();

                _myWork.NaviRadius = x.NaviRadius.Clone();
                _myWork.NaviRadiusDis = x.NaviRadiusDis.Clone();
                _myWork.NaviRadiusHover = x.NaviRadiusHover.Clone();



                // Font merge: the state font comes from the master except its four colour fields,
                // which keep the sub-design's own values. A sub-design may recolour the text but
                // gets every other font value from the master.
                DataObjects.FontData fd = x.SpacerFont.Clone();
                fd.ColorActive = _myWork.SpacerFont.ColorActive;
                fd.ColorInheritActive = _myWork.SpacerFont.ColorInheritActive;
                fd.ColorSave = _myWork.SpacerFont.ColorSave;
                fd.Color = _myWork.SpacerFont.Color;
                _myWork.SpacerFont = fd.Clone();

                fd = x.LinkFont.Clone();
                fd.ColorActive = _myWork.LinkFont.ColorActive;
                fd.ColorInheritActive = _myWork.LinkFont.ColorInheritActive;
                fd.ColorSave = _myWork.LinkFont.ColorSave;
                fd.Color = _myWork.LinkFont.Color;
                _myWork.LinkFont = fd.Clone();

                fd = x.LinkFontHover.Clone();
                fd.ColorActive = _myWork.LinkFontHover.ColorActive;
                fd.ColorInheritActive = _myWork.LinkFontHover.ColorInheritActive;
                fd.ColorSave = _myWork.LinkFontHover.ColorSave;
                fd.Color = _myWork.LinkFontHover.Color;
                _myWork.LinkFontHover = fd.Clone();

                fd = x.PageFont.Clone();
                fd.ColorActive = _myWork.PageFont.ColorActive;
                fd.ColorInheritActive = _myWork.PageFont.ColorInheritActive;
                fd.ColorSave = _myWork.PageFont.ColorSave;
                fd.Color = _myWork.PageFont.Color;
                _myWork.PageFont = fd.Clone();

                fd = x.PageFontHover.Clone();
                fd.ColorActive = _myWork.PageFontHover.ColorActive;
                fd.ColorInheritActive = _myWork.PageFontHover.ColorInheritActive;
                fd.ColorSave = _myWork.PageFontHover.ColorSave;
                fd.Color = _myWork.PageFontHover.Color;
                _myWork.PageFontHover = fd.Clone();

                fd = x.NaviFont.Clone();
                fd.ColorActive = _myWork.NaviFont.ColorActive;
                fd.ColorInheritActive = _myWork.NaviFont.ColorInheritActive;
                fd.ColorSave = _myWork.NaviFont.ColorSave;
                fd.Color = _myWork.NaviFont.Color;
                _myWork.NaviFont = fd.Clone();

                fd = x.NaviFontDis.Clone();
                fd.ColorActive = _myWork.NaviFontDis.ColorActive;
                fd.ColorInheritActive = _myWork.NaviFontDis.ColorInheritActive;
                fd.ColorSave = _myWork.NaviFontDis.ColorSave;
                fd.Color = _myWork.NaviFontDis.Color;
                _myWork.NaviFontDis = fd.Clone();

                fd = x.NaviFontHover.Clone();
                fd.ColorActive = _myWork.NaviFontHover.ColorActive;
                fd.ColorInheritActive = _myWork.NaviFontHover.ColorInheritActive;
                fd.ColorSave = _myWork.NaviFontHover.ColorSave;
                fd.Color = _myWork.NaviFontHover.Color;
                _myWork.NaviFontHover = fd.Clone();



                // Border merge follows the same rule. Every border value comes from the master
                // except the colour of each side, the overall ColorInherit flag and the All item's
                // ColorInherit flag, which stay local. The per-side inherit flags come from the
                // master.
                DataObjects.BorderData bd = x.WrapperBorder.Clone();
                bd.All.Color = _myWork.WrapperBorder.All.Color.Clone();
                bd.Top.Color = _myWork.WrapperBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.WrapperBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.WrapperBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.WrapperBorder.Bottom.Color.Clone();
                bd.ColorInherit = _myWork.WrapperBorder.ColorInherit;
                bd.All.ColorInherit = _myWork.WrapperBorder.All.ColorInherit;
                _myWork.WrapperBorder = bd.Clone();

                bd = x.LinkBorder.Clone();
                bd.All.Color = _myWork.LinkBorder.All.Color.Clone();
                bd.Top.Color = _myWork.LinkBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.LinkBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.LinkBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.LinkBorder.Bottom.Color.Clone();
                bd.ColorInherit = _myWork.LinkBorder.ColorInherit;
                bd.All.ColorInherit = _myWork.LinkBorder.All.ColorInherit;
                _myWork.LinkBorder = bd.Clone();

                bd = x.LinkBorderHover.Clone();
                bd.All.Color = _myWork.LinkBorderHover.All.Color.Clone();
                bd.Top.Color = _myWork.LinkBorderHover.Top.Color.Clone();
                bd.Right.Color = _myWork.LinkBorderHover.Right.Color.Clone();
                bd.Left.Color = _myWork.LinkBorderHover.Left.Color.Clone();
                bd.Bottom.Color = _myWork.LinkBorderHover.Bottom.Color.Clone();
                bd.ColorInherit = _myWork.LinkBorderHover.ColorInherit;
                bd.All.ColorInherit = _myWork.LinkBorderHover.All.ColorInherit;
                _myWork.LinkBorderHover = bd.Clone();

                bd = x.PageBorder.Clone();
                bd.All.Color = _myWork.PageBorder.All.Color.Clone();
                bd.Top.Color = _myWork.PageBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.PageBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.PageBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.PageBorder.Bottom.Color.Clone();
                bd.ColorInherit = _myWork.PageBorder.ColorInherit;
                bd.All.ColorInherit = _myWork.PageBorder.All.ColorInherit;
                _myWork.PageBorder = bd.Clone();

                bd = x.PageBorderHover.Clone();
                bd.All.Color = _myWork.PageBorderHover.All.Color.Clone();
                bd.Top.Color = _myWork.PageBorderHover.Top.Color.Clone();
                bd.Right.Color = _myWork.PageBorderHover.Right.Color.Clone();
                bd.Left.Color = _myWork.PageBorderHover.Left.Color.Clone();
                bd.Bottom.Color = _myWork.PageBorderHover.Bottom.Color.Clone();
                bd.ColorInherit = _myWork.PageBorderHover.ColorInherit;
                bd.All.ColorInherit = _myWork.PageBorderHover.All.ColorInherit;
                _myWork.PageBorderHover = bd.Clone();

                bd = x.NaviBorder.Clone();
                bd.All.Color = _myWork.NaviBorder.All.Color.Clone();
                bd.Top.Color = _myWork.NaviBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.NaviBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.NaviBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.NaviBorder.Bottom.Color.Clone();
                bd.ColorInherit = _myWork.NaviBorder.ColorInherit;
                bd.All.ColorInherit = _myWork.NaviBorder.All.ColorInherit;
                _myWork.NaviBorder = bd.Clone();

                bd = x.NaviBorderDis.Clone();
                bd.All.Color = _myWork.NaviBorderDis.All.Color.Clone();
                bd.Top.Color = _myWork.NaviBorderDis.Top.Color.Clone();
                bd.Right.Color = _myWork.NaviBorderDis.Right.Color.Clone();
                bd.Left.Color = _myWork.NaviBorderDis.Left.Color.Clone();
                bd.Bottom.Color = _myWork.NaviBorderDis.Bottom.Color.Clone();
                bd.ColorInherit = _myWork.NaviBorderDis.ColorInherit;
                bd.All.ColorInherit = _myWork.NaviBorderDis.All.ColorInherit;
                _myWork.NaviBorderDis = bd.Clone();

                bd = x.NaviBorderHover.Clone();
                bd.All.Color = _myWork.NaviBorderHover.All.Color.Clone();
                bd.Top.Color = _myWork.NaviBorderHover.Top.Color.Clone();
                bd.Right.Color = _myWork.NaviBorderHover.Right.Color.Clone();
                bd.Left.Color = _myWork.NaviBorderHover.Left.Color.Clone();
                bd.Bottom.Color = _myWork.NaviBorderHover.Bottom.Color.Clone();
                bd.ColorInherit = _myWork.NaviBorderHover.ColorInherit;
                bd.All.ColorInherit = _myWork.NaviBorderHover.All.ColorInherit;
                _myWork.NaviBorderHover = bd.Clone();

                // The locks mirror the merge: font and border editors are limited to colour, and
                // radius, padding, spacing, alignment and option controls are disabled. Background
                // and shadow editors are left untouched, matching the values the merge keeps
                // local.
                fontPreview2.ColorOnly = true;
                fontPreview3.ColorOnly = true;
                fontPreview4.ColorOnly = true;
                fontPreview5.ColorOnly = true;
                fontPreview6.ColorOnly = true;
                fontPreview7.ColorOnly = true;
                fontPreview8.ColorOnly = true;

                strBorder1.ColorOnly = true;
                strBorder2.ColorOnly = true;
                strBorder3.ColorOnly = true;
                strBorder4.ColorOnly = true;
                strBorder5.ColorOnly = true;
                strBorder6.ColorOnly = true;
                strBorder7.ColorOnly = true;

                strRadius1.Enabled = false;
                strRadius2.Enabled = false;
                strRadius3.Enabled = false;
                strRadius4.Enabled = false;
                strRadius5.Enabled = false;
                strRadius6.Enabled = false;
                strRadius7.Enabled = false;

                checkBox4.Enabled = false;
                checkBox7.Enabled = false;
                comboBox7.Enabled = false;

                strBorder8.ColorOnly = true;
                strRadius8.Enabled = false;
                checkBox6.Enabled = false;
                fontPreview1.Enabled = false;

                fontPreview9.ColorOnly = true;
                strDistances1.Enabled = false;
                strDistances2.Enabled = false;
                popupControl1.Enabled = false;
                popupControl3.Enabled = false;
                popupControl5.Enabled = false;
                checkBox5.Enabled = false;
                strSwitches1.Enabled = false;
                comboBox3.Enabled = false;
                checkBox1.Enabled = false;
                comboBox4.Enabled = false;
                checkBox3.Enabled = false;
                checkBox2.Enabled = false;

            }
        }
        #region procedures
        /// <summary>
        /// Copies every _myWork value into its control, grouped by tab. Handlers fire while this
        /// runs, so callers keep Loading true; the handlers may then write the same values back
        /// into _myWork without sending. A stored string that matches none of the mappings below
        /// leaves that control's previous selection.
        /// </summary>
        private void LoadControls()
        {
            /*Simple*/
            strColorCtrl1.CssColor = _myWork.SimpleColor;
            checkBox7.Checked = _myWork.SimpleUseBg;

            /*wrapper*/
            fontPreview9.Data = _myWork.SpacerFont;
            strBorder8.Data = _myWork.WrapperBorder;
            strBackground8.Data = _myWork.WrapperBackground;
            strRadius8.Data = _myWork.WrapperRadius;
            strShadow8.Data = _myWork.WrapperShadow;
            checkBox5.Checked = _myWork.ShowSinglePage;
            checkBox6.Checked = _myWork.Wrapper100Percent;

            /*navis*/
            fontPreview8.Data = _myWork.NaviFontDis;
            strBorder7.Data = _myWork.NaviBorderDis;
            strBackground7.Data = _myWork.NaviBackgroundDis;
            strRadius7.Data = _myWork.NaviRadiusDis;
            strShadow7.Data = _myWork.NaviShadowDis;

            fontPreview7.Data = _myWork.NaviFont;
            strBorder6.Data = _myWork.NaviBorder;
            strBackground6.Data = _myWork.NaviBackground;
            strRadius6.Data = _myWork.NaviRadius;
            strShadow6.Data = _myWork.NaviShadow;

            fontPreview6.Data = _myWork.NaviFontHover;
            strBorder5.Data = _myWork.NaviBorderHover;
            strBackground5.Data = _myWork.NaviBackgroundHover;
            strRadius5.Data = _myWork.NaviRadiusHover;
            strShadow5.Data = _myWork.NaviShadowHover;

            /*Active*/
            fontPreview4.Data = _myWork.PageFontHover;
            strBorder3.Data = _myWork.PageBorderHover;
            strBackground3.Data = _myWork.PageBackgroundHover;
            strRadius3.Data = _myWork.PageRadiusHover;
            strShadow3.Data = _myWork.PageShadowHover;

            /*Link*/
            fontPreview2.Data = _myWork.LinkFont;
            strBackground1.Data = _myWork.LinkBackground;
            strBorder1.Data = _myWork.LinkBorder;
            strRadius2.Data = _myWork.LinkRadius;
            strShadow1.Data = _myWork.LinkShadow;

            fontPreview3.Data = _myWork.LinkFontHover;
            strBorder2.Data = _myWork.LinkBorderHover;
            strBackground2.Data = _myWork.LinkBackgroundHover;
            strRadius1.Data = _myWork.LinkRadiusHover;
            strShadow2.Data = _myWork.LinkShadowHover;


            fontPreview5.Data = _myWork.PageFont;
            strBorder4.Data = _myWork.PageBorder;
            strBackground4.Data = _myWork.PageBackground;
            strRadius4.Data = _myWork.PageRadius;
            strShadow4.Data = _myWork.PageShadow;




            /*Common*/
            strDistances2.Data = _myWork.Padding;
            strDistances1.Data = _myWork.WrapperPadding;
            checkBox1.Checked = _myWork.ShowIcons;
            // Inverted: the checkboxes say show, the data says hide.
            checkBox2.Checked = !_myWork.HideDisabled;
            checkBox3.Checked = !_myWork.HideNavi;

            fontPreview1.Data = _myWork.Font;
            // An Align string outside the four known values leaves the switch where it was.
            if (_myWork.Align == "left") strSwitches1.SelectedIndex = 0;
            if (_myWork.Align == "center") strSwitches1.SelectedIndex = 1;
            if (_myWork.Align == "right") strSwitches1.SelectedIndex = 2;
            if (_myWork.Align == "l-center-r") strSwitches1.SelectedIndex = 3;

            
            if (_myWork.BtnBackNext == "btn btn-default") comboBox5.SelectedIndex = 0;
            if (_myWork.BtnBackNext == "btn btn-primary") comboBox5.SelectedIndex = 1;
            if (_myWork.BtnBackNext == "btn btn-success") comboBox5.SelectedIndex = 2;
            if (_myWork.BtnBackNext == "btn btn-info") comboBox5.SelectedIndex = 3;
            if (_myWork.BtnBackNext == "btn btn-warning") comboBox5.SelectedIndex = 4;
            if (_myWork.BtnBackNext == "btn btn-danger") comboBox5.SelectedIndex = 5;

            if (_myWork.BtnActive == "btn btn-default") comboBox1.SelectedIndex = 0;
            if (_myWork.BtnActive == "btn btn-primary") comboBox1.SelectedIndex = 1;
            if (_myWork.BtnActive == "btn btn-success") comboBox1.SelectedIndex = 2;
            if (_myWork.BtnActive == "btn btn-info") comboBox1.SelectedIndex = 3;
            if (_myWork.BtnActive == "btn btn-warning") comboBox1.SelectedIndex = 4;
            if (_myWork.BtnActive == "btn btn-danger") comboBox1.SelectedIndex = 5;

            // Same rule as comboBox4's handler: button mode disables the user-defined tab.
            tabPage2.Enabled = true;
            if (_myWork.BtnMode == "button")
            {
                comboBox4.SelectedIndex = 0;
                tabPage2.Enabled = false;
            }
            if (_myWork.BtnMode == "user") comboBox4.SelectedIndex = 1;


            if (_myWork.BtnLink == "btn btn-default") comboBox2.SelectedIndex = 0;
            if (_myWork.BtnLink == "btn btn-primary") comboBox2.SelectedIndex = 1;
            if (_myWork.BtnLink == "btn btn-success") comboBox2.SelectedIndex = 2;
            if (_myWork.BtnLink == "btn btn-info") comboBox2.SelectedIndex = 3;
            if (_myWork.BtnLink == "btn btn-warning") comboBox2.SelectedIndex = 4;
            if (_myWork.BtnLink == "btn btn-danger") comboBox2.SelectedIndex = 5;

            // Only "simple" is mapped; any other MobileType leaves comboBox7 as it was.
            if (_myWork.MobileType == "simple") comboBox7.SelectedIndex = 0;

            popupControl3.Value = _myWork.Space;
            popupControl1.Value = _myWork.DivPos;
            popupControl5.Value = _myWork.MinWidth;
            // The icon is selected by its name among the seven items of comboBox3.
            comboBox3.SelectedItem = _myWork.Icon;

            // These run after checkBox1's and checkBox3's handlers have set the same properties,
            // so they have the last word. With MasterMode false both stay disabled. Example:
            // checkBox3 checked in a locked sub-design gives true & false, so checkBox2 stays off.
            checkBox2.Enabled = checkBox3.Checked & MasterMode;
            comboBox3.Enabled = checkBox1.Checked & MasterMode;
            panel2.Enabled = true; 
            if (_myWork.BtnMode == "user") panel2.Enabled = false;
            fontPreview2.ShowHeightSize = false;
            // Set after comboBox6 has its index and before LoadPanels, which reads both.
            checkBox4.Checked = _myWork.NaviIsLink;


            // The colour control is usable only while the background option of the mobile tab is
            // checked.
            strColorCtrl1.Enabled = checkBox7.Checked;

            // Runs last because it reads comboBox6, checkBox4 and comboBox7 as just set.
            LoadPanels();
          


        }
        #endregion

        #region Essentials

        public void UpdateData(Object data)
        {
            
        }

    
        
        /// <summary>
        /// Pushes _myWork to the preview as a css update and refreshes the dirty state. The command
        /// buffer is cleared, filled by SendFillNew and executed in that order, so only this update
        /// runs. UpdateHtml is reset after sending, so the next style-only change goes out without
        /// it. MustSave, Save and Cancel end up following the comparison with _inComing, so
        /// returning to the saved values disables them again.
        /// </summary>
        private void SendEvent()

        {

            // No preview traffic and no dirty marking while controls are being filled.
            if (Loading) return;
            VisualTemplateDesigner.InternClasses.Instances.MustSave = true;
            InternClasses.Instances.PHP_Procedure.CmdBufferClear();
            InternClasses.ParagraphFunctions.SendFillNew("contentbar.tcs", "Pagination", _myWork, "cssupdate");
            InternClasses.Instances.PHP_Procedure.CmdBufferExec();
            _myWork.UpdateHtml = false;
            bool changed = !_myWork.IsEqual(_inComing);
            toolStripButton1.Enabled = changed;
            toolStripButton2.Enabled = changed;
            VisualTemplateDesigner.InternClasses.Instances.MustSave = changed;
        }

        /// <summary>
        /// Writes the working data to this editor's data file. _inComing is replaced with the saved
        /// state, so a later edit is compared against what the file now holds.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            VisualTemplateDesigner.InternClasses.Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            Utilities.Utils.SavePhpSerialized(_myWork, myDataFile);
            _inComing = _myWork.Clone();
        }

        /// <summary>
        /// Cancel reloads the last saved file (or copies _inComing while none exists), merges the
        /// master values as Load does and re-sends it to the preview. The buttons and
        /// MustSave are cleared after SendEvent, because SendEvent would otherwise set them from
        /// the comparison with _inComing.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Loading = true;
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
        /// Lets the host trigger Save or Cancel by setting Ok or Cancel on the UpdateInfo held in
        /// Tag and then invalidating the control. Each flag is reset after its click, so the next
        /// invalidation does not repeat it. Tag must hold an UpdateInfo by the first invalidation
        /// after Load, or the cast and the flag reads fail.
        /// </summary>
        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
        {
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

        #endregion

        /// <summary>
        /// Runs once, because it disables itself on the first tick. In one buffered batch it fills
        /// the content bar with the pagination data and the sidebar, topic, top and bottom bars
        /// with the Empty module, so the preview shows this paragraph alone. Only then does Loading
        /// drop and ModulIsLoaded get set, so no css update is sent before this full fill.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            timer1.Enabled = false;
            InternClasses.Instances.PHP_Procedure.CmdBufferClear();
            InternClasses.ParagraphFunctions.SendFill("contentbar.tcs", "Pagination", _myWork, "fill");
            InternClasses.ParagraphFunctions.SendFill("sidebar", "Empty",new object(), "fill");
            InternClasses.ParagraphFunctions.SendFill("topicbar", "Empty", new object(), "fill");
            InternClasses.ParagraphFunctions.SendFill("topbar", "Empty", new object(), "fill");
            InternClasses.ParagraphFunctions.SendFill("bottombar", "Empty", new object(), "fill");
            InternClasses.Instances.PHP_Procedure.CmdBufferExec();

            Loading = false;
            VisualTemplateDesigner.InternClasses.Instances.ModulIsLoaded = true;


        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        #region Presets
        /// <summary>
        /// Opens the preset saver with the current working data under the "Pagination" hash and the
        /// "Paragraphs" category. Images used by all eight backgrounds are added to ImportedImages
        /// so the preset carries them.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VisualTemplateDesigner.GlobalDialogs.ModulSaver x = new GlobalDialogs.ModulSaver();
            x.Hash = "Pagination";
            x.Data = _myWork;
            x.Cat = "Paragraphs";
            InternClasses.Functions.AddImportedImages(_myWork.LinkBackground,x.ImportedImages);
            InternClasses.Functions.AddImportedImages(_myWork.LinkBackgroundHover, x.ImportedImages);
            InternClasses.Functions.AddImportedImages(_myWork.PageBackground, x.ImportedImages);
            InternClasses.Functions.AddImportedImages(_myWork.PageBackgroundHover, x.ImportedImages);
            InternClasses.Functions.AddImportedImages(_myWork.NaviBackground, x.ImportedImages);
            InternClasses.Functions.AddImportedImages(_myWork.NaviBackgroundHover, x.ImportedImages);
            InternClasses.Functions.AddImportedImages(_myWork.NaviBackgroundDis, x.ImportedImages);
            InternClasses.Functions.AddImportedImages(_myWork.WrapperBackground, x.ImportedImages);
            x.Modul = this.Name;
            x.ShowDialog();
        }

        /// <summary>
        /// Replaces _myWork with the preset data the selector left in the project's temp presets
        /// folder and copies the preset images for newHash. Setting Loading, merging with the
        /// master and refreshing the controls are left to the caller.
        /// </summary>
        public void CorrectHash(string newHash)
        {
            string oldHash = VisualTemplateDesigner.InternClasses.Functions.GetOldHash();
            PaginationData x = new PaginationData();
            x = x.FillData(Settings.MyProjectTempPath + "\\presets" + "\\data.dat");
            _myWork = x.Clone();

            InternClasses.Functions.CopyPresetImages(newHash);
        }

        /// <summary>
        /// When the selector closes with OK, the preset is loaded under Loading = true, merged with
        /// the master in a non-master sub-design, shown, and sent once. _inComing is not touched,
        /// so a loaded preset counts as unsaved until Save or Cancel.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VisualTemplateDesigner.GlobalDialogs.ModulPresetSelector x = new GlobalDialogs.ModulPresetSelector();
            x.Category = "Paragraphs";
            x.Modul = this.Name;
            
            x.ShowDialog();
            if (x.DialogResult == DialogResult.OK)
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
        #endregion

        #region event

        /// <summary>
        /// Showing icons changes the markup, so UpdateHtml is raised. The icon list is usable only
        /// while icons are shown.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.ShowIcons = checkBox1.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
            comboBox3.Enabled = checkBox1.Checked;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked means hide; this change also raises UpdateHtml.
            _myWork.HideDisabled = !checkBox2.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.HideNavi = !checkBox3.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
            // checkBox2 is usable only while checkBox3 is checked.
            checkBox2.Enabled = checkBox3.Checked;
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item text itself, one of the seven names in the designer list, is stored as
            // Icon.
            _myWork.Icon = (string)comboBox3.SelectedItem;
            _myWork.UpdateHtml = true;
            SendEvent();
            toolStrip1.Focus();
        }

        #endregion

        /// <summary>
        /// Shows the panel for comboBox6: 0 panel3, 1 panel4, 2 checkBox4 plus panel5 unless
        /// checkBox4 is checked. With index -1 only the hiding at the top takes effect. panel6 in
        /// the mobile tab appears only for mobile type index 0.
        /// </summary>
        private void LoadPanels()
        {
            panel3.Visible = false;
            panel4.Visible = false;
            panel5.Visible = false;
            checkBox4.Visible = false;

            if (comboBox6.SelectedIndex == 0)
            {
                panel3.Visible = true;
                label9.Text = LangCtrl.Language.GetParaText("_pagi_link");
            }

            if (comboBox6.SelectedIndex == 1)
            {
                panel4.Visible = true;
                label9.Text = LangCtrl.Language.GetParaText("_pagi_active");
            }

            if (comboBox6.SelectedIndex == 2)
            {
                label9.Text = LangCtrl.Language.GetParaText("_pagi_navi");
                checkBox4.Visible = true;
                if (!checkBox4.Checked) panel5.Visible = true;
            }

            panel6.Visible = false;
            if (comboBox7.SelectedIndex == 0)
            {
                panel6.Visible = true;
            }
        }

        /// <summary>
        /// Switching the shown state changes no data and sends nothing.
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            LoadPanels();
        }

        /// <summary>
        /// LoadPanels runs first, so panel5 hides as soon as NaviIsLink is set. Then the change is
        /// sent with UpdateHtml raised.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.NaviIsLink = checkBox4.Checked;
            LoadPanels();
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.ShowSinglePage = checkBox5.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.Wrapper100Percent = checkBox6.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        /// <summary>
        /// Only index 0 is mapped. After sending, LoadPanels shows panel6 for it.
        /// </summary>
        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (comboBox7.SelectedIndex == 0) _myWork.MobileType = "simple";
            _myWork.UpdateHtml = true;
            SendEvent();
            LoadPanels();
        }

        /// <summary>
        /// Colour editing follows the checkbox, as in LoadControls.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.SimpleUseBg = checkBox7.Checked;
            _myWork.UpdateHtml = true;
            SendEvent();
            strColorCtrl1.Enabled = checkBox7.Checked;
        }

        /// <summary>
        /// Opens the table of contents first, then jumps to the topic looked up in Load.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, this.helpID);
        }

        private void comboBox4_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }




    }
}
