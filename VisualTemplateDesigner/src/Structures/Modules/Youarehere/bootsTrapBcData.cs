/*
 * Holds the settings of a breadcrumb module as plain properties with defaults, plus nested style
 * objects for background, border, shadow, radius, padding and three fonts. FillData turns a
 * settings table into an instance. The file overload reads a Hashtable through Utils.ReadFile and
 * passes it to the Hashtable overload. That overload starts from a fresh default instance, applies
 * the flat values with Utils.HashtableToObject, and then rebuilds each nested style object from
 * its own sub-table. Clone gives a copy that shares no nested style object with the source, and
 * IsEqual compares two instances by their PHP_Serializer output.
 */
namespace VisualTemplateDesigner.Structures.Modules.Youarehere
{
    /// <summary>
    /// Class for all the properties of a bootstrap-breadcrumb module
    /// </summary>
    public class bootsTrapBcData
    {
        /// <summary>
        /// These defaults are what a new instance carries before any table is applied, including
        /// the starting object inside FillData. ActiveIsLink and ShowIcon start true, and the other
        /// two flags start false.
        /// </summary>
        private bool _activeislink = true;
        private bool _updatehtml = false;
        private bool _showyouare = false;
        private bool _showicon = true;
        private string _hometext = "caption";
        private string _visible = "always";
        private string _align = "left";
        private string _wrappermode = "full-strip";
        /// <summary>
        /// Each instance creates its own nested style objects, so two fresh instances never share
        /// one. The setters further down store whatever reference is assigned to them.
        /// </summary>
        private DataObjects.BackgroundData _background = new DataObjects.BackgroundData();
        private DataObjects.BorderData _border = new DataObjects.BorderData();
        private DataObjects.ShadowData _shadow = new DataObjects.ShadowData();
        private DataObjects.RadiusData _radius = new DataObjects.RadiusData();
        private DataObjects.FontData _linkFont = new DataObjects.FontData();
        private DataObjects.FontData _linkFonthover = new DataObjects.FontData();
        private DataObjects.FontData _activeFont = new DataObjects.FontData();
        /// <summary>
        /// SpacerChar defaults to "/" and SpacerColor to "#cccccc", and the constructor writes that
        /// same colour again.
        /// </summary>
        private string _spacerchar = "/";
        private string _widthmode = "100";
        private string _spacercolor = "#cccccc";
        private int _margintop = 0;
        private int _marginbottom = 0;
        private DataObjects.PaddingData _Padding = new DataObjects.PaddingData();

        /// <summary>
        /// Class for all the properties of a breadcrumb module
        /// </summary>
        public bootsTrapBcData()
        {
            // Field initializers have already run, so LinkFont exists here. These values are only
            // the starting font of a new instance, and the whole font object is replaced when
            // FillData meets a "LinkFont" key.
            this.LinkFont.Color = "#000000";
            this.LinkFont.FontFamily = "-";
            this.LinkFont.Active = true;
            this.SpacerColor = "#cccccc";
        }
        /// <summary>
        /// Is home a link
        /// </summary>
        public bool ActiveIsLink { get { return _activeislink; } set { _activeislink = value; } }
        /// <summary>
        /// Update the doc.html
        /// </summary>
        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }
        /// <summary>
        /// Show the droplist "You are here" or "You're in"
        /// </summary>
        public bool ShowYouAre { get { return _showyouare; } set { _showyouare = value; } }
        /// <summary>
        /// Show the awesome home fa-em
        /// </summary>
        public bool ShowIcon { get { return _showicon; } set { _showicon = value; } }
        /// <summary>
        /// Home text beside the icon
        /// </summary>
        public string HomeText { get { return _hometext; } set { _hometext = value; } }
        /// <summary>
        /// Visible, Align and WrapperMode are free strings with defaults "always", "left" and
        /// "full-strip". Nothing in this class checks them against a fixed set of values.
        /// </summary>
        public string Visible { get { return _visible; } set { _visible = value; } }
        public string Align { get { return _align; } set { _align = value; } }
        public string WrapperMode { get { return _wrappermode; } set { _wrappermode = value; } }
        /// <summary>
        /// Assigning one of these nested objects stores the caller's reference, so later edits
        /// through either side reach the same object. Use Clone to get an independent copy.
        /// </summary>
        public DataObjects.BackgroundData Background { get { return _background; } set { _background = value; } }
        public DataObjects.BorderData Border { get { return _border; } set { _border = value; } }
        public DataObjects.ShadowData Shadow { get { return _shadow; } set { _shadow = value; } }
        public DataObjects.RadiusData Radius { get { return _radius; } set { _radius = value; } }
        public DataObjects.FontData LinkFont { get { return _linkFont; } set { _linkFont = value; } }
        public DataObjects.FontData LinkFontHover { get { return _linkFonthover; } set { _linkFonthover = value; } }
        public DataObjects.FontData ActiveFont { get { return _activeFont; } set { _activeFont = value; } }

        /// <summary>
        /// Spacer character between the buttons Example | or /
        /// </summary>
        public string SpacerChar { get { return _spacerchar; } set { _spacerchar = value; } }
        /// <summary>
        /// WidthMode is kept as a string with default "100", not as a number, so any text can be
        /// stored in it.
        /// </summary>
        public string WidthMode { get { return _widthmode; } set { _widthmode = value; } }

        /// <summary>
        /// The color of the spearator between the buttons
        /// </summary>
        public string SpacerColor { get { return _spacercolor; } set { _spacercolor = value; } }
        /// <summary>
        /// The upper margin
        /// </summary>
        public int MarginTop { get { return _margintop; } set { _margintop = value; } }
        /// <summary>
        /// The bottom margin
        /// </summary>
        public int MarginBottom { get { return _marginbottom; } set { _marginbottom = value; } }
        public DataObjects.PaddingData Padding { get { return _Padding; } set { _Padding = value; } }

        /// <summary>
        /// Clone Class
        /// </summary>
        /// <returns></returns>
        public bootsTrapBcData Clone()
        {
            // MemberwiseClone copies the bools, ints and immutable strings, but it leaves the copy
            // pointing at the same nested objects. Because of that, each of the eight nested style
            // objects is replaced below by its own Clone.
            bootsTrapBcData dv = (bootsTrapBcData)this.MemberwiseClone();
            dv.LinkFont = LinkFont.Clone();
            dv.LinkFontHover = LinkFontHover.Clone();
            dv.Padding = Padding.Clone();
            dv.ActiveFont = ActiveFont.Clone();
            dv.Background = Background.Clone();
            dv.Radius = Radius.Clone();
            dv.Border = Border.Clone();
            dv.Shadow = Shadow.Clone();
            return dv;
        }
        /// <summary>
        /// Compare class
        /// </summary>
        /// <param name="Props"></param>
        /// <returns></returns>
        public bool IsEqual(object Props)
        {
            // The explicit cast throws InvalidCastException when Props is of another type, so
            // callers must pass a bootsTrapBcData.
            bootsTrapBcData dv = (bootsTrapBcData)Props;
            // Two instances are equal only when their serialized strings match exactly. Every
            // value the serializer writes, nested objects included, therefore takes part in the
            // comparison.
            string serialized1 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(this);
            string serialized2 = VisualTemplateDesigner.InternClasses.Instances.PHP_Serializer.Serialize(dv);
            return (serialized1 == serialized2);
        }
        /// <summary>
        /// Read data from a file
        /// </summary>
        /// <param name="File"></param>
        /// <returns></returns>
        public bootsTrapBcData FillData(string File)
        {
            // This overload only supplies the table read from the file; the Hashtable overload
            // does the actual building.
            System.Collections.Hashtable ht = Utilities.Utils.ReadFile(File);
            return FillData(ht);
        }
        /// <summary>
        /// Read data from a Hashtable
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public bootsTrapBcData FillData(System.Collections.Hashtable ht)
        {
            // A new default instance is filled and returned, and the instance FillData is called
            // on stays unchanged. Callers must use the return value.
            bootsTrapBcData dv = new bootsTrapBcData();
            dv = (bootsTrapBcData)Utilities.Utils.HashtableToObject(ht, dv);
            // The foreach casts each key to string, and each matching value is cast to Hashtable,
            // so a non-string key or a nested entry of another type throws InvalidCastException.
            // Hashtable keys are unique, so each nested property is set at most once and the
            // enumeration order does not matter.
            foreach (string key in ht.Keys)
            {
                if (key == "LinkFont")
                {
                    // The nested object is rebuilt from its own sub-table by a fresh instance's
                    // FillData, so the constructor's LinkFont values do not carry over. For
                    // example, with a sub-table holding only a colour, the family comes from
                    // FontData and its FillData, not the "-" set above.
                    DataObjects.FontData thisdata = new DataObjects.FontData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.LinkFont = thisdata.Clone();
                }
                if (key == "Padding")
                {
                    DataObjects.PaddingData thisdata = new DataObjects.PaddingData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.Padding = thisdata.Clone();
                }
                if (key == "LinkFontHover")
                {
                    DataObjects.FontData thisdata = new DataObjects.FontData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.LinkFontHover = thisdata.Clone();
                }
                if (key == "ActiveFont")
                {
                    DataObjects.FontData thisdata = new DataObjects.FontData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.ActiveFont = thisdata.Clone();
                }
                if (key == "Background")
                {
                    DataObjects.BackgroundData thisdata = new DataObjects.BackgroundData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.Background = thisdata.Clone();
                }
                if (key == "Radius")
                {
                    DataObjects.RadiusData thisdata = new DataObjects.RadiusData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.Radius = thisdata.Clone();
                }
                if (key == "Border")
                {
                    DataObjects.BorderData thisdata = new DataObjects.BorderData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.Border = thisdata.Clone();
                }
                if (key == "Shadow")
                {
                    DataObjects.ShadowData thisdata = new DataObjects.ShadowData();
                    thisdata = thisdata.FillData((System.Collections.Hashtable)ht[key]);
                    dv.Shadow = thisdata.Clone();
                }
            }
            // Any nested property whose key was absent keeps whatever the default instance and
            // HashtableToObject left in it.
            return dv;
        }
    }
}
