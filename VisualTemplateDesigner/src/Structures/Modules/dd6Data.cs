/*
 * Holds the settings of one menu-style module: flags, strings, numbers and nested style objects,
 * each with a default. The constructor adjusts several nested defaults. FillData(string) reads a
 * file into a Hashtable and hands it to FillData(Hashtable). That method starts from a fresh
 * default instance, fills it through Utils.HashtableToObject, then rebuilds each known nested
 * object from its own sub-Hashtable. Clone copies every field and then swaps each of the thirteen
 * nested objects for its own Clone result. IsEqual compares two instances by the text
 * PHP_Serializer produces for each.
 */
using System.Collections;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;
using DataObjects;

namespace VisualTemplateDesigner.Structures.Modules
{
    /// <summary>
    /// Every instance starts with the field initializers below plus the constructor's changes to
    /// nested objects, and FillData relies on that as its baseline.
    /// </summary>
    public class dd6Data
    {
        #region "Globals"

        private bool _addmodalsearch = false;
        private bool _modalsearchright = false;
        private bool _showaweicons = false;

        private VisualTemplateDesigner.ParaEditors.FooterHrData _mtdivider = new VisualTemplateDesigner.ParaEditors.FooterHrData();
        private VisualTemplateDesigner.Structures.Modules.Data.AdvancedQueries _advqueries = new VisualTemplateDesigner.Structures.Modules.Data.AdvancedQueries();
        private FontData _mtFont = new FontData();
        private FontData _mtFonthover = new FontData();
        private FontData _mtGroupFont = new FontData();
        private PaddingData _mtGroupPadding = new PaddingData();
        private BackgroundData _mtGroupBackground = new BackgroundData();
        private BorderData _mtGroupBorder = new BorderData();
        private ShadowData _mtGroupShadow = new ShadowData();
        private RadiusData _mtGroupRadius = new RadiusData();
        private VisualTemplateDesigner.Structures.Modules.Hor.Navis.DropDownData _dropdown = new VisualTemplateDesigner.Structures.Modules.Hor.Navis.DropDownData();
        private VisualTemplateDesigner.Structures.Modules.Data.OnePage _onepagedata = new VisualTemplateDesigner.Structures.Modules.Data.OnePage();

        /// <summary>
        /// The default image name ends in .png, which matches the default LogoMime of "png". The
        /// two fields are set independently, so nothing keeps them in step once either changes.
        /// </summary>
        private string _logoimage = "vtd.hornavi.png";
        private string _logomime = "png";
        private int _barleftright = 0;
        private int _stickyposition = 0;
        private bool _onpage = false;
        private bool _handymenu = true;
        /// <summary>
        /// WrapperMode, HandyStart, Buttons, HomeButton and Align are free strings. Their setters
        /// accept any text, so only the code that reads them decides which values mean something.
        /// </summary>
        private string _wrappermode = "full-strip";
        private string _handystart = "auto";
        private bool _wrapper = false;
        private bool _outerwrapper = false;
        private bool _mtonly = false;
        private bool _dtsticky = false;
        private bool _stickyswitch = false;
        private bool _handyautocollapse = false;
        private bool _handyalwaystop = false;
        private bool _handyfixedtop = false;
        private bool _handymergetopics = false;
        private bool _updatehtml = false;
        private bool _mtseparator = false;
        /// <summary>
        /// UpdateImages and HandyMenu are the only flags that default to true; every other bool in
        /// this class starts false.
        /// </summary>
        private bool _updateimages = true;
        private bool _UpdateDropDown = false;
        private string _buttons = "blue";
        private string _homebutton = "text";
        private string _align = "left";
        private int _menuvisible = 0;
        /// <summary>
        /// ButtonPadding is the only plain integer with a nonzero default (12). The other ints
        /// start at 0.
        /// </summary>
        private int _buttonpadding = 12;
        private int _margintop = 0;
        private int _marginbottom = 0;
        private int _tabindex = 0;
        /// <summary>
        /// The constructor sets the z-index to 200 and leaves it inactive, so a fresh instance
        /// carries the number without switching it on.
        /// </summary>
        private Advanced _zindex = new Advanced();

        #endregion


        #region "Properties"

        /// <summary>
        /// All properties are plain pass-throughs with no validation, so negative numbers, empty
        /// strings and null are stored as given.
        /// </summary>
        public bool AddModalSearch
        {
            get { return _addmodalsearch; }
            set { _addmodalsearch = value; }
        }

        public bool ModalSearchRight
        {
            get { return _modalsearchright; }
            set { _modalsearchright = value; }
        }

        public bool ShowAweIcons
        {
            get { return _showaweicons; }
            set { _showaweicons = value; }
        }

        /// <summary>
        /// Nested setters store the reference they are given. Two instances given the same object
        /// share it and see each other's edits until one of them is cloned. A null here makes Clone
        /// throw, because Clone calls Clone on every nested property.
        /// </summary>
        public VisualTemplateDesigner.ParaEditors.FooterHrData MtDivider
        {
            get { return _mtdivider; }
            set { _mtdivider = value; }
        }

        public VisualTemplateDesigner.Structures.Modules.Data.AdvancedQueries AdvQueries
        {
            get { return _advqueries; }
            set { _advqueries = value; }
        }

        public Advanced Zindex
        {
            get { return _zindex; }
            set { _zindex = value; }
        }

        public string LogoImage
        {
            get { return _logoimage; }
            set { _logoimage = value; }
        }

        public string LogoMime
        {
            get { return _logomime; }
            set { _logomime = value; }
        }

        public int BarLeftRight
        {
            get { return _barleftright; }
            set { _barleftright = value; }
        }

        public int StickyPosition
        {
            get { return _stickyposition; }
            set { _stickyposition = value; }
        }

        public bool OnPage
        {
            get { return _onpage; }
            set { _onpage = value; }
        }

        public bool HandyMenu
        {
            get { return _handymenu; }
            set { _handymenu = value; }
        }

        public string WrapperMode
        {
            get { return _wrappermode; }
            set { _wrappermode = value; }
        }

        public string HandyStart
        {
            get { return _handystart; }
            set { _handystart = value; }
        }

        public bool Wrapper
        {
            get { return _wrapper; }
            set { _wrapper = value; }
        }

        public bool OuterWrapper
        {
            get { return _outerwrapper; }
            set { _outerwrapper = value; }
        }

        public bool MtOnly
        {
            get { return _mtonly; }
            set { _mtonly = value; }
        }

        public bool DtSticky
        {
            get { return _dtsticky; }
            set { _dtsticky = value; }
        }

        public bool StickySwitch
        {
            get { return _stickyswitch; }
            set { _stickyswitch = value; }
        }

        public bool HandyAutoCollapse
        {
            get { return _handyautocollapse; }
            set { _handyautocollapse = value; }
        }

        public bool HandyAlwaysTop
        {
            get { return _handyalwaystop; }
            set { _handyalwaystop = value; }
        }

        public bool HandyFixedTop
        {
            get { return _handyfixedtop; }
            set { _handyfixedtop = value; }
        }

        public bool HandyMergeTopics
        {
            get { return _handymergetopics; }
            set { _handymergetopics = value; }
        }

        public bool UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }

        public bool MtSeparator
        {
            get { return _mtseparator; }
            set { _mtseparator = value; }
        }

        public bool UpdateImages
        {
            get { return _updateimages; }
            set { _updateimages = value; }
        }

        public bool UpdateDropDown
        {
            get { return _UpdateDropDown; }
            set { _UpdateDropDown = value; }
        }

        public string Buttons
        {
            get { return _buttons; }
            set { _buttons = value; }
        }

        public string HomeButton
        {
            get { return _homebutton; }
            set { _homebutton = value; }
        }

        public string Align
        {
            get { return _align; }
            set { _align = value; }
        }

        public FontData MtFont
        {
            get { return _mtFont; }
            set { _mtFont = value; }
        }

        public FontData MtFontHover
        {
            get { return _mtFonthover; }
            set { _mtFonthover = value; }
        }

        public FontData MtGroupFont
        {
            get { return _mtGroupFont; }
            set { _mtGroupFont = value; }
        }

        public PaddingData MtGroupPadding
        {
            get { return _mtGroupPadding; }
            set { _mtGroupPadding = value; }
        }

        public BackgroundData MtGroupBackground
        {
            get { return _mtGroupBackground; }
            set { _mtGroupBackground = value; }
        }

        public BorderData MtGroupBorder
        {
            get { return _mtGroupBorder; }
            set { _mtGroupBorder = value; }
        }

        public ShadowData MtGroupShadow
        {
            get { return _mtGroupShadow; }
            set { _mtGroupShadow = value; }
        }

        public RadiusData MtGroupRadius
        {
            get { return _mtGroupRadius; }
            set { _mtGroupRadius = value; }
        }

        public int MenuVisible
        {
            get { return _menuvisible; }
            set { _menuvisible = value; }
        }

        public int ButtonPadding
        {
            get { return _buttonpadding; }
            set { _buttonpadding = value; }
        }

        public int MarginTop
        {
            get { return _margintop; }
            set { _margintop = value; }
        }

        public int MarginBottom
        {
            get { return _marginbottom; }
            set { _marginbottom = value; }
        }

        public int TabIndex
        {
            get { return _tabindex; }
            set { _tabindex = value; }
        }

        /// <summary>
        /// The getter returns the live DropDownData that the constructor tuned, so callers who edit
        /// it change this instance directly.
        /// </summary>
        public VisualTemplateDesigner.Structures.Modules.Hor.Navis.DropDownData DropDown
        {
            get
            {
                return _dropdown;
            }
            set
            {
                _dropdown = value;
            }
        }

        public VisualTemplateDesigner.Structures.Modules.Data.OnePage OnePageData
        {
            get
            {
                return _onepagedata;
            }
            set
            {
                _onepagedata = value;
            }
        }

        #endregion


        #region "Functions"

        /// <summary>
        /// Sets the visible defaults that field initializers can't reach because they live inside
        /// nested objects. The menu font is active, white and Tahoma, and the hover colour is also
        /// white. The drop-down gets a colour fill, an active 1px solid border in mode 0, and a
        /// width of 190. The z-index is 200 but inactive. Any key that FillData does not find keeps
        /// these values.
        /// </summary>
        public dd6Data()
        {
            _mtFont.Color = "#FFFFFF";
            _mtFonthover.Color = "#FFFFFF";
            _mtFont.FontFamily = "Tahoma";
            _mtFont.Active = true;
            _dropdown.Background.BackColor.Color = "#50b5d0";
            _dropdown.Border.Active = true;
            _dropdown.Border.Mode = 0;
            _dropdown.Border.All.Size = 1;
            _dropdown.Border.All.Style = "solid";
            _dropdown.Border.All.Color.Color = "#0b4d97";
            _dropdown.Width = 190;
            _zindex.zIndex = 200;
            _zindex.zIndexActive = false;
        }

        public dd6Data Clone()
        {
            // MemberwiseClone copies the bools, ints and string references. The nested objects are
            // still shared with the original at this point, which is why each one is replaced on
            // the lines below.
            dd6Data c = (dd6Data)MemberwiseClone();
            // Each nested property is reassigned to its own Clone. Editing the copy's nested
            // objects then doesn't reach the original's objects, as far as each type's Clone
            // separates them.
            c.MtFont = MtFont.Clone();
            c.MtFontHover = MtFontHover.Clone();
            c.MtGroupFont = MtGroupFont.Clone();
            c.MtGroupPadding = MtGroupPadding.Clone();
            c.MtGroupBackground = MtGroupBackground.Clone();
            c.MtGroupBorder = MtGroupBorder.Clone();
            c.MtGroupRadius = MtGroupRadius.Clone();
            c.MtGroupShadow = MtGroupShadow.Clone();
            c.Zindex = Zindex.Clone();
            c.DropDown = DropDown.Clone();
            c.OnePageData = OnePageData.Clone();
            c.MtDivider = MtDivider.Clone();
            c.AdvQueries = AdvQueries.Clone();
            
            return c;
        }
        
        /// <summary>
        /// Equality here means both instances serialize to the same string under PHP_Serializer.
        /// The result follows whatever fields and formatting that serializer writes, not a
        /// field-by-field check in this class.
        /// </summary>
        public bool IsEqual(object Props)
        {
            
            // The explicit cast throws InvalidCastException when Props is any other type. A null
            // Props passes the cast and reaches Serialize as null.
            dd6Data c = (dd6Data)Props;
            return (VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this) == VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(c));
        }

        /// <summary>
        /// Builds and returns a new instance and never reads or changes the object it is called on.
        /// Nested keys this loop handles replace whatever HashtableToObject placed in those
        /// properties. For example, a table with no "Zindex" key leaves the constructor's 200,
        /// inactive.
        /// </summary>
        public dd6Data FillData(Hashtable ht)
        {
            dd6Data c = new dd6Data();
            // The fresh instance carries the constructor defaults, so HashtableToObject only
            // overrides what the table supplies. Its return value is cast back to dd6Data.
            c = (dd6Data)Utilities.Utils.HashtableToObject(ht, c);
            
            // Each key is tested against every known nested name, and keys matching none are
            // skipped here. Each match writes a different property, so the undefined key order of
            // a Hashtable doesn't change the result.
            foreach (string key in ht.Keys) {
                // AdvQueries, OnePageData and Zindex are filled through HashtableToObject, while
                // the other nested types use their own FillData. Either way the entry's value is
                // cast to Hashtable, so a value of another type throws InvalidCastException.
                if (key == "AdvQueries") {
                    VisualTemplateDesigner.Structures.Modules.Data.AdvancedQueries ct = new VisualTemplateDesigner.Structures.Modules.Data.AdvancedQueries();
                    ct = (VisualTemplateDesigner.Structures.Modules.Data.AdvancedQueries)Utilities.Utils.HashtableToObject((Hashtable)ht[key], ct);
                    c.AdvQueries = ct.Clone();
                }
                if (key == "MtDivider")
                {
                    VisualTemplateDesigner.ParaEditors.FooterHrData cd = new VisualTemplateDesigner.ParaEditors.FooterHrData();
                    // FooterHrData.FillData's return value, not the fresh cd, is what gets cloned
                    // and stored.
                    cd = cd.FillData((Hashtable)ht[key]);
                    c.MtDivider = cd.Clone();
                }
                if (key == "OnePageData") {
                    VisualTemplateDesigner.Structures.Modules.Data.OnePage cd = new VisualTemplateDesigner.Structures.Modules.Data.OnePage();
                    cd = (VisualTemplateDesigner.Structures.Modules.Data.OnePage)Utilities.Utils.HashtableToObject((Hashtable)ht[key], cd);
                    c.OnePageData = cd.Clone();
                }
                if (key == "Zindex")
                {
                    Advanced d = new Advanced();
                    d = (Advanced)Utilities.Utils.HashtableToObject((Hashtable)ht[key], d);
                    c.Zindex = d.Clone();
                }
                // The three FontData keys follow the same steps. Each one builds its own fresh
                // FontData, so the results never share an instance.
                if (key == "MtFont")
                {
                    FontData f = new FontData();
                    f = f.FillData((Hashtable)ht[key]);
                    c.MtFont = f.Clone();
                }
                if (key == "MtFontHover")
                {
                    FontData f = new FontData();
                    f = f.FillData((Hashtable)ht[key]);
                    c.MtFontHover = f.Clone();
                }
                if (key == "MtGroupFont")
                {
                    FontData f = new FontData();
                    f = f.FillData((Hashtable)ht[key]);
                    c.MtGroupFont = f.Clone();
                }
                if (key == "MtGroupPadding")
                {
                    PaddingData f = new PaddingData();
                    f = f.FillData((Hashtable)ht[key]);
                    c.MtGroupPadding = f.Clone();
                }
                if (key == "MtGroupBackground")
                {
                    BackgroundData f = new BackgroundData();
                    f = f.FillData((Hashtable)ht[key]);
                    c.MtGroupBackground = f.Clone();
                }
                if (key == "MtGroupBorder")
                {
                    BorderData f = new BorderData();
                    f = f.FillData((Hashtable)ht[key]);
                    c.MtGroupBorder = f.Clone();
                }
                if (key == "MtGroupRadius")
                {
                    RadiusData f = new RadiusData();
                    f = f.FillData((Hashtable)ht[key]);
                    c.MtGroupRadius = f.Clone();
                }
                if (key == "MtGroupShadow")
                {
                    ShadowData f = new ShadowData();
                    f = f.FillData((Hashtable)ht[key]);
                    c.MtGroupShadow = f.Clone();
                }
                // The loaded drop-down comes from a fresh DropDownData, not from the one the
                // constructor tuned. The constructor's drop-down colour, border and 190 width
                // survive only when the table has no "DropDown" key.
                if (key == "DropDown")
                {
                    VisualTemplateDesigner.Structures.Modules.Hor.Navis.DropDownData f = new VisualTemplateDesigner.Structures.Modules.Hor.Navis.DropDownData();
                    f = f.FillData((Hashtable)ht[key]);
                    c.DropDown = f.Clone();
                }

            }
            
            // The result holds constructor defaults wherever the table gave nothing and loaded
            // values everywhere else.
            return c;
        }
        
        /// <summary>
        /// Utils.ReadFile turns the file into a Hashtable, and the overload above does the mapping.
        /// Any file format rules or read errors come from ReadFile, not from this class.
        /// </summary>
        public dd6Data FillData(string File)
        {
            Hashtable htc = Utilities.Utils.ReadFile(File);
            return FillData(htc);
        }


        #endregion

    }

}
