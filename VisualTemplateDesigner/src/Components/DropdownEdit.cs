/*
 * Edits the styling of a dropdown menu (container, hovered items, group headings, divider and open
 * animation) and reports every change to the host. The host sets Hash and Data and then calls
 * LoadData. LoadData clones Data into a private working copy, loads that copy into the child
 * editors and attaches their change handlers. Each handler writes one field of the working copy
 * and calls SendEvent. SendEvent raises DropDownChanged with a clone and reloads the preview
 * window if one is open. The toolbar buttons switch between four stacked panels by storing a page
 * number in the working copy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DataObjects;
using HtmlViewer;
using LangCtrl;
using System.Security.Policy;
using TelveTia;
using StrColorPicker;
using System.Drawing.Design;

namespace VisualTemplateDesigner.Components
{
    public partial class DropdownEdit : UserControl
    {
        /// <summary>
        /// Signature of DropDownChanged; the second argument is a clone of the working copy made by
        /// SendEvent, not the copy itself.
        /// </summary>
        public delegate void DropDownChangedHandler(object sender, Structures.Modules.Hor.Navis.DropDownData e);

        /// <summary>
        /// The help button is shown only when this file exists, and toolStripButton7_Click opens
        /// it.
        /// </summary>
        private string helpFile = Language.LanguagePath + @"\help\dropdown.chm";
        /// <summary>
        /// Backing field for DdArrowVisible; the controls it governs follow it only when the setter
        /// runs.
        /// </summary>
        private bool _ddarrowvisible = false;
        private bool _showclonefont = false;
        /// <summary>
        /// Project hash given by the host; LoadData gives it to every background editor as
        /// ImageFile, saving passes it to the saver, and preset loading passes it to CorrectHash.
        /// </summary>
        private string _hash = "";
        /// <summary>
        /// Data as set by the host; LoadData reads it, but the edit handlers never write it back,
        /// so the getter returns what was last assigned.
        /// </summary>
        private Structures.Modules.Hor.Navis.DropDownData _data = new Structures.Modules.Hor.Navis.DropDownData();
        /// <summary>
        /// Working copy that every editor reads from and writes to; LoadData and CorrectHash
        /// replace it, and SendEvent sends clones of it.
        /// </summary>
        private Structures.Modules.Hor.Navis.DropDownData _myWork = new Structures.Modules.Hor.Navis.DropDownData();

        /// <summary>
        /// The one preview window this control opens, or null when none is open; the open, close
        /// and dispose paths keep it in step with InternClasses.Instances.htmlViewer.
        /// </summary>
        private HtmlViewer.HtmlViewer htmlViewer = null;
        /// <summary>
        /// Lg reads texts from dropdown.ini and Lgc reads shared texts from common.ini;
        /// Language.GetComText is a third source used alongside them.
        /// </summary>
        private LangCtrl.LangCtrl Lg;
        private LangCtrl.LangCtrl Lgc;

        /// <summary>
        /// InitializeComponent must run first, because every later line sets text on controls it
        /// creates.
        /// </summary>
        public DropdownEdit()
        {
            InitializeComponent();

            // Language loader...
            Lg = new LangCtrl.LangCtrl(Language.LanguagePath + @"dropdown.ini");
            Lgc = new LangCtrl.LangCtrl(Language.LanguagePath + @"common.ini");
            #region "Init the control <toolstripbutton7> according to the help files availability"
            // The help button stays hidden, as set in the designer, unless the help file is
            // present when the control is built.
            if (File.Exists(helpFile)) toolStripButton7.Visible = true;
            #endregion
            #region "All those pesky language items..."
            toolStripButton3.Text = Lg.GetMessage("_dropdown_view");
            toolStripButton4.Text = Lg.GetMessage("_hover_act_view");
            toolStripButton5.Text = Language.GetComText("_group_divider");
            toolStripButton6.Text = Lg.GetMessage("_animation");
            popupControl1.Caption = Language.GetComText("_width");
            popupControl8.Caption = Language.GetComText("_height");
            popupControl6.Caption = Language.GetComText("_leftmargin");
            label1.Text = Lg.GetMessage("_1px_border_color");
            label10.Text = Lg.GetMessage("_arrow_size");
            checkBox1.Text = Lg.GetMessage("_active");
            checkBox2.Text = Lg.GetMessage("_opacity");
            checkBox3.Text = Lg.GetMessage("_height");
            checkBox4.Text = Lg.GetMessage("_width");
            checkBox5.Text = Language.GetComText("_arrow_rotate45");
            fontPreview4.Caption = Lg.GetMessage("_clone_font");
            label12.Text = Language.GetComText("_group");
            label2.Text = Language.GetComText("_divider");
            // The three speed items are added in the order slow, normal, fast, and
            // comboBox1_SelectedIndexChanged and LoadControls depend on index 0, 1 and 2 meaning
            // exactly that.
            comboBox1.Items.Clear();
            comboBox1.Items.Add(Lgc.GetMessage("_slow"));
            comboBox1.Items.Add(Lgc.GetMessage("_normal"));
            comboBox1.Items.Add(Lgc.GetMessage("_fast"));
            toolStripButton3.ToolTipText = "";
            toolStripButton4.ToolTipText = "";
            popupControl2.Caption = Language.GetComText("_size");
            popupControl3.Caption = Language.GetComText("_leftrightmargin");
            popupControl4.Caption = Language.GetComText("_topmargin");
            popupControl5.Caption = Lg.GetMessage("_dividermargin");
            fontPreview3.Caption = Lg.GetMessage("_font_group");
            fontPreview1.Caption = Lg.GetMessage("_font_inactive");
            fontPreview2.Caption = Lg.GetMessage("_font_hover");
            // The clone-font editor is set up to edit the font without a color.
            fontPreview4.ShowColor = false;
            #endregion
        }

        /// <summary>
        /// Hides only the toolbar entry for the animation page; LoadPanels still shows panel3 if
        /// the page number in the working copy is 3.
        /// </summary>
        public void HideAnimation()
        {
            toolStripButton6.Visible = false;
            toolStripSeparator6.Visible = false;
        }

        /// <summary>
        /// Replaces the two page-button captions set by the constructor, so call it after
        /// construction; a later rebuild of the control would restore the default captions.
        /// </summary>
        public void useFlyLanguage()
        {
            toolStripButton3.Text = Lg.GetMessage("_fly_dropdown_view");
            toolStripButton4.Text = Lg.GetMessage("_fly_hover_act_view");
        }

        /// <summary>
        /// The setter shows or hides the arrow style list, its label, the 45-degree rotation box
        /// and the arrow size control all together. Until it runs, those controls keep their
        /// designer visibility: the list and label are hidden, the other two are shown.
        /// </summary>
        public bool DdArrowVisible
        {
            get
            { return _ddarrowvisible; }
            set
            {
                _ddarrowvisible = value;
                comboBox5.Visible = _ddarrowvisible;
                label10.Visible = _ddarrowvisible;
                checkBox5.Visible = _ddarrowvisible;
                popupControl2.Visible = _ddarrowvisible;
            }
        }

        /// <summary>
        /// The clone-font editor is hidden in the designer and appears only after this is set to
        /// true.
        /// </summary>
        public bool ShowCloneFont
        {
            get
            { return _showclonefont; }
            set
            {
                _showclonefont = value;
                fontPreview4.Visible = _showclonefont;
            }
        }

        /// <summary>
        /// Set this before LoadData, because LoadData copies the value into the background editors
        /// at that point.
        /// </summary>
        public string Hash
        {
            get
            { return _hash; }
            set
            { _hash = value; }
        }

        /// <summary>
        /// Assign this before LoadData. Edits made in the control come back only through
        /// DropDownChanged, not through this getter.
        /// </summary>
        public Structures.Modules.Hor.Navis.DropDownData Data
        {
            set
            {
                _data = value;
            }
            get
            {
                return _data;
            }
        }

        /// <summary>
        /// Raised by SendEvent; with no subscriber, SendEvent does nothing, and the preview is not
        /// reloaded either.
        /// </summary>
        public event DropDownChangedHandler DropDownChanged;

        /// <summary>
        /// Reloads the preview page if a preview window is open; it does nothing when none is open.
        /// </summary>
        public void RefreshViewer()
        {
            if (htmlViewer != null)
            {
                htmlViewer.UrlReload();
            }
        }

        /// <summary>
        /// Locks the layout settings (sizes, margins, radii, alignment, arrow options and the whole
        /// animation panel) so that only colors can be changed. Nothing in this class enables them
        /// again, so they stay locked for the rest of the control's life.
        /// </summary>
        private void MergeMasterData()
        {
            panel3.Enabled       = false;
            popupControl1.Enabled = false;
            popupControl2.Enabled = false;
            popupControl3.Enabled = false;
            popupControl4.Enabled = false;
            strRadius1.Enabled = false;
            strRadius2.Enabled = false;
            comboBox5.Enabled = false;
            label10.Enabled = false;
            strSwitches1.Enabled = false;
            strRadius3.Enabled = false;
            popupControl6.Enabled = false;
            popupControl8.Enabled = false;
            strDistances4.Enabled = false;
            checkBox5.Enabled = false;
            // ColorOnly on the font and border editors limits them to color changes, so colors
            // stay editable while their other settings are locked.
            fontPreview4.ColorOnly = true;
            fontPreview1.ColorOnly = true;
            strBorder1.ColorOnly = true;
            fontPreview2.ColorOnly = true;
            strBorder2.ColorOnly = true;
            fontPreview3.ColorOnly = true;
            strBorder3.ColorOnly = true;
            strBorder6.ColorOnly = true;
        }

        // Fills the temporarily data into the actual workspace...
        public void LoadData()
        {
            // Working on a clone keeps edits out of the object the host passed in through Data.
            _myWork = _data.Clone();
            // The lock is applied only in sub-design mode when the current design is not the
            // master design.
            if (!VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMaster && VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMode)
            {
                MergeMasterData();
            }
            // The editors are filled before their handlers are attached. On the first call, any
            // change event raised by setting their Data cannot reach this control's handlers. The
            // check boxes and combo boxes are wired in the designer, so their handlers can still
            // fire here.
            LoadControls();
            #region "Init event handlers for the dropdown building ..."
            // Each handler is removed before it is added, so calling LoadData more than once
            // leaves exactly one subscription instead of stacking duplicates that would each call
            // SendEvent.
            strBorder1.BorderDataChanged -= new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
            strBorder1.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
            strShadow1.ShadowChanged -= new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
            strShadow1.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow1_ShadowChanged);
            strRadius1.RadiusDataChanged -= new strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
            strRadius1.RadiusDataChanged += new strRadius.RadiusChangedHandler(strRadius1_RadiusDataChanged);
            strBackground1.BackgroundChanged -= new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            strBackground1.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            // Every background editor gets the same project hash as ImageFile, replacing the
            // designer's placeholder file name.
            strBackground1.ImageFile = _hash;
            fontPreview1.FontDataChanged -= new TelveTia.FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
            fontPreview1.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview1_FontDataChanged);
            fontPreview2.FontDataChanged -= new TelveTia.FontPreview.FontChangedHandler(fontPreview2_FontDataChanged);
            fontPreview2.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview2_FontDataChanged);
            strBackground2.BackgroundChanged -= new TelveTia.strBackground.BackgroundChangedHandler(strBackground2_BackgroundChanged);
            strRadius2.RadiusDataChanged -= new TelveTia.strRadius.RadiusChangedHandler(strRadius2_RadiusDataChanged);
            strShadow2.ShadowChanged -= new TelveTia.strShadow.ShadowChangedHandler(strShadow2_ShadowChanged);
            strBorder2.BorderDataChanged -= new TelveTia.strBorder.BorderChangedHandler(strBorder2_BorderDataChanged);
            strBackground2.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground2_BackgroundChanged);
            strRadius2.RadiusDataChanged += new strRadius.RadiusChangedHandler(strRadius2_RadiusDataChanged);
            strShadow2.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow2_ShadowChanged);
            strBorder2.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder2_BorderDataChanged);
            strBackground2.ImageFile = _hash;
            // The PreFix values "item", "group" and "divider" set the three section backgrounds
            // apart; the main background keeps the empty prefix from the designer.
            strBackground2.PreFix = "item";
            fontPreview3.FontDataChanged -= new TelveTia.FontPreview.FontChangedHandler(fontPreview3_FontDataChanged);
            strRadius3.RadiusDataChanged -= new strRadius.RadiusChangedHandler(strRadius3_RadiusDataChanged);
            strShadow3.ShadowChanged -= new TelveTia.strShadow.ShadowChangedHandler(strShadow3_ShadowChanged);
            strBorder3.BorderDataChanged -= new TelveTia.strBorder.BorderChangedHandler(strBorder3_BorderDataChanged);
            strBackground3.BackgroundChanged -= new TelveTia.strBackground.BackgroundChangedHandler(strBackground3_BackgroundChanged);
            fontPreview3.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview3_FontDataChanged);
            strRadius3.RadiusDataChanged += new strRadius.RadiusChangedHandler(strRadius3_RadiusDataChanged);
            strShadow3.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow3_ShadowChanged);
            strBorder3.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder3_BorderDataChanged);
            strBackground3.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground3_BackgroundChanged);
            strBackground3.ImageFile = _hash;
            strBackground3.PreFix = "group";
            strBackground6.ImageFile = _hash;
            strBackground6.PreFix = "divider";
            strSwitches1.SelectIndexChanged -= new TelveTia.strSwitches.SelectIndexChangedHandler(strSwitches1_SelectIndexChanged);
            strSwitches1.SelectIndexChanged += new TelveTia.strSwitches.SelectIndexChangedHandler(strSwitches1_SelectIndexChanged);
            strColorCtrl1.ColorChange -= new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl1_ColorChange);
            strColorCtrl1.ColorChange += new TelveTia.strColorCtrl.ColorChangeHandler(strColorCtrl1_ColorChange);
            strColorCtrl1.AllowOpacity     = true;
            // Transparent colors are allowed at run time for the hover border color, although the
            // designer turns them off.
            strColorCtrl1.AllowTransparent = true;
            popupControl1.PopUpChanged -= new PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
            popupControl1.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl1_PopUpChanged);
            popupControl2.PopUpChanged -= new PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
            popupControl2.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl2_PopUpChanged);
            popupControl3.PopUpChanged -= new PopupControl.PopUpChangedHandler(popupControl3_PopUpChanged);
            popupControl3.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl3_PopUpChanged);
            popupControl4.PopUpChanged -= new PopupControl.PopUpChangedHandler(popupControl4_PopUpChanged);
            popupControl4.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl4_PopUpChanged);
            popupControl5.PopUpChanged -= new PopupControl.PopUpChangedHandler(popupControl5_PopUpChanged);
            popupControl5.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl5_PopUpChanged);
            // Divider...
            strBorder4.BorderDataChanged -= new TelveTia.strBorder.BorderChangedHandler(strBorder4_BorderDataChanged);
            strBorder4.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder4_BorderDataChanged);
            strShadow6.ShadowChanged -= new TelveTia.strShadow.ShadowChangedHandler(strShadow6_ShadowChanged);
            strShadow6.ShadowChanged += new TelveTia.strShadow.ShadowChangedHandler(strShadow6_ShadowChanged);
            strRadius6.RadiusDataChanged -= new TelveTia.strRadius.RadiusChangedHandler(strRadius6_RadiusDataChanged);
            strRadius6.RadiusDataChanged += new TelveTia.strRadius.RadiusChangedHandler(strRadius6_RadiusDataChanged);
            strBorder6.BorderDataChanged -= new TelveTia.strBorder.BorderChangedHandler(strBorder6_BorderDataChanged);
            strBorder6.BorderDataChanged += new TelveTia.strBorder.BorderChangedHandler(strBorder6_BorderDataChanged);
            strBackground6.BackgroundChanged -= new TelveTia.strBackground.BackgroundChangedHandler(strBackground6_BackgroundChanged);
            strBackground6.BackgroundChanged += new TelveTia.strBackground.BackgroundChangedHandler(strBackground6_BackgroundChanged);
            popupControl8.PopUpChanged -= new PopupControl.PopUpChangedHandler(popupControl8_PopUpChanged);
            popupControl8.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl8_PopUpChanged);
            strDistances4.PaddingChanged -= new TelveTia.strDistances.PaddingChangedHandler(strDistances4_PaddingChanged);
            strDistances4.PaddingChanged += new TelveTia.strDistances.PaddingChangedHandler(strDistances4_PaddingChanged);
            fontPreview4.FontDataChanged -= new TelveTia.FontPreview.FontChangedHandler(fontPreview4_FontDataChanged);
            fontPreview4.FontDataChanged += new TelveTia.FontPreview.FontChangedHandler(fontPreview4_FontDataChanged);
            popupControl6.PopUpChanged -= new PopupControl.PopUpChangedHandler(popupControl6_PopUpChanged);
            popupControl6.PopUpChanged += new PopupControl.PopUpChangedHandler(popupControl6_PopUpChanged);
            #endregion
            // LoadPanels runs last, so the panel shown is the one stored in the working copy.
            LoadPanels();
        }

        /// <summary>
        /// Left margin of the items; like every handler below, it writes one field and then calls
        /// SendEvent, with Init left as it is.
        /// </summary>
        private void popupControl6_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.ItemLeft = e.Value;
            SendEvent();
        }

        private void fontPreview4_FontDataChanged(object sender, FontData e)
        {
            _myWork.CloneFont = e;
            SendEvent();
        }

        private void strDistances4_PaddingChanged(object sender, PaddingData e)
        {
            // The divider has its own nested settings object, and its margin, height, background,
            // border, radius and shadow each write one field of it.
            _myWork.Divider.HrMargin = e;
            SendEvent();
        }

        private void popupControl8_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.Divider.HrHeight = e.Value;
            SendEvent();
        }

        private void strBackground6_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.Divider.HrBg = e;
            SendEvent();
        }

        private void strBorder6_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.Divider.HrBorder = e;
            SendEvent();
        }

        private void strRadius6_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.Divider.HrRadius = e;
            SendEvent();
        }

        private void strShadow6_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.Divider.HrShadow = e;
            SendEvent();
        }

        private void strBorder4_BorderDataChanged(object sender, BorderData e)
        {
            // strBorder4 and popupControl5 sit directly on the control, outside every panel, and
            // are hidden in the designer, so these two fields change only if those controls are
            // shown elsewhere.
            _myWork.DividerBorder = e;
            SendEvent();
        }

        private void popupControl5_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.DividerMargin = e.Value;
            SendEvent();
        }

        private void popupControl4_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.GroupTopPadding = e.Value;
            SendEvent();
        }

        private void popupControl3_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.GroupHorPadding = e.Value;
            SendEvent();
        }

        private void popupControl2_PopUpChanged(object sender, IntChangedArgs e)
        {
            // popupControl2 limits the arrow size to 8 through 40, the same range as the popup
            // opened from pictureBox5.
            _myWork.DropdownArrowSize = e.Value;
            SendEvent();
        }

        private void popupControl1_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.Width = e.Value;
            SendEvent();
        }

        private void strColorCtrl1_ColorChange(object sender, ColorChangedArgs e)
        {
            // The hover border color comes from strColorCtrl1, whose label describes it as a 1px
            // border color.
            _myWork.ItemBorderColorHover = e.ColorData;
            SendEvent();
        }

        private void strSwitches1_SelectIndexChanged(object sender, IntChangedArgs e)
        {
            // Switch 0, 1 and 2 map to left, center and right, matching how LoadControls reads
            // them; any other index leaves GroupAlign unchanged but still sends an event.
            if (e.Value == 0) _myWork.GroupAlign = "left";
            if (e.Value == 1) _myWork.GroupAlign = "center";
            if (e.Value == 2) _myWork.GroupAlign = "right";
            SendEvent();
        }

        private void strBackground3_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.GroupBackground = e;
            SendEvent();
        }

        private void strBorder3_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.GroupBorder = e;
            SendEvent();
        }

        private void strShadow3_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.GroupShadow = e;
            SendEvent();
        }

        private void strRadius3_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.GroupRadius = e;
            SendEvent();
        }

        private void fontPreview3_FontDataChanged(object sender, FontData e)
        {
            _myWork.GroupFont = e;
            SendEvent();
        }

        private void strBackground2_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.ItemBackgroundHover = e;
            SendEvent();
        }

        private void strBorder2_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.ItemBorderHover = e;
            SendEvent();
        }

        private void strShadow2_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.ItemShadowHover = e;
            SendEvent();
        }

        private void strRadius2_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.ItemRadiusHover = e;
            SendEvent();
        }

        private void fontPreview2_FontDataChanged(object sender, FontData e)
        {
            _myWork.ItemFontHover = e;
            SendEvent();
        }

        private void fontPreview1_FontDataChanged(object sender, FontData e)
        {
            _myWork.ItemFont = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.Background = e;
            SendEvent();
        }

        private void strRadius1_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.Radius = e;
            SendEvent();
        }

        private void strShadow1_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.Shadow = e;
            SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.Border = e;
            SendEvent();
        }

        /// <summary>
        /// Copies every field of the working copy into its editor. It is used by LoadData and after
        /// a preset is loaded, so a new setting needs a line here as well as a handler.
        /// </summary>
        private void LoadControls()
        {
            // Divider..
            popupControl6.Value = _myWork.ItemLeft;
            checkBox5.Checked = _myWork.ArrowRotate45;
            popupControl8.Value = _myWork.Divider.HrHeight;
            strDistances4.Data = _myWork.Divider.HrMargin;
            strBackground6.Data = _myWork.Divider.HrBg;
            strBorder6.Data = _myWork.Divider.HrBorder;
            strRadius6.Data = _myWork.Divider.HrRadius;
            strShadow6.Data = _myWork.Divider.HrShadow;
            popupControl5.Value = _myWork.DividerMargin;
            strBorder4.Data = _myWork.DividerBorder;
            popupControl1.Value = _myWork.Width;
            popupControl3.Value = _myWork.GroupHorPadding;
            popupControl4.Value = _myWork.GroupTopPadding;
            strRadius1.Data = _myWork.Radius;
            strShadow1.Data = _myWork.Shadow;
            strBackground1.Data = _myWork.Background;
            strBorder1.Data = _myWork.Border;
            // Setting Checked to a different value runs the designer-wired CheckedChanged
            // handlers. Each of those writes the same value back, sets Init and calls SendEvent.
            checkBox1.Checked = _myWork.Animation;
            checkBox2.Checked = _myWork.AnimationData.Opacity;
            checkBox3.Checked = _myWork.AnimationData.Height;
            checkBox4.Checked = _myWork.AnimationData.Width;
            fontPreview1.Data = _myWork.ItemFont;
            fontPreview2.Data = _myWork.ItemFontHover;
            strBackground2.Data = _myWork.ItemBackgroundHover;
            strBorder2.Data = _myWork.ItemBorderHover;
            strShadow2.Data = _myWork.ItemShadowHover;
            strRadius2.Data = _myWork.ItemRadiusHover;
            fontPreview4.Data = _myWork.CloneFont;
            // group...
            fontPreview3.Data = _myWork.GroupFont;
            strBackground3.Data = _myWork.GroupBackground;
            strBorder3.Data = _myWork.GroupBorder;
            strShadow3.Data = _myWork.GroupShadow;
            strRadius3.Data = _myWork.GroupRadius;

            strColorCtrl1.ColorData = _myWork.ItemBorderColorHover;
            // The string compare is exact and case-sensitive. A Speed other than slow, normal or
            // fast leaves the combo box on its previous selection.
            if (_myWork.AnimationData.Speed == "slow") comboBox1.SelectedIndex = 0;
            if (_myWork.AnimationData.Speed == "normal") comboBox1.SelectedIndex = 1;
            if (_myWork.AnimationData.Speed == "fast") comboBox1.SelectedIndex = 2;
            // This mirrors strSwitches1_SelectIndexChanged; an unknown GroupAlign leaves the
            // switch on its previous index.
            if (_myWork.GroupAlign == "left") strSwitches1.SelectedIndex = 0;
            if (_myWork.GroupAlign == "center") strSwitches1.SelectedIndex = 1;
            if (_myWork.GroupAlign == "right") strSwitches1.SelectedIndex = 2;
            // The style names here must stay in step with comboBox5_SelectedIndexChanged. For
            // example, the stored value "double-angle" selects index 2, which is shown as
            // "Angle-Double". An unknown name leaves the current selection.
            if (_myWork.DropdownArrow == "none") comboBox5.SelectedIndex = 0;
            if (_myWork.DropdownArrow == "angle") comboBox5.SelectedIndex = 1;
            if (_myWork.DropdownArrow == "double-angle") comboBox5.SelectedIndex = 2;
            if (_myWork.DropdownArrow == "arrow") comboBox5.SelectedIndex = 3;
            if (_myWork.DropdownArrow == "arrow-circle") comboBox5.SelectedIndex = 4;
            if (_myWork.DropdownArrow == "arrow-circle-o") comboBox5.SelectedIndex = 5;
            if (_myWork.DropdownArrow == "caret") comboBox5.SelectedIndex = 6;
            if (_myWork.DropdownArrow == "caret-square-o") comboBox5.SelectedIndex = 7;
            if (_myWork.DropdownArrow == "chevron") comboBox5.SelectedIndex = 8;
            if (_myWork.DropdownArrow == "chevron-circle") comboBox5.SelectedIndex = 9;
            if (_myWork.DropdownArrow == "hand-o") comboBox5.SelectedIndex = 10;
            if (_myWork.DropdownArrow == "long-arrow") comboBox5.SelectedIndex = 11;
            popupControl2.Value = _myWork.DropdownArrowSize;
        }

        /// <summary>
        /// Clears both the local and the shared reference to the preview window.
        /// </summary>
        private void htmlViewer_Disposed(object sender, EventArgs e)
        {
            htmlViewer = null;
            VisualTemplateDesigner.InternClasses.Instances.htmlViewer = null;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The three other panels are moved to the same spot, so the four panels sit on top of each
        /// other and LoadPanels decides which one is seen.
        /// </summary>
        private void DropdownEdit_Load(object sender, EventArgs e)
        {
            panel2.Location = new Point(3,30);
            panel3.Location = new Point(3,30);
            panel4.Location = new Point(3, 30);
            loadToolStripMenuItem.Text = Language.GetComText("_load");
            saveToolStripMenuItem.Text = Language.GetComText("_save");
            // Toolbar captions, which also serve as tooltips, are filled only when tooltips are on
            // in the settings; otherwise they are blanked.
            if (ProgramSettings.Setup.ShowTooltips)
            {
                toolStripButton2.Text = Language.GetComText("_presets");
                toolStripButton1.Text = Language.GetComText("_start_preview");
                toolStripButton7.Text = Language.GetComText("_help");
            }
            else
            {
                toolStripButton7.Text = "";
                toolStripButton2.Text = "";
                toolStripButton1.Text = "";
            }
            // The dispose handler is attached at Load, so a control disposed before it is ever
            // loaded never runs DropdownEdit_Disposed.
            this.Disposed += new EventHandler(DropdownEdit_Disposed);
        }

        /// <summary>
        /// Does the same as RefreshViewer.
        /// </summary>
        public void UpdateViewer()
        {
            if (htmlViewer != null)
            {
                htmlViewer.UrlReload();
            }
        }
        /// <summary>
        /// Sends the current working state to the host, and then to the preview when one is open.
        /// </summary>
        private void SendEvent()
        {
            // With no subscriber, no event is raised, Init is not reset and the preview is not
            // reloaded.
            if (DropDownChanged != null)
            {
                // A clone is passed rather than the working copy itself.
                DropDownChanged(this,_myWork.Clone());
                // Init is reset right after sending, so only the one event that follows a handler
                // setting it to true carries Init as true.
                _myWork.Init = false;
                if (htmlViewer != null)
                {
                    htmlViewer.UrlReload();
                }
            }
        }

        /// <summary>
        /// Closes the preview window that belongs to this control when the control goes away.
        /// </summary>
        private void DropdownEdit_Disposed(object sender, EventArgs e)
        {
            if (htmlViewer != null)
            {
                VisualTemplateDesigner.InternClasses.Instances.htmlViewer = null;
                // The FormClosed handler is removed before Close, so htmlViewer_FormClosed does
                // not also dispose the window and clear the fields during Close; this method does
                // both itself.
                htmlViewer.FormClosed -= new FormClosedEventHandler(htmlViewer_FormClosed);
                htmlViewer.Close();
                htmlViewer.Dispose();
                htmlViewer = null;
            }
        }

        /// <summary>
        /// Opens the preview only if none is open; clicking again while it is open does nothing.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (htmlViewer == null)
            {
                // The state is sent once with Init true before the window exists, so the host has
                // it before the page first loads.
                _myWork.Init = true;
                SendEvent();
                // This reset matters when there is no subscriber, because then SendEvent leaves
                // Init true.
                _myWork.Init = false;
                htmlViewer = new HtmlViewer.HtmlViewer();
                // A saved X of -1 or less means there is no saved position, so the window opens
                // where Windows places it. Otherwise it opens at the saved X and Y.
                if (RunTimeSettings.WinSetup.ToolHtml.X > -1)
                {
                    htmlViewer.StartPosition = FormStartPosition.Manual;
                    htmlViewer.Left = RunTimeSettings.WinSetup.ToolHtml.X;
                    htmlViewer.Top = RunTimeSettings.WinSetup.ToolHtml.Y;
                }
                // The window is registered in the shared instances so that other code can reach
                // it; the close paths clear that registration.
                VisualTemplateDesigner.InternClasses.Instances.htmlViewer = htmlViewer;

                // Assign the essential dock loacation for preview e.g. "dropdown.php" ...
                Url u = new Url("http://localhost:9002/dropdown.php");
                htmlViewer.Url = u.Value;
                // The handler is removed and added again so there is exactly one subscription.
                htmlViewer.FormClosed -= new FormClosedEventHandler(htmlViewer_FormClosed);
                htmlViewer.FormClosed += new FormClosedEventHandler(htmlViewer_FormClosed);
                // Shown as an owned, non-modal window, so editing continues while the preview is
                // open.
                htmlViewer.Show(this);
            }
        }

        /// <summary>
        /// When the user closes the preview, it is disposed and both references are cleared, so the
        /// next click on the preview button opens a new window.
        /// </summary>
        private void htmlViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Returns early if the window was already cleared elsewhere.
            if (htmlViewer == null) return;
            htmlViewer.Dispose();
            htmlViewer = null;
            VisualTemplateDesigner.InternClasses.Instances.htmlViewer = null;
        }

        /// <summary>
        /// Turning the animation on or off sends an event with Init true, and so do the other
        /// animation settings below.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.Animation = checkBox1.Checked;
            _myWork.Init = true;
            SendEvent();
        }

        /// <summary>
        /// Shows the page for the stored page number and checks its button: 0 main, 1 hover, 2
        /// group and divider (panel4), 3 animation (panel3). Everything is hidden and unchecked
        /// first. A number outside 0 to 3 leaves no panel visible and no button checked.
        /// </summary>
        public void LoadPanels()
        {
            toolStripButton3.Checked = false;
            toolStripButton4.Checked = false;
            toolStripButton5.Checked = false;
            toolStripButton6.Checked = false;
            panel1.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            panel4.Visible = false;
            if (_myWork.Index == 0)
            {
                panel1.Visible = true;
                toolStripButton3.Checked = true;
            }
            if (_myWork.Index == 1)
            {
                panel2.Visible = true;
                toolStripButton4.Checked = true;
            }
            if (_myWork.Index == 2)
            {
                panel4.Visible = true;
                toolStripButton5.Checked = true;
            }
            if (_myWork.Index == 3)
            {
                panel3.Visible = true;
                toolStripButton6.Checked = true;
            }
        }

        /// <summary>
        /// The page number is kept in the working copy, so it travels in DropDownChanged events and
        /// in saved presets.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            _myWork.Index = 0;
            LoadPanels();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            _myWork.Index = 1;
            LoadPanels();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            _myWork.Index = 2;
            LoadPanels();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            _myWork.Index = 3;
            LoadPanels();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.AnimationData.Opacity = checkBox2.Checked;
            _myWork.Init = true;
            SendEvent();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.AnimationData.Height = checkBox3.Checked;
            _myWork.Init = true;
            SendEvent();
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.AnimationData.Width = checkBox4.Checked;
            _myWork.Init = true;
            SendEvent();
        }

        /// <summary>
        /// Index 0, 1 and 2 become slow, normal and fast. Any other index, such as -1 when nothing
        /// is selected, keeps the old speed but still sends an event with Init true.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0) _myWork.AnimationData.Speed = "slow";
            if (comboBox1.SelectedIndex == 1) _myWork.AnimationData.Speed = "normal";
            if (comboBox1.SelectedIndex == 2) _myWork.AnimationData.Speed = "fast";
            _myWork.Init = true;
            SendEvent();
        }

        /// <summary>
        /// Hands the working copy itself, not a clone, to the preset saver, together with the hash,
        /// the category and the module name "dropdown".
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalDialogs.ModulSaver saver = new GlobalDialogs.ModulSaver();
            // 1. Hash
            saver.Hash = _hash;
            // 2. Data
            saver.Data = _myWork;
            // 3. Category
            saver.Cat = "dropdown";
            // 4. Specific imported images to save
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.GroupBackground, saver.ImportedImages);
            // The imported images gathered for saving come from three backgrounds: the group
            // background, the main background and the hover background.
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.Background, saver.ImportedImages);
            VisualTemplateDesigner.InternClasses.Functions.AddImportedImages(_myWork.ItemBackgroundHover, saver.ImportedImages);
            // 5. Modulename
            saver.Modul = "dropdown";
            // 7. Show...
            saver.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the working copy from the preset file in the project temp folder and points its
        /// image paths at the new hash.
        /// </summary>
        public void CorrectHash(string newHash)
        {
            string oldHash = VisualTemplateDesigner.InternClasses.Functions.GetOldHash();
            Structures.Modules.Hor.Navis.DropDownData tmpData = new Structures.Modules.Hor.Navis.DropDownData();
            // The preset is read from a fixed file; what the selector dialog has already written
            // there is what gets loaded.
            tmpData = tmpData.FillData(Settings.MyProjectTempPath + @"\presets\data.dat");
            // Each path has every occurrence of the old hash replaced. For example, with old hash
            // "A1", new hash "B2" and path "A1/hatch.png", the result is "B2/hatch.png". Only the
            // hatch and 16-color gradient files of these three backgrounds are rewritten.
            tmpData.Background.BackDeco.HatchFile = tmpData.Background.BackDeco.HatchFile.Replace(oldHash, newHash);
            tmpData.ItemBackgroundHover.BackDeco.HatchFile = tmpData.ItemBackgroundHover.BackDeco.HatchFile.Replace(oldHash, newHash);
            tmpData.GroupBackground.BackDeco.HatchFile = tmpData.GroupBackground.BackDeco.HatchFile.Replace(oldHash, newHash);
            tmpData.Background.BackDeco.Grad16File = tmpData.Background.BackDeco.Grad16File.Replace(oldHash, newHash);
            tmpData.ItemBackgroundHover.BackDeco.Grad16File = tmpData.ItemBackgroundHover.BackDeco.Grad16File.Replace(oldHash, newHash);
            tmpData.GroupBackground.BackDeco.Grad16File = tmpData.GroupBackground.BackDeco.Grad16File.Replace(oldHash, newHash);
            // The working copy is replaced by a clone of the preset, so edits made before loading
            // are discarded.
            _myWork = tmpData.Clone();
            // now copy the background images from temp to the save directory...
            VisualTemplateDesigner.InternClasses.Functions.CopyPresetImages(newHash);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalDialogs.ModulPresetSelector presel = new GlobalDialogs.ModulPresetSelector();
            presel.Category = "dropdown";
            presel.Modul = "dropdown";
            presel.ShowDialog();
            if (presel.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The current project hash becomes the new hash in the preset's image paths.
                CorrectHash(_hash);
                // The editors are refreshed from the loaded preset, but LoadPanels is not called,
                // so the visible page does not follow the page number stored in the preset.
                LoadControls();
                _myWork.Init = true;
                SendEvent();
            }
        }

        /// <summary>
        /// The twelve list positions map to style names in the same order as LoadControls, and an
        /// index outside 0 to 11 leaves DropdownArrow unchanged.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focus moves to the toolbar before the change is applied, so the list no longer has
            // keyboard focus.
            toolStrip1.Focus();
            if (comboBox5.SelectedIndex == 0) _myWork.DropdownArrow = "none";
            if (comboBox5.SelectedIndex == 1) _myWork.DropdownArrow = "angle";
            if (comboBox5.SelectedIndex == 2) _myWork.DropdownArrow = "double-angle";
            if (comboBox5.SelectedIndex == 3) _myWork.DropdownArrow = "arrow";
            if (comboBox5.SelectedIndex == 4) _myWork.DropdownArrow = "arrow-circle";
            if (comboBox5.SelectedIndex == 5) _myWork.DropdownArrow = "arrow-circle-o";
            if (comboBox5.SelectedIndex == 6) _myWork.DropdownArrow = "caret";
            if (comboBox5.SelectedIndex == 7) _myWork.DropdownArrow = "caret-square-o";
            if (comboBox5.SelectedIndex == 8) _myWork.DropdownArrow = "chevron";
            if (comboBox5.SelectedIndex == 9) _myWork.DropdownArrow = "chevron-circle";
            if (comboBox5.SelectedIndex == 10) _myWork.DropdownArrow = "hand-o";
            if (comboBox5.SelectedIndex == 11) _myWork.DropdownArrow = "long-arrow";
            SendEvent();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens a modal number popup for the arrow size, starting at the current value and limited
        /// to 8 through 40. The popup's changes arrive through popm_NumericSliderChanged.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            PopUps.numPopUp ff = new PopUps.numPopUp();
            ff.Reset = false;
            ff.Value = _myWork.DropdownArrowSize;
            ff.Min = 8;
            ff.Max = 40;
            // The handler is removed before being added, keeping a single subscription.
            ff.NumericSliderChanged -= new PopUps.numPopUp.NumericSliderChangedHandler(popm_NumericSliderChanged);
            ff.NumericSliderChanged += new PopUps.numPopUp.NumericSliderChangedHandler(popm_NumericSliderChanged);
            ff.ShowDialog();
        }

        /// <summary>
        /// Stores the new size, writes it into the "_size" text by replacing {0}, and sends the
        /// change. For example, a value of 12 turns "{0}" into "12".
        /// </summary>
        private void popm_NumericSliderChanged(object sender, IntChangedArgs e)
        {
            _myWork.DropdownArrowSize = e.Value;
            label14.Text = Language.GetComText("_size").Replace("{0}", _myWork.DropdownArrowSize.ToString());
            SendEvent();
        }

        /// <summary>
        /// Clicking the size label opens the same popup as the icon next to it.
        /// </summary>
        private void label14_Click(object sender, EventArgs e)
        {
            pictureBox5_Click(null,null);
        }

        /// <summary>
        /// The button is visible only when the help file existed at construction.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpFile);
        }

        /// <summary>
        /// The rotation flag is sent without setting Init, like the style editors and unlike the
        /// animation settings.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            _myWork.ArrowRotate45 = checkBox5.Checked;
            SendEvent();
        }
    }
}
