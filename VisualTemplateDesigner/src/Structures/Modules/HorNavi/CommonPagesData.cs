/*
 * Holds the settings of one navigation element as mutable fields with built-in defaults: nested
 * style objects for the text, its hover state, a combo box and the wrapper, plus plain numbers,
 * flags and strings. Each style object is created in its field initializer, so a new instance
 * starts fully populated. Clone gives a deep copy, IsEqual compares two instances by their
 * serialized text, and FillData builds a fresh instance from a Hashtable read from a file, or from
 * one passed in directly. FillData first lets a generic helper fill the object, then rebuilds each
 * nested style object through that type's own FillData.
 */
using System;

using System.Drawing.Design;
using System.Collections;
using System.Xml.Serialization;
using static VisualTemplateDesigner.InternClasses.Instances;
using DataObjects;
using Utilities;

namespace VisualTemplateDesigner.Structures.Modules.HorNavi
{
    public class CommonPagesData
    {
        /// <summary>
        /// Styles for the normal text state. Like every nested style field here, it is non-null by
        /// default, and Clone relies on that because it calls Clone on each one.
        /// </summary>
        private BackgroundData _txtbackground = new BackgroundData();
        private BorderData _txtborder = new BorderData();
        private ShadowData _txtshadow = new ShadowData();
        private RadiusData _txtradius = new RadiusData();
        private FontData _txtfont = new FontData();
        private PaddingData _txtpadding = new PaddingData();

        /// <summary>
        /// Hover-state counterparts of the text styles. There is no hover padding, so padding stays
        /// the same on hover.
        /// </summary>
        private BackgroundData _txthoverbackground = new BackgroundData();
        private BorderData _txthoverborder = new BorderData();
        private ShadowData _txthovershadow = new ShadowData();
        private RadiusData _txthoverradius = new RadiusData();
        private FontData _txthoverfont = new FontData();
        
        /// <summary>
        /// Styles for the combo box. Its text color is a separate string field, ComboColor, not a
        /// FontData.
        /// </summary>
        private BackgroundData _combobackground = new BackgroundData();
        private BorderData _comboborder = new BorderData();
        private RadiusData _comboradius = new RadiusData();

        /// <summary>
        /// Stored as plain ints with no range checks, so negative or zero values are kept as given.
        /// </summary>
        private int _comboheight = 30;
        
        private int _margintop = 0;
        private int _space = 5;
        private int _marginbottom = 0;

        /// <summary>
        /// Only stored and copied here. It is included in Clone and in the serialized form that
        /// IsEqual compares.
        /// </summary>
        private bool _updatehtml = false;

        /// <summary>
        /// Free-form strings with no validation, so any value assigned through the setters is kept.
        /// </summary>
        private string _wrappermode = "strip";
        private string _align = "left";

        /// <summary>
        /// Styles for the outer wrapper, grouped apart from the text styles.
        /// </summary>
        private BackgroundData _background = new BackgroundData();
        private BorderData _border = new BorderData();
        private ShadowData _shadow = new ShadowData();
        private RadiusData _radius = new RadiusData();
        private PaddingData _padding = new PaddingData();
        private Boolean _autowidth = false;

        /// <summary>
        /// Colors are kept as strings in hex notation, for example "#cccccc", and are not parsed
        /// here.
        /// </summary>
        private string _spacercolor = "#cccccc";
        private string _combocolor = "#000000";

        private string _spacerchar = "|";

        private Boolean _width100 = false;
        private Boolean _spacervisible = false;

        private Boolean _showhome = false;
        private Boolean _showicons = false;

        /// <summary>
        /// The field and property names keep the "Visibilty" spelling. The default breakpoint is
        /// upper-case "NEVER", while the other string defaults are lower-case.
        /// </summary>
        private string _visibilty = "always";
        private string _breakpoint = "NEVER";
 
        /// <summary>
        /// The parameterless constructor is what FillData uses to get an instance that holds all
        /// the field defaults before the file values are applied.
        /// </summary>
        public CommonPagesData()
      	{
        }

        /// <summary>
        /// The setters accept any reference, including null. A null nested object makes a later
        /// Clone throw a NullReferenceException.
        /// </summary>
        public BackgroundData TxtBackground { get { return _txtbackground; } set { _txtbackground = value; } }
        public BorderData TxtBorder { get { return _txtborder; } set { _txtborder = value; } }
        public ShadowData TxtShadow { get { return _txtshadow; } set { _txtshadow = value; } }
        public RadiusData TxtRadius { get { return _txtradius; } set { _txtradius = value; } }
        public FontData TxtFont { get { return _txtfont; } set { _txtfont = value; } }
        public PaddingData TxtPadding { get { return _txtpadding; } set { _txtpadding = value; } }

        public BackgroundData TxtHoverBackground { get { return _txthoverbackground; } set { _txthoverbackground = value; } }
        public BorderData TxtHoverBorder { get { return _txthoverborder; } set { _txthoverborder = value; } }
        public ShadowData TxtHoverShadow { get { return _txthovershadow; } set { _txthovershadow = value; } }
        public RadiusData TxtHoverRadius { get { return _txthoverradius; } set { _txthoverradius = value; } }
        public FontData TxtHoverFont { get { return _txthoverfont; } set { _txthoverfont = value; } }

        public BackgroundData ComboBackground { get { return _combobackground; } set { _combobackground = value; } }
        public BorderData ComboBorder { get { return _comboborder; } set { _comboborder = value; } }
        public RadiusData ComboRadius { get { return _comboradius; } set { _comboradius = value; } }

        public int ComboHeight { get { return _comboheight; } set { _comboheight = value; } }
        public int MarginTop { get { return _margintop; } set { _margintop = value; } }
        public int Space { get { return _space; } set { _space = value; } }
        public int MarginBottom { get { return _marginbottom; } set { _marginbottom = value; } }

        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }

        public string WrapperMode { get { return _wrappermode; } set { _wrappermode = value; } }
        public string Align { get { return _align; } set { _align = value; } }

        public BackgroundData Background { get { return _background; } set { _background = value; } }
        public BorderData Border { get { return _border; } set { _border = value; } }
        public ShadowData Shadow { get { return _shadow; } set { _shadow = value; } }
        public RadiusData Radius { get { return _radius; } set { _radius = value; } }
        public PaddingData Padding { get { return _padding; } set { _padding = value; } }
        public Boolean AutoWidth { get { return _autowidth; } set { _autowidth = value; } }

        public string SpacerColor { get { return _spacercolor; } set { _spacercolor = value; } }
        public string ComboColor { get { return _combocolor; } set { _combocolor = value; } }
        public string SpacerChar { get { return _spacerchar; } set { _spacerchar = value; } }
        public Boolean Width100 { get { return _width100; } set { _width100 = value; } }
        public Boolean SpacerVisible { get { return _spacervisible; } set { _spacervisible = value; } }
        public Boolean ShowHome { get { return _showhome; } set { _showhome = value; } }
        public Boolean ShowIcons { get { return _showicons; } set { _showicons = value; } }
        public string Visibilty { get { return _visibilty; } set { _visibilty = value; } }
        public string BreakPoint { get { return _breakpoint; } set { _breakpoint = value; } }
        
        public CommonPagesData Clone()
        {
            // MemberwiseClone copies the ints, bools and strings directly, and because strings are
            // immutable they can be shared. It also copies the nested style references, so both
            // objects would point to the same style instances until the lines below replace them.
            CommonPagesData c = (CommonPagesData)this.MemberwiseClone();
            // Each of the 19 nested style objects is replaced with its own Clone, so editing a
            // style on the copy leaves the original unchanged.
            c.Background = Background.Clone();
            c.Radius = Radius.Clone();
            c.Border = Border.Clone();
            c.Shadow = Shadow.Clone();
            c.Padding = Padding.Clone();

            c.TxtPadding = TxtPadding.Clone();
            c.TxtBackground = TxtBackground.Clone();
            c.TxtRadius = TxtRadius.Clone();
            c.TxtBorder = TxtBorder.Clone();
            c.TxtShadow = TxtShadow.Clone();

            c.ComboBackground = ComboBackground.Clone();
            c.ComboRadius = ComboRadius.Clone();
            c.ComboBorder = ComboBorder.Clone();

            c.TxtHoverBackground = TxtHoverBackground.Clone();
            c.TxtHoverRadius = TxtHoverRadius.Clone();
            c.TxtHoverBorder = TxtHoverBorder.Clone();
            c.TxtHoverShadow = TxtHoverShadow.Clone();
            
            // Both fonts are cloned last. Together with the blocks above, every nested field is
            // covered.
            c.TxtFont = TxtFont.Clone();
            c.TxtHoverFont = TxtHoverFont.Clone();
            return c;
        }

        /// <summary>
        /// Two instances count as equal when their serialized strings match exactly, so every
        /// serialized property, nested styles included, must agree.
        /// </summary>
        public Boolean IsEqual(Object Props)
        {
            // An argument of any other type makes this cast throw an InvalidCastException instead
            // of returning false.
            CommonPagesData c = (CommonPagesData)Props;
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c);
        }

        /// <summary>
        /// Reads the file into a Hashtable with Utils.ReadFile and hands it to the Hashtable
        /// overload. The current instance is not changed.
        /// </summary>
        public CommonPagesData FillData(string File)
        {
            Hashtable ht = Utils.ReadFile(File);
            return FillData(ht);
        }

        /// <summary>
        /// Returns a new object and leaves this instance untouched. Keys missing from the table
        /// keep their constructor defaults, for example ComboHeight stays 30.
        /// </summary>
        public CommonPagesData FillData(Hashtable ht)
        {
            CommonPagesData obj = new CommonPagesData();
            // The generic helper handles the simple values first. Its result is cast back, because
            // the nested style objects are handled separately in the loop below.
            obj = (CommonPagesData)Utils.HashtableToObject(ht, obj);
            // The key is cast to string in the foreach, so a non-string key throws. Keys are
            // matched case-sensitively with ==, and any key not listed below is skipped by this
            // loop.
            foreach (string k in ht.Keys)
            {
                // Each recognized key expects its value to be a nested Hashtable. Any other value
                // type makes the (Hashtable) cast throw.
                if (k == "Background")
                {
                    BackgroundData b = new BackgroundData();
                    // The nested type's FillData returns a filled instance, which replaces the
                    // empty one created just above.
                    b = b.FillData((Hashtable)ht[k]);
                    // The freshly filled object is cloned once more before it is stored.
                    obj.Background = b.Clone();
                }
                if (k == "Padding")
                {
                    PaddingData p = new PaddingData();
                    p = p.FillData((Hashtable)ht[k]);
                    obj.Padding = p.Clone();
                }
                if (k == "Radius")
                {
                    RadiusData r = new RadiusData();
                    r = r.FillData((Hashtable)ht[k]);
                    obj.Radius = r.Clone();
                }
                if (k == "Border")
                {
                    BorderData b = new BorderData();
                    b = b.FillData((Hashtable)ht[k]);
                    obj.Border = b.Clone();
                }
                if (k == "Shadow")
                {
                    ShadowData s = new ShadowData();
                    s = s.FillData((Hashtable)ht[k]);
                    obj.Shadow = s.Clone();
                }

                // Text padding has no hover counterpart, so it is loaded on its own here.
                if (k == "TxtPadding")
                {
                    PaddingData p = new PaddingData();
                    p = p.FillData((Hashtable)ht[k]);
                    obj.TxtPadding = p.Clone();
                }

                // Combo style keys use the same pattern: build, fill from the sub-table, clone,
                // assign.
                if (k == "ComboBackground")
                {
                    BackgroundData b = new BackgroundData();
                    b = b.FillData((Hashtable)ht[k]);
                    obj.ComboBackground = b.Clone();
                }
                if (k == "ComboRadius")
                {
                    RadiusData r = new RadiusData();
                    r = r.FillData((Hashtable)ht[k]);
                    obj.ComboRadius = r.Clone();
                }
                if (k == "ComboBorder")
                {
                    BorderData b = new BorderData();
                    b = b.FillData((Hashtable)ht[k]);
                    obj.ComboBorder = b.Clone();
                }

                
                // Normal-state text styles. TxtFont is loaded here, and TxtHoverFont is loaded in
                // the hover block below.
                if (k == "TxtBackground")
                {
                    BackgroundData b = new BackgroundData();
                    b = b.FillData((Hashtable)ht[k]);
                    obj.TxtBackground = b.Clone();
                }
                if (k == "TxtRadius")
                {
                    RadiusData r = new RadiusData();
                    r = r.FillData((Hashtable)ht[k]);
                    obj.TxtRadius = r.Clone();
                }
                if (k == "TxtBorder")
                {
                    BorderData b = new BorderData();
                    b = b.FillData((Hashtable)ht[k]);
                    obj.TxtBorder = b.Clone();
                }
                if (k == "TxtShadow")
                {
                    ShadowData s = new ShadowData();
                    s = s.FillData((Hashtable)ht[k]);
                    obj.TxtShadow = s.Clone();
                }
                if (k == "TxtFont")
                {
                    FontData f = new FontData();
                    f = f.FillData((Hashtable)ht[k]);
                    obj.TxtFont = f.Clone();
                }



                // Hover-state styles are loaded the same way. Each one is independent of its
                // normal-state counterpart, so a file that sets only TxtBackground leaves
                // TxtHoverBackground at its default.
                if (k == "TxtHoverBackground")
                {
                    BackgroundData b = new BackgroundData();
                    b = b.FillData((Hashtable)ht[k]);
                    obj.TxtHoverBackground = b.Clone();
                }
                if (k == "TxtHoverRadius")
                {
                    RadiusData r = new RadiusData();
                    r = r.FillData((Hashtable)ht[k]);
                    obj.TxtHoverRadius = r.Clone();
                }
                if (k == "TxtHoverBorder")
                {
                    BorderData b = new BorderData();
                    b = b.FillData((Hashtable)ht[k]);
                    obj.TxtHoverBorder = b.Clone();
                }
                if (k == "TxtHoverShadow")
                {
                    ShadowData s = new ShadowData();
                    s = s.FillData((Hashtable)ht[k]);
                    obj.TxtHoverShadow = s.Clone();
                }
                if (k == "TxtHoverFont")
                {
                    FontData f = new FontData();
                    f = f.FillData((Hashtable)ht[k]);
                    obj.TxtHoverFont = f.Clone();
                }
                
            }
            // The result holds the defaults, overlaid with the helper's simple values and any
            // nested styles found in the table.
            return obj;
        }

    }
}
