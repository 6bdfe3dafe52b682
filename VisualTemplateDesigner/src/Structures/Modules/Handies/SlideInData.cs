/*
 * Holds the settings for a slide-in menu and its opener button: hex color strings, integer mode
 * codes, flags, and nested style objects for backgrounds, borders, shadows, radius, padding and
 * fonts. Every property is a plain get/set over a private field whose initializer supplies the
 * default. Clone makes a copy and then gives it its own copy of each nested style object. IsEqual
 * compares two instances by their PHP_Serializer text. FillData builds a new instance from a
 * hashtable or from a file read into one: scalar values go through a generic utility, and each
 * nested style object is rebuilt from its own sub-table.
 */
using System.Drawing;
using System.Windows.Forms;
using DataObjects;
using System.IO;
using static VisualTemplateDesigner.InternClasses.Instances;
using VisualTemplateDesigner.Structures.Modules.Handies;

namespace VisualTemplateDesigner.Structures.Modules.Handies {
    /// <summary>
    /// Carries no constructor, so a fresh instance holds exactly the field defaults below; FillData
    /// relies on that for any key missing from its input.
    /// </summary>
    public class SlideInData {

        /// <summary>
        /// Colors are kept as "#rrggbb" strings, not System.Drawing.Color, so they serialize and
        /// compare as plain text.
        /// </summary>
        private string _iconcolor = "#000000";
        public string IconColor {
            get { return _iconcolor; }
            set { _iconcolor = value; }
        }

        private string _openiconcolor = "#000000";
        public string OpenIconColor {
            get { return _openiconcolor; }
            set { _openiconcolor = value; }
        }

        private string _previewbg = "#ffffff";
        public string PreviewBg {
            get { return _previewbg; }
            set { _previewbg = value; }
        }
        
        private string _iconcolorhover = "#000000";
        public string IconColorHover {
            get { return _iconcolorhover; }
            set { _iconcolorhover = value; }
        }

        private string _icon2color = "#ffffff";
        public string Icon2Color {
            get { return _icon2color; }
            set { _icon2color = value; }
        }

        private string _spacercolor = "#ffffff";
        public string SpacerColor {
            get { return _spacercolor; }
            set { _spacercolor = value; }
        }

        private string _icon2colorhover = "#ffffff";
        public string Icon2ColorHover {
            get { return _icon2colorhover; }
            set { _icon2colorhover = value; }
        }

        /// <summary>
        /// Each nested style object is a reference type, so it must be cloned in Clone and rebuilt
        /// in FillData. Any new nested property needs the same handling, or copies end up sharing
        /// it.
        /// </summary>
        private DataObjects.BorderData _iconborder = new DataObjects.BorderData();
        public DataObjects.BorderData IconBorder {
            get { return _iconborder; }
            set { _iconborder = value; }
        }

        /// <summary>
        /// A plain name string with default "Ellipsis"; nothing in this class checks it.
        /// </summary>
        private string _iconsub = "Ellipsis";
        public string IconSub {
            get { return _iconsub; }
            set { _iconsub = value; }
        }

        /// <summary>
        /// IconMode, IconStyle, IconSize and the other int settings are stored as raw codes;
        /// nothing here limits their range.
        /// </summary>
        private int _iconmode = 0;
        public int IconMode {
            get { return _iconmode; }
            set { _iconmode = value; }
        }

        private int _iconstyle = 0;
        public int IconStyle {
            get { return _iconstyle; }
            set { _iconstyle = value; }
        }

        private int _iconsize = 1;
        public int IconSize {
            get { return _iconsize; }
            set { _iconsize = value; }
        }

        private DataObjects.BackgroundData _menubackground = new DataObjects.BackgroundData();
        public DataObjects.BackgroundData MenuBackground {
            get { return _menubackground; }
            set { _menubackground = value; }
        }

        private DataObjects.BorderData _menuborder = new DataObjects.BorderData();
        public DataObjects.BorderData MenuBorder {
            get { return _menuborder; }
            set { _menuborder = value; }
        }

        private DataObjects.ShadowData _menushadow = new DataObjects.ShadowData();
        public DataObjects.ShadowData MenuShadow {
            get { return _menushadow; }
            set { _menushadow = value; }
        }

        private DataObjects.BackgroundData  _btnbackground = new DataObjects.BackgroundData ();
        public DataObjects.BackgroundData  BtnBackground {
            get { return _btnbackground; }
            set { _btnbackground = value; }
        }

        private DataObjects.BorderData _btnborder = new DataObjects.BorderData();
        public DataObjects.BorderData BtnBorder {
            get { return _btnborder; }
            set { _btnborder = value; }
        }

        private DataObjects.ShadowData _btnshadow = new DataObjects.ShadowData();
        public DataObjects.ShadowData BtnShadow {
            get { return _btnshadow; }
            set { _btnshadow = value; }
        }

        private DataObjects.RadiusData _btnradius = new DataObjects.RadiusData();
        public DataObjects.RadiusData BtnRadius {
            get { return _btnradius; }
            set { _btnradius = value; }
        }

        private DataObjects.PaddingData _btnPadding = new DataObjects.PaddingData();
        public DataObjects.PaddingData BtnPadding {
            get { return _btnPadding; }
            set { _btnPadding = value; }
        }

        private DataObjects.FontData _btnFont = new DataObjects.FontData();
        public DataObjects.FontData BtnFont {
            get { return _btnFont; }
            set { _btnFont = value; }
        }

        private DataObjects.FontData _menuFont = new DataObjects.FontData();
        public DataObjects.FontData MenuFont {
            get { return _menuFont; }
            set { _menuFont = value; }
        }

        private DataObjects.FontData _menuHoverFont = new DataObjects.FontData();
        public DataObjects.FontData MenuHoverFont {
            get { return _menuHoverFont; }
            set { _menuHoverFont = value; }
        }

        /// <summary>
        /// A free string with default "always"; any value is stored as given.
        /// </summary>
        private string _visible = "always";
        public string Visible {
            get { return _visible; }
            set { _visible = value; }
        }

        private bool _hideimg = false;
        public bool HideImg {
            get { return _hideimg; }
            set { _hideimg = value; }
        }

        private bool _emulateopen = false;
        public bool EmulateOpen {
            get { return _emulateopen; }
            set { _emulateopen = value; }
        }

        private bool _updatehtml = false;
        public bool UpdateHtml {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }

        /// <summary>
        /// BtnTop and BtnLR both default to 20 and are not range-checked.
        /// </summary>
        private int _btntop = 20;
        public int BtnTop {
            get { return _btntop; }
            set { _btntop = value; }
        }

        private int _btnlr = 20;
        public int BtnLR {
            get { return _btnlr; }
            set { _btnlr = value; }
        }

        private int _openeralign = 1;
        public int OpenerAlign {
            get { return _openeralign; }
            set { _openeralign = value; }
        }

        private int _headermode = 0;
        public int HeaderMode {
            get { return _headermode; }
            set { _headermode = value; }
        }

        private int _buttonbehavor = 0;
        public int ButtonBehavor {
            get { return _buttonbehavor; }
            set { _buttonbehavor = value; }
        }

        private int _menuvisibility = 0;
        public int MenuVisibility {
            get { return _menuvisibility; }
            set { _menuvisibility = value; }
        }

        private int _btnsize = 1;
        public int BtnSize {
            get { return _btnsize; }
            set { _btnsize = value; }
        }

        private DataObjects.BackgroundData _iconbackground = new DataObjects.BackgroundData();
        public DataObjects.BackgroundData IconBackground {
            get { return _iconbackground; }
            set { _iconbackground = value; }
        }

        private DataObjects.BackgroundData _iconbackgroundhover = new DataObjects.BackgroundData();
        public DataObjects.BackgroundData IconBackgroundHover {
            get { return _iconbackgroundhover; }
            set { _iconbackgroundhover = value; }
        }

        private string _icon = "fa-home";
        public string Icon {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Returns a deep copy as far as this class controls it. MemberwiseClone copies the ints,
        /// bools and strings, and strings are immutable, so sharing them is harmless. The 14 nested
        /// style objects would still be shared references, so each one is replaced with its own
        /// Clone(). A nested property set to null makes this method throw a NullReferenceException.
        /// </summary>
        public SlideInData Clone() {
            // The cast is needed because MemberwiseClone returns object.
            SlideInData c = (SlideInData)MemberwiseClone();
            c.BtnBackground = BtnBackground.Clone();
            c.BtnRadius= BtnRadius.Clone();
            c.BtnBorder= BtnBorder.Clone();
            c.BtnShadow = BtnShadow.Clone();
            c.BtnPadding = BtnPadding.Clone();
            c.MenuBackground = MenuBackground.Clone();
            c.MenuBorder = MenuBorder.Clone();
            c.MenuShadow = MenuShadow.Clone();
            c.BtnFont = BtnFont.Clone();
            c.MenuFont = MenuFont.Clone();
            c.MenuHoverFont = MenuHoverFont.Clone();
            c.IconBorder = IconBorder.Clone();
            c.IconBackground = IconBackground.Clone();
            c.IconBackgroundHover = IconBackgroundHover.Clone();
            return c;
        }

        /// <summary>
        /// Two instances count as equal when PHP_Serializer produces identical text for both, so
        /// only what the serializer writes is compared. The unconditional cast throws
        /// InvalidCastException when Props is some other type.
        /// </summary>
        public bool IsEqual(object Props) {
            SlideInData c = (SlideInData)Props;
            // Serializing both sides on every call is costly for frequent checks, but it covers
            // nested objects without a field-by-field comparison.
            string j1 = PHP_Serializer.Serialize(this);
            string j2 = PHP_Serializer.Serialize(c);            
            return j1 == j2;
        }

        /// <summary>
        /// Ignores the current instance's values and returns a new SlideInData. ht maps property
        /// names to values, and nested objects appear as sub-hashtables.
        /// </summary>
        public SlideInData FillData(System.Collections.Hashtable ht) {
            SlideInData c = new SlideInData();
            // Hands the fresh instance to Utils.HashtableToObject and keeps the object it returns.
            // The loop below then replaces the nested style objects.
            c = (SlideInData)Utilities.Utils.HashtableToObject(ht, c);
            // Only the 14 nested keys are handled here, matched case-sensitively with ==; any
            // other key is ignored by this loop. A nested key absent from ht keeps the new default
            // object from the field initializer. For example, a table holding only "BtnFont" gets
            // a rebuilt BtnFont, while MenuFont stays a default FontData.
            foreach (string s in ht.Keys) {
                // Every branch follows the same pattern: cast the value to Hashtable, which throws
                // InvalidCastException if it is some other type. It then fills a fresh object
                // through that type's own FillData and stores a clone of the result.
                if (s == "BtnFont") {
                    DataObjects.FontData r = new DataObjects.FontData();
                    // FontData.FillData returns the filled object, so its result is assigned back
                    // instead of relying on r being changed in place.
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.BtnFont = r.Clone();
                }
                if (s == "MenuFont") {
                    DataObjects.FontData r = new DataObjects.FontData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.MenuFont = r.Clone();
                }
                if (s == "MenuHoverFont") {
                    DataObjects.FontData r = new DataObjects.FontData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.MenuHoverFont = r.Clone();
                }
                // Padding, radius, shadow, border and background sub-tables are handled the same
                // way as the fonts, each by its own type's FillData.
                if (s == "BtnPadding") {
                    DataObjects.PaddingData r = new DataObjects.PaddingData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.BtnPadding = r.Clone();
                }

                if (s == "BtnBackground") {
                    DataObjects.BackgroundData r = new DataObjects.BackgroundData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.BtnBackground = r.Clone();
                }
                if (s == "MenuBackground") {
                    DataObjects.BackgroundData r = new DataObjects.BackgroundData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.MenuBackground = r.Clone();
                }
                if (s == "BtnRadius") {
                    DataObjects.RadiusData r = new DataObjects.RadiusData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.BtnRadius = r.Clone();
                }
                if (s == "BtnBorder") {
                    DataObjects.BorderData r = new DataObjects.BorderData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.BtnBorder = r.Clone();
                }

                // IconBorder shares the BorderData type with BtnBorder and MenuBorder, but it is
                // read from its own key. Icon, button and menu borders never overwrite one
                // another.
                if (s == "IconBorder") {
                    DataObjects.BorderData r = new DataObjects.BorderData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.IconBorder = r.Clone();
                }

                if (s == "IconBackground") {
                    DataObjects.BackgroundData r = new DataObjects.BackgroundData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.IconBackground = r.Clone();
                }

                // The hover background is a separate key from IconBackground, so a file without it
                // leaves a default BackgroundData rather than reusing the normal one.
                if (s == "IconBackgroundHover") {
                    DataObjects.BackgroundData r = new DataObjects.BackgroundData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.IconBackgroundHover = r.Clone();
                }

                if (s == "BtnShadow") {
                    DataObjects.ShadowData r = new DataObjects.ShadowData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.BtnShadow = r.Clone();
                }
                // The key checks sit in separate ifs, not an else chain, so every key is tested
                // against every name. Because names are unique, at most one branch runs per key.
                if (s == "MenuBorder") {
                    DataObjects.BorderData r = new DataObjects.BorderData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.MenuBorder = r.Clone();
                }
                if (s == "MenuShadow") {
                    DataObjects.ShadowData r = new DataObjects.ShadowData();
                    r = r.FillData((System.Collections.Hashtable)ht[s]);
                    c.MenuShadow = r.Clone();
                }
            }
            // The returned instance holds no reference to ht or its sub-tables beyond whatever the
            // nested FillData and Clone calls keep.
            return c;
        }

        /// <summary>
        /// Reads the file into a hashtable with Utils.ReadFile and passes it to the hashtable
        /// overload. Everything above about missing keys and wrong value types applies unchanged.
        /// The parameter name File hides System.IO.File inside this method.
        /// </summary>
        public SlideInData FillData(string File) {
            System.Collections.Hashtable ht = Utilities.Utils.ReadFile(File);
            return FillData(ht);
        }



    }
}
