/*
 * Holds the editable settings of a styleable container block and of an optional logo inside it, as
 * plain values plus nested background, border, shadow, radius and z-index objects. Clone makes a
 * deep copy by cloning each nested object after a memberwise copy. IsEqual compares two instances
 * by their PHP-serialized text. FillData builds a new instance from a file or a hashtable:
 * Utils.HashtableToObject maps the flat values first, then each nested key is rebuilt through its
 * own type and assigned over it.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using static VisualTemplateDesigner.InternClasses.Instances;
using DataObjects;
using Utilities;

namespace VisualTemplateDesigner.Structures.Modules.Container {
	public class styleabledivData {
        /// <summary>
        /// The logo starts inactive, at 100x100, opacity 100 and offset 0,0, with a default image
        /// name and mime.
        /// </summary>
        private string _logoimage = "vtd-128x128.png";
        private string _logomime = "png";
        private Boolean _logoactive = false;
        private int _logoopacity = 100;
        private int _logovertical = 0;
        private int _logohorizontal = 0;
        private int _logowidth = 100;
        private int _logoheight = 100;
        /// <summary>
        /// Nested objects are created here so a new instance never holds null in them, which Clone
        /// relies on because it calls Clone on each one without a check.
        /// </summary>
        private Advanced _logozindex = new Advanced();
        private BackgroundData _logobackground = new BackgroundData();
        private BorderData _logoborder = new BorderData();
        private ShadowData _logoshadow = new ShadowData();
        private RadiusData _logoradius = new RadiusData();

        /// <summary>
        /// The container's own layout and styling fields, kept apart from the Logo fields above.
        /// </summary>
        private bool _insertimage = false;
        private bool _sticky = false;
        private int _stickyposition = 0;
        private int _margintop = 0;
        private int _marginbottom = 0;
        private BackgroundData _background = new BackgroundData();
        private BorderData _border = new BorderData();
        private ShadowData _shadow = new ShadowData();
        private RadiusData _radius = new RadiusData();
	    private bool _updatehtml = false;
	    private int _height = 0;
	    /// <summary>
	    /// Visibilty keeps its spelling; string defaults are "always", "left" and "full", and
	    /// LinkName starts empty.
	    /// </summary>
	    private string _visibilty = "always";
	    private string _linkname = "";
        private string _logoalign = "left";
		private string _width = "full";
		private int _top = 0;

		//-- Constructor
		public styleabledivData() {
		}
		//-- Edit Start
        public String LogoImage { get { return _logoimage; } set { _logoimage = value; } }
        public String LogoMime { get { return _logomime; } set { _logomime = value; } }
        public Boolean LogoActive { get { return _logoactive; } set { _logoactive = value; } }
        public int LogoOpacity { get { return _logoopacity; } set { _logoopacity = value; } }
        public int LogoVertical { get { return _logovertical; } set { _logovertical = value; } }
        public int LogoHorizontal { get { return _logohorizontal; } set { _logohorizontal = value; } }
        public int LogoWidth { get { return _logowidth; } set { _logowidth = value; } }
        public int LogoHeight { get { return _logoheight; } set { _logoheight = value; } }
        public Advanced LogoZindex { get { return _logozindex; } set { _logozindex = value; } }
        public BackgroundData LogoBackground { get { return _logobackground; } set { _logobackground = value; } }
        public BorderData LogoBorder { get { return _logoborder; } set { _logoborder = value; } }
        public ShadowData LogoShadow { get { return _logoshadow; } set { _logoshadow = value; } }
        public RadiusData LogoRadius { get { return _logoradius; } set { _logoradius = value; } }

        public bool InsertImage { get { return _insertimage; } set { _insertimage = value; } }
        public bool Sticky { get { return _sticky; } set { _sticky = value; } }
        public int StickyPosition { get { return _stickyposition; } set { _stickyposition = value; } }
        public int MarginTop { get { return _margintop; } set { _margintop = value; } }
        public int MarginBottom { get { return _marginbottom; } set { _marginbottom = value; } }
        public BackgroundData Background { get { return _background; } set { _background = value; } }
        public BorderData Border { get { return _border; } set { _border = value; } }
        public ShadowData Shadow { get { return _shadow; } set { _shadow = value; } }
        public RadiusData Radius { get { return _radius; } set { _radius = value; } }

        public bool UpdateHtml { get { return _updatehtml; } set { _updatehtml = value; } }
        public int Height { get { return _height; } set { _height = value; } }
        public string Visibilty { get { return _visibilty; } set { _visibilty = value; } }
        public string LinkName { get { return _linkname; } set { _linkname = value; } }
        public string LogoAlign { get { return _logoalign; } set { _logoalign = value; } } 
        public string Width { get { return _width; } set { _width = value; } }
	    public int Top { get { return _top; } set { _top = value; } }

		//-- Edit Stop

		public styleabledivData Clone() {
			// MemberwiseClone copies every field; the copy shares all reference fields with this
			// instance until they are replaced below.
			styleabledivData c = (styleabledivData)MemberwiseClone();
            // Each nested object gets its own copy, so editing the clone's background, border,
            // shadow, radius or z-index leaves this instance untouched. The value fields and
            // strings need no such step.
            c.Background = Background.Clone(); 
            c.Radius = Radius.Clone(); 
            c.Border = Border.Clone(); 
            c.Shadow = Shadow.Clone(); 
            c.LogoBackground = LogoBackground.Clone(); 
            c.LogoBorder = LogoBorder.Clone(); 
            c.LogoRadius = LogoRadius.Clone(); 
            c.LogoShadow = LogoShadow.Clone(); 
            c.LogoZindex = LogoZindex.Clone(); 
			return c;
		}
        public bool IsEqual(object Props) {
			// The cast throws InvalidCastException when Props is of another type.
			styleabledivData c = (styleabledivData)Props;
			// Comparing serialized text covers every serialized field, nested objects included, so
			// adding a field needs no change here.
			return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c);
		}
        /// <summary>
        /// Reads the file into a hashtable with Utils.ReadFile and hands it to the hashtable
        /// overload.
        /// </summary>
        public styleabledivData FillData(string File){
			Hashtable ht = Utils.ReadFile(File);
			return FillData(ht);
		}
        /// <summary>
        /// The instance this is called on is never changed; callers must use the returned object.
        /// </summary>
        public styleabledivData FillData(Hashtable ht){
            // Starting from a default instance means any key missing from ht keeps the default
            // given in the field list.
            styleabledivData c = new styleabledivData();
			c = (styleabledivData)Utils.HashtableToObject(ht, c);
			// Each nested key overwrites whatever HashtableToObject assigned to that property.
			// Each value must be a Hashtable, or the cast throws InvalidCastException. Key order
			// does not matter because each branch sets a different property.
			foreach (string key in ht.Keys) {
				// For example, a "Background" entry holding a sub-hashtable becomes a
				// BackgroundData through its own FillData and then replaces c.Background.
				if(key == "Background")
				{
					BackgroundData BackgroundDataHandler = new BackgroundData();
					BackgroundDataHandler = BackgroundDataHandler.FillData((Hashtable)ht[key]);
					c.Background = BackgroundDataHandler.Clone();
				}
				if(key == "Radius")
				{
					RadiusData RadiusDataHandler = new RadiusData();
					RadiusDataHandler = RadiusDataHandler.FillData((Hashtable)ht[key]);
					c.Radius = RadiusDataHandler.Clone();
				}
				if(key == "Border")
				{
					BorderData BorderDataHandler = new BorderData();
					BorderDataHandler = BorderDataHandler.FillData((Hashtable)ht[key]);
					c.Border = BorderDataHandler.Clone();
				}
				if(key == "Shadow")
				{
					ShadowData ShadowDataHandler = new ShadowData();
					ShadowDataHandler = ShadowDataHandler.FillData((Hashtable)ht[key]);
					c.Shadow = ShadowDataHandler.Clone();
				}
                // Advanced is filled through Utils.HashtableToObject directly, not through a
                // FillData method as the other nested types are.
                if (key == "LogoZindex") {
                    Advanced LogoZIndexHandler = new Advanced();
                    LogoZIndexHandler = (Advanced)Utils.HashtableToObject((Hashtable)ht[key], LogoZIndexHandler);
                    c.LogoZindex = LogoZIndexHandler.Clone();
                }
                // The logo's nested objects are rebuilt in the same way as the container's, each
                // from its own Logo-prefixed key.
                if (key == "LogoBackground") {
                    BackgroundData BackgroundDataHandler = new BackgroundData();
                    BackgroundDataHandler = BackgroundDataHandler.FillData((Hashtable)ht[key]);
                    c.LogoBackground = BackgroundDataHandler.Clone();
                }
                if (key == "LogoRadius") {
                    RadiusData RadiusDataHandler = new RadiusData();
                    RadiusDataHandler = RadiusDataHandler.FillData((Hashtable)ht[key]);
                    c.LogoRadius = RadiusDataHandler.Clone();
                }
                if (key == "LogoBorder") {
                    BorderData BorderDataHandler = new BorderData();
                    BorderDataHandler = BorderDataHandler.FillData((Hashtable)ht[key]);
                    c.LogoBorder = BorderDataHandler.Clone();
                }
                if (key == "LogoShadow") {
                    ShadowData ShadowDataHandler = new ShadowData();
                    ShadowDataHandler = ShadowDataHandler.FillData((Hashtable)ht[key]);
                    c.LogoShadow = ShadowDataHandler.Clone();
                }
			}
		    // Keys matching none of the branches above affect only what HashtableToObject
		    // assigned.
		    return c;
		}
	}
}
