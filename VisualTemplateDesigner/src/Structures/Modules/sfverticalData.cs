/*
 * Holds the style and behaviour settings of a vertical menu and moves them between an object, a
 * key-value table and a file. Simple settings are strings, ints and bools; the other 29 are nested
 * style objects grouped by prefix (MtGroup, Brand, Bar, Inact, Act, Mt), plus Flyout and
 * MtDivider. FillData(string) reads a file into a Hashtable and passes it to FillData(Hashtable),
 * which starts from a fresh instance with constructor defaults, copies flat values, then rebuilds
 * each nested object from its own sub-table. Clone gives a copy that shares none of the nested
 * objects directly, and IsEqual compares two instances by their serialized text.
 */
using System;
using System.Collections;
using static VisualTemplateDesigner.InternClasses.Instances;
using VisualTemplateDesigner.Structures.Modules.Hor.Navis;

namespace VisualTemplateDesigner.Structures.Modules {
    /// <summary>
    /// A plain mutable holder: every nested field starts as its own new object from a field
    /// initializer, and Clone calls Clone on each of them, so a null assigned through one of the
    /// setters makes Clone throw NullReferenceException.
    /// </summary>
    public class sfverticalData {
        #region declarations
        /// <summary>
        /// Default values below apply to any setting that a loaded table leaves out.
        /// </summary>
        private string _mtgroupalign = "left";
        /// <summary>
        /// ArrowRotate45 and MtGroupAlign are flat values, so HashtableToObject in FillData sets
        /// them and MemberwiseClone in Clone copies them with no extra code.
        /// </summary>
        private bool _arrowrotate45=false;  
        /// <summary>
        /// The six MtGroup objects form one complete set of font, padding, background, border,
        /// shadow and radius. Each field gets its own instance here, so no two settings share an
        /// object from the start.
        /// </summary>
        private DataObjects.FontData _mtGroupFont = new DataObjects.FontData();
        private DataObjects.PaddingData _mtGroupPadding = new DataObjects.PaddingData();
        private DataObjects.BackgroundData _mtGroupBackground = new DataObjects.BackgroundData();
        private DataObjects.BorderData _mtGroupBorder = new DataObjects.BorderData();
        private DataObjects.ShadowData _mtGroupShadow = new DataObjects.ShadowData();
        private DataObjects.RadiusData _mtGroupRadius = new DataObjects.RadiusData();

        /// <summary>
        /// Branding, BrandTextCenter and BrandType start off, with BrandType at 0. The code here
        /// gives the BrandType numbers no meaning and does not check their range.
        /// </summary>
        private bool _branding=false;
        private int _brandtype = 0;
        private bool _brandtextcenter = false;
        /// <summary>
        /// Minimum height of the branding area, 100 by default.
        /// </summary>
        private int _brandminheight = 100;
        /// <summary>
        /// Flyout is the only DropDownData member. The constructor sets its Index to 0, and a
        /// Flyout key in a loaded table replaces the whole object.
        /// </summary>
        private DropDownData _flyout = new DropDownData();
        /// <summary>
        /// The six Brand style objects mirror the MtGroup set. Each is cloned in Clone and rebuilt
        /// in FillData under its property name.
        /// </summary>
        private DataObjects.BackgroundData _brandbackground = new DataObjects.BackgroundData();
        private DataObjects.BorderData _brandborder = new DataObjects.BorderData();
        private DataObjects.RadiusData _brandradius = new DataObjects.RadiusData();
        private DataObjects.ShadowData _brandshadow = new DataObjects.ShadowData();
        private DataObjects.FontData _brandFont = new DataObjects.FontData();
        private DataObjects.PaddingData _brandPadding = new DataObjects.PaddingData();
        /// <summary>
        /// Bar, Inact and Act are three parallel sets of background, border, radius and shadow:
        /// twelve separate objects. Each of them has its own branch in FillData and its own line in
        /// Clone.
        /// </summary>
        private DataObjects.BackgroundData _barbackground = new DataObjects.BackgroundData();
        private DataObjects.BackgroundData _inactbackground = new DataObjects.BackgroundData();
        private DataObjects.BackgroundData _actbackground = new DataObjects.BackgroundData();
        private DataObjects.BorderData _barborder = new DataObjects.BorderData();
        private DataObjects.BorderData _inactborder = new DataObjects.BorderData();
        private DataObjects.BorderData _actborder = new DataObjects.BorderData();
        private DataObjects.RadiusData _barradius = new DataObjects.RadiusData();
        private DataObjects.RadiusData _inactradius = new DataObjects.RadiusData();
        private DataObjects.RadiusData _actradius = new DataObjects.RadiusData();
        private DataObjects.ShadowData _barshadow = new DataObjects.ShadowData();
        private DataObjects.ShadowData _inactshadow = new DataObjects.ShadowData();
        private DataObjects.ShadowData _actshadow = new DataObjects.ShadowData();
        /// <summary>
        /// ShowHomeLink is the only bool here that defaults to true. A table that leaves it out
        /// keeps it on.
        /// </summary>
        private bool _showhomelink = true;
        private bool _showaweicons = false;
        private bool _mtcenter = false;
        /// <summary>
        /// Gap, margins and paddings start at 0, and the setters accept any int, including negative
        /// values. The code applies no bounds.
        /// </summary>
        private int _mtgap = 0;
        private int _margintop = 0;
        private int _marginbottom = 0;
        private int _paddingtop = 0;
        private int _paddingbottom = 0;
        /// <summary>
        /// Default size of the dropdown arrow is 14.
        /// </summary>
        private int _mtarrowsize = 14;
        /// <summary>
        /// UpdateHtml and UpdateDropDown are ordinary bool fields, so Clone carries their current
        /// values into the copy rather than resetting them.
        /// </summary>
        private bool _updatehtml=false;
        /// <summary>
        /// MtAnimate defaults to 1 and MenuVisible to 0. No code here maps these numbers to
        /// behaviour or checks their range.
        /// </summary>
        private int _mtanimate=1;
        private bool _UpdateDropDown = false;
        private int _menuvisible=0;
        /// <summary>
        /// Animate, AnimateSpeed and MtDropdownArrow start as "none", "normal" and "caret". The
        /// setters store any string as given, and nothing here checks it against a list.
        /// </summary>
        private string _animate="none";
        private string _AnimateSpeed="normal";
        private string _mtdropdownarrow="caret";        
        /// <summary>
        /// MtFont and MtFontHover are separate objects, so changing the hover font leaves the
        /// normal font unchanged. MtPadding is the one object the constructor changes after
        /// creation.
        /// </summary>
        private DataObjects.FontData _mtFont = new DataObjects.FontData();
        private DataObjects.FontData _mtFonthover = new DataObjects.FontData();
        private DataObjects.PaddingData _mtPadding = new DataObjects.PaddingData();
        private ParaEditors.FooterHrData _mtdivider = new ParaEditors.FooterHrData();
        #endregion
        #region constructors
        /// <summary>
        /// Defaults differ from a plain PaddingData only for menu item padding: vertical and
        /// horizontal padding, 10 and 15, switched on. Flyout starts at index 0.
        /// </summary>
        public sfverticalData() {
            // Field initializers run before this body, so MtPadding and Flyout already hold
            // objects and can be changed in place. FillData builds every result through this
            // constructor, so a table without an MtPadding key keeps these padding values.
            MtPadding.Active = true;
            MtPadding.type = "verhor";
            MtPadding.horizontal = 15;
            MtPadding.vertical = 10;
            // Only Flyout.Index is set; every other Flyout value stays as DropDownData's own
            // constructor leaves it.
            Flyout.Index = 0;
        }
        #endregion
        #region properties
        /// <summary>
        /// Like every property in this class, this one is a direct get and set with no check. A
        /// setter that takes an object stores the given reference, so the caller and this instance
        /// share that object until Clone or FillData creates new ones.
        /// </summary>
        public string MtGroupAlign {
            get { return _mtgroupalign; }
            set { _mtgroupalign = value; }
        }
        public bool ArrowRotate45 {
            get { return _arrowrotate45; }
            set { _arrowrotate45 = value; }
        }
        public DataObjects.FontData MtGroupFont {
            get { return _mtGroupFont; }
            set { _mtGroupFont = value; }
        }
        public DataObjects.PaddingData MtGroupPadding {
            get { return _mtGroupPadding; }
            set { this._mtGroupPadding = value; }
        }
        public DataObjects.BackgroundData MtGroupBackground {
            get { return _mtGroupBackground; }
            set { this._mtGroupBackground = value; }
        }
        public DataObjects.BorderData MtGroupBorder {
            get { return _mtGroupBorder; }
            set { this._mtGroupBorder = value; }
        }
        public DataObjects.ShadowData MtGroupShadow {
            get { return _mtGroupShadow; }
            set { this._mtGroupShadow = value; }
        }
        public DataObjects.RadiusData MtGroupRadius {
            get { return _mtGroupRadius; }
            set { this._mtGroupRadius = value; }
        }

        /// <summary>
        /// The Brand flags and numbers are flat values, so they are set in FillData by
        /// HashtableToObject rather than by a branch of the nested-key loop.
        /// </summary>
        public bool Branding {
            get { return _branding; }
            set { _branding = value; }
        }
        public int BrandType {
            get { return _brandtype; }
            set { _brandtype = value; }
        }
        public bool BrandTextCenter {
            get { return _brandtextcenter; }
            set { _brandtextcenter = value; }
        }
        /// <summary>
        /// Holds 100 unless a table or caller changes it. The setter allows any int, including zero
        /// or negative values.
        /// </summary>
        public int BrandMinHeight {
            get { return _brandminheight; }
            set { _brandminheight = value; }
        }
        /// <summary>
        /// Replacing Flyout through the setter drops the Index of 0 set by the constructor unless
        /// the new object carries its own.
        /// </summary>
        public DropDownData Flyout {
            get { return _flyout; }
            set { _flyout = value; }
        }
        public DataObjects.BackgroundData BrandBackground {
            get { return _brandbackground; }
            set { this._brandbackground = value; }
        }
        public DataObjects.BorderData BrandBorder {
            get { return _brandborder; }
            set { this._brandborder = value; }
        }
        public DataObjects.RadiusData BrandRadius {
            get { return _brandradius; }
            set { this._brandradius = value; }
        }
        public DataObjects.ShadowData BrandShadow {
            get { return _brandshadow; }
            set { this._brandshadow = value; }
        }
        public DataObjects.FontData BrandFont {
            get { return _brandFont; }
            set { _brandFont = value; }
        }
        public DataObjects.PaddingData BrandPadding {
            get { return _brandPadding; }
            set { this._brandPadding = value; }
        }
        /// <summary>
        /// BarBackground, InactBackground and ActBackground are three independent objects. Setting
        /// one never changes the other two.
        /// </summary>
        public DataObjects.BackgroundData BarBackground {
            get { return _barbackground; }
            set { this._barbackground = value; }
        }
        public DataObjects.BackgroundData InactBackground {
            get { return _inactbackground; }
            set { this._inactbackground = value; }
        }
        public DataObjects.BackgroundData ActBackground {
            get { return _actbackground; }
            set { this._actbackground = value; }
        }
        public DataObjects.BorderData BarBorder {
            get { return _barborder; }
            set { this._barborder = value; }
        }
        public DataObjects.BorderData InactBorder {
            get { return _inactborder; }
            set { this._inactborder = value; }
        }
        public DataObjects.BorderData ActBorder {
            get { return _actborder; }
            set { this._actborder = value; }
        }
        public DataObjects.RadiusData BarRadius {
            get { return _barradius; }
            set { this._barradius = value; }
        }
        public DataObjects.RadiusData InactRadius {
            get { return _inactradius; }
            set { _inactradius = value; }
        }
        public DataObjects.RadiusData ActRadius {
            get { return _actradius; }
            set { this._actradius = value; }
        }
        public DataObjects.ShadowData BarShadow {
            get { return _barshadow; }
            set { this._barshadow = value; }
        }
        public DataObjects.ShadowData InactShadow {
            get { return _inactshadow; }
            set { _inactshadow = value; }
        }
        public DataObjects.ShadowData ActShadow {
            get { return _actshadow; }
            set { _actshadow = value; }
        }
        public bool ShowHomeLink {
            get { return _showhomelink; }
            set { _showhomelink = value; }
        }
        public bool ShowAweIcons {
            get { return _showaweicons; }
            set { _showaweicons = value; }
        }
        /// <summary>
        /// MtCenter and MtGap are flat values with defaults false and 0. They take part in Clone
        /// and FillData only through the field copy and HashtableToObject.
        /// </summary>
        public bool MtCenter
        {
            get { return _mtcenter; }
            set { _mtcenter = value; }
        }
        public int MtGap {
            get { return _mtgap; }
            set { _mtgap = value; }
        }
        public int MarginTop {
            get { return _margintop; }
            set { _margintop = value; }
        }
        public int MarginBottom {
            get { return _marginbottom; }
            set { _marginbottom = value; }
        }
        public int PaddingTop {
            get { return _paddingtop; }
            set { _paddingtop = value; }
        }
        public int PaddingBottom {
            get { return _paddingbottom; }
            set { _paddingbottom = value; }
        }
        /// <summary>
        /// Starts at 14 for a new instance or for a table without this key. Any int is accepted.
        /// </summary>
        public int MtArrowSize {
            get { return _mtarrowsize; }
            set { _mtarrowsize = value; }
        }
               
        /// <summary>
        /// Setting UpdateHtml or UpdateDropDown changes IsEqual's result like any other written
        /// value, since comparison goes through serialization.
        /// </summary>
        public bool UpdateHtml {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }
        public int MtAnimate {
            get { return _mtanimate; }
            set { _mtanimate = value; }
        }
        public bool UpdateDropDown {
            get { return _UpdateDropDown; }
            set { _UpdateDropDown = value; }
        }
        /// <summary>
        /// MenuVisible is an int, not a bool, so it can hold values other than 0 and 1. Nothing
        /// here restricts it.
        /// </summary>
        public int MenuVisible {
            get { return _menuvisible; }
            set { _menuvisible = value; }
        }
        public string Animate {
            get { return _animate; }
            set { _animate = value; }
        }
        public string AnimateSpeed {
            get { return _AnimateSpeed; }
            set { _AnimateSpeed = value; }
        }
        /// <summary>
        /// MtDropdownArrow starts as "caret" and takes any string.
        /// </summary>
        public string MtDropdownArrow {
            get { return _mtdropdownarrow; }
            set { _mtdropdownarrow = value; }
        }
        public DataObjects.FontData MtFont {
            get { return _mtFont; }
            set { _mtFont = value; }
        }
        public DataObjects.FontData MtFontHover {
            get { return _mtFonthover; }
            set { _mtFonthover = value; }
        }

        public DataObjects.PaddingData MtPadding {
            get { return _mtPadding; }
            set { this._mtPadding = value; }
        }
        /// <summary>
        /// MtDivider is a ParaEditors.FooterHrData, the only member from that namespace. It is
        /// loaded and cloned through that type's own FillData and Clone.
        /// </summary>
        public ParaEditors.FooterHrData MtDivider {
            get { return _mtdivider; }
            set { this._mtdivider = value; }
        }
        #endregion
        /// <summary>
        /// Returns a deep copy. MemberwiseClone copies every value field and string, and each
        /// nested settings object is then replaced by its own Clone so that editing the copy never
        /// changes this instance. A new nested field must be added here too, or both copies will
        /// share it.
        /// </summary>
        public sfverticalData Clone() {
            // Every value comes from this instance, not from the constructor's padding and flyout
            // defaults. The field copy duplicates strings, numbers and bools; the assignments that
            // follow replace the reference fields.
            sfverticalData c = (sfverticalData)this.MemberwiseClone();
             
            // The three backgrounds come first. The order of these assignments does not matter,
            // since each line reads from this instance and writes a different property of c.
            c.BarBackground = this.BarBackground.Clone();            
            c.ActBackground = this.ActBackground.Clone();
            c.InactBackground = this.InactBackground.Clone();            
            
            // The Act and Inact sets each clone border, radius and shadow. Their backgrounds were
            // already cloned above.
            c.ActBorder = this.ActBorder.Clone();
            c.ActRadius = this.ActRadius.Clone();
            c.ActShadow = this.ActShadow.Clone();
            
            c.InactBorder = this.InactBorder.Clone();
            c.InactRadius = this.InactRadius.Clone();
            c.InactShadow = this.InactShadow.Clone();
            
            // The Bar set completes the twelve Bar, Inact and Act objects.
            c.BarBorder = this.BarBorder.Clone();
            c.BarRadius = this.BarRadius.Clone();
            c.BarShadow = this.BarShadow.Clone();

            // MtPadding is cloned from its current state, so changes made by FillData or a caller
            // carry over, not the constructor values.
            c.MtFont = this.MtFont.Clone();
            c.MtFontHover = this.MtFontHover.Clone();
            c.MtPadding = this.MtPadding.Clone();

            // All six Brand objects are cloned, matching the six Brand fields.
            c.BrandBackground = this.BrandBackground.Clone();
            c.BrandBorder = this.BrandBorder.Clone();
            c.BrandFont = this.BrandFont.Clone();
            c.BrandPadding = this.BrandPadding.Clone();
            c.BrandRadius = this.BrandRadius.Clone();
            c.BrandShadow = this.BrandShadow.Clone();

            // Flyout, MtDivider and the MtGroup objects are cloned like the others; leaving one
            // out would make the copy and the original share that object.
            c.Flyout = Flyout.Clone();

            // MtDivider goes through FooterHrData.Clone. How deep that copy goes depends on that
            // type.
            c.MtDivider = MtDivider.Clone();


            // The six MtGroup clones complete the 29 nested fields, so every reference field
            // except the strings now points to a new object.
            c.MtGroupFont = MtGroupFont.Clone();
            c.MtGroupPadding = MtGroupPadding.Clone();
            c.MtGroupBackground = MtGroupBackground.Clone();
            c.MtGroupBorder = MtGroupBorder.Clone();
            c.MtGroupRadius = MtGroupRadius.Clone();
            c.MtGroupShadow = MtGroupShadow.Clone();

            // The copy shares none of the 29 nested objects directly with this instance. Strings
            // may still be shared, which is harmless because they are immutable.
            return c;
        }

        /// <summary>
        /// Compares by serializing both instances with PHP_Serializer and comparing the strings, so
        /// two instances are equal when every serialized value matches, nested objects included.
        /// Props must be an sfverticalData or the cast throws InvalidCastException.
        /// </summary>
        public bool IsEqual(object Props) {
            // A null Props passes this cast and reaches the serializer as null. Any object that is
            // not an sfverticalData fails here first.
            sfverticalData c = (sfverticalData)Props;
            // Both sides go through the same serializer, so any member it writes, including
            // UpdateHtml and UpdateDropDown, takes part in the comparison.
            string s1 = PHP_Serializer.Serialize(this);
            // Both strings come from the same serializer. Any difference in a written value,
            // however small, makes them differ.
            string s2 = PHP_Serializer.Serialize(c);
            // String == compares ordinally and is case-sensitive, so the result is an exact text
            // match.
            return (s1 == s2);
        }

        /// <summary>
        /// Builds a new instance from a key-value table and leaves this instance unchanged. Simple
        /// values are copied first by HashtableToObject, then each nested object named by a key is
        /// rebuilt from its own sub-table. Keys that are absent keep the constructor defaults, such
        /// as MtPadding with 15 horizontal and 10 vertical.
        /// </summary>
        public sfverticalData FillData(Hashtable ht) {
            // Starting from a new instance means the result never keeps values from this instance.
            // It gets the constructor's MtPadding and Flyout settings, which the loop may replace.
            sfverticalData d = new sfverticalData();
            // This handles the flat values; nested objects need the loop below because their
            // entries are themselves Hashtables.
            d = (sfverticalData)Utilities.Utils.HashtableToObject(ht, d);            
            // Each nested key must hold a Hashtable, or the cast in its branch throws
            // InvalidCastException. Key order does not matter, as each branch sets a different
            // property. A nested property with no branch here keeps its default.
            foreach (string s in ht.Keys) {
                // Keys are matched with ==, so they must match the property name exactly, case
                // included. A key "mtdivider" matches no branch. Every branch is a separate if, so
                // each key is tested against all of them, but only one can match.
                if (s == "MtDivider") {
                    ParaEditors.FooterHrData f = new ParaEditors.FooterHrData();
                    f = f.FillData((Hashtable)ht[s]);
                    // The filled object is cloned before it is assigned, so the stored value is a
                    // separate copy of what FillData returned.
                    d.MtDivider = f.Clone();
                }

                // The MtGroup branches each build a default object of the matching type, fill it
                // from the sub-table, then store a clone of the result.
                if (s == "MtGroupFont") {
                    DataObjects.FontData f = new DataObjects.FontData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.MtGroupFont = f.Clone();
                }
                if (s == "MtGroupPadding") {
                    DataObjects.PaddingData f = new DataObjects.PaddingData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.MtGroupPadding = f.Clone();
                }
                if (s == "MtGroupBackground") {
                    DataObjects.BackgroundData f = new DataObjects.BackgroundData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.MtGroupBackground = f.Clone();
                }
                if (s == "MtGroupBorder") {
                    DataObjects.BorderData f = new DataObjects.BorderData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.MtGroupBorder = f.Clone();
                }
                if (s == "MtGroupRadius") {
                    DataObjects.RadiusData f = new DataObjects.RadiusData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.MtGroupRadius = f.Clone();
                }
                if (s == "MtGroupShadow") {
                    DataObjects.ShadowData f = new DataObjects.ShadowData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.MtGroupShadow = f.Clone();
                }
                // Flyout is rebuilt from its table, which replaces the Index of 0 that the
                // constructor set.
                if (s == "Flyout") {
                    // A table holding a Flyout sub-table with, say, Index 2 ends with Flyout.Index
                    // 2 rather than 0, because the whole object is replaced.
                    DropDownData f = new DropDownData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.Flyout = f.Clone();
                }
                
                // The Brand branches follow the same pattern: one branch per Brand property, each
                // with the type of that property.
                if (s == "BrandPadding") {
                    DataObjects.PaddingData f = new DataObjects.PaddingData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.BrandPadding = f.Clone();
                }
                if (s == "BrandFont") {
                    DataObjects.FontData f = new DataObjects.FontData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.BrandFont = f.Clone();
                }
                if (s == "BrandBackground") {
                    DataObjects.BackgroundData f = new DataObjects.BackgroundData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.BrandBackground = f.Clone();
                }
                if (s == "BrandBorder") {
                    DataObjects.BorderData f = new DataObjects.BorderData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.BrandBorder = f.Clone();
                }
                if (s == "BrandRadius") {
                    DataObjects.RadiusData f = new DataObjects.RadiusData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.BrandRadius = f.Clone();
                }
                if (s == "BrandShadow") {
                    DataObjects.ShadowData f = new DataObjects.ShadowData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.BrandShadow = f.Clone();
                }                
                // MtPadding from the table replaces the whole default padding object, including
                // Active and type.
                if (s == "MtPadding") {
                    // A new PaddingData is filled here, not the adjusted default, so keys missing
                    // from the MtPadding sub-table take PaddingData's own defaults, not 15 and 10.
                    DataObjects.PaddingData f = new DataObjects.PaddingData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.MtPadding = f.Clone();
                }
                // MtFont and MtFontHover are loaded independently. A table may carry one without
                // the other, and the missing one keeps its default font.
                if (s == "MtFont") {
                    DataObjects.FontData f = new DataObjects.FontData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.MtFont = f.Clone();
                }
                if (s == "MtFontHover") {
                    DataObjects.FontData f = new DataObjects.FontData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.MtFontHover = f.Clone();
                }
                // The Inact and Act branches pair up: each background, border, radius and shadow
                // has one branch per state.
                if (s == "InactBackground") {
                    DataObjects.BackgroundData f = new DataObjects.BackgroundData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.InactBackground = f.Clone();
                }
                if (s == "ActBackground") {
                    DataObjects.BackgroundData f = new DataObjects.BackgroundData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.ActBackground = f.Clone();
                }
                // Border, radius and shadow branches for the two states follow, in no order that
                // affects the result.
                if (s == "ActBorder") {
                    DataObjects.BorderData f = new DataObjects.BorderData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.ActBorder = f.Clone();
                }
                if (s == "InactBorder") {
                    DataObjects.BorderData f = new DataObjects.BorderData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.InactBorder = f.Clone();
                }
                if (s == "InactRadius") {
                    DataObjects.RadiusData f = new DataObjects.RadiusData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.InactRadius = f.Clone();
                }
                if (s == "ActRadius") {
                    DataObjects.RadiusData f = new DataObjects.RadiusData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.ActRadius = f.Clone();
                }
                if (s == "ActShadow") {
                    DataObjects.ShadowData f = new DataObjects.ShadowData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.ActShadow = f.Clone();
                }
                if (s == "InactShadow") {
                    DataObjects.ShadowData f = new DataObjects.ShadowData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.InactShadow = f.Clone();
                }
                // The four Bar branches close the loop. A key that matches none of the branches is
                // ignored here.
                if (s == "BarBackground") {
                    DataObjects.BackgroundData f = new DataObjects.BackgroundData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.BarBackground = f.Clone();
                }
                if (s == "BarBorder") {
                    DataObjects.BorderData f = new DataObjects.BorderData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.BarBorder = f.Clone();
                }
                if (s == "BarRadius") {
                    DataObjects.RadiusData f = new DataObjects.RadiusData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.BarRadius = f.Clone();
                }
                if (s == "BarShadow") {
                    DataObjects.ShadowData f = new DataObjects.ShadowData();
                    f = f.FillData((Hashtable)ht[s]);
                    d.BarShadow = f.Clone();
                }
            }            
            // The caller must use the return value, for example data = data.FillData(ht). A call
            // that discards it has no effect on data.
            return d;
        }
        /// <summary>
        /// Reads the file into a key-value table with Utilities.Utils.ReadFile and loads it through
        /// the Hashtable overload, so the same defaults and key rules apply.
        /// </summary>
        public sfverticalData FillData(string File) {
            // Reading and parsing the file, and any error for a missing or unreadable file, come
            // from ReadFile. Its table is passed on unchanged.
            Hashtable ht = Utilities.Utils.ReadFile(File);
            return FillData(ht);
        }
    }
}
