using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using DataObjects;
using TelveTia;
using VisualTemplateDesigner.Structures.Modules.Hor.Navis;
using Settings = VisualTemplateDesigner.Settings;

namespace VisualTemplateDesigner.Structures.Modules
{
    public partial class css3navi
    {
        private void MergeMasterData()
        {
            string MasterConfig = Settings.MyProjectSave + @"\0\" + _container + "." + _hash + ".dat";

            if (File.Exists(MasterConfig))
            {
                css3naviData masterdata = new css3naviData();
                masterdata = masterdata.FillData(MasterConfig);

                _myWork.Align = masterdata.Align;
                _myWork.MarginTop = masterdata.MarginTop;
                _myWork.MarginBottom = masterdata.MarginBottom;
                _myWork.DtSticky = masterdata.DtSticky;
                _myWork.StickySwitch = false;
                _myWork.StickyPosition = masterdata.StickyPosition;

                _myWork.MtOnly = masterdata.MtOnly;
                _myWork.WrapperMode = masterdata.WrapperMode;
                _myWork.HandyMenu = masterdata.HandyMenu;
                _myWork.MenuVisible = masterdata.MenuVisible;
                _myWork.HandyAutoCollapse = masterdata.HandyAutoCollapse;

                _myWork.HandyMergeTopics = masterdata.HandyMergeTopics;
                _myWork.HandyFixedTop = masterdata.HandyFixedTop;
                _myWork.HandyAlwaysTop = masterdata.HandyAlwaysTop;
                _myWork.HandyStart = masterdata.HandyStart;

                _myWork.MainTopic.BarHeight = masterdata.MainTopic.BarHeight;
                _myWork.MainTopic.BarLeftRight = masterdata.MainTopic.BarLeftRight;
                _myWork.MainTopic.BarRadius = masterdata.MainTopic.BarRadius.Clone();
                _myWork.MtDivider.HrHeight = masterdata.MtDivider.HrHeight;
                _myWork.MtDivider.HrMargin = masterdata.MtDivider.HrMargin.Clone();
                _myWork.MtGroupPadding = masterdata.MtGroupPadding.Clone();
                _myWork.OnPage = masterdata.OnPage;

                _myWork.OnePageData = masterdata.OnePageData.Clone();
                
                _myWork.AdvQueries = masterdata.AdvQueries;
                _myWork.MenuVisible = masterdata.MenuVisible;
                _myWork.HomeButton = masterdata.HomeButton;
                _myWork.HomeButtonSize = masterdata.HomeButtonSize;
                _myWork.MtArrowSize = masterdata.MtArrowSize;
                _myWork.MainTopic.MtDropdownArrow = masterdata.MainTopic.MtDropdownArrow;
                _myWork.Zindex = masterdata.Zindex.Clone();

                
                _myWork.ModalSearchRight = masterdata.ModalSearchRight;
                _myWork.AddModalSearch = masterdata.AddModalSearch;
                
                _myWork.DropDown.AnimationData = masterdata.DropDown.AnimationData.Clone();
                _myWork.DropDown.Animation = masterdata.DropDown.Animation;
                _myWork.DropDown.Radius = masterdata.DropDown.Radius.Clone();
                _myWork.DropDown.DropdownArrow = masterdata.DropDown.DropdownArrow;
                _myWork.DropDown.DropdownArrowSize = masterdata.DropDown.DropdownArrowSize;
                _myWork.DropDown.GroupAlign = masterdata.DropDown.GroupAlign;
                _myWork.DropDown.GroupHorPadding = masterdata.DropDown.GroupHorPadding;
                _myWork.DropDown.GroupRadius = masterdata.DropDown.GroupRadius.Clone();
                _myWork.DropDown.GroupTopPadding = masterdata.DropDown.GroupTopPadding;
                _myWork.DropDown.ItemRadiusHover = masterdata.DropDown.ItemRadiusHover.Clone();
                _myWork.DropDown.Width = masterdata.DropDown.Width;
                _myWork.DropDown.ItemBorderColorHover = masterdata.DropDown.ItemBorderColorHover.Clone();
                _myWork.DropDown.Divider.HrHeight = masterdata.DropDown.Divider.HrHeight;
                _myWork.DropDown.Divider.HrMargin = masterdata.DropDown.Divider.HrMargin.Clone();

                FontData fd = new FontData();
                fd = masterdata.DropDown.ItemFont.Clone();
                fd.ColorActive = _myWork.DropDown.ItemFont.ColorActive;
                fd.ColorInheritActive = _myWork.DropDown.ItemFont.ColorInheritActive;
                fd.ColorSave = _myWork.DropDown.ItemFont.ColorSave;
                fd.Color = _myWork.DropDown.ItemFont.Color;
                _myWork.DropDown.ItemFont = fd.Clone();

                fd = new FontData();
                fd = masterdata.DropDown.ItemFontHover.Clone();
                fd.ColorActive = _myWork.DropDown.ItemFontHover.ColorActive;
                fd.ColorInheritActive = _myWork.DropDown.ItemFontHover.ColorInheritActive;
                fd.ColorSave = _myWork.DropDown.ItemFontHover.ColorSave;
                fd.Color = _myWork.DropDown.ItemFontHover.Color;
                _myWork.DropDown.ItemFontHover = fd.Clone();

                fd = new FontData();
                fd = masterdata.DropDown.GroupFont.Clone();
                fd.ColorActive = _myWork.DropDown.GroupFont.ColorActive;
                fd.ColorInheritActive = _myWork.DropDown.GroupFont.ColorInheritActive;
                fd.ColorSave = _myWork.DropDown.GroupFont.ColorSave;
                fd.Color = _myWork.DropDown.GroupFont.Color;
                _myWork.DropDown.GroupFont = fd.Clone();

                fd = new FontData();
                fd = masterdata.MtFont.Clone();
                fd.ColorActive = _myWork.MtFont.ColorActive;
                fd.ColorInheritActive = _myWork.MtFont.ColorInheritActive;
                fd.ColorSave = _myWork.MtFont.ColorSave;
                fd.Color = _myWork.MtFont.Color;
                _myWork.MtFont = fd.Clone();

                fd = new FontData();
                fd = masterdata.MtFontHover.Clone();
                fd.ColorActive = _myWork.MtFontHover.ColorActive;
                fd.ColorInheritActive = _myWork.MtFontHover.ColorInheritActive;
                fd.ColorSave = _myWork.MtFontHover.ColorSave;
                fd.Color = _myWork.MtFontHover.Color;
                _myWork.MtFontHover = fd.Clone();

                fd = new FontData();
                fd = masterdata.MtGroupFont.Clone();
                fd.ColorActive = _myWork.MtGroupFont.ColorActive;
                fd.ColorInheritActive = _myWork.MtGroupFont.ColorInheritActive;
                fd.ColorSave = _myWork.MtGroupFont.ColorSave;
                fd.Color = _myWork.MtGroupFont.Color;
                _myWork.MtGroupFont = fd.Clone();

                BorderData bd = new BorderData();
                bd = masterdata.DropDown.GroupBorder.Clone();
                bd.All.Color = _myWork.DropDown.GroupBorder.All.Color.Clone();
                bd.Top.Color = _myWork.DropDown.GroupBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.DropDown.GroupBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.DropDown.GroupBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.DropDown.GroupBorder.Bottom.Color.Clone();
                bd.All.ColorInherit = _myWork.DropDown.GroupBorder.All.ColorInherit;
                bd.ColorInherit = _myWork.DropDown.GroupBorder.ColorInherit;
                _myWork.DropDown.GroupBorder = bd.Clone();

                bd = new BorderData();
                bd = masterdata.DropDown.ItemBorderHover.Clone();
                bd.All.Color = _myWork.DropDown.ItemBorderHover.All.Color.Clone();
                bd.Top.Color = _myWork.DropDown.ItemBorderHover.Top.Color.Clone();
                bd.Right.Color = _myWork.DropDown.ItemBorderHover.Right.Color.Clone();
                bd.Left.Color = _myWork.DropDown.ItemBorderHover.Left.Color.Clone();
                bd.Bottom.Color = _myWork.DropDown.ItemBorderHover.Bottom.Color.Clone();
                bd.All.ColorInherit = _myWork.DropDown.ItemBorderHover.All.ColorInherit;
                bd.ColorInherit = _myWork.DropDown.ItemBorderHover.ColorInherit;
                _myWork.DropDown.ItemBorderHover = bd.Clone();

                bd = new BorderData();
                bd = masterdata.DropDown.Border.Clone();
                bd.All.Color = _myWork.DropDown.Border.All.Color.Clone();
                bd.Top.Color = _myWork.DropDown.Border.Top.Color.Clone();
                bd.Right.Color = _myWork.DropDown.Border.Right.Color.Clone();
                bd.Left.Color = _myWork.DropDown.Border.Left.Color.Clone();
                bd.Bottom.Color = _myWork.DropDown.Border.Bottom.Color.Clone();
                bd.All.ColorInherit = _myWork.DropDown.Border.All.ColorInherit;
                bd.ColorInherit = _myWork.DropDown.Border.ColorInherit;
                _myWork.DropDown.Border = bd.Clone();

                bd = new BorderData();
                bd = masterdata.DropDown.DividerBorder.Clone();
                bd.All.Color = _myWork.DropDown.DividerBorder.All.Color.Clone();
                bd.Top.Color = _myWork.DropDown.DividerBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.DropDown.DividerBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.DropDown.DividerBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.DropDown.DividerBorder.Bottom.Color.Clone();
                bd.All.ColorInherit = _myWork.DropDown.DividerBorder.All.ColorInherit;
                bd.ColorInherit = _myWork.DropDown.DividerBorder.ColorInherit;
                _myWork.DropDown.DividerBorder = bd.Clone();

                bd = new BorderData();
                bd = masterdata.DropDown.Divider.HrBorder.Clone();
                bd.All.Color = _myWork.DropDown.Divider.HrBorder.All.Color.Clone();
                bd.Top.Color = _myWork.DropDown.Divider.HrBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.DropDown.Divider.HrBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.DropDown.Divider.HrBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.DropDown.Divider.HrBorder.Bottom.Color.Clone();
                bd.All.ColorInherit = _myWork.DropDown.Divider.HrBorder.All.ColorInherit;
                bd.ColorInherit = _myWork.DropDown.Divider.HrBorder.ColorInherit;
                _myWork.DropDown.Divider.HrBorder = bd.Clone();

                bd = new BorderData();
                bd = masterdata.MainTopic.BarBorder.Clone();
                bd.All.Color = _myWork.MainTopic.BarBorder.All.Color.Clone();
                bd.Top.Color = _myWork.MainTopic.BarBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.MainTopic.BarBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.MainTopic.BarBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.MainTopic.BarBorder.Bottom.Color.Clone();
                bd.All.ColorInherit = _myWork.MainTopic.BarBorder.All.ColorInherit;
                bd.ColorInherit = _myWork.MainTopic.BarBorder.ColorInherit;
                _myWork.MainTopic.BarBorder = bd.Clone();

                bd = new BorderData();
                bd = masterdata.MainTopic.InactBorder.Clone();
                bd.All.Color = _myWork.MainTopic.InactBorder.All.Color.Clone();
                bd.Top.Color = _myWork.MainTopic.InactBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.MainTopic.InactBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.MainTopic.InactBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.MainTopic.InactBorder.Bottom.Color.Clone();
                bd.All.ColorInherit = _myWork.MainTopic.InactBorder.All.ColorInherit;
                bd.ColorInherit = _myWork.MainTopic.InactBorder.ColorInherit;
                _myWork.MainTopic.InactBorder = bd.Clone();

                bd = new BorderData();
                bd = masterdata.MainTopic.ActBorder.Clone();
                bd.All.Color = _myWork.MainTopic.ActBorder.All.Color.Clone();
                bd.Top.Color = _myWork.MainTopic.ActBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.MainTopic.ActBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.MainTopic.ActBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.MainTopic.ActBorder.Bottom.Color.Clone();
                bd.All.ColorInherit = _myWork.MainTopic.ActBorder.All.ColorInherit;
                bd.ColorInherit = _myWork.MainTopic.ActBorder.ColorInherit;
                _myWork.MainTopic.ActBorder = bd.Clone();

                bd = new BorderData();
                bd = masterdata.MtGroupBorder.Clone();
                bd.All.Color = _myWork.MtGroupBorder.All.Color.Clone();
                bd.Top.Color = _myWork.MtGroupBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.MtGroupBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.MtGroupBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.MtGroupBorder.Bottom.Color.Clone();
                bd.All.ColorInherit = _myWork.MtGroupBorder.All.ColorInherit;
                bd.ColorInherit = _myWork.MtGroupBorder.ColorInherit;
                _myWork.MtGroupBorder = bd.Clone();

                bd = new BorderData();
                bd = masterdata.MtDivider.HrBorder.Clone();
                bd.All.Color = _myWork.MtDivider.HrBorder.All.Color.Clone();
                bd.Top.Color = _myWork.MtDivider.HrBorder.Top.Color.Clone();
                bd.Right.Color = _myWork.MtDivider.HrBorder.Right.Color.Clone();
                bd.Left.Color = _myWork.MtDivider.HrBorder.Left.Color.Clone();
                bd.Bottom.Color = _myWork.MtDivider.HrBorder.Bottom.Color.Clone();
                bd.All.ColorInherit = _myWork.MtDivider.HrBorder.All.ColorInherit;
                bd.ColorInherit = _myWork.MtDivider.HrBorder.ColorInherit;
                _myWork.MtDivider.HrBorder = bd.Clone();

                _myWork.MainTopic.MtDropdownArrow = masterdata.MainTopic.MtDropdownArrow;
                _myWork.HomeButton = masterdata.HomeButton;
                _myWork.HomeButtonSize = masterdata.HomeButtonSize;
                _myWork.MtArrowSize = masterdata.MtArrowSize;
                _myWork.MainTopic.IconHorAdjust = masterdata.MainTopic.IconHorAdjust;
                _myWork.MainTopic.IconVerAdjust = masterdata.MainTopic.IconVerAdjust;
                _myWork.MainTopic.InactRadius = masterdata.MainTopic.InactRadius;
                _myWork.MainTopic.ActRadius = masterdata.MainTopic.ActRadius;
                _myWork.MainTopic.MtMargins = masterdata.MainTopic.MtMargins;
                _myWork.MainTopic.MtPaddings = masterdata.MainTopic.MtPaddings;
                _myWork.MtGroupRadius = masterdata.MtGroupRadius;
                _myWork.MtGroupPadding = masterdata.MtGroupPadding;

                popupControl5.Enabled = false;
                popupControl7.Enabled = false;
                popupControl10.Enabled = false;

                popupControl3.Enabled = false;
                popupControl4.Enabled = false;
                popupControl11.Enabled = false;

                fontPreview1.ColorOnly = true;
                fontPreview2.ColorOnly = true;
                fontPreview3.ColorOnly = true;

                strRadius1.Enabled = false;
                strRadius3.Enabled = false;
                strRadius4.Enabled = false;

                strDistances2.Enabled = false;
                strDistances3.Enabled = false;
                strDistances1.Enabled = false;
                strDistances4.Enabled = false;

                popupControl4.Enabled = false;
                comboBox5.Enabled = false;
                comboBox6.Enabled = false;
                comboBox2.Enabled = false;

                strRadius2.Enabled = false;

                strBorder2.ColorOnly = true;

                strBorder3.ColorOnly = true;
                strBorder4.ColorOnly = true;
                strBorder1.ColorOnly = true;

                checkBox9.Enabled = false;
                infoPopup3.Enabled = false;

                onPage.Enabled = false;
                pictureBox1.Enabled = false;
                pictureBox2.Enabled = false;
                strZindex1.Enabled = false;
                checkBox14.Enabled = false;
                checkBox15.Enabled = false;

                isSlave = true;
            }
        }

        private void popupControl9_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.MainTopic.IconHorAdjust = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void popupControl8_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.StickyPosition = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void popupControl7_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.MainTopic.BarLeftRight = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void popupControl6_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.MainTopic.IconVerAdjust = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void popupControl5_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.MainTopic.BarHeight = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void popupControl4_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.MtArrowSize = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent(); 
        }

        private void popupControl3_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.HomeButtonSize = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void popupControl2_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.MarginBottom = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void popupControl1_PopUpChanged(object sender, IntChangedArgs e)
        {
            _myWork.MarginTop = e.Value;
            _myWork.UpdateHtml = true;
            SendEvent();
        }

        private void strDistances3_PaddingChanged(object sender, PaddingData e)
        {
            _myWork.MainTopic.MtPaddings = e;
            SendEvent();
        }

        private void strDistances2_PaddingChanged(object sender, PaddingData e)
        {
            _myWork.MainTopic.MtMargins = e;
            SendEvent();
        }

        private void strShadow4_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.MainTopic.ActShadow = e;
            SendEvent();
        }

        private void strShadow3_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.MainTopic.InactShadow = e;
            SendEvent();
        }

        private void strRadius4_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.MainTopic.ActRadius = e;
            SendEvent();
        }

        private void strRadius3_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.MainTopic.InactRadius = e;
            SendEvent();
        }

        private void strBorder4_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.MainTopic.ActBorder = e;
            SendEvent();
        }

        private void strBorder3_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.MainTopic.InactBorder = e;
            SendEvent();
        }

        private void strBackground4_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.MainTopic.ActBackground = e;
            SendEvent();
        }

        private void strBackground3_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.MainTopic.InactBackground = e;
            SendEvent();
        }

        private void strShadow2_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.MainTopic.BarShadow = e;
            SendEvent();
        }

        private void strRadius2_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.MainTopic.BarRadius = e;
            SendEvent();
        }

        private void strBorder2_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.MainTopic.BarBorder = e;
            SendEvent();
        }

        private void strBackground2_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.MainTopic.BarBackground = e;
            SendEvent();
        }

        private void strShadow1_ShadowChanged(object sender, ShadowData e)
        {
            _myWork.MtGroupShadow = e;
            SendEvent();
        }

        private void strRadius1_RadiusDataChanged(object sender, RadiusData e)
        {
            _myWork.MtGroupRadius = e;
            SendEvent();
        }

        private void strBorder1_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.MtGroupBorder = e;
            SendEvent();
        }

        private void strBackground1_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.MtGroupBackground = e;
            SendEvent();
        }

        private void strDistances1_PaddingChanged(object sender, PaddingData e)
        {
            _myWork.MtGroupPadding = e;
            SendEvent();
        }

        private void fontPreview3_FontDataChanged(object sender, FontData e)
        {
            _myWork.MtGroupFont = e;
            SendEvent();
        }

        private void dropdownEdit1_DropDownChanged(object sender, DropDownData e)
        {
            _myWork.DropDown = e;
            _myWork.UpdateDropDown = true;

            if (e.Init) {
                _myWork.UpdateHtml = true;
                e.Init = false;
            }

            SendEvent();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
           _myWork.TabIndex = tabControl1.SelectedIndex;
        }

        private void fontPreview2_FontDataChanged(object sender, FontData e)
        {
            _myWork.MtFontHover = e;
            _myWork.UpdateImages = false;
            SendEvent();
        }

        private void fontPreview1_FontDataChanged(object sender, FontData e)
        {
            _myWork.MtFont = e;
            _myWork.UpdateImages = false;
            SendEvent();
        }

        private void strSwitches1_SelectIndexChanged(object sender, IntChangedArgs e)
        {
            
            if (strSwitches1.SelectedIndex == 0) _myWork.Align = "left";
            if (strSwitches1.SelectedIndex == 1) _myWork.Align = "center";
            if (strSwitches1.SelectedIndex == 2) _myWork.Align = "right";
           
            _myWork.UpdateImages = false;
            SendEvent();
        }
     
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            _myWork.ButtonPadding = (int)numericUpDown1.Value;
            _myWork.UpdateImages = false;
            SendEvent();
        }
    
        private DataChangedHandler ah;

        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripDropDownButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem defaultToolStripMenuItem;
        private TabControl tabControl1;
        private TabPage tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7;
        private GroupBox groupBox1, groupBox2, groupBox3, groupBox4;
        private Panel panel2, panel3, panel4, panel5;
        private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12, label13, label14, label15;
        private CheckBox checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8, checkBox9, checkBox10, checkBox11, checkBox12, checkBox13, checkBox14, checkBox15;
        private ComboBox comboBox1, comboBox2, comboBox3, comboBox4, comboBox5, comboBox6, comboBox7, comboBox8;
        private NumericUpDown numericUpDown1;
        private PictureBox pictureBox1, pictureBox2;
        private Button button1, button8;
        private Components.PopupControl popupControl1, popupControl2, popupControl3, popupControl4, popupControl5, popupControl6, popupControl7, popupControl8, popupControl9, popupControl10, popupControl11;
        private Components.InfoPopup infoPopup1, infoPopup2, infoPopup3;
        private Components.DropdownEdit dropdownEdit1;
        private AwesomeSelector.GlyphButton glyphButton1;
        private TelveTia.strSwitches strSwitches1;
        private TelveTia.strZindex strZindex1;
        private TelveTia.FontPreview fontPreview1, fontPreview2, fontPreview3;
        private TelveTia.strBackground strBackground1, strBackground2, strBackground3, strBackground4, strBackground5;
        private TelveTia.strBorder strBorder1, strBorder2, strBorder3, strBorder4, strBorder6;
        private TelveTia.strRadius strRadius1, strRadius2, strRadius3, strRadius4, strRadius6;
        private TelveTia.strShadow strShadow1, strShadow2, strShadow3, strShadow4, strShadow6;
        private TelveTia.strDistances strDistances1, strDistances2, strDistances3, strDistances4;

        /// <summary>
        /// The controls the editor fills and reads, one tab per section; each tab stacks its
        /// controls from top to bottom. Handlers that must not fire while loading are attached in
        /// FennevelEdit_Load instead.
        /// </summary>
        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip(); toolStripLabel1 = new ToolStripLabel();
            toolStripButton1 = new ToolStripButton(); toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripDropDownButton(); toolStripButton4 = new ToolStripButton(); toolStripButton5 = new ToolStripButton();
            loadToolStripMenuItem = new ToolStripMenuItem(); saveToolStripMenuItem = new ToolStripMenuItem(); defaultToolStripMenuItem = new ToolStripMenuItem();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage(); tabPage2 = new TabPage(); tabPage3 = new TabPage(); tabPage4 = new TabPage();
            tabPage5 = new TabPage(); tabPage6 = new TabPage(); tabPage7 = new TabPage();
            groupBox1 = new GroupBox(); groupBox2 = new GroupBox(); groupBox3 = new GroupBox(); groupBox4 = new GroupBox();
            panel2 = new Panel(); panel3 = new Panel(); panel4 = new Panel(); panel5 = new Panel();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); label5 = new Label();
            label6 = new Label(); label7 = new Label(); label8 = new Label(); label9 = new Label(); label10 = new Label();
            label11 = new Label(); label12 = new Label(); label13 = new Label(); label14 = new Label(); label15 = new Label();
            checkBox1 = new CheckBox(); checkBox2 = new CheckBox(); checkBox3 = new CheckBox(); checkBox4 = new CheckBox(); checkBox5 = new CheckBox();
            checkBox6 = new CheckBox(); checkBox7 = new CheckBox(); checkBox8 = new CheckBox(); checkBox9 = new CheckBox(); checkBox10 = new CheckBox();
            checkBox11 = new CheckBox(); checkBox12 = new CheckBox(); checkBox13 = new CheckBox(); checkBox14 = new CheckBox(); checkBox15 = new CheckBox();
            comboBox1 = new ComboBox(); comboBox2 = new ComboBox(); comboBox3 = new ComboBox(); comboBox4 = new ComboBox();
            comboBox5 = new ComboBox(); comboBox6 = new ComboBox(); comboBox7 = new ComboBox(); comboBox8 = new ComboBox();
            numericUpDown1 = new NumericUpDown();
            pictureBox1 = new PictureBox(); pictureBox2 = new PictureBox();
            button1 = new Button(); button8 = new Button();
            popupControl1 = new Components.PopupControl(); popupControl2 = new Components.PopupControl(); popupControl3 = new Components.PopupControl();
            popupControl4 = new Components.PopupControl(); popupControl5 = new Components.PopupControl(); popupControl6 = new Components.PopupControl();
            popupControl7 = new Components.PopupControl(); popupControl8 = new Components.PopupControl(); popupControl9 = new Components.PopupControl();
            popupControl10 = new Components.PopupControl(); popupControl11 = new Components.PopupControl();
            infoPopup1 = new Components.InfoPopup(); infoPopup2 = new Components.InfoPopup(); infoPopup3 = new Components.InfoPopup();
            dropdownEdit1 = new Components.DropdownEdit();
            glyphButton1 = new AwesomeSelector.GlyphButton();
            strSwitches1 = new TelveTia.strSwitches(); strZindex1 = new TelveTia.strZindex();
            fontPreview1 = new TelveTia.FontPreview(); fontPreview2 = new TelveTia.FontPreview(); fontPreview3 = new TelveTia.FontPreview();
            strBackground1 = new TelveTia.strBackground(); strBackground2 = new TelveTia.strBackground(); strBackground3 = new TelveTia.strBackground();
            strBackground4 = new TelveTia.strBackground(); strBackground5 = new TelveTia.strBackground();
            strBorder1 = new TelveTia.strBorder(); strBorder2 = new TelveTia.strBorder(); strBorder3 = new TelveTia.strBorder();
            strBorder4 = new TelveTia.strBorder(); strBorder6 = new TelveTia.strBorder();
            strRadius1 = new TelveTia.strRadius(); strRadius2 = new TelveTia.strRadius(); strRadius3 = new TelveTia.strRadius();
            strRadius4 = new TelveTia.strRadius(); strRadius6 = new TelveTia.strRadius();
            strShadow1 = new TelveTia.strShadow(); strShadow2 = new TelveTia.strShadow(); strShadow3 = new TelveTia.strShadow();
            strShadow4 = new TelveTia.strShadow(); strShadow6 = new TelveTia.strShadow();
            strDistances1 = new TelveTia.strDistances(); strDistances2 = new TelveTia.strDistances();
            strDistances3 = new TelveTia.strDistances(); strDistances4 = new TelveTia.strDistances();
            SuspendLayout();
            // 
            // toolStrip1: FennevelEdit_Load inserts the one-page switch at index 10, behind these ten items
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripLabel1, new ToolStripSeparator(), toolStripButton1, toolStripButton2,
                new ToolStripSeparator(), toolStripButton3, new ToolStripSeparator(), toolStripButton5, new ToolStripSeparator(), toolStripButton4 });
            toolStripButton1.Enabled = false;
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            toolStripButton2.Enabled = false;
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            toolStripButton3.DropDownItems.AddRange(new ToolStripItem[] { loadToolStripMenuItem, saveToolStripMenuItem, defaultToolStripMenuItem });
            toolStripButton3.Click += new EventHandler(toolStripButton3_Click);
            loadToolStripMenuItem.Click += new EventHandler(loadToolStripMenuItem_Click);
            saveToolStripMenuItem.Click += new EventHandler(saveToolStripMenuItem_Click);
            defaultToolStripMenuItem.Text = "Default";
            defaultToolStripMenuItem.Click += new EventHandler(defaultToolStripMenuItem_Click);
            toolStripButton4.Visible = false;
            toolStripButton4.Click += new EventHandler(toolStripButton4_Click_1);
            toolStripButton5.Click += new EventHandler(toolStripButton5_Click);
            // 
            // common
            // 
            foreach (ComboBox c in new ComboBox[] { comboBox1, comboBox2, comboBox3, comboBox4, comboBox5, comboBox6, comboBox7, comboBox8 })
                c.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox5.Items.AddRange(new object[] { "none", "angle", "double-angle", "arrow", "arrow-circle", "arrow-circle-o", "caret", "caret-square-o", "chevron", "chevron-circle", "hand-o", "long-arrow" });
            pictureBox1.Visible = false;
            pictureBox1.Click += new EventHandler(pictureBox1_Click);
            pictureBox2.Visible = false;
            pictureBox2.Click += new EventHandler(pictureBox2_Click);
            button8.Size = new Size(48, 48);
            button8.BackgroundImageLayout = ImageLayout.Zoom;
            button8.Enabled = false;
            button8.Click += new EventHandler(button8_Click);
            numericUpDown1.Maximum = 100;
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            checkBox2.CheckedChanged += new EventHandler(checkBox2_CheckedChanged);
            checkBox3.CheckedChanged += new EventHandler(checkBox3_CheckedChanged);
            checkBox4.CheckedChanged += new EventHandler(checkBox4_CheckedChanged_1);
            checkBox5.CheckedChanged += new EventHandler(checkBox5_CheckedChanged);
            checkBox6.CheckedChanged += new EventHandler(checkBox6_CheckedChanged);
            checkBox7.CheckedChanged += new EventHandler(checkBox7_CheckedChanged);
            checkBox8.CheckedChanged += new EventHandler(checkBox8_CheckedChanged);
            checkBox9.CheckedChanged += new EventHandler(checkBox9_CheckedChanged);
            checkBox10.CheckedChanged += new EventHandler(checkBox10_CheckedChanged);
            checkBox11.CheckedChanged += new EventHandler(checkBox11_CheckedChanged);
            checkBox12.CheckedChanged += new EventHandler(checkBox12_CheckedChanged);
            checkBox13.CheckedChanged += new EventHandler(checkBox13_CheckedChanged_1);
            checkBox14.CheckedChanged += new EventHandler(checkBox14_CheckedChanged);
            checkBox15.CheckedChanged += new EventHandler(checkBox15_CheckedChanged);
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged_1);
            comboBox2.SelectedIndexChanged += new EventHandler(comboBox2_SelectedIndexChanged);
            comboBox3.SelectedIndexChanged += new EventHandler(comboBox3_SelectedIndexChanged);
            comboBox4.SelectedIndexChanged += new EventHandler(comboBox4_SelectedIndexChanged);
            comboBox5.SelectedIndexChanged += new EventHandler(comboBox5_SelectedIndexChanged);
            comboBox6.SelectedIndexChanged += new EventHandler(comboBox6_SelectedIndexChanged);
            comboBox7.SelectedIndexChanged += new EventHandler(comboBox7_SelectedIndexChanged);
            comboBox8.SelectedIndexChanged += new EventHandler(comboBox8_SelectedIndexChanged);
            Stack(panel2, checkBox2, infoPopup1, checkBox3, infoPopup2, checkBox6, checkBox7, label8, comboBox4);
            Stack(groupBox1, checkBox1, panel2);
            Stack(groupBox2, checkBox5, checkBox14, checkBox15);
            Stack(groupBox4, label6, comboBox6);
            Stack(groupBox3, label3, comboBox3);
            Stack(panel3, groupBox2, groupBox3);
            Stack(tabPage1, strSwitches1, popupControl1, popupControl2, checkBox8, pictureBox2, popupControl8, checkBox10, label5,
                strZindex1, pictureBox1, label1, comboBox1, label4, comboBox2, popupControl3, glyphButton1, button8, popupControl6,
                popupControl9, groupBox4, groupBox1, panel3);
            Stack(tabPage2, fontPreview1, fontPreview2, label2, strDistances2, strDistances3, numericUpDown1, infoPopup3, checkBox4,
                checkBox9, checkBox13, label10, comboBox5, popupControl4, label11, strBackground3, strBorder3, strRadius3, strShadow3,
                label12, strBackground4, strBorder4, strRadius4, strShadow4);
            dropdownEdit1.Dock = DockStyle.Fill;
            tabPage3.Controls.Add(dropdownEdit1);
            Stack(tabPage4, popupControl5, popupControl7, strBackground2, strBorder2, strRadius2, strShadow2);
            Stack(tabPage5, label7, fontPreview3, strBackground1, strBorder1, strDistances1, strRadius1, strShadow1,
                label9, popupControl10, strDistances4, strBackground5, strBorder6, strRadius6, strShadow6);
            Stack(panel5, label13, comboBox7, label14, comboBox8);
            Stack(panel4, popupControl11);
            Stack(tabPage7, button1, checkBox11, label15, panel5, checkBox12, panel4);
            // 
            // tabControl1
            // 
            tabControl1.Controls.AddRange(new Control[] { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7 });
            tabControl1.Dock = DockStyle.Fill;
            // 
            // css3navi
            // 
            Controls.Add(tabControl1);
            Controls.Add(toolStrip1);
            Size = new Size(360, 700);
            Load += new EventHandler(FennevelEdit_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Places the controls one below the other in parent, which grows (or scrolls) to hold them.
        /// </summary>
        private static void Stack(Control parent, params Control[] controls)
        {
            int y = 6;
            foreach (Control c in controls)
            {
                if (c is Label || c is CheckBox) c.AutoSize = true;
                c.Location = new Point(6, y);
                y += c.Height + 4;
                parent.Controls.Add(c);
            }
            if (parent is TabPage) ((TabPage)parent).AutoScroll = true;
            else parent.Size = new Size(320, y + 14);
        }
    }
}
