/*
 * Keeps a table's style settings as thirty-eight nested border, radius, padding, background, font
 * and shadow objects, plus a few ints, bools and strings, and moves them between memory, copies
 * and stored files. FillData(string) reads a file with Utils.ReadFile and passes the Hashtable to
 * FillData(Hashtable). That overload starts from a fresh TableData, lets Utils.HashtableToObject
 * set the plain members, then rebuilds every nested object whose key is present. Both overloads
 * return the new object and leave the receiver as it was. Clone deep-copies each nested object,
 * and IsEqual compares the PHP_Serializer text of two instances.
 */
#region using
using System;
using DataObjects;
using System.Collections;
using VisualTemplateDesigner.ParaEditors;
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities;
#endregion using


namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Style settings for one table: borders, radii, paddings, backgrounds, fonts and shadows for
    /// the table, its cells, caption and header rows and columns. Every nested settings object
    /// starts as a fresh instance, so a new TableData has no null parts and Clone can call Clone on
    /// each of them.
    /// </summary>
    public class TableData
    {
        #region BorderData
        /// <summary>
        /// The five BorderData fields are BorderHeaderCol, BorderHeaderRow, BorderTable, BorderCell
        /// and BorderCaption. Each TableData creates its own instances, so two tables share no
        /// border object unless a setter puts the same reference into both.
        /// </summary>
        private BorderData _borderheadercol = new BorderData();
        public BorderData BorderHeaderCol
        {
            get { return _borderheadercol; }
            set { _borderheadercol = value; }
        }
        private BorderData _borderheaderrow = new BorderData();
        public BorderData BorderHeaderRow
        {
            get { return _borderheaderrow; }
            set { _borderheaderrow = value; }
        }
        private BorderData _bordertable = new BorderData();
        public BorderData BorderTable
        {
            get { return _bordertable; }
            set { _bordertable = value; }
        }
        private BorderData _bordercell = new BorderData();
        public BorderData BorderCell
        {
            get { return _bordercell; }
            set { _bordercell = value; }
        }
        private BorderData _bordercaption = new BorderData();
        public BorderData BorderCaption
        {
            get { return _bordercaption; }
            set { _bordercaption = value; }
        }
        #endregion
        #region RadiusData

        /// <summary>
        /// Radius objects exist for the table, cells, header columns, header rows and the caption,
        /// five in all. RadiusCaption is declared further down but is cloned and loaded the same
        /// way.
        /// </summary>
        private RadiusData _radiustable = new RadiusData();
        public RadiusData RadiusTable
        {
            get { return _radiustable; }
            set { _radiustable = value; }
        }
        private RadiusData _radiuscell = new RadiusData();
        public RadiusData RadiusCell
        {
            get { return _radiuscell; }
            set { _radiuscell = value; }
        }
        private RadiusData _radiusheadercol = new RadiusData();
        public RadiusData RadiusHeaderCol
        {
            get { return _radiusheadercol; }
            set { _radiusheadercol = value; }
        }
        private RadiusData _radiusheaderrow = new RadiusData();
        public RadiusData RadiusHeaderRow
        {
            get { return _radiusheaderrow; }
            set { _radiusheaderrow = value; }
        }
        #endregion
        #region PaddingData
        /// <summary>
        /// PaddingCell is the only cell padding object. The caption and header paddings, and
        /// MarginCaption, are declared later in the class.
        /// </summary>
        private PaddingData _paddingcell = new PaddingData();
        public PaddingData PaddingCell
        {
            get { return _paddingcell; }
            set { _paddingcell = value; }
        }
        #endregion

        #region Values
        /// <summary>
        /// Plain flag carried with the settings. It is copied by MemberwiseClone and takes part in
        /// IsEqual, so two objects that differ only here do not compare equal.
        /// </summary>
        private bool _updatehtml = false;
        public bool UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }

        /// <summary>
        /// Plain int starting at 0, with no range check in this class. If the hashtable has no
        /// matching key it stays 0.
        /// </summary>
        private int _borderdistance = 0;
        public int BorderDistance
        {
            get { return _borderdistance; }
            set { _borderdistance = value; }
        }
        /// <summary>
        /// Free-form string defaults. They are passed through as stored; nothing here checks them
        /// against a list of allowed values.
        /// </summary>
        private string _tblheaderborder = "none";
        public string TblHeaderBorder
        {
            get { return _tblheaderborder; }
            set { _tblheaderborder = value; }
        }
        /// <summary>
        /// The name is kept as spelled because loading matches stored keys to property names, so
        /// renaming it would stop saved files from filling it.
        /// </summary>
        private string _tblbordercolapse = "initial";
        public string TblBorderColapse
        {
            get { return _tblbordercolapse; }
            set { _tblbordercolapse = value; }
        }

        /// <summary>
        /// Defaults to "left". MemberwiseClone copies the string reference, which is harmless
        /// because strings cannot change in place: assigning a new value on the copy leaves the
        /// source untouched.
        /// </summary>
        private string _captionalign = "left";
        public string CaptionAlign
        {
            get { return _captionalign; }
            set { _captionalign = value; }
        }
        #endregion Values
        #region BackgroundData
        /// <summary>
        /// BgTable, BgStandard, BgOdd, BgEven, BgCaption, BgHeaderCol and BgHeaderRow are seven
        /// separate instances. Each is rebuilt only from the key of the same name, so a stored
        /// "BgOdd" never fills BgEven.
        /// </summary>
        private BackgroundData _bgtable = new BackgroundData();
        public BackgroundData BgTable
        {
            get { return _bgtable; }
            set { _bgtable = value; }
        }
        private BackgroundData _bgstandard = new BackgroundData();
        public BackgroundData BgStandard
        {
            get { return _bgstandard; }
            set { _bgstandard = value; }
        }
        private BackgroundData _bgodd = new BackgroundData();
        public BackgroundData BgOdd
        {
            get { return _bgodd; }
            set { _bgodd = value; }
        }
        private BackgroundData _bgeven = new BackgroundData();
        public BackgroundData BgEven
        {
            get { return _bgeven; }
            set { _bgeven = value; }
        }
        private BackgroundData _bgcaption = new BackgroundData();
        public BackgroundData BgCaption
        {
            get { return _bgcaption; }
            set { _bgcaption = value; }
        }
        private BackgroundData _bgheadercol = new BackgroundData();
        public BackgroundData BgHeaderCol
        {
            get { return _bgheadercol; }
            set { _bgheadercol = value; }
        }
        private BackgroundData _bgheaderrow = new BackgroundData();
        public BackgroundData BgHeaderRow
        {
            get { return _bgheaderrow; }
            set { _bgheaderrow = value; }
        }
        #endregion BackgroundData
        #region FontData
        private FontData _captionfont = new FontData();
        public FontData CaptionFont
        {
            get { return _captionfont; }
            set { _captionfont = value; }
        }
        /// <summary>
        /// Each body font has a Link partner: FontStd with FontStdLink, FontEven with FontEvenLink,
        /// FontOdd with FontOddLink. The partners are separate objects with separate keys, so
        /// changing one leaves its pair alone.
        /// </summary>
        private FontData _fontstd = new FontData();
        public FontData FontStd
        {
            get { return _fontstd; }
            set { _fontstd = value; }
        }
        private FontData _fonteven = new FontData();
        public FontData FontEven
        {
            get { return _fonteven; }
            set { _fonteven = value; }
        }
        private FontData _fontodd = new FontData();
        public FontData FontOdd
        {
            get { return _fontodd; }
            set { _fontodd = value; }
        }
        private FontData _fontstdlink = new FontData();
        public FontData FontStdLink
        {
            get { return _fontstdlink; }
            set { _fontstdlink = value; }
        }
        private FontData _fontevenlink = new FontData();
        public FontData FontEvenLink
        {
            get { return _fontevenlink; }
            set { _fontevenlink = value; }
        }
        private FontData _fontoddlink = new FontData();
        public FontData FontOddLink
        {
            get { return _fontoddlink; }
            set { _fontoddlink = value; }
        }
        #endregion
        #region ShadowData
        /// <summary>
        /// Shadows exist for the table, cells, header columns, header rows and the caption, five in
        /// all. Each is cloned on its own line and loaded from its own key.
        /// </summary>
        private ShadowData _shadowtable = new ShadowData();
        public ShadowData ShadowTable
        {
            get { return _shadowtable; }
            set { _shadowtable = value; }
        }
        private ShadowData _shadowcell = new ShadowData();
        public ShadowData ShadowCell
        {
            get { return _shadowcell; }
            set { _shadowcell = value; }
        }
        private ShadowData _shadowheadercol = new ShadowData();
        public ShadowData ShadowHeaderCol
        {
            get { return _shadowheadercol; }
            set { _shadowheadercol = value; }
        }
        private ShadowData _shadowheaderrow = new ShadowData();
        public ShadowData ShadowHeaderRow
        {
            get { return _shadowheaderrow; }
            set { _shadowheaderrow = value; }
        }
        #endregion
        #region FontData
        /// <summary>
        /// The header fonts follow the same plain/Link pairing as the body fonts: FontHeaderCol
        /// with FontHeaderColLink, and FontHeaderRow with FontHeaderRowLink.
        /// </summary>
        private FontData _fontheadercol = new FontData();
        public FontData FontHeaderCol
        {
            get { return _fontheadercol; }
            set { _fontheadercol = value; }
        }
        private FontData _fontheaderrow = new FontData();
        public FontData FontHeaderRow
        {
            get { return _fontheaderrow; }
            set { _fontheaderrow = value; }
        }
        private FontData _fontheadercollink = new FontData();
        public FontData FontHeaderColLink
        {
            get { return _fontheadercollink; }
            set { _fontheadercollink = value; }
        }
        private FontData _fontheaderrowlink = new FontData();
        public FontData FontHeaderRowLink
        {
            get { return _fontheaderrowlink; }
            set { _fontheaderrowlink = value; }
        }

        #endregion
        #region PaddingData
        /// <summary>
        /// MarginCaption uses the PaddingData type for a margin, so it has the same members as
        /// PaddingCaption. It is still a different object, loaded only from the key
        /// "MarginCaption".
        /// </summary>
        private PaddingData _margincaption = new PaddingData();
        public PaddingData MarginCaption
        {
            get { return _margincaption; }
            set { _margincaption = value; }
        }
        private PaddingData _paddingcaption = new PaddingData();
        public PaddingData PaddingCaption
        {
            get { return _paddingcaption; }
            set { _paddingcaption = value; }
        }
        #endregion
        #region ShadowData

        /// <summary>
        /// ShadowCaption is one of seven caption objects, alongside BorderCaption, BgCaption,
        /// PaddingCaption, MarginCaption, RadiusCaption and CaptionFont. Each is copied and loaded
        /// independently.
        /// </summary>
        private ShadowData _shadowcaption = new ShadowData();
        public ShadowData ShadowCaption
        {
            get { return _shadowcaption; }
            set { _shadowcaption = value; }
        }
        #endregion
        #region RadiusData
        /// <summary>
        /// RadiusCaption is the fifth radius object; Clone and FillData treat it exactly like the
        /// other four.
        /// </summary>
        private RadiusData _radiuscaption = new RadiusData();
        public RadiusData RadiusCaption
        {
            get { return _radiuscaption; }
            set { _radiuscaption = value; }
        }
        #endregion
        #region PaddingData
        /// <summary>
        /// PaddingHeaderCol and PaddingHeaderRow are independent, so setting the header column
        /// padding does not touch the header row padding.
        /// </summary>
        private PaddingData _paddingheadercol = new PaddingData();
        public PaddingData PaddingHeaderCol
        {
            get { return _paddingheadercol; }
            set { _paddingheadercol = value; }
        }
        private PaddingData _paddingheaderrow = new PaddingData();
        public PaddingData PaddingHeaderRow
        {
            get { return _paddingheaderrow; }
            set { _paddingheaderrow = value; }
        }
        #endregion
        /// <summary>
        /// Makes a deep copy. MemberwiseClone copies the value-type and string members, and the
        /// lines below then replace each shared nested object with its own Clone. Any new nested
        /// settings property must be added here too, or the copy and the source will share it and
        /// edits to one will show in the other.
        /// </summary>
        public TableData Clone()
        {
            // Right after this shallow copy, copy and this share every nested object. The
            // assignments below replace all thirty-eight with clones.
            TableData copy = (TableData)this.MemberwiseClone();
            // Each of these calls throws NullReferenceException if the property was set to null on
            // the source.
            copy.BgEven = this.BgEven.Clone();
            copy.BgHeaderCol = this.BgHeaderCol.Clone();
            copy.BgHeaderRow = this.BgHeaderRow.Clone();
            copy.BgOdd = this.BgOdd.Clone();
            copy.BgStandard = this.BgStandard.Clone();
            copy.BgTable = this.BgTable.Clone();
            copy.CaptionFont = this.CaptionFont.Clone();

            // The order of these lines is free. Each reads from this and writes a distinct
            // property of copy, so regrouping or reordering them changes nothing.
            copy.RadiusTable = this.RadiusTable.Clone();
            copy.BorderTable = this.BorderTable.Clone();
            copy.RadiusCell = this.RadiusCell.Clone();
            copy.PaddingCell = this.PaddingCell.Clone();
            copy.BorderCell = this.BorderCell.Clone();
            copy.FontEven = this.FontEven.Clone();
            copy.FontEvenLink = this.FontEvenLink.Clone();
            copy.FontOdd = this.FontOdd.Clone();
            copy.FontOddLink = this.FontOddLink.Clone();
            copy.FontStd = this.FontStd.Clone();
            copy.FontStdLink = this.FontStdLink.Clone();
            copy.ShadowCell = this.ShadowCell.Clone();
            copy.ShadowTable = this.ShadowTable.Clone();

            // Together with the lines above, these cover every nested property the class declares:
            // 5 borders, 5 radii, 5 paddings, 7 backgrounds, 11 fonts and 5 shadows, 38 in all.
            copy.RadiusHeaderCol = this.RadiusHeaderCol.Clone();
            copy.RadiusHeaderRow = this.RadiusHeaderRow.Clone();
            copy.FontHeaderCol = this.FontHeaderCol.Clone();
            copy.FontHeaderColLink = this.FontHeaderColLink.Clone();
            copy.FontHeaderRow = this.FontHeaderRow.Clone();
            copy.FontHeaderRowLink = this.FontHeaderRowLink.Clone();
            copy.MarginCaption = this.MarginCaption.Clone();
            copy.PaddingCaption = this.PaddingCaption.Clone();
            copy.BgCaption = this.BgCaption.Clone();
            copy.BorderCaption = this.BorderCaption.Clone();
            copy.RadiusCaption = this.RadiusCaption.Clone();
            copy.ShadowCaption = this.ShadowCaption.Clone();
            copy.PaddingHeaderCol = this.PaddingHeaderCol.Clone();
            copy.PaddingHeaderRow = this.PaddingHeaderRow.Clone();
            copy.BorderHeaderCol = this.BorderHeaderCol.Clone();
            copy.BorderHeaderRow = this.BorderHeaderRow.Clone();
            copy.ShadowHeaderCol = this.ShadowHeaderCol.Clone();
            copy.ShadowHeaderRow = this.ShadowHeaderRow.Clone();

            // The copy's UpdateHtml, BorderDistance and three strings come straight from
            // MemberwiseClone, so they equal the source's values at this point.
            return copy;
        }

        /// <summary>
        /// Compares by serializing both objects and testing the strings, so every serialized member
        /// counts, nested objects included. A null argument is serialized as is rather than
        /// rejected. An argument of another type makes the cast throw InvalidCastException instead
        /// of returning false.
        /// </summary>
        public bool IsEqual(Object Props)
        {
            // The cast is the only type check and runs before serialization. null passes it and is
            // handed to Serialize unchanged.
            TableData props = (TableData)Props;
            string s1 = PHP_Serializer.Serialize(this);
            string s2 = PHP_Serializer.Serialize(props);
            // Ordinal content comparison: one differing character anywhere in the serialized text
            // gives false, for example CaptionAlign "left" against "Left" when that member is
            // written.
            if (s1 == s2)
                return true;
            return false;
        }

        /// <summary>
        /// Reads a settings file into a hashtable and builds a new TableData from it. The current
        /// instance is not changed; the result is returned.
        /// </summary>
        public TableData FillData(string File)
        {
            // Neither the file name nor what ReadFile returns is checked here; the Hashtable goes
            // straight to the other overload.
            Hashtable ht = Utils.ReadFile(File);
            TableData TD = FillData(ht);
            return TD;
        }

        /// <summary>
        /// Builds a new TableData from a hashtable and leaves this instance unchanged.
        /// HashtableToObject first fills the simple members from matching keys. The loop then
        /// rebuilds each nested settings object from its own sub-hashtable, so keys that are not
        /// listed below keep their defaults. A nested key whose value is not a Hashtable throws
        /// InvalidCastException.
        /// </summary>
        public TableData FillData(System.Collections.Hashtable ht)
        {
            // The fresh object supplies every default, such as CaptionAlign "left",
            // TblHeaderBorder "none" and BorderDistance 0, for any plain member the hashtable does
            // not set.
            TableData tdt = new TableData();
            // The returned object, cast back to TableData, is the one the loop fills from here on.
            // If HashtableToObject returned another type, the cast would throw
            // InvalidCastException.
            tdt = (TableData)Utils.HashtableToObject(ht, tdt);

            // Keys are matched by exact, case-sensitive name, and each key sets at most one
            // property. Unknown keys are ignored. FontHeaderRow, for example, is filled only when
            // the stored key is exactly "FontHeaderRow".
            foreach (string key in ht.Keys)
            {
                #region Padding
                if (key == "PaddingHeaderCol")
                {
                    PaddingData td = new PaddingData();
                    // FillData on the nested type returns a new object, and that object is used
                    // here instead of the temporary.
                    td = td.FillData((Hashtable)ht[key]);
                    // A clone of the loaded object is stored so the property does not share it
                    // with the temporary.
                    tdt.PaddingHeaderCol = td.Clone();
                }
                // The header row and column paddings use separate keys. A file holding only
                // "PaddingHeaderCol" leaves PaddingHeaderRow at the new object's default.
                if (key == "PaddingHeaderRow")
                {
                    PaddingData td = new PaddingData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.PaddingHeaderRow = td.Clone();
                }
                #endregion
                #region Background
                // Every branch below repeats one pattern: a new temporary, FillData on the
                // sub-hashtable, then storing a Clone. If a listed key holds null, the cast yields
                // null and that null is passed to the nested FillData.
                if (key == "BgEven")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BgEven = td.Clone();
                }
                if (key == "BgCaption")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BgCaption = td.Clone();
                }
                if (key == "BgHeaderCol")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BgHeaderCol = td.Clone();
                }
                if (key == "BgHeaderRow")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BgHeaderRow = td.Clone();
                }
                if (key == "BgOdd")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BgOdd= td.Clone();
                }
                if (key == "BgStandard")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BgStandard = td.Clone();
                }
                if (key == "BgTable")
                {
                    BackgroundData td = new BackgroundData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BgTable = td.Clone();
                }
                #endregion
                #region Fonts
                // CaptionFont is handled before the borders, but its position in the loop has no
                // effect, because each if tests a different name.
                if (key == "CaptionFont")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.CaptionFont = td.Clone();
                }
                #endregion
                #region Border
                // BorderTable and BorderCell are handled here, and the caption and header borders
                // further down. All five border keys are covered by this loop.
                if (key == "BorderTable")
                {
                    BorderData td = new BorderData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BorderTable = td.Clone();
                }
                #endregion
                #region Radius
                if (key == "RadiusTable")
                {
                    RadiusData td = new RadiusData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.RadiusTable = td.Clone();
                }
                #endregion
                #region Padding
                // PaddingCaption and MarginCaption load from their own keys, so a file naming only
                // one leaves the other at its default.
                if (key == "PaddingCell")
                {
                    PaddingData td = new PaddingData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.PaddingCell = td.Clone();
                }
                if (key == "PaddingCaption")
                {
                    PaddingData td = new PaddingData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.PaddingCaption = td.Clone();
                }
                if (key == "MarginCaption")
                {
                    PaddingData td = new PaddingData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.MarginCaption = td.Clone();
                }
                #endregion
                #region Border
                if (key == "BorderCell")
                {
                    BorderData td = new BorderData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BorderCell = td.Clone();
                }
                #endregion
                #region Fonts
                // Each body font and each Link variant needs its own key. A stored "FontEven" does
                // not fill FontEvenLink, which then keeps the default.
                if (key == "FontEven")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.FontEven = td.Clone();
                }
                if (key == "FontEvenLink")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.FontEvenLink = td.Clone();
                }
                if (key == "FontOdd")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.FontOdd = td.Clone();
                }
                if (key == "FontOddLink")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.FontOddLink = td.Clone();
                }
                if (key == "FontStd")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.FontStd = td.Clone();
                }
                if (key == "FontStdLink")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.FontStdLink = td.Clone();
                }
                #endregion
                #region Shadow
                // ShadowCaption is loaded in this group, while the two header shadows are handled
                // at the end of the loop.
                if (key == "ShadowCell")
                {
                    ShadowData td = new ShadowData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.ShadowCell = td.Clone();
                }
                if (key == "ShadowTable")
                {
                    ShadowData td = new ShadowData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.ShadowTable = td.Clone();
                }
                if (key == "ShadowCaption")
                {
                    ShadowData td = new ShadowData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.ShadowCaption = td.Clone();
                }
                #endregion
                #region Radius
                // RadiusTable was handled earlier, so these four branches complete the five radius
                // keys.
                if (key == "RadiusCaption")
                {
                    RadiusData td = new RadiusData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.RadiusCaption = td.Clone();
                }
                if (key == "RadiusCell")
                {
                    RadiusData td = new RadiusData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.RadiusCell = td.Clone();
                }
                if (key == "RadiusHeaderCol")
                {
                    RadiusData td = new RadiusData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.RadiusHeaderCol = td.Clone();
                }
                if (key == "RadiusHeaderRow")
                {
                    RadiusData td = new RadiusData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.RadiusHeaderRow = td.Clone();
                }
                #endregion
                #region Fonts
                // Four header font keys, each filling exactly one of the plain or Link header
                // fonts.
                if (key == "FontHeaderCol")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.FontHeaderCol = td.Clone();
                }
                if (key == "FontHeaderColLink")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.FontHeaderColLink = td.Clone();
                }
                if (key == "FontHeaderRow")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.FontHeaderRow = td.Clone();
                }
                if (key == "FontHeaderRowLink")
                {
                    FontData td = new FontData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.FontHeaderRowLink = td.Clone();
                }
                #endregion
                #region Border
                // These three, with BorderTable and BorderCell above, complete the five border
                // keys.
                if (key == "BorderCaption")
                {
                    BorderData td = new BorderData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BorderCaption = td.Clone();
                }
                if (key == "BorderHeaderCol")
                {
                    BorderData td = new BorderData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BorderHeaderCol = td.Clone();
                }
                if (key == "BorderHeaderRow")
                {
                    BorderData td = new BorderData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.BorderHeaderRow = td.Clone();
                }
                #endregion
                #region Shadow

                // The header shadows are the last names tested. A key matching none of the names
                // passes through every if and is ignored.
                if (key == "ShadowHeaderCol")
                {
                    ShadowData td = new ShadowData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.ShadowHeaderCol = td.Clone();
                }
                if (key == "ShadowHeaderRow")
                {
                    ShadowData td = new ShadowData();
                    td = td.FillData((Hashtable)ht[key]);
                    tdt.ShadowHeaderRow = td.Clone();
                }
                #endregion

            }
            // tdt is returned even when no nested key matched. Its nested objects are then the
            // defaults from the new TableData, and only the plain members set by HashtableToObject
            // differ from a new instance.
            return tdt;
        }


    }
}
