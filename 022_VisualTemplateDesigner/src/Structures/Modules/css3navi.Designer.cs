using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using DataObjects;
using TelveTia;
using VisualTemplateDesigner.Structures.Modules.Hor.Navis;
using Settings = VisualTemplateDesigner.Structures.Settings;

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
    }
}
