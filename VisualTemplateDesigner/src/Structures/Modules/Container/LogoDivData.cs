/*
 * Holds the settings of a logo container: on/off flags, opacity, position, size, margins, height,
 * visibility, link name, alignment, and nested objects for background, border, shadow, radius and
 * z-index. Clone returns an independent copy by cloning each nested object separately after a
 * shallow copy. IsEqual compares two instances through their serialized text. FillData builds a
 * fresh instance from a file or a Hashtable: flat values are mapped in one step, and each nested
 * object is then rebuilt from its own sub-table and cloned into the result.
 */
using System;
using System.Collections;
using System.IO;
using DataObjects;
using static VisualTemplateDesigner.InternClasses.Instances;
namespace VisualTemplateDesigner.Structures.Modules.Container
{
    public class logodivData
    {
        // logo begin
        private bool _logoactive = false;
        /// <summary>
        /// Opacity and the logo width and height each start at 100, and the offsets at 0; no setter
        /// here clamps or checks these integers, so any int is stored as given.
        /// </summary>
        private int _logoopacity = 100;
        private int _logovertical = 0;
        private int _logohorizontal = 0;
        private int _logowidth = 100;
        private int _logoheight = 100;
        /// <summary>
        /// Nested style objects are created when the instance is built, so a new instance never
        /// holds null here; Clone and FillData replace them with copies.
        /// </summary>
        private DataObjects.Advanced _logozindex = new DataObjects.Advanced();
        private BackgroundData _logobackground = new BackgroundData();
        private BorderData _logoborder = new BorderData();
        private ShadowData _logoshadow = new ShadowData();
        private RadiusData _logoradius = new RadiusData();
        private bool _insertimage = false;
        private int _margintop = 0;
        private int _marginbottom = 0;
        private bool _updatehtml = false;
        private int _height = 0;
        /// <summary>
        /// Visibility and alignment are free strings that default to "always" and "left"; nothing
        /// in this class limits them to a fixed set of values.
        /// </summary>
        private string _visibilty = "always";
        private string _linkname = "";
        private string _logoalign = "left";
        private int _top = 0;
        // logo end

        public logodivData() { }

        // logo begin
        public bool LogoActive
        { get { return _logoactive; } set { _logoactive = value; } }

        public int LogoOpacity
        { get { return _logoopacity; } set { _logoopacity = value; } }

        public int LogoVertical
        { get { return _logovertical; } set { _logovertical = value; } }

        public int LogoHorizontal
        { get { return _logohorizontal; } set { _logohorizontal = value; } }

        public int LogoWidth
        { get { return _logowidth; } set { _logowidth = value; } }

        public int LogoHeight
        { get { return _logoheight; } set { _logoheight = value; } }

        public DataObjects.Advanced LogoZindex
        { get { return _logozindex; } set { _logozindex = value; } }

        public BackgroundData LogoBackground
        { get { return _logobackground; } set { _logobackground = value; } }

        public BorderData LogoBorder
        { get { return _logoborder; } set { _logoborder = value; } }

        public ShadowData LogoShadow
        { get { return _logoshadow; } set { _logoshadow = value; } }

        public RadiusData LogoRadius
        { get { return _logoradius; } set { _logoradius = value; } }

        public bool InsertImage
        { get { return _insertimage; } set { _insertimage = value; } }

        public int MarginTop
        { get { return _margintop; } set { _margintop = value; } }

        public int MarginBottom
        { get { return _marginbottom; } set { _marginbottom = value; } }

        public bool UpdateHtml
        { get { return _updatehtml; } set { _updatehtml = value; } }

        public int Height
        { get { return _height; } set { _height = value; } }

        public string Visibilty
        { get { return _visibilty; } set { _visibilty = value; } }

        public string LinkName
        { get { return _linkname; } set { _linkname = value; } }

        public string LogoAlign
        { get { return _logoalign; } set { _logoalign = value; } }

        public int Top
        { get { return _top; } set { _top = value; } }
        // logo end

        public logodivData Clone()
        {
            // MemberwiseClone copies value fields and string references, but the nested objects
            // would still be shared with the original, so the next lines swap each one for its own
            // clone.
            logodivData clone = (logodivData)this.MemberwiseClone();

            // logo begin
            clone.LogoBackground = this.LogoBackground.Clone();
            clone.LogoBorder = this.LogoBorder.Clone();
            clone.LogoRadius = this.LogoRadius.Clone();
            clone.LogoShadow = this.LogoShadow.Clone();
            clone.LogoZindex = this.LogoZindex.Clone();
            // logo end

            return clone;
        }


        public bool IsEqual(Object Props)
        {
            // The direct cast throws InvalidCastException when Props is of another type.
            logodivData CompareProps = (logodivData)Props;

            // Equality rests on the serialized text of both objects rather than on references, so
            // every property the serializer writes takes part in the comparison.
            string SerializedProp1 = PHP_Serializer.Serialize(this);
            string SerializedProp2 = PHP_Serializer.Serialize(CompareProps);

            return SerializedProp1 == SerializedProp2;
        }


        public logodivData FillData(string File)
        {
            // Reads the file into a key/value table and hands it to the Hashtable overload.
            Hashtable ht = Utilities.Utils.ReadFile(File);
            return FillData(ht);
        }

        public logodivData FillData(Hashtable ht)
        {
            // The method ignores the instance it is called on and always returns a new object.
            logodivData result = new logodivData();
            // HashtableToObject fills the flat properties; the loop below then rebuilds the nested
            // ones from their sub-tables.
            result = (logodivData)Utilities.Utils.HashtableToObject(ht, result);

            // Key matching is exact and case-sensitive. Each matched value is cast to Hashtable,
            // which throws if the stored value is of another type. A nested key missing from the
            // table leaves that property as HashtableToObject left it.
            foreach (string key in ht.Keys)
            {
                // logo begin
                if (key == "LogoZindex")
                {
                    DataObjects.Advanced LogoZindex = new DataObjects.Advanced();
                    LogoZindex = (DataObjects.Advanced)Utilities.Utils.HashtableToObject((Hashtable)ht[key], LogoZindex);
                    // Each rebuilt nested object is cloned before it is assigned, so result owns a
                    // separate copy.
                    result.LogoZindex = LogoZindex.Clone();
                }
                if (key == "LogoBackground")
                {
                    BackgroundData LogoBackground = new BackgroundData();
                    LogoBackground = LogoBackground.FillData((Hashtable)ht[key]);
                    result.LogoBackground = LogoBackground.Clone();
                }
                if (key == "LogoRadius")
                {
                    RadiusData LogoRadius = new RadiusData();
                    LogoRadius = LogoRadius.FillData((Hashtable)ht[key]);
                    result.LogoRadius = LogoRadius.Clone();
                }
                if (key == "LogoBorder")
                {
                    BorderData LogoBorder = new BorderData();
                    LogoBorder = LogoBorder.FillData((Hashtable)ht[key]);
                    result.LogoBorder = LogoBorder.Clone();
                }
                if (key == "LogoShadow")
                {
                    ShadowData LogoShadow = new ShadowData();
                    LogoShadow = LogoShadow.FillData((Hashtable)ht[key]);
                    result.LogoShadow = LogoShadow.Clone();
                }
                // logo end
            }
            return result;
        }
    }
}
