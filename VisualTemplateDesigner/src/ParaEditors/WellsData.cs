/*
 * Holds the style settings for four variants, named default, sticky, info and warning, each with
 * its own text color, link colors, border, background and shadow. It also holds shared margin,
 * padding and radius values in a normal and a large size. The constructor and the field
 * initializers supply the defaults, and every nested style object is created with the instance, so
 * none starts out null. Clone makes a deep copy, IsEqual compares two objects through their
 * PHP-serialized text, and FillData builds a new object from a key table given directly or read
 * from a file. FillData never changes the object it is called on.
 */
using System.Collections;
using DataObjects;
using VisualTemplateDesigner.InternClasses;
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Nothing is excluded from serialization, so UpdateHtml is saved and also takes part in
    /// IsEqual.
    /// </summary>
    [SerializableWithIgnore(new string[] {"" })]
    public class WellsData
    {
        // Only the nested objects need defaults set here. The flat values get theirs from the
        // field initializers, which run before this body, so Padding and the backgrounds already
        // exist when it assigns to them.
        public WellsData()
        {
            #region set default
            Padding.Active = true;
            // The padding is 9 on every side when type is "all", and 15 for the large size.
            Padding.all = 9;
            Padding.type = "all";
            // The large padding is set the same way with 15. It is a separate PaddingData, so
            // changing one size does not change the other.
            PaddingLarge.Active = true;
            PaddingLarge.all = 15;
            PaddingLarge.type = "all";

            // Each of the four backgrounds starts active in "Color" mode, and only the hex value
            // differs between variants. A FillData table that carries a background key replaces
            // that whole object, so these values survive only when the key is missing.
            DefaultBackground.Active = true;
            DefaultBackground.BackGroundMode = "Color";
            DefaultBackground.BackColor.Color = "#eeeeee";

            StickyBackground.Active = true;
            StickyBackground.BackGroundMode = "Color";
            StickyBackground.BackColor.Color = "#28659A";

            InfoBackground.Active = true;
            InfoBackground.BackGroundMode = "Color";
            InfoBackground.BackColor.Color = "#3E793E";

            WarningBackground.Active = true;
            WarningBackground.BackGroundMode = "Color";
            WarningBackground.BackColor.Color = "#B92525";
            #endregion
        }
        #region lovely properties
        // Margins start at 5 and 10. The properties below pass values through unchecked, so zero
        // or negative numbers are stored as given.
        private int _margin = 5;
        private int _marginlarge = 10;
        // Starts false on every new object, including the one FillData builds before it applies
        // the table.
        private bool _updatehtml = false;

        private bool _hoveractive = false;

        // Each color string comes in four variants. The default variant starts with #333333 for
        // text, links and hovered links, and the other three start with #FFFFFF for all three, to
        // go with the backgrounds the constructor sets. The values are plain strings and are not
        // checked as colors.
        private string _defaultlinkcolorhover = "#333333";
        private string _stickylinkcolorhover = "#FFFFFF";
        private string _infolinkcolorhover = "#FFFFFF"; 
        private string _warninglinkcolorhover = "#FFFFFF";
        private string _defaultlinkcolor = "#333333";
        private string _stickylinkcolor = "#FFFFFF";
        private string _infolinkcolor = "#FFFFFF";
        private string _warninglinkcolor = "#FFFFFF";
        private string _defaultcolor = "#333333";
        private string _stickycolor = "#FFFFFF";
        private string _infocolor = "#FFFFFF";
        private string _warningcolor = "#FFFFFF";

        // Sixteen nested style objects are created with the instance: a border, a background and a
        // shadow for each variant, plus padding and radius in two sizes. Clone replaces all of
        // them with copies, and FillData replaces those whose key is present.
        private BorderData _defaultborder = new BorderData();
        private BorderData _stickyborder = new BorderData();
        private BorderData _infoborder = new BorderData();
        private BorderData _warningborder = new BorderData();

        private PaddingData _padding = new PaddingData();
        private PaddingData _paddinglarge = new PaddingData();
        private RadiusData _radius = new RadiusData();
        private RadiusData _radiuslarge = new RadiusData();

        private BackgroundData _defaultbackground = new BackgroundData();
        private BackgroundData _stickybackground = new BackgroundData();
        private BackgroundData _infobackground = new BackgroundData();
        private BackgroundData _warningbackground = new BackgroundData();

        private ShadowData _defaultshadow = new ShadowData();
        private ShadowData _stickyshadow = new ShadowData();
        private ShadowData _infoshadow = new ShadowData();
        private ShadowData _warningshadow = new ShadowData();


        public int Margin { get { return _margin; } set { _margin = value; } }
        public int MarginLarge { get { return _marginlarge; } set { _marginlarge= value; } }
        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }

        public bool HoverActive { get { return _hoveractive; } set { _hoveractive = value; } }

        public string DefaultLinkColorHover { get { return _defaultlinkcolorhover; } set { _defaultlinkcolorhover = value; } }
        public string StickyLinkColorHover { get { return _stickylinkcolorhover; } set { _stickylinkcolorhover = value; } }
        public string InfoLinkColorHover { get { return _infolinkcolorhover; } set { _infolinkcolorhover = value; } }
        public string WarningLinkColorHover { get { return _warninglinkcolorhover; } set { _warninglinkcolorhover = value; } }
        public string DefaultLinkColor { get { return _defaultlinkcolor; } set { _defaultlinkcolor = value; } }
        public string StickyLinkColor { get { return _stickylinkcolor; } set { _stickylinkcolor = value; } }
        public string InfoLinkColor { get { return _infolinkcolor; } set { _infolinkcolor = value; } }
        public string WarningLinkColor { get { return _warninglinkcolor; } set { _warninglinkcolor = value; } }
        public string DefaultColor { get { return _defaultcolor; } set { _defaultcolor = value; } }
        public string StickyColor { get { return _stickycolor; } set { _stickycolor = value; } }
        public string InfoColor { get { return _infocolor; } set { _infocolor = value; } }
        public string WarningColor { get { return _warningcolor; } set { _warningcolor = value; } }
        

        // The setters store the given reference. Assigning one object to two properties, or taking
        // one from another WellsData, makes them share it, and Clone is the way to get an
        // independent copy.
        public BorderData DefaultBorder { get { return _defaultborder; } set { _defaultborder = value; } }
        public BorderData StickyBorder { get { return _stickyborder; } set { _stickyborder = value; } }
        public BorderData InfoBorder { get { return _infoborder; } set { _infoborder = value; } }
        public BorderData WarningBorder { get { return _warningborder; } set { _warningborder = value; } }

        public PaddingData Padding { get { return _padding; } set { _padding = value; } }
        public PaddingData PaddingLarge { get { return _paddinglarge; } set { _paddinglarge = value; } }
        public RadiusData Radius { get { return _radius; } set { _radius = value; } }
        public RadiusData RadiusLarge { get { return _radiuslarge; } set { _radiuslarge = value; } }

        public BackgroundData DefaultBackground { get { return _defaultbackground; } set { _defaultbackground = value; } }
        public BackgroundData StickyBackground { get { return _stickybackground; } set { _stickybackground = value; } }
        public BackgroundData InfoBackground { get { return _infobackground; } set { _infobackground = value; } }
        public BackgroundData WarningBackground { get { return _warningbackground; } set { _warningbackground = value; } }


        public ShadowData DefaultShadow { get { return _defaultshadow; } set { _defaultshadow = value; } }
        public ShadowData StickyShadow { get { return _stickyshadow; } set { _stickyshadow = value; } }
        public ShadowData InfoShadow { get { return _infoshadow; } set { _infoshadow = value; } }
        public ShadowData WarningShadow { get { return _warningshadow; } set { _warningshadow = value; } }
        #endregion

        public WellsData Clone()
        {
            // The shallow copy keeps the color strings, and every style object is then cloned so the
            // copy shares none of them.
            WellsData c = (WellsData)this.MemberwiseClone();
            c.Padding = this.Padding.Clone();
            c.Radius = this.Radius.Clone();
            c.PaddingLarge = this.PaddingLarge.Clone();
            c.RadiusLarge = this.RadiusLarge.Clone();

            c.DefaultBackground = this.DefaultBackground.Clone();
            c.StickyBackground = this.StickyBackground.Clone();
            c.InfoBackground = this.InfoBackground.Clone();
            c.WarningBackground = this.WarningBackground.Clone();

            c.DefaultBorder = this.DefaultBorder.Clone();
            c.StickyBorder = this.StickyBorder.Clone();
            c.InfoBorder = this.InfoBorder.Clone();
            c.WarningBorder = this.WarningBorder.Clone();

            c.DefaultShadow = this.DefaultShadow.Clone();
            c.StickyShadow = this.StickyShadow.Clone();
            c.InfoShadow = this.InfoShadow.Clone();
            c.WarningShadow = this.WarningShadow.Clone();

            
            // A new reference-type property must also be cloned above, or the copies will share
            // it.
            return c;
        }
        // Two objects count as equal when their PHP-serialized text matches, so every serialized
        // field is compared. The cast throws if the argument is not a WellsData.
        public bool IsEqual(object Props)
        {
            WellsData s = (WellsData)Props;
            // Both sides go through the same serializer, so the result depends only on the
            // serialized values. Two objects with the same settings but different nested instances
            // still compare equal.
            string wellsserialized = PHP_Serializer.Serialize(this);
            string propsserialized = PHP_Serializer.Serialize(s);

            return wellsserialized == propsserialized;
        }
        // Reads the stored settings table from a file and builds a new object from it. This
        // instance is left unchanged.
        public WellsData FillData(string File)
        {
            // Utils.ReadFile turns the file into the key table, and all mapping is left to the
            // overload below. A file and a table with the same content therefore give the same
            // object.
            Hashtable ht = Utils.ReadFile(File);
            return FillData(ht);
        }
        // Returns a new object. Keys not in the table keep the constructor defaults, such as the
        // variant background colors.
        public WellsData FillData(Hashtable ht)
        {
            WellsData c = new WellsData();
            
            // Flat values such as colors and margins are copied first. Nested keys are then
            // rebuilt from their sub-tables, and each one must be a Hashtable.
            c = (WellsData)Utils.HashtableToObject(ht, c);

            // Every key is checked against each nested name by exact, case-sensitive comparison. A
            // key matches at most one name, so the order of the checks does not matter, and keys
            // that match none are left to the flat copy above.
            foreach (string e in ht.Keys)
            {
                // Each nested block builds a fresh object from its sub-table and stores a clone of
                // it. No object from the table-reading step is shared with the result.
                if (e == "DefaultShadow")
                {
                    ShadowData br = new ShadowData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.DefaultShadow = br.Clone();
                }
                if (e == "StickyShadow")
                {
                    ShadowData br = new ShadowData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.StickyShadow = br.Clone();
                }
                if (e == "InfoShadow")
                {
                    ShadowData br = new ShadowData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.InfoShadow = br.Clone();
                }
                if (e == "WarningShadow")
                {
                    ShadowData br = new ShadowData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.WarningShadow = br.Clone();
                }

                if (e == "DefaultBorder")
                {
                    BorderData br = new BorderData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.DefaultBorder = br.Clone();
                }
                if (e == "StickyBorder")
                {
                    BorderData br = new BorderData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.StickyBorder = br.Clone();
                }
                if (e == "InfoBorder")
                {
                    BorderData br = new BorderData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.InfoBorder = br.Clone();
                }
                if (e == "WarningBorder")
                {
                    BorderData br = new BorderData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.WarningBorder = br.Clone();
                }
                if (e == "Padding")
                {
                    PaddingData br = new PaddingData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.Padding = br.Clone();
                }
                if (e == "Radius")
                {
                    RadiusData br = new RadiusData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.Radius = br.Clone();
                }
                // A fresh PaddingData is filled here. A "PaddingLarge" sub-table without a value
                // for all sides therefore gives whatever a new PaddingData holds, not the 15 set
                // in the constructor.
                if (e == "PaddingLarge")
                {
                    PaddingData br = new PaddingData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.PaddingLarge = br.Clone();
                }
                if (e == "RadiusLarge")
                {
                    RadiusData br = new RadiusData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.RadiusLarge = br.Clone();
                }
                // Likewise, a background sub-table replaces the constructor's settings entirely.
                // For example, a "StickyBackground" table that lacks a color no longer yields
                // #28659A.
                if (e == "DefaultBackground")
                {
                    BackgroundData br = new BackgroundData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.DefaultBackground = br.Clone();
                }
                if (e == "StickyBackground")
                {
                    BackgroundData br = new BackgroundData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.StickyBackground = br.Clone();
                }
                if (e == "InfoBackground")
                {
                    BackgroundData br = new BackgroundData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.InfoBackground = br.Clone();
                }
                if (e == "WarningBackground")
                {
                    BackgroundData br = new BackgroundData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.WarningBackground = br.Clone();
                }
            }

            return c;
        }
    }
}
