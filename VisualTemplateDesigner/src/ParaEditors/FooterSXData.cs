/*
 * Keeps a footer block's style settings as fourteen nested settings objects plus plain ints, bools
 * and hex colour strings, and moves them between memory, copies and stored files. Loading starts
 * at FillData(string), which reads a file into a Hashtable and hands it to FillData(Hashtable).
 * That overload builds a fresh instance, lets Utils.HashtableToObject set the plain members, then
 * rebuilds each nested object from its own sub-hashtable. Neither overload touches the instance it
 * is called on, so callers must keep the returned object. Clone deep-copies a finished instance,
 * and IsEqual compares the PHP_Serializer text of two instances.
 */
using System;
using DataObjects;
using System.Collections;
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities;


namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Style settings for one footer block: fonts, paddings, borders, backgrounds, shadow, radius,
    /// the list and header spacing, and the design and hover colours. Nested settings objects start
    /// non-null, and the ints and colour strings have the defaults shown.
    /// </summary>
    public class FooterSXData
    {
        #region FontData
        /// <summary>
        /// Each nested settings field gets its own new instance, so two FooterSXData objects share
        /// none until a setter stores a shared reference. Clone relies on this and calls Clone on
        /// each one without a null check.
        /// </summary>
        private FontData _font = new FontData();
        public FontData Font
        {
            get { return _font; }
            // The setter stores the given reference as is. Giving the same FontData to two footers
            // makes edits through one show in the other, and storing null makes Clone throw
            // NullReferenceException at its Font line.
            set { _font = value; }
        }
        #endregion
        #region FontData
        /// <summary>
        /// StFont is separate from Font: it is cloned on its own line in Clone and loaded only from
        /// the key "StFont", so the two fonts never end up as one instance after copying or
        /// loading.
        /// </summary>
        private FontData _stfont = new FontData();
        public FontData StFont
        {
            get { return _stfont; }
            set { _stfont = value; }
        }
        #endregion
        #region PaddingData
        private PaddingData _stpadding = new PaddingData();
        public PaddingData StPadding
        {
            get { return _stpadding; }
            set { _stpadding = value; }
        }
        #endregion
        #region BorderData
        private BorderData _stborder = new BorderData();
        public BorderData StBorder
        {
            get { return _stborder; }
            set { _stborder = value; }
        }
        #endregion
        #region BackgroundData
        private BackgroundData _stbackground = new BackgroundData();
        public BackgroundData StBackground
        {
            get { return _stbackground; }
            set { _stbackground = value; }
        }
        /// <summary>
        /// BackgroundEven and BackgroundOdd start with identical defaults but are separate objects.
        /// A file holding only "BackgroundEven" leaves BackgroundOdd at the fresh default of the
        /// new instance.
        /// </summary>
        private BackgroundData _backgroundeven = new BackgroundData();
        public BackgroundData BackgroundEven
        {
            get { return _backgroundeven; }
            set { _backgroundeven = value; }
        }
        private BackgroundData _backgroundodd = new BackgroundData();
        public BackgroundData BackgroundOdd
        {
            get { return _backgroundodd; }
            set { _backgroundodd = value; }
        }
        #endregion
        #region ShadowData
        private ShadowData _stshadow = new ShadowData();
        public ShadowData StShadow
        {
            get { return _stshadow; }
            set { _stshadow = value; }
        }

        #endregion
        #region RadiusData
        private RadiusData _stradius = new RadiusData();
        public RadiusData StRadius
        {
            get { return _stradius; }
            set { _stradius = value; }
        }
        #endregion
        #region PaddingData
        /// <summary>
        /// HeaderPadding, UlPadding and LiPadding are three independent PaddingData objects, each
        /// filled only from the key of the same name.
        /// </summary>
        private PaddingData _headerpadding = new PaddingData();
        public PaddingData HeaderPadding
        {
            get { return _headerpadding; }
            set { _headerpadding = value; }
        }
        private PaddingData _ulpadding = new PaddingData();
        public PaddingData UlPadding
        {
            get { return _ulpadding; }
            set { _ulpadding = value; }
        }
        private PaddingData _lipadding = new PaddingData();
        public PaddingData LiPadding
        {
            get { return _lipadding; }
            set { _lipadding = value; }
        }
        #endregion

        #region Values
        /// <summary>
        /// Defaults for a new object and for any value missing from a loaded file: header size 18,
        /// top and bottom margins 5, grid padding 2.
        /// </summary>
        private int _headersize = 18;
        /// <summary>
        /// Nothing in this class checks the range of this int or the other ints, so a value such as
        /// 0 or a negative number is kept as given.
        /// </summary>
        public int HeaderSize
        {
            get { return _headersize; }
            set { _headersize = value; }
        }
        private int _margintop = 5;
        public int MarginTop
        {
            get { return _margintop; }
            set { _margintop = value; }
        }
        private int _marginbottom = 5;
        public int MarginBottom
        {
            get { return _marginbottom; }
            set { _marginbottom = value; }
        }
        private int _gridpadding = 2;
        public int GridPadding
        {
            get { return _gridpadding; }
            set { _gridpadding = value; }
        }
        private int _mobilealign = 0;
        public int MobileAlign
        {
            get { return _mobilealign; }
            set { _mobilealign = value; }
        }

        private int _stdlink = 0;
        public int StdLink
        {
            get { return _stdlink; }
            set { _stdlink = value; }
        }
        /// <summary>
        /// Kept among the style values, so Clone copies it through MemberwiseClone and, if the
        /// serializer writes it, a difference here alone makes IsEqual return false.
        /// </summary>
        private bool _updatehtml = false;
        public bool UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }
        private bool _headerbold = false;
        public bool HeaderBold
        {
            get { return _headerbold; }
            set { _headerbold = value; }
        }

        private bool _mobilehorizontal = false;
        public bool MobileHorizontal
        {
            get { return _mobilehorizontal; }
            set { _mobilehorizontal = value; }
        }
        private bool _headerhoverunderline = false;
        public bool HeaderHoverUnderline
        {
            get { return _headerhoverunderline; }
            set { _headerhoverunderline = value; }
        }
        /// <summary>
        /// Colour defaults are stored as hex strings; hover colours start equal to their design
        /// colours.
        /// </summary>
        private string _designcolor1 = "#ff0000";
        public string DesignColor1
        {
            get { return _designcolor1; }
            set { _designcolor1 = value; }
        }
        private string _designcolor2 = "#00ff00";
        public string DesignColor2
        {
            get { return _designcolor2; }
            set { _designcolor2 = value; }
        }
        private string _designcolor3 = "#0000ff";
        public string DesignColor3
        {
            get { return _designcolor3; }
            set { _designcolor3 = value; }
        }
        /// <summary>
        /// Independent field. Its default matches DesignColor1, but setting DesignColor1 later
        /// leaves this one unchanged, so both must be set to keep them equal.
        /// </summary>
        private string _hoverdesigncolor1 = "#ff0000";
        public string HoverDesignColor1
        {
            get { return _hoverdesigncolor1; }
            set { _hoverdesigncolor1 = value; }
        }
        private string _hoverdesigncolor2 = "#00ff00";
        public string HoverDesignColor2
        {
            get { return _hoverdesigncolor2; }
            set { _hoverdesigncolor2 = value; }
        }
        private string _hoverdesigncolor3 = "#0000ff";
        public string HoverDesignColor3
        {
            get { return _hoverdesigncolor3; }
            set { _hoverdesigncolor3 = value; }
        }
        #endregion
        #region BorderData
        /// <summary>
        /// HeaderBorder is a BorderData separate from StBorder. Each is cloned and loaded by its
        /// own name, so changing one never changes the other.
        /// </summary>
        private BorderData _headerborder = new BorderData();
        public BorderData HeaderBorder
        {
            get { return _headerborder; }
            set { _headerborder = value; }
        }
        #endregion
        /// <summary>
        /// Plain string, so MemberwiseClone copies it and Clone needs no extra step for it.
        /// </summary>
        private string _highlightcolor = "#0000ff";
        public string HighlightColor
        {
            get { return _highlightcolor; }
            set { _highlightcolor = value; }
        }
        #region BackgroundData
        private BackgroundData _highlightbackground = new BackgroundData();
        public BackgroundData HighlightBackground
        {
            get { return _highlightbackground; }
            set { _highlightbackground = value; }
        }
        
        #endregion
        /// <summary>
        /// Makes a deep copy. MemberwiseClone copies the ints, bools and strings, and each nested
        /// settings object is then replaced by its own Clone. A nested property added later must
        /// also be cloned here, or copies will share it.
        /// </summary>
        public FooterSXData Clone()
        {
            // Right after this shallow copy, copy and this share every nested object. The
            // assignments that follow replace all fourteen with clones.
            FooterSXData copy = (FooterSXData)this.MemberwiseClone();
            // The order of these assignments does not matter, since each one reads from this and
            // writes a different property of copy.
            copy.Font = this.Font.Clone();
            copy.HeaderBorder = this.HeaderBorder.Clone();
            copy.HighlightBackground = this.HighlightBackground.Clone();
            copy.HeaderPadding = this.HeaderPadding.Clone();
            copy.UlPadding = this.UlPadding.Clone();
            copy.LiPadding = this.LiPadding.Clone();
            copy.StBackground = this.StBackground.Clone();
            copy.StBorder = this.StBorder.Clone();
            copy.StFont = this.StFont.Clone();
            copy.StPadding = this.StPadding.Clone();
            copy.StRadius = this.StRadius.Clone();
            copy.StShadow = this.StShadow.Clone();
            copy.BackgroundEven = this.BackgroundEven.Clone();
            copy.BackgroundOdd = this.BackgroundOdd.Clone();
            return copy;
        }

        /// <summary>
        /// Equal only when both objects serialize to identical strings, so every serialized member
        /// counts. An argument of another type throws InvalidCastException.
        /// </summary>
        public bool IsEqual(Object Props)
        {
            // The cast is the only type check, and it runs before any serialization. A null
            // argument passes the cast and reaches Serialize as null.
            FooterSXData props = (FooterSXData)Props;
            string s1 = PHP_Serializer.Serialize(this);
            string s2 = PHP_Serializer.Serialize(props);
            // The string == operator compares content ordinally, not references, so two separately
            // built strings with the same text give true, while "#FF0000" and "#ff0000" would not
            // match.
            if (s1 == s2)
                return true;
            return false;
        }

        /// <summary>
        /// Loads a new FooterSXData from a settings file. This instance is not modified.
        /// </summary>
        public FooterSXData FillData(string File)
        {
            Hashtable ht = Utils.ReadFile(File);
            FooterSXData TD = FillData(ht);
            return TD;
        }

        /// <summary>
        /// HashtableToObject fills the simple members first. The loop then rebuilds each named
        /// nested object from its sub-hashtable, and nested parts without a key keep their
        /// defaults. Key matching is exact and case-sensitive, and a nested value that is not a
        /// Hashtable throws InvalidCastException.
        /// </summary>
        public FooterSXData FillData(System.Collections.Hashtable ht)
        {
            // Starting from a new instance means the result never carries values over from the
            // object FillData is called on.
            FooterSXData fdt = new FooterSXData();
            // The returned object, cast back to FooterSXData, is the one used from here on. If
            // HashtableToObject returned another type, the cast would throw InvalidCastException.
            fdt = (FooterSXData)Utils.HashtableToObject(ht, fdt);

            // The foreach casts every key to string, so a non-string key throws
            // InvalidCastException. Each key is tested against all the names below with separate
            // ifs, and since the names differ, a key sets at most one property. Hashtable
            // iteration order therefore does not change the result.
            foreach (string key in ht.Keys)
            {
                #region Fonts
                // The sub-hashtable goes through FontData's own FillData into a temporary, and a
                // Clone of that result is stored rather than the temporary itself. Every branch
                // below follows the same pattern.
                if (key == "StFont")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.StFont = td.Clone();
                }
                #endregion
                #region Background
                if (key == "StBackground")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.StBackground = td.Clone();
                }
                if (key == "BackgroundEven")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.BackgroundEven = td.Clone();
                }
                if (key == "BackgroundOdd")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.BackgroundOdd = td.Clone();
                }
                #endregion
                #region Border
                if (key == "StBorder")
                {
                    BorderData td = new BorderData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.StBorder = td.Clone();
                }
                #endregion
                #region Padding
                if (key == "StPadding")
                {
                    PaddingData td = new PaddingData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.StPadding = td.Clone();
                }
                #endregion
                #region Radius
                if (key == "StRadius")
                {
                    RadiusData td = new RadiusData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.StRadius = td.Clone();
                }
                #endregion
                #region Shadow
                if (key == "StShadow")
                {
                    ShadowData td = new ShadowData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.StShadow = td.Clone();
                }
                #endregion
                #region Fonts
                // Font is matched apart from StFont, so a file holding only "StFont" leaves Font
                // at the fresh default.
                if (key == "Font")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.Font = td.Clone();
                }
                #endregion
                #region Background
                if (key == "HighlightBackground")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.HighlightBackground = td.Clone();
                }
                #endregion
                #region Border
                if (key == "HeaderBorder")
                {
                    BorderData td = new BorderData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.HeaderBorder = td.Clone();
                }
                #endregion
                #region Padding
                if (key == "LiPadding")
                {
                    PaddingData td = new PaddingData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.LiPadding = td.Clone();
                }
                if (key == "UlPadding")
                {
                    PaddingData td = new PaddingData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.UlPadding = td.Clone();
                }
                if (key == "HeaderPadding")
                {
                    PaddingData td = new PaddingData();
                    td = td.FillData((Hashtable)ht[key]);
                    fdt.HeaderPadding = td.Clone();
                }
                #endregion
            }
            // fdt is returned even when no nested key matched. In that case every nested object is
            // the default from the new instance, and only the plain members set by
            // HashtableToObject differ.
            return fdt;
        }
    }
}
