/*
 * Holds the style settings of the quote, Hr, Ul and Ol groups as plain fields and as nested
 * PaddingData, BorderData, RadiusData, ShadowData and BackgroundData objects. The constructor sets
 * the Hr defaults, Clone gives a deep copy, and IsEqual compares two instances by their PHP
 * serialized text. FillData builds a fresh instance from a file or a Hashtable, rebuilding each
 * nested object from its own sub-table.
 */
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities;
using DataObjects;
using System.Collections;
using System.Windows.Forms;

namespace VisualTemplateDesigner.ParaEditors {
    public class TextTagsData {
        /// <summary>
        /// UpdateHtml and Test are plain flags that nothing in this class reads.
        /// </summary>
        private bool _updatehtml = false;
        private bool _test = false;
        //Quote
        private bool _quoteon = false;
        private bool _quotecoloron = false;
        private string _quotecolor = "#777777";

        /// <summary>
        /// Position, size, indents and the Hr mode and height are stored as given; no setter in
        /// this class clamps or validates them.
        /// </summary>
        private int _quoteposition = 5;
        private int _quotesize = 150;
        /// <summary>
        /// Every nested style object starts as its own instance, so two properties share one object
        /// only if a setter assigns the same object to both.
        /// </summary>
        private PaddingData _quotemargin = new PaddingData();

        private PaddingData _quotepadding = new PaddingData();
        private BorderData _quoteborder = new BorderData();
        private RadiusData _quoteradius = new RadiusData();
        private ShadowData _quoteshadow = new ShadowData();

        //HR
        private int _hrmode = 2;
        private int _hrheight = 1;
        private PaddingData _hrmargin = new PaddingData();

        private BorderData _hrborder = new BorderData();

        private RadiusData _hrradius = new RadiusData();
        private ShadowData _hrshadow = new ShadowData();

        //UL
        private PaddingData _ulmargin = new PaddingData();
        private int _ulindent = 20;

        //OL
        private PaddingData _olmargin = new PaddingData();
        private int _olindent = 20;

        /// <summary>
        /// The text indents of ordered and unordered lists are separate from OlIndent and UlIndent
        /// and default to 5 instead of 20.
        /// </summary>
        private int _oltextindent = 5;
        private int _ultextindent = 5;

        //Property Access

        //Generel
        public TextTagsData() {
            // The Hr border gets mode 1, is active and inherits the colour, and of its four sides
            // only the bottom has a style other than none.
            HrBorder.Mode = 1;

            HrBorder.Top.Style = "none";
            HrBorder.Left.Style = "none";
            HrBorder.Right.Style = "none";
            HrBorder.Bottom.Style = "solid";
            HrBorder.Active = true;
            HrBorder.ColorInherit = true;            

            // HrMargin2 uses the "verhor" type with 0 horizontal and 5 vertical, while HrMargin
            // keeps its PaddingData defaults.
            HrMargin2.Active = true;
            HrMargin2.type = "verhor";
            HrMargin2.horizontal = 0;
            HrMargin2.vertical = 5;
        }

        public bool UpdateHtml {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }
        public bool Test {
            get { return _test; }
            set { _test = value; }
        }

        //Quote
        public bool QuoteOn {
            get { return _quoteon; }
            set { _quoteon = value; }
        }
        public bool QuoteColorOn {
            get { return _quotecoloron; }
            set { _quotecoloron = value; }
        }
        public string QuoteColor {
            get { return _quotecolor; }
            set { _quotecolor = value; }
        }
        public int QuotePosition {
            get { return _quoteposition; }
            set { _quoteposition = value; }
        }
        public int QuoteSize {
            get { return _quotesize; }
            set { _quotesize = value; }
        }
        public PaddingData QuoteMargin {
            get { return _quotemargin; }
            set { _quotemargin = value; }
        }
        public PaddingData QuotePadding {
            get { return _quotepadding; }
            set { _quotepadding = value; }
        }
        public BorderData QuoteBorder {
            get { return _quoteborder; }
            set { _quoteborder = value; }
        }
        public RadiusData QuoteRadius {
            get { return _quoteradius; }
            set { _quoteradius = value; }
        }
        public ShadowData QuoteShadow {
            get { return _quoteshadow; }
            set { _quoteshadow = value; }
        }

        //HR
        public int HrMode {
            get { return _hrmode; }
            set { _hrmode = value; }
        }
        public int HrHeight {
            get { return _hrheight; }
            set { _hrheight = value; }
        }
        public PaddingData HrMargin {
            get { return _hrmargin; }
            set { _hrmargin = value; }
        }
        public BorderData HrBorder {
            get { return _hrborder; }
            set { _hrborder = value; }
        }
        public RadiusData HrRadius {
            get { return _hrradius; }
            set { _hrradius = value; }
        }
        public ShadowData HrShadow {
            get { return _hrshadow; }
            set { _hrshadow = value; }
        }

        //UL
        public PaddingData UlMargin {
            get { return _ulmargin; }
            set { _ulmargin = value; }
        }
        public int UlIndent {
            get { return _ulindent; }
            set { _ulindent = value; }
        }

        //OL
        public PaddingData OlMargin {
            get { return _olmargin; }
            set { _olmargin = value; }
        }
        public int OlIndent {
            get { return _olindent; }
            set { _olindent = value; }
        }

        public int OlTextIndent {
            get { return _oltextindent; }
            set { _oltextindent = value; }
        }
        public int UlTextIndent {
            get { return _ultextindent; }
            set { _ultextindent = value; }
        }

        /// <summary>
        /// Although declared after the properties, these fields are initialised with the others
        /// before the constructor body runs, so the constructor can already set HrMargin2.
        /// </summary>
        private PaddingData _hrmargin2 = new PaddingData();
        private BackgroundData _hrbg = new BackgroundData();

        public PaddingData HrMargin2 {
            get { return _hrmargin2; }
            set { _hrmargin2 = value; }
        }
        public BackgroundData HrBg {
            get { return _hrbg; }
            set { _hrbg = value; }
        }
        /// <summary>
        /// MemberwiseClone copies value fields and strings as they are. Each reference member is
        /// then cloned on its own so that editing the copy leaves this instance unchanged.
        /// </summary>
        public TextTagsData Clone() {
            TextTagsData c = (TextTagsData)this.MemberwiseClone();

            // These thirteen assignments cover every nested style field of the class; a new nested
            // field without its own line here would be shared by the copy and the original.
            c.HrMargin = HrMargin.Clone();
            c.HrMargin2 = HrMargin2.Clone();
            c.HrBg = HrBg.Clone();
            c.HrBorder = HrBorder.Clone();
            c.HrRadius = HrRadius.Clone();
            c.HrShadow = HrShadow.Clone();

            c.QuoteBorder = QuoteBorder.Clone();
            c.QuoteRadius = QuoteRadius.Clone();
            c.QuoteShadow = QuoteShadow.Clone();
            c.QuotePadding = QuotePadding.Clone();
            c.QuoteMargin = QuoteMargin.Clone();

            c.UlMargin = UlMargin.Clone();
            c.OlMargin = OlMargin.Clone();

            return c;
        }
        public bool IsEqual(object Props) {
            // The cast throws InvalidCastException for any object that is not a TextTagsData. The
            // two count as equal when PHP_Serializer.Serialize returns the same string for both,
            // so the result covers whatever that serializer writes for the object and its nested
            // members.
            TextTagsData c = (TextTagsData)Props;
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c);
        }
        /// <summary>
        /// Neither reads nor changes this instance; it loads the file into a Hashtable with
        /// Utils.ReadFile and returns the new instance built by the overload below.
        /// </summary>
        public TextTagsData FillData(string File) {
            Hashtable ht = Utils.ReadFile(File);
            return FillData(ht);
        }
        public TextTagsData FillData(Hashtable ht) {
            // The result starts as a fresh instance with the constructor defaults, which
            // Utils.HashtableToObject then fills from the table.
            TextTagsData d = new TextTagsData();
            d = (TextTagsData)Utils.HashtableToObject(ht, d);
            // Each of the thirteen keys named below is rebuilt by its type's own FillData and
            // cloned before assignment, and its value must be a Hashtable or the cast throws
            // InvalidCastException. Example: a table whose only nested key is HrBorder rebuilds
            // HrBorder and leaves the other twelve nested members as HashtableToObject set them.
            foreach (string key in ht.Keys) {
                if (key == "QuotePadding") {
                     PaddingData p = new PaddingData();
                    p = p.FillData((Hashtable)ht[key]);
                    d.QuotePadding = p.Clone();
                }
                if (key == "QuoteMargin") {
                    PaddingData p = new PaddingData();
                    p = p.FillData((Hashtable)ht[key]);
                    d.QuoteMargin = p.Clone();
                }
                if (key == "QuoteShadow") {
                    ShadowData s = new ShadowData();
                    s = s.FillData((Hashtable)ht[key]);
                    d.QuoteShadow = s.Clone();
                }
                if (key == "QuoteRadius") {
                    RadiusData r = new RadiusData();
                    r = r.FillData((Hashtable)ht[key]);
                    d.QuoteRadius = r.Clone();
                }
                if (key == "QuoteBorder") {
                    BorderData b = new BorderData();
                    b = b.FillData((Hashtable)ht[key]);
                    d.QuoteBorder = b.Clone();
                }

                if (key == "HrMargin") {
                    PaddingData p = new PaddingData();
                    p = p.FillData((Hashtable)ht[key]);
                    d.HrMargin = p.Clone();
                }
                if (key == "HrMargin2") {
                    PaddingData p = new PaddingData();
                    p = p.FillData((Hashtable)ht[key]);
                    d.HrMargin2 = p.Clone();
                }
                if (key == "HrBg") {
                    BackgroundData b = new BackgroundData();
                    b = b.FillData((Hashtable)ht[key]);
                    d.HrBg = b.Clone();
                }
                if (key == "HrShadow") {
                    ShadowData s = new ShadowData();
                    s = s.FillData((Hashtable)ht[key]);
                    d.HrShadow = s.Clone();
                }
                if (key == "HrRadius") {
                    RadiusData r = new RadiusData();
                    r = r.FillData((Hashtable)ht[key]);
                    d.HrRadius = r.Clone();
                }
                if (key == "HrBorder") {
                    BorderData b = new BorderData();
                    b = b.FillData((Hashtable)ht[key]);
                    d.HrBorder = b.Clone();
                }

                if (key == "OlMargin") {
                    PaddingData p = new PaddingData();
                    p = p.FillData((Hashtable)ht[key]);
                    d.OlMargin = p.Clone();
                }
                if (key == "UlMargin") {
                    PaddingData p = new PaddingData();
                    p = p.FillData((Hashtable)ht[key]);
                    d.UlMargin = p.Clone();
                }
            }
            // The instance FillData was called on stays as it was; only this new one carries the
            // loaded values.
            return d;
        }
    }

}
