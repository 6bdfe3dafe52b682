/*
 * Holds every style setting of one module as fields with built-in defaults, each exposed by a
 * get/set property, and adds copy, compare and load operations over them. Strings, ints and bools
 * sit beside 47 nested style objects of background, border, font, padding, radius, shadow and
 * divider types. Clone copies the object and then clones each nested style object; IsEqual
 * compares two instances by their PHP-serialized text. FillData builds a fresh instance from a
 * Hashtable, or from a file read into one: a generic hashtable-to-object pass runs first, then
 * each nested style object is rebuilt from its own sub-table. The 47 nested names must stay in
 * step across field, property, Clone and FillData.
 */
using DataObjects;
using System.Collections;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;
using VisualTemplateDesigner.ParaEditors;

namespace VisualTemplateDesigner.Structures.Modules
{
    /// <summary>
    /// There is no constructor, so every default comes from the field initializers below. Each new
    /// instance therefore starts with its own freshly created style objects, none shared with any
    /// other instance.
    /// </summary>
    public class AllInOneData
    {
        /// <summary>
        /// Default icon name, kept as the literal string shown; nothing in this class reads or
        /// checks it.
        /// </summary>
        string _icon = "fa-home";
        /// <summary>
        /// Hex colour strings such as this one are stored as text; the class never parses or
        /// validates the format, so any string set or loaded is kept as is.
        /// </summary>
        string _previewbg = "#ffffff";
        /// <summary>
        /// These integer defaults carry no range check anywhere in this class. Negative or very
        /// large values set through the properties or loaded by FillData are stored unchanged.
        /// </summary>
        int _mobilenavleft = 18;
        int _mobileopleft = 15;
        int _mobilenavborder = 2;
        int _mobileopborder = 2;
        /// <summary>
        /// Shares its default of 14 with _dropdownarrowsize, but the two are independent fields, so
        /// changing one leaves the other at 14.
        /// </summary>
        int _mtarrowsize = 14;
        /// <summary>
        /// Three separate string fields start with the same "caret" value; each property reads and
        /// writes only its own field.
        /// </summary>
        string _mtdropdownarrow = "caret";
        string _subindent = "caret";
        string _DropdownRightArrow = "caret";
        int _dropdownarrowsize = 14;

        /// <summary>
        /// Each of these style objects is created once per instance. An instance owns them until a
        /// setter assigns an object taken from elsewhere, after which both holders share that one
        /// object.
        /// </summary>
        BackgroundData _topbackground = new BackgroundData();
        BackgroundData _iconbackground = new BackgroundData();
        BackgroundData _iconbackgroundhover = new BackgroundData();
        BackgroundData _mainbarbackground = new BackgroundData();
        BorderData _iconborder = new BorderData();
        BackgroundData _onpagebackground = new BackgroundData();
        BorderData _onpageborder = new BorderData();

        /// <summary>
        /// String colours like these are value-like: MemberwiseClone in Clone copies the reference,
        /// and since strings are immutable the copy and source can never affect each other through
        /// them.
        /// </summary>
        string _icon2color = "#ffffff";
        string _icon2colorhover = "#ffffff";
        string _mainspacercolor = "#ffffff";
        string _OnpageMobileColor = "#000000";

        
        /// <summary>
        /// Border and background objects here are reference types, so they need the explicit Clone
        /// calls further down, unlike the string and int fields.
        /// </summary>
        BorderData _mainbarborder = new BorderData();
        BorderData _topborder = new BorderData();

        /// <summary>
        /// Font settings; each has its own object per instance, and the hover variants are distinct
        /// objects, not aliases of the normal ones.
        /// </summary>
        FontData _clonefont = new FontData();
        FontData _commonfont = new FontData();
        FontData _commonfonthover = new FontData();

        FontData _dropdownfont = new FontData();
        FontData _dropdownhover = new FontData();

        /// <summary>
        /// Boolean flags with their start values. Nothing in this class sets _Init or _updatehtml
        /// after construction; only the setters or FillData change them.
        /// </summary>
        bool _Init = false;
        bool _MenuShadow = true;
        bool _UseCommonAwesome = false;
        bool _UseMtAwesome = false;
        bool _UseDropAwesome = false;
        bool _updatehtml = false;
        /// <summary>
        /// Mode and size integers. This class gives the numbers no meaning of its own; it only
        /// stores them and passes them through Clone, IsEqual and FillData.
        /// </summary>
        int _iconmode = 0;
        int _homemode = 0;
        int _homeawesize = 16;
        int _homeawetop = 0;
        int _opanimation = 1;
        int _opanimationspeed = 1;
        int _ddanimode = 1;
        int _ddanimationspeed = 1;
        int _widthmode = 0;
        int _iconstyle = 0;
        int _iconsize = 1;
        int _clonesize = 3;
        int _topbarmode = 3;
        /// <summary>
        /// Alignment defaults are plain strings; no list of allowed values is enforced here, so any
        /// text is accepted.
        /// </summary>
        string _topalign = "left";
        string _mainalign = "left";
        string _onpagealign = "left";
        string _iconcolor = "#000000";
        string _iconcolorhover = "#000000";
        string _spacercolor = "#000000";
        /// <summary>
        /// Spacer text paired with _spacercolor above; a copy made by Clone gets its own value,
        /// since strings are copied by MemberwiseClone.
        /// </summary>
        string _spacer = "/";
        bool _dropdownopen = false;

        /// <summary>
        /// Main-topic styles: font, background, border, radius, shadow, padding and margin, with
        /// hover variants only for font, background and border.
        /// </summary>
        FontData _maintopicfont = new FontData();
        FontData _maintopicfonthover = new FontData();

        /// <summary>
        /// Dropdown and topic backgrounds; DropBackground goes with DropBorder, DropRadius and
        /// DropShadow below as one set.
        /// </summary>
        BackgroundData _dropbackground = new BackgroundData();
        BackgroundData _topicbackground = new BackgroundData();

        BorderData _topicborder = new BorderData();
        BorderData _dropborder = new BorderData();
        BackgroundData _maintopicbackground = new BackgroundData();
        BackgroundData _maintopicbackgroundhover = new BackgroundData();
        BorderData _maintopicborder = new BorderData();
        BorderData _maintopicborderhover = new BorderData();

        /// <summary>
        /// Radius and shadow objects for the dropdown have no hover counterparts in this class.
        /// </summary>
        RadiusData _dropradius = new RadiusData();
        ShadowData _dropshadow = new ShadowData();

        RadiusData _maintopicradius = new RadiusData();
        ShadowData _maintopicshadow = new ShadowData();

        /// <summary>
        /// Margin is held in a PaddingData object too, so padding and margin share one type and one
        /// FillData routine.
        /// </summary>
        PaddingData _maintopicpadding = new PaddingData();
        PaddingData _maintopicmargin = new PaddingData();

        /// <summary>
        /// The MtGroup set covers font, padding, background, border, shadow and radius, plus a
        /// divider of type FooterHrData; all seven are cloned and loaded by name like the other
        /// style objects.
        /// </summary>
        FontData _mtGroupFont = new FontData();
        PaddingData _mtGroupPadding = new PaddingData();
        BackgroundData _mtGroupBackground = new BackgroundData();
        BorderData _mtGroupBorder = new BorderData();
        ShadowData _mtGroupShadow = new ShadowData();
        RadiusData _mtGroupRadius = new RadiusData();
        FooterHrData _mtdivider = new FooterHrData();

        /// <summary>
        /// On-page padding and margin, again both stored as PaddingData.
        /// </summary>
        PaddingData _OnpagePadding  = new PaddingData();
        PaddingData _OnpageMargin = new PaddingData();

        /// <summary>
        /// The Op set has hover variants for font, background and border only; OpShadow and
        /// OpRadius have a single state.
        /// </summary>
        FontData _opFont = new FontData();
        BackgroundData _opBackground = new BackgroundData();
        BorderData _opBorder = new BorderData();
        ShadowData _opShadow = new ShadowData();
        RadiusData _opRadius = new RadiusData();
        FontData _opFontHover = new FontData();
        BackgroundData _opBackgroundHover = new BackgroundData();
        BorderData _opBorderHover = new BorderData();

        
        /// <summary>
        /// Every property is a direct pass-through to its field, with no validation, null check or
        /// change notification, so a caller can store any value.
        /// </summary>
        public string Icon { get { return _icon; } set { _icon = value; } }
        public string PreviewBg { get { return _previewbg; } set { _previewbg = value; } }
        public int MobileNavLeft { get { return _mobilenavleft; } set { _mobilenavleft = value; } }
        public int MobileOpLeft { get { return _mobileopleft; } set { _mobileopleft = value; } }
        public int MobileNavBorder { get { return _mobilenavborder; } set { _mobilenavborder = value; } }
        public int MobileOpBorder { get { return _mobileopborder; } set { _mobileopborder = value; } }
        public int MtArrowSize { get { return _mtarrowsize; } set { _mtarrowsize = value; } }
        public string MtDropdownArrow { get { return _mtdropdownarrow; } set { _mtdropdownarrow = value; } }
        public string SubIndent { get { return _subindent; } set { _subindent = value; } }
        public string DropdownRightArrow { get { return _DropdownRightArrow; } set { _DropdownRightArrow = value; } }
        public int DropdownRightArrowSize { get { return _dropdownarrowsize; } set { _dropdownarrowsize = value; } }

        /// <summary>
        /// Setting a style property stores the given reference itself. If two instances are given
        /// the same object, edits through one show up in the other until one of them is cloned. A
        /// null stored here makes Clone throw a NullReferenceException when it calls Clone on that
        /// property.
        /// </summary>
        public BackgroundData TopBackground { get { return _topbackground; } set { _topbackground = value; } }
        public BackgroundData IconBackground { get { return _iconbackground; } set { _iconbackground = value; } }
        public BackgroundData IconBackgroundHover { get { return _iconbackgroundhover; } set { _iconbackgroundhover = value; } }
        public BackgroundData MainBarBackground { get { return _mainbarbackground; } set { _mainbarbackground = value; } }
        public BorderData IconBorder { get { return _iconborder; } set { _iconborder = value; } }
        public BackgroundData OnpageBackground { get { return _onpagebackground; } set { _onpagebackground = value; } }
        public BorderData OnpageBorder { get { return _onpageborder; } set { _onpageborder = value; } }


        public string Icon2Color { get { return _icon2color; } set { _icon2color = value; } }
        public string Icon2ColorHover { get { return _icon2colorhover; } set { _icon2colorhover = value; } }
        public string MainSpacerColor { get { return _mainspacercolor; } set { _mainspacercolor = value; } }
        public string OnpageMobileColor { get { return _OnpageMobileColor; } set { _OnpageMobileColor = value; } }

        public BorderData MainBarBorder { get { return _mainbarborder; } set { _mainbarborder = value; } }
        public BorderData TopBorder { get { return _topborder; } set { _topborder = value; } }

        /// <summary>
        /// CloneFont is an ordinary font property; its name has no tie to the Clone method, which
        /// handles it like every other font.
        /// </summary>
        public FontData CloneFont { get { return _clonefont; } set { _clonefont = value; } }
        public FontData CommonFont { get { return _commonfont; } set { _commonfont = value; } }
        public FontData CommonFontHover { get { return _commonfonthover; } set { _commonfonthover = value; } }

        public FontData DropDownFont { get { return _dropdownfont; } set { _dropdownfont = value; } }
        public FontData DropDownFontHover { get { return _dropdownhover; } set { _dropdownhover = value; } }

        /// <summary>
        /// Init and UpdateHtml are plain stored flags; this class reads neither of them.
        /// </summary>
        public bool Init { get { return _Init; } set { _Init = value; } }
        public bool MenuShadow { get { return _MenuShadow; } set { _MenuShadow = value; } }
        public bool UseCommonAwesome { get { return _UseCommonAwesome; } set { _UseCommonAwesome = value; } }
        public bool UseMtAwesome { get { return _UseMtAwesome; } set { _UseMtAwesome = value; } }
        public bool UseDropAwesome { get { return _UseDropAwesome; } set { _UseDropAwesome = value; } }
        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }
        public int IconMode { get { return _iconmode; } set { _iconmode = value; } }
        public int HomeMode { get { return _homemode; } set { _homemode = value; } }
        public int HomeAweSize { get { return _homeawesize; } set { _homeawesize = value; } }
        public int HomeAweTop { get { return _homeawetop; } set { _homeawetop = value; } }
        public int OpAnimation { get { return _opanimation; } set { _opanimation = value; } }
        public int OpAnimationSpeed { get { return _opanimationspeed; } set { _opanimationspeed = value; } }
        public int DdAniMode { get { return _ddanimode; } set { _ddanimode = value; } }
        public int DdAnimationSpeed { get { return _ddanimationspeed; } set { _ddanimationspeed = value; } }
        public int WidthMode { get { return _widthmode; } set { _widthmode = value; } }
        public int IconStyle { get { return _iconstyle; } set { _iconstyle = value; } }
        public int IconSize { get { return _iconsize; } set { _iconsize = value; } }
        public int CloneSize { get { return _clonesize; } set { _clonesize = value; } }
        public int TopBarMode { get { return _topbarmode; } set { _topbarmode = value; } }
        public string TopAlign { get { return _topalign; } set { _topalign = value; } }
        public string MainAlign { get { return _mainalign; } set { _mainalign = value; } }
        public string OnpageAlign { get { return _onpagealign; } set { _onpagealign = value; } }
        public string IconColor { get { return _iconcolor; } set { _iconcolor = value; } }
        public string IconColorHover { get { return _iconcolorhover; } set { _iconcolorhover = value; } }
        public string SpacerColor { get { return _spacercolor; } set { _spacercolor = value; } }
        public string Spacer { get { return _spacer; } set { _spacer = value; } }
        public bool DropdownOpen { get { return _dropdownopen; } set { _dropdownopen = value; } }

        /// <summary>
        /// Main-topic font properties; FillData looks them up by these exact names, so renaming a
        /// property also changes the Hashtable key it loads from.
        /// </summary>
        public FontData MainTopicFont { get { return _maintopicfont; } set { _maintopicfont = value; } }
        public FontData MainTopicFontHover { get { return _maintopicfonthover; } set { _maintopicfonthover = value; } }

        public BackgroundData DropBackground { get { return _dropbackground; } set { _dropbackground = value; } }
        public BackgroundData TopicBackground { get { return _topicbackground; } set { _topicbackground = value; } }

        public BorderData TopicBorder { get { return _topicborder; } set { _topicborder = value; } }
        public BorderData DropBorder { get { return _dropborder; } set { _dropborder = value; } }
        public BackgroundData MainTopicBackground { get { return _maintopicbackground; } set { _maintopicbackground = value; } }
        public BackgroundData MainTopicBackgroundHover { get { return _maintopicbackgroundhover; } set { _maintopicbackgroundhover = value; } }
        public BorderData MainTopicBorder { get { return _maintopicborder; } set { _maintopicborder = value; } }
        public BorderData MainTopicBorderHover { get { return _maintopicborderhover; } set { _maintopicborderhover = value; } }

        /// <summary>
        /// Radius and shadow for the dropdown; both are reference types and are cloned separately
        /// in Clone.
        /// </summary>
        public RadiusData DropRadius { get { return _dropradius; } set { _dropradius = value; } }
        public ShadowData DropShadow { get { return _dropshadow; } set { _dropshadow = value; } }

        public RadiusData MainTopicRadius { get { return _maintopicradius; } set { _maintopicradius = value; } }
        public ShadowData MainTopicShadow { get { return _maintopicshadow; } set { _maintopicshadow = value; } }

        public PaddingData MainTopicPadding { get { return _maintopicpadding; } set { _maintopicpadding = value; } }
        public PaddingData MainTopicMargin { get { return _maintopicmargin; } set { _maintopicmargin = value; } }

        /// <summary>
        /// Group properties; their names are the Hashtable keys matched in FillData, so the
        /// spelling here must match the string literals there.
        /// </summary>
        public FontData MtGroupFont { get { return _mtGroupFont; } set { _mtGroupFont = value; } }
        public PaddingData MtGroupPadding { get { return _mtGroupPadding; } set { _mtGroupPadding = value; } }
        public BackgroundData MtGroupBackground { get { return _mtGroupBackground; } set { _mtGroupBackground = value; } }
        public BorderData MtGroupBorder { get { return _mtGroupBorder; } set { _mtGroupBorder = value; } }
        public ShadowData MtGroupShadow { get { return _mtGroupShadow; } set { _mtGroupShadow = value; } }
        public RadiusData MtGroupRadius { get { return _mtGroupRadius; } set { _mtGroupRadius = value; } }
        /// <summary>
        /// MtDivider is the only FooterHrData property; it is cloned and loaded like the rest.
        /// </summary>
        public FooterHrData MtDivider { get { return _mtdivider; } set { _mtdivider = value; } }

        /// <summary>
        /// OnpagePadding and OnpageMargin are separate objects, so changing one never alters the
        /// other.
        /// </summary>
        public PaddingData OnpagePadding { get { return _OnpagePadding; } set { _OnpagePadding = value; } }
        public PaddingData OnpageMargin { get { return _OnpageMargin; } set { _OnpageMargin = value; } }

        /// <summary>
        /// Op properties come last; the hover setters replace only the hover objects, leaving the
        /// normal-state objects untouched.
        /// </summary>
        public FontData OpFont { get { return _opFont; } set { _opFont = value; } }
        public BackgroundData OpBackground { get { return _opBackground; } set { _opBackground = value; } }
        public BorderData OpBorder { get { return _opBorder; } set { _opBorder = value; } }
        public ShadowData OpShadow { get { return _opShadow; } set { _opShadow = value; } }
        public RadiusData OpRadius { get { return _opRadius; } set { _opRadius = value; } }
        public FontData OpFontHover { get { return _opFontHover; } set { _opFontHover = value; } }
        public BackgroundData OpBackgroundHover { get { return _opBackgroundHover; } set { _opBackgroundHover = value; } }
        public BorderData OpBorderHover { get { return _opBorderHover; } set { _opBorderHover = value; } }

        /// <summary>
        /// Returns a new instance. Precondition: no style property may be null, or the matching
        /// Clone call below throws. Example: after b = a.Clone(), setting b.Spacer to "|" leaves
        /// a.Spacer at "/", and b.DropBorder is the result of a.DropBorder.Clone() rather than
        /// a.DropBorder itself.
        /// </summary>
        public AllInOneData Clone()
        {
            // MemberwiseClone copies every value-type and string field, but the reference-typed
            // style objects would still be shared with the source, so each one is replaced by its
            // own Clone below. Only this copy is returned.
            AllInOneData c = (AllInOneData)MemberwiseClone();
            // These 47 lines cover the same 47 style properties as the FillData branches. A style
            // field added to the class but left out here would stay shared between copy and
            // source.
            c.TopBackground = TopBackground.Clone();
            c.TopBorder = TopBorder.Clone();
            c.CommonFont = CommonFont.Clone();
            c.CommonFontHover = CommonFontHover.Clone();
            c.IconBackground = IconBackground.Clone();
            c.IconBackgroundHover = IconBackgroundHover.Clone();
            c.IconBorder = IconBorder.Clone();
            c.MainBarBackground = MainBarBackground.Clone();
            c.MainBarBorder = MainBarBorder.Clone();
            c.MainTopicBackground = MainTopicBackground.Clone();
            c.MainTopicBorder = MainTopicBorder.Clone();
            c.MainTopicFont = MainTopicFont.Clone();
            c.MainTopicPadding = MainTopicPadding.Clone();
            c.MainTopicRadius = MainTopicRadius.Clone();
            c.MainTopicShadow = MainTopicShadow.Clone();
            c.MainTopicMargin = MainTopicMargin.Clone();
            c.MainTopicFontHover = MainTopicFontHover.Clone();
            c.MainTopicBackgroundHover = MainTopicBackgroundHover.Clone();
            c.MainTopicBorderHover = MainTopicBorderHover.Clone();
            c.MtGroupFont = MtGroupFont.Clone();
            c.MtGroupPadding = MtGroupPadding.Clone();
            c.MtGroupBackground = MtGroupBackground.Clone();
            c.MtGroupBorder = MtGroupBorder.Clone();
            c.MtGroupRadius = MtGroupRadius.Clone();
            c.MtGroupShadow = MtGroupShadow.Clone();
            // MtDivider is cloned through FooterHrData's own Clone, not BorderData's, since it has
            // its own type.
            c.MtDivider = MtDivider.Clone();
            c.DropBackground = DropBackground.Clone();
            c.DropBorder = DropBorder.Clone();
            c.DropRadius = DropRadius.Clone();
            c.DropShadow = DropShadow.Clone();
            c.TopicBackground = TopicBackground.Clone();
            c.TopicBorder = TopicBorder.Clone();
            c.DropDownFont = DropDownFont.Clone();
            c.DropDownFontHover = DropDownFontHover.Clone();
            // CloneFont is just another font field and is copied here like the others.
            c.CloneFont = CloneFont.Clone();
            c.OnpageBackground = OnpageBackground.Clone();
            c.OnpageBorder = OnpageBorder.Clone();
            c.OnpageMargin = OnpageMargin.Clone();
            c.OnpagePadding = OnpagePadding.Clone();
            c.OpBackground = OpBackground.Clone();
            c.OpBackgroundHover = OpBackgroundHover.Clone();
            c.OpBorder = OpBorder.Clone();
            c.OpBorderHover = OpBorderHover.Clone();
            // After the last replacement, no style property of c refers to the object read from
            // this instance.
            c.OpFont  = OpFont.Clone();
            c.OpFontHover = OpFontHover.Clone();
            c.OpRadius = OpRadius.Clone();
            c.OpShadow = OpShadow.Clone();
            // Scalars came from MemberwiseClone and style objects from the calls above, so c is
            // complete here.
            return c;

        }

        /// <summary>
        /// Compares two instances by serializing both and testing the two strings; the result
        /// therefore depends only on what PHP_Serializer writes for each instance.
        /// </summary>
        public bool IsEqual(object Props)
        {
            // The argument is cast directly, so any object that is not an AllInOneData throws
            // InvalidCastException here instead of returning false.
            AllInOneData c = (AllInOneData)Props;
            // String == compares ordinally and case-sensitively, so any difference in the
            // serialized text, including ordering, makes the result false.
            return (PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c));
        }

        /// <summary>
        /// Reads nothing from the instance it is called on; it always builds and returns a new
        /// object. Keys that name one of the 47 style properties get a nested rebuild in the loop
        /// below; other keys are left to the generic pass.
        /// </summary>
        public AllInOneData FillData(Hashtable ht)
        {
            // A fresh instance supplies the field-initializer defaults for anything the Hashtable
            // does not set.
            AllInOneData c = new AllInOneData();

            // The generic pass runs first and its result is cast back to AllInOneData. The loop
            // below then overwrites any style property whose key is present, so a nested value
            // from the loop always replaces whatever this pass put there.
            c = (AllInOneData)Utils.HashtableToObject(ht, c);

            // The loop variable is typed string, so a key of any other type throws
            // InvalidCastException when the enumerator reaches it.
            foreach (string fr in ht.Keys)
            {
                // The tests are separate ifs, not else-if, so every key is compared against all 47
                // names; since the names are distinct, at most one branch runs per key. Matching
                // is ordinal and case-sensitive, so a key spelled "onpagebackground" matches
                // nothing.
                if (fr == "OnpageBackground")
                {
                    BackgroundData frData = new BackgroundData();
                    // The value must be a Hashtable: any other non-null type throws
                    // InvalidCastException on this cast, and a null value is passed on to FillData
                    // as null.
                    frData = frData.FillData((Hashtable)ht[fr]);
                    // c receives the Clone of the filled object, not the filled object itself; the
                    // local frData is dropped after this.
                    c.OnpageBackground = frData.Clone();
                }
                if (fr == "OnpageBorder")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OnpageBorder = frData.Clone();
                }

                // MtDivider is filled through FooterHrData.FillData, the only key loaded with that
                // type.
                if (fr == "MtDivider")
                {
                    FooterHrData frData = new FooterHrData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MtDivider = frData.Clone();
                }

                // Worked example: with keys "Spacer", "MtGroupFont" and "Foo", the loop skips
                // "Spacer" and "Foo" and runs only this branch, replacing c.MtGroupFont with one
                // built from the sub-table.
                if (fr == "MtGroupFont")
                {
                    FontData frData = new FontData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MtGroupFont = frData.Clone();
                }

                if (fr == "CloneFont")
                {
                    FontData frData = new FontData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.CloneFont = frData.Clone();
                }

                if (fr == "DropDownFont")
                {
                    FontData frData = new FontData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.DropDownFont = frData.Clone();
                }

                if (fr == "DropDownFontHover")
                {
                    FontData frData = new FontData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.DropDownFontHover = frData.Clone();
                }

                // Padding-type branches (MtGroupPadding, OnpagePadding, OnpageMargin,
                // MainTopicPadding, MainTopicMargin) all build a PaddingData, so margin keys
                // expect the same sub-table layout as padding keys.
                if (fr == "MtGroupPadding")
                {
                    PaddingData frData = new PaddingData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MtGroupPadding = frData.Clone();
                }

                if (fr == "MtGroupBackground")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MtGroupBackground = frData.Clone();
                }
                if (fr == "TopicBackground")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.TopicBackground = frData.Clone();
                }
                if (fr == "MtGroupBorder")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MtGroupBorder = frData.Clone();
                }
                if (fr == "TopicBorder")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.TopicBorder = frData.Clone();
                }
                if (fr == "MtGroupRadius")
                {
                    RadiusData frData = new RadiusData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MtGroupRadius = frData.Clone();
                }
                if (fr == "MtGroupShadow")
                {
                    ShadowData frData = new ShadowData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MtGroupShadow = frData.Clone();
                }

                // The four dropdown keys load their objects independently; a table holding
                // DropBorder but not DropRadius leaves DropRadius as the generic pass left it.
                if (fr == "DropBackground")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.DropBackground = frData.Clone();
                }
                if (fr == "DropBorder")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.DropBorder = frData.Clone();
                }
                if (fr == "DropRadius")
                {
                    RadiusData frData = new RadiusData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.DropRadius = frData.Clone();
                }
                if (fr == "DropShadow")
                {
                    ShadowData frData = new ShadowData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.DropShadow = frData.Clone();
                }

                // Padding and margin for the on-page set are read from separate sub-tables even
                // though they share a type.
                if (fr == "OnpagePadding")
                {
                    PaddingData frData = new PaddingData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OnpagePadding = frData.Clone();
                }

                if (fr == "OnpageMargin")
                {
                    PaddingData frData = new PaddingData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OnpageMargin = frData.Clone();
                }

                // Top, main-bar and icon keys follow the same build-fill-clone pattern; only the
                // target property and type change.
                if (fr == "TopBackground")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.TopBackground = frData.Clone();
                }

                if (fr == "MainTopicBackground")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainTopicBackground = frData.Clone();
                }

                if (fr == "MainTopicBackgroundHover")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainTopicBackgroundHover = frData.Clone();
                }

                if (fr == "MainBarBackground")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainBarBackground = frData.Clone();
                }

                if (fr == "IconBackground")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.IconBackground = frData.Clone();
                }

                if (fr == "IconBackgroundHover")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.IconBackgroundHover = frData.Clone();
                }

                // Border keys build a BorderData from their sub-table each time; the hover border
                // gets its own object, never the normal one.
                if (fr == "TopBorder")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.TopBorder = frData.Clone();
                }

                if (fr == "MainBarBorder")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainBarBorder = frData.Clone();
                }

                if (fr == "MainTopicBorder")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainTopicBorder = frData.Clone();
                }
                if (fr == "MainTopicBorderHover")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainTopicBorderHover = frData.Clone();
                }

                if (fr == "IconBorder")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.IconBorder = frData.Clone();
                }

                // Font keys each create a new FontData, so two font keys in one table never end up
                // sharing an object.
                if (fr == "CommonFont")
                {
                    FontData frData = new FontData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.CommonFont = frData.Clone();
                }

                if (fr == "CommonFontHover")
                {
                    FontData frData = new FontData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.CommonFontHover = frData.Clone();
                }

                if (fr == "MainTopicFont")
                {
                    FontData frData = new FontData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainTopicFont = frData.Clone();
                }

                if (fr == "MainTopicFontHover")
                {
                    FontData frData = new FontData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainTopicFontHover = frData.Clone();
                }

                if (fr == "MainTopicPadding")
                {
                    PaddingData frData = new PaddingData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainTopicPadding = frData.Clone();
                }
                if (fr == "MainTopicMargin")
                {
                    PaddingData frData = new PaddingData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainTopicMargin = frData.Clone();
                }

                if (fr == "MainTopicRadius")
                {
                    RadiusData frData = new RadiusData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainTopicRadius = frData.Clone();
                }
                if (fr == "MainTopicShadow")
                {
                    ShadowData frData = new ShadowData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.MainTopicShadow = frData.Clone();
                }
                // The Op keys begin here; together with the branches above they make up the 47
                // names, matching the Clone list one for one.
                if (fr == "OpFont")
                {
                    FontData frData = new FontData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OpFont = frData.Clone();
                }
                if (fr == "OpFontHover")
                {
                    FontData frData = new FontData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OpFontHover = frData.Clone();
                }
                if (fr == "OpRadius")
                {
                    RadiusData frData = new RadiusData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OpRadius = frData.Clone();
                }
                if (fr == "OpShadow")
                {
                    ShadowData frData = new ShadowData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OpShadow = frData.Clone();
                }
                if (fr == "OpBorder")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OpBorder = frData.Clone();
                }
                if (fr == "OpBorderHover")
                {
                    BorderData frData = new BorderData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OpBorderHover = frData.Clone();
                }
                if (fr == "OpBackground")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OpBackground = frData.Clone();
                }

                // Last branch; a key that reaches this point unmatched is left to whatever the
                // generic pass did with it.
                if (fr == "OpBackgroundHover")
                {
                    BackgroundData frData = new BackgroundData();
                    frData = frData.FillData((Hashtable)ht[fr]);
                    c.OpBackgroundHover = frData.Clone();
                }

            }
            // Style properties with no key in the table keep the value from the generic pass,
            // which started from the field-initializer defaults.
            return c;
        }

        /// <summary>
        /// Loads settings from a file path by reading it into a Hashtable and handing that to the
        /// Hashtable overload, so both overloads give the same result for the same table.
        /// </summary>
        public AllInOneData FillData(string File)
        {
            // Whatever Utils.ReadFile does with a missing or unreadable file is what this overload
            // does; no handling is added here.
            Hashtable ht = Utils.ReadFile(File);
            // The returned object is new; the instance this method is called on is not modified.
            return FillData(ht);
        }
    }
}
