/*
 * Holds the settings of a CSS3 navigation bar. css3naviData carries the module-wide options:
 * fonts, group styling, dropdown, logo, sticky and handheld-menu switches. css3naviMtData, reached
 * through MainTopic, holds the main-topic styling for the bar, active and inactive states. Both
 * build an instance from a settings table by starting from a fresh default object, applying flat
 * values with Utils.HashtableToObject and rebuilding each nested object from its sub-table, and
 * css3naviData.FillData calls css3naviMtData.FillData for the MainTopic key. Clone on either type
 * returns a copy sharing no nested object with the source, and IsEqual compares PHP_Serializer
 * output.
 */
using static VisualTemplateDesigner.InternClasses.Instances;
using DataObjects;
using Utilities;
using VisualTemplateDesigner.ParaEditors;
using VisualTemplateDesigner.Structures.Modules.Hor;
using VisualTemplateDesigner.Structures.Modules.Hor.Navis;
using VisualTemplateDesigner.Structures.Modules.Data;

namespace VisualTemplateDesigner.Structures.Modules
{
    /// <summary>
    /// Css3 navigation data
    /// </summary>
    public class css3naviMtData
    {
        /// <summary>
        /// Each css3naviMtData gets its own nested style objects, grouped by state: the bar,
        /// inactive and active states each have a background, border, radius and shadow.
        /// </summary>
        private BackgroundData _barbackground = new BackgroundData();
        private BackgroundData _inactbackground = new BackgroundData();
        private BackgroundData _actbackground = new BackgroundData();
        private BorderData _barborder = new BorderData();
        private BorderData _inactborder = new BorderData();
        private BorderData _actborder = new BorderData();
        private RadiusData _barradius = new RadiusData();
        private RadiusData _inactradius = new RadiusData();
        private RadiusData _actradius = new RadiusData();
        private ShadowData _barshadow = new ShadowData();
        private ShadowData _inactshadow = new ShadowData();
        private ShadowData _actshadow = new ShadowData();
        /// <summary>
        /// BarHeight defaults to 36, the other ints start at 0, and MtDropdownArrow starts at
        /// "caret". No setter in this class enforces a range.
        /// </summary>
        private int _barheight = 36;
        private int _barleftright = 0;
        private int _iconveradjust = 0;
        private int _iconhoradjust = 0;
        private string _mtdropdownarrow = "caret";
        /// <summary>
        /// Margins and paddings both use PaddingData and are cloned and loaded in the same way as
        /// the style objects.
        /// </summary>
        private PaddingData _mtmargins = new PaddingData();
        private PaddingData _mtpaddings = new PaddingData();
        private bool _glossy = false;
        /// <summary>
        /// Class for all the properties of a css3 navigation module
        /// </summary>
        public css3naviMtData() { }

        /// <summary>
        /// BarBackground
        /// </summary>
        public BackgroundData BarBackground { get { return _barbackground; } set { _barbackground = value; } }
        /// <summary>
        /// InactBackground
        /// </summary>
        public BackgroundData InactBackground { get { return _inactbackground; } set { _inactbackground = value; } }
        /// <summary>
        /// ActBackground
        /// </summary>
        public BackgroundData ActBackground { get { return _actbackground; } set { _actbackground = value; } }
        /// <summary>
        /// BarBorder
        /// </summary>
        public BorderData BarBorder { get { return _barborder; } set { _barborder = value; } }
        /// <summary>
        /// InactBorder
        /// </summary>
        public BorderData InactBorder { get { return _inactborder; } set { _inactborder = value; } }
        /// <summary>
        /// ActBorder
        /// </summary>
        public BorderData ActBorder { get { return _actborder; } set { _actborder = value; } }
        /// <summary>
        /// BarRadius
        /// </summary>
        public RadiusData BarRadius { get { return _barradius; } set { _barradius = value; } }
        /// <summary>
        /// InactRadius
        /// </summary>
        public RadiusData InactRadius { get { return _inactradius; } set { _inactradius = value; } }
        /// <summary>
        /// ActRadius
        /// </summary>
        public RadiusData ActRadius { get { return _actradius; } set { _actradius = value; } }
        /// <summary>
        /// BarShadow
        /// </summary>
        public ShadowData BarShadow { get { return _barshadow; } set { _barshadow = value; } }
        /// <summary>
        /// InactShadow
        /// </summary>
        public ShadowData InactShadow { get { return _inactshadow; } set { _inactshadow = value; } }
        /// <summary>
        /// ActShadow
        /// </summary>
        public ShadowData ActShadow { get { return _actshadow; } set { _actshadow = value; } }
        /// <summary>
        /// BarHeight
        /// </summary>
        public int BarHeight { get { return _barheight; } set { _barheight = value; } }
        /// <summary>
        /// BarLeftRight
        /// </summary>
        public int BarLeftRight { get { return _barleftright; } set { _barleftright = value; } }
        /// <summary>
        /// IconVerAdjust
        /// </summary>
        public int IconVerAdjust { get { return _iconveradjust; } set { _iconveradjust = value; } }
        /// <summary>
        /// IconHorAdjust
        /// </summary>
        public int IconHorAdjust { get { return _iconhoradjust; } set { _iconhoradjust = value; } }
        /// <summary>
        /// MtDropdownArrow
        /// </summary>
        public string MtDropdownArrow { get { return _mtdropdownarrow; } set { _mtdropdownarrow = value; } }
        /// <summary>
        /// MtMargins
        /// </summary>
        public PaddingData MtMargins { get { return _mtmargins; } set { _mtmargins = value; } }
        /// <summary>
        /// MtPaddings
        /// </summary>
        public PaddingData MtPaddings { get { return _mtpaddings; } set { _mtpaddings = value; } }
        /// <summary>
        /// Glossy is active
        /// </summary>
        public bool Glossy { get { return _glossy; } set { _glossy = value; } }


        /// <summary> 
        /// Clone Class
        /// </summary>
        /// <returns></returns>
        public css3naviMtData Clone()
        {
            // MemberwiseClone copies the ints, the bool and the string. Then all fourteen nested
            // objects are replaced by their own clones, so edits to the copy never reach the
            // source's styling.
            css3naviMtData dv = (css3naviMtData)this.MemberwiseClone();
            dv.BarBackground = BarBackground.Clone();
            dv.ActBackground = ActBackground.Clone();
            dv.InactBackground = InactBackground.Clone();
            dv.ActBorder = ActBorder.Clone();
            dv.ActRadius = ActRadius.Clone();
            dv.ActShadow = ActShadow.Clone();
            dv.InactBorder = InactBorder.Clone();
            dv.InactRadius = InactRadius.Clone();
            dv.InactShadow = InactShadow.Clone();
            dv.BarBorder = BarBorder.Clone();
            dv.BarRadius = BarRadius.Clone();
            dv.BarShadow = BarShadow.Clone();
            dv.MtMargins = MtMargins.Clone();
            dv.MtPaddings = MtPaddings.Clone();
            return dv;
        }
        /// <summary>
        /// Read Hashtable
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public css3naviMtData FillData(System.Collections.Hashtable ht)
        {
            // The result is a new default instance, not this one. The object FillData is called on
            // is left untouched, which is why css3naviData calls it on a throwaway instance and
            // keeps the return value.
            css3naviMtData dv = new css3naviMtData();
            dv = (css3naviMtData)Utilities.Utils.HashtableToObject(ht, dv);
            // Every key must be a string and every matching value a Hashtable, or the casts throw
            // InvalidCastException. Keys are unique, so each nested property is set at most once,
            // whatever order the table enumerates in.
            foreach (string key in ht.Keys)
            {
                // Each nested object is built by its own type's FillData from its sub-table, and a
                // clone of the result is stored. A key absent from the table leaves that nested
                // object as the default instance and HashtableToObject produced it.
                if (key == "BarBackground")
                {
                    BackgroundData thisdata = new BackgroundData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.BarBackground = thisdata.Clone();
                }
                if (key == "MtMargins")
                {
                    PaddingData thisdata = new PaddingData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtMargins = thisdata.Clone();
                }
                if (key == "MtPaddings")
                {
                    PaddingData thisdata = new PaddingData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtPaddings = thisdata.Clone();
                }
                if (key == "InactBackground")
                {
                    BackgroundData thisdata = new BackgroundData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.InactBackground = thisdata.Clone();
                }
                if (key == "ActBackground")
                {
                    BackgroundData thisdata = new BackgroundData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.ActBackground = thisdata.Clone();
                }
                if (key == "BarBorder")
                {
                    BorderData thisdata = new BorderData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.BarBorder = thisdata.Clone();
                }
                if (key == "ActBorder")
                {
                    BorderData thisdata = new BorderData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.ActBorder = thisdata.Clone();
                }
                if (key == "InactBorder")
                {
                    BorderData thisdata = new BorderData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.InactBorder = thisdata.Clone();
                }
                if (key == "BarRadius")
                {
                    RadiusData thisdata = new RadiusData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.BarRadius = thisdata.Clone();
                }
                if (key == "InactRadius")
                {
                    RadiusData thisdata = new RadiusData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.InactRadius = thisdata.Clone();
                }
                if (key == "ActRadius")
                {
                    RadiusData thisdata = new RadiusData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.ActRadius = thisdata.Clone();
                }
                if (key == "BarShadow")
                {
                    ShadowData thisdata = new ShadowData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.BarShadow = thisdata.Clone();
                }
                if (key == "ActShadow")
                {
                    ShadowData thisdata = new ShadowData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.ActShadow = thisdata.Clone();
                }
                if (key == "InactShadow")
                {
                    ShadowData thisdata = new ShadowData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.InactShadow = thisdata.Clone();
                }
            }
            return dv;
        }
    }
    /// <summary>
    /// Css3 navigation data
    /// </summary>
    public class css3naviData
    {
        /// <summary>
        /// Icon defaults to "fa-home". Like the other string fields here, it is a free string that
        /// the class itself never validates.
        /// </summary>
        private string _icon = "fa-home";
        private bool _showaweicons = false;
        /// <summary>
        /// OnePageData, AdvQueries and Zindex are loaded differently from the other nested objects.
        /// FillData applies HashtableToObject to them directly instead of calling a FillData of
        /// their own.
        /// </summary>
        private OnePage _onepagedata = new OnePage();
        private bool _onpage = false;
        private AdvancedQueries _advqueries = new AdvancedQueries();
        private Advanced _zindex = new Advanced();
        private FooterHrData _mtdivider = new FooterHrData();
        /// <summary>
        /// MainTopic nests a whole css3naviMtData, so cloning and loading this class go down into
        /// that object's Clone and FillData.
        /// </summary>
        private css3naviMtData _maintopic = new css3naviMtData();
        private bool _addmodalsearch = false;
        private bool _modalsearchright = false;
        private bool _handymenu = false;
        private string _logoimage = "vtd.hornavi.png";
        private string _logomime = "png";
        private string _wrappermode = "full-strip";
        private string _handystart = "auto";
        private bool _wrapper = false;
        private bool _outerwrapper = false;
        private bool _mtonly = false;
        private bool _dtsticky = false;
        /// <summary>
        /// StickySwitch and UpdateImages are the only flags in this class that default to true;
        /// every other bool starts false.
        /// </summary>
        private bool _stickyswitch = true;
        private bool _handyautocollapse = false;
        private bool _handyalwaystop = false;
        private bool _handyfixedtop = false;
        private bool _handymergetopics = false;
        private bool _updatehtml = false;
        private bool _mtseparator = false;
        private bool _updateimages = true;
        private bool _UpdateDropDown = false;
        private string _buttons = "blue";
        private string _homebutton = "text";
        /// <summary>
        /// HomeButtonSize and MtArrowSize both default to 14 and ButtonPadding to 12.
        /// StickyPosition, the two margins, MenuVisible and TabIndex start at 0.
        /// </summary>
        private int _homebuttonsize = 14;
        private int _stickyposition = 0;
        private int _mtarrowsize = 14;
        private string _align = "left";
        private FontData _mtFont = new FontData();
        private FontData _mtFonthover = new FontData();
        private FontData _mtGroupFont = new FontData();
        private PaddingData _mtGroupPadding = new PaddingData();
        private BackgroundData _mtGroupBackground = new BackgroundData();
        private BorderData _mtGroupBorder = new BorderData();
        private ShadowData _mtGroupShadow = new ShadowData();
        private RadiusData _mtGroupRadius = new RadiusData();
        private int _buttonpadding = 12;
        private int _margintop = 0;
        private int _menuvisible = 0;
        private int _marginbottom = 0;
        private int _tabindex = 0;
        /// <summary>
        /// DropDown starts as a plain DropDownData, and the constructor then sets its colours,
        /// border and width.
        /// </summary>
        private DropDownData _dropdown = new DropDownData();

        /// <summary>
        /// Class for all the properties of a css3 navigation module
        /// </summary>
        public css3naviData()
        {
            // Field initializers have already run, so every nested object exists here. These
            // writes shape only a new instance: MtFont and MtFontHover become white, MtFont
            // becomes Tahoma, and the dropdown gets a "#50b5d0" background, a solid 1-size
            // "#0b4d97" border and width 190.
            this.MtFont.Color = "#FFFFFF";
            this.MtFontHover.Color = "#FFFFFF";
            this.MtFont.FontFamily = "Tahoma";
            this.MtFont.Active = true;
            this.DropDown.Background.BackColor.Color = "#50b5d0";
            this.DropDown.Border.Active = true;
            this.DropDown.Border.Mode = 0;
            this.DropDown.Border.All.Size = 1;
            this.DropDown.Border.All.Style = "solid";
            this.DropDown.Border.All.Color.Color = "#0b4d97";
            this.DropDown.Width = 190;
            // Zindex.zIndex starts at 200 here. If FillData meets a "Zindex" key, the whole
            // Advanced object is replaced by a new one filled from the sub-table, so this 200 does
            // not carry over.
            Zindex.zIndex = 200;
        }
        /// <summary>
        /// Icon fa
        /// </summary>
        public string Icon { get { return _icon; } set { _icon = value; } }
        /// <summary>
        /// ShowAwesomwIcons in navigation 4.7
        /// </summary>

        public bool ShowAweIcons { get { return _showaweicons; } set { _showaweicons = value; } }
        /// <summary>
        /// OnePage data
        /// </summary>
        public OnePage OnePageData { get { return _onepagedata; } set { _onepagedata = value; } }
        /// <summary>
        /// OnPage
        /// </summary>
        public bool OnPage { get { return _onpage; } set { _onpage = value; } }
        /// <summary>
        /// AdvQueries
        /// </summary>
        public AdvancedQueries AdvQueries { get { return _advqueries; } set { _advqueries = value; } }
        /// <summary>
        /// Zindex
        /// </summary>
        public Advanced Zindex { get { return _zindex; } set { _zindex = value; } }
        /// <summary>
        /// MtDivider
        /// </summary>
        public FooterHrData MtDivider { get { return _mtdivider; } set { _mtdivider = value; } }
        /// <summary>
        /// MainTopic
        /// </summary>
        public css3naviMtData MainTopic { get { return _maintopic; } set { _maintopic = value; } }
        /// <summary>
        /// AddModalSearch button
        /// </summary>
        public bool AddModalSearch { get { return _addmodalsearch; } set { _addmodalsearch = value; } }
        /// <summary>
        /// ModalSearchRight
        /// </summary>
        public bool ModalSearchRight { get { return _modalsearchright; } set { _modalsearchright = value; } }
        /// <summary>
        /// HandyMenu mode
        /// </summary>
        public bool HandyMenu { get { return _handymenu; } set { _handymenu = value; } }
        /// <summary>
        /// LogoImage
        /// </summary>
        public string LogoImage { get { return _logoimage; } set { _logoimage = value; } }
        /// <summary>
        /// LogoMime extension
        /// </summary>
        public string LogoMime { get { return _logomime; } set { _logomime = value; } }
        /// <summary>
        /// WrapperMode style fullstrip overlay or fixwidth
        /// </summary>
        public string WrapperMode { get { return _wrappermode; } set { _wrappermode = value; } }
        /// <summary>
        /// HandyStart mode
        /// </summary>
        public string HandyStart { get { return _handystart; } set { _handystart = value; } }

        /// <summary>
        /// The flags from here to UpdateDropDown are stored exactly as given. Nothing in this class
        /// ties one flag to another, so any combination can be set, cloned and loaded.
        /// </summary>
        public bool Wrapper { get { return _wrapper; } set { _wrapper = value; } }
        public bool OuterWrapper { get { return _outerwrapper; } set { _outerwrapper = value; } }
        public bool MtOnly { get { return _mtonly; } set { _mtonly = value; } }
        public bool DtSticky { get { return _dtsticky; } set { _dtsticky = value; } }
        public bool StickySwitch { get { return _stickyswitch; } set { _stickyswitch = value; } }
        public bool HandyAutoCollapse { get { return _handyautocollapse; } set { _handyautocollapse = value; } }
        public bool HandyAlwaysTop { get { return _handyalwaystop; } set { _handyalwaystop = value; } }
        public bool HandyFixedTop { get { return _handyfixedtop; } set { _handyfixedtop = value; } }
        public bool HandyMergeTopics { get { return _handymergetopics; } set { _handymergetopics = value; } }
        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }
        public bool MtSeparator { get { return _mtseparator; } set { _mtseparator = value; } }
        public bool UpdateImages { get { return _updateimages; } set { _updateimages = value; } }
        public bool UpdateDropDown { get { return _UpdateDropDown; } set { _UpdateDropDown = value; } }
        /// <summary>
        /// Buttons ("blue") and HomeButton ("text") are free strings with no checked set of values.
        /// </summary>
        public string Buttons { get { return _buttons; } set { _buttons = value; } }
        public string HomeButton { get { return _homebutton; } set { _homebutton = value; } }
        public int HomeButtonSize { get { return _homebuttonsize; } set { _homebuttonsize = value; } }
        public int StickyPosition { get { return _stickyposition; } set { _stickyposition = value; } }
        public int MtArrowSize { get { return _mtarrowsize; } set { _mtarrowsize = value; } }
        public string Align { get { return _align; } set { _align = value; } }
        /// <summary>
        /// Assigning a font or style object stores the caller's reference, so both sides then share
        /// it until one of them is replaced. Clone gives an independent copy.
        /// </summary>
        public FontData MtFont { get { return _mtFont; } set { _mtFont = value; } }
        public FontData MtFontHover { get { return _mtFonthover; } set { _mtFonthover = value; } }
        public FontData MtGroupFont { get { return _mtGroupFont; } set { _mtGroupFont = value; } }
        public PaddingData MtGroupPadding { get { return _mtGroupPadding; } set { _mtGroupPadding = value; } }
        public BackgroundData MtGroupBackground { get { return _mtGroupBackground; } set { _mtGroupBackground = value; } }
        public BorderData MtGroupBorder { get { return _mtGroupBorder; } set { _mtGroupBorder = value; } }
        public ShadowData MtGroupShadow { get { return _mtGroupShadow; } set { _mtGroupShadow = value; } }
        public RadiusData MtGroupRadius { get { return _mtGroupRadius; } set { _mtGroupRadius = value; } }
        public int ButtonPadding { get { return _buttonpadding; } set { _buttonpadding = value; } }
        public int MarginTop { get { return _margintop; } set { _margintop = value; } }
        /// <summary>
        /// MenuVisible is an int with default 0, not a bool like the switches above.
        /// </summary>
        public int MenuVisible { get { return _menuvisible; } set { _menuvisible = value; } }
        public int MarginBottom { get { return _marginbottom; } set { _marginbottom = value; } }
        public int TabIndex { get { return _tabindex; } set { _tabindex = value; } }
        public DropDownData DropDown { get { return _dropdown; } set { _dropdown = value; } }


        /// <summary> 
        /// Clone Class
        /// </summary>
        /// <returns></returns>
        public css3naviData Clone()
        {
            // After the shallow MemberwiseClone, all fourteen nested objects, MainTopic included,
            // are replaced by clones. The copy can then be changed or discarded without touching
            // the source.
            css3naviData dv = (css3naviData)this.MemberwiseClone();
            dv.MtFont = MtFont.Clone();
            dv.MtFontHover = MtFontHover.Clone();
            dv.MtGroupFont = MtGroupFont.Clone();
            dv.MtGroupPadding = MtGroupPadding.Clone();
            dv.MtGroupBackground = MtGroupBackground.Clone();
            dv.MtGroupBorder = MtGroupBorder.Clone();
            dv.MtGroupRadius = MtGroupRadius.Clone();
            dv.MtGroupShadow = MtGroupShadow.Clone();
            dv.DropDown = DropDown.Clone();
            dv.MtDivider = MtDivider.Clone();
            dv.MainTopic = MainTopic.Clone();
            dv.OnePageData = OnePageData.Clone();
            dv.Zindex = Zindex.Clone();
            dv.AdvQueries = AdvQueries.Clone();
            return dv;
        }
        /// <summary>
        /// Compare class
        /// </summary>
        /// <param name="Props"></param>
        /// <returns></returns>
        public bool IsEqual(object Props)
        {
            // The cast throws InvalidCastException if Props is of another type.
            css3naviData dv = (css3naviData)Props;
            // Two instances count as equal only when their serialized strings match exactly, so
            // any value the serializer writes, nested ones included, decides the result.
            string serialized1 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this);
            string serialized2 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(dv);
            return (serialized1 == serialized2); ;
        }
        /// <summary>
        /// Read Hashtable
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public css3naviData FillData(System.Collections.Hashtable ht)
        {
            // The base is a fresh instance that already carries the constructor's defaults,
            // including the dropdown styling and zIndex 200. The instance this method is called on
            // is not modified.
            css3naviData dv = new css3naviData();
            dv = (css3naviData)Utilities.Utils.HashtableToObject(ht, dv);
            // Every key must be a string and every matching value a Hashtable, or the casts throw
            // InvalidCastException. Keys are unique, so each nested property is replaced at most
            // once, and the enumeration order does not matter.
            foreach (string key in ht.Keys)
            {
                // The AdvQueries, OnePageData and Zindex sub-tables go straight through
                // HashtableToObject onto a new object, and then a clone of that object is stored.
                if (key == "AdvQueries")
                {
                    AdvancedQueries thisdata = new AdvancedQueries();
                    thisdata = (AdvancedQueries)Utilities.Utils.HashtableToObject((System.Collections.Hashtable)ht[key], thisdata);
                    dv.AdvQueries = thisdata.Clone();
                }
                if (key == "OnePageData")
                {
                    OnePage thisdata = new OnePage();
                    thisdata = (OnePage)Utilities.Utils.HashtableToObject((System.Collections.Hashtable)ht[key], thisdata);
                    dv.OnePageData = thisdata.Clone();
                }
                if (key == "Zindex")
                {
                    Advanced thisdata = new Advanced();
                    thisdata = (Advanced)Utilities.Utils.HashtableToObject((System.Collections.Hashtable)ht[key], thisdata);
                    dv.Zindex = thisdata.Clone();
                }
                // MtDivider and all keys after it use each nested type's own FillData on a
                // throwaway instance and store a clone of the result.
                if (key == "MtDivider")
                {
                    FooterHrData thisdata = new FooterHrData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtDivider = thisdata.Clone();
                }
                // Replacing MtFont here drops the constructor's white Tahoma font. For example,
                // with a sub-table holding only a colour, the family comes from the new FontData
                // and its FillData, not "Tahoma".
                if (key == "MtFont")
                {
                    FontData thisdata = new FontData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtFont = thisdata.Clone();
                }
                if (key == "MtFontHover")
                {
                    FontData thisdata = new FontData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtFontHover = thisdata.Clone();
                }
                if (key == "MtGroupFont")
                {
                    FontData thisdata = new FontData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtGroupFont = thisdata.Clone();
                }
                if (key == "MtGroupPadding")
                {
                    PaddingData thisdata = new PaddingData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtGroupPadding = thisdata.Clone();
                }
                if (key == "MtGroupBackground")
                {
                    BackgroundData thisdata = new BackgroundData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtGroupBackground = thisdata.Clone();
                }
                if (key == "MtGroupBorder")
                {
                    BorderData thisdata = new BorderData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtGroupBorder = thisdata.Clone();
                }
                if (key == "MtGroupRadius")
                {
                    RadiusData thisdata = new RadiusData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtGroupRadius = thisdata.Clone();
                }
                if (key == "MtGroupShadow")
                {
                    ShadowData thisdata = new ShadowData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MtGroupShadow = thisdata.Clone();
                }
                // The same holds for DropDown: the width 190 and the constructor's border and
                // background are kept only if the sub-table or DropDownData itself supplies them.
                if (key == "DropDown")
                {
                    DropDownData thisdata = new DropDownData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.DropDown = thisdata.Clone();
                }

                // This step calls css3naviMtData.FillData, which applies the same build pattern to
                // the fourteen state-specific style objects.
                if (key == "MainTopic")
                {
                    css3naviMtData thisdata = new css3naviMtData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.MainTopic = thisdata.Clone();
                }
            }
            // Any nested property with no key in the table keeps the values left by the default
            // instance and HashtableToObject.
            return dv;
        }
        /// <summary>
        /// Read data from a file
        /// </summary>
        /// <param name="File"></param>
        /// <returns></returns>
        public css3naviData FillData(string File)
        {
            // Reading the file is left to Utils.ReadFile, and the table it returns is built by the
            // Hashtable overload above.
            System.Collections.Hashtable ht = Utilities.Utils.ReadFile(File);
            return FillData(ht);
        }
    }

}
