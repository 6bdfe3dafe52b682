/*
 * Stores the settings of an eye-catcher module: four overlay objects, placeholder, parallax,
 * quality and update flags, margins, colours, and nested background, border, shadow and radius
 * objects, all behind plain get/set properties with no validation. A new instance starts from the
 * field defaults. FillData builds a separate instance from a file or hashtable, first mapping flat
 * values through a utility and then rebuilding each nested object from its own sub-hashtable.
 * Clone returns a copy that owns its nested objects, and IsEqual compares two instances by their
 * serialized text.
 */
#region using directives

using System;
using System.Collections;
using DataObjects;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;
#endregion
namespace VisualTemplateDesigner.Structures.Modules.EyeCatcher
{

    /// <summary>
    /// The setters store references exactly as given, so assigning a nested object shares it with
    /// the caller until Clone or FillData produces separate copies.
    /// </summary>
    public class imgCatcherData
    {
        #region Overlay and image variables

        /// <summary>
        /// Each overlay is created per instance, so two newly constructed objects never share an
        /// overlay; Clone and FillData keep that separation.
        /// </summary>
        private EyeOverlayData _overlay1 = new EyeOverlayData();

        private EyeOverlayData _overlay2 = new EyeOverlayData();

        private EyeOverlayData _overlay4 = new EyeOverlayData();

        private EyeOverlayData _overlay3 = new EyeOverlayData();

        private bool _placeholder = true;

        private int _placeholderheight = 400;

        private string _ovlupdate = "all";

        private string _imagehash = "-";

        private string _wrappermode = "full-strip";

        private Boolean _parallax = false;

        private Boolean _multiimage = false;

        private Boolean _switchable = false;

        private Boolean _paraswitchable = false;

        private int _parallaxadjusta = 0;

        private int _quality = 70;

        private int _breakcount = 1;

        #endregion


        private int _parallaxadjustb = 0;

        private int _parallaxspeed = 60;

        private Boolean _updateimages = false;

        private Boolean _updatehtml = false;

        private Boolean _usesinglecolor = false;


        #region Visual variables

        /// <summary>
        /// The visual objects start non-null. Clone calls Clone on each of them and on every
        /// overlay, so setting any of these properties to null makes a later Clone throw
        /// NullReferenceException.
        /// </summary>
        private BackgroundData _background = new BackgroundData();

        private BorderData _border = new BorderData();

        private ShadowData _shadow = new ShadowData();

        private RadiusData _radius = new RadiusData();

        private int _margintop = 0;

        private int _marginbottom = 0;


        private string _forecolor = "#ffffff";

        private string _backcolor = "#555555";

        private int _catchervisible = 0;


        /// <summary>
        /// All starting values come from the field initializers. FillData's fresh instance also
        /// starts from these defaults before any hashtable values are applied.
        /// </summary>
        public imgCatcherData()
        {
        }

        #endregion


        #region Overlay and image properties
        public EyeOverlayData Overlay1
        {
            get { return _overlay1; }
            set { _overlay1 = value; }
        }

        public EyeOverlayData Overlay2
        {
            get { return _overlay2; }
            set { _overlay2 = value; }
        }

        public EyeOverlayData Overlay4
        {
            get { return _overlay4; }
            set { _overlay4 = value; }
        }

        public EyeOverlayData Overlay3
        {
            get { return _overlay3; }
            set { _overlay3 = value; }
        }

        public bool Placeholder
        {
            get { return _placeholder; }
            set { _placeholder = value; }
        }

        public int PlaceholderHeight
        {
            get { return _placeholderheight; }
            set { _placeholderheight = value; }
        }

        public string OvlUpdate
        {
            get { return _ovlupdate; }
            set { _ovlupdate = value; }
        }

        public string ImageHash
        {
            get { return _imagehash; }
            set { _imagehash = value; }
        }

        public string WrapperMode
        {
            get { return _wrappermode; }
            set { _wrappermode = value; }
        }

        public Boolean Parallax
        {
            get { return _parallax; }
            set { _parallax = value; }
        }
        public Boolean MultiImage
        {
            get { return _multiimage; }
            set { _multiimage = value; }
        }
        public Boolean Switchable
        {
            get { return _switchable; }
            set { _switchable = value; }
        }

        public Boolean ParaSwitchable
        {
            get { return _paraswitchable; }
            set { _paraswitchable = value; }
        }

        public int ParallaxAdjustA
        {
            get { return _parallaxadjusta; }
            set { _parallaxadjusta = value; }
        }

        public int Quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        public int BreakCount
        {
            get { return _breakcount; }
            set { _breakcount = value; }
        }

        public int ParallaxAdjustB
        {
            get { return _parallaxadjustb; }
            set { _parallaxadjustb = value; }
        }

        public int ParallaxSpeed
        {
            get { return _parallaxspeed; }
            set { _parallaxspeed = value; }
        }

        public Boolean UpdateImages
        {
            get { return _updateimages; }
            set { _updateimages = value; }
        }

        public Boolean UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }

        public Boolean UseSingleColor
        {
            get { return _usesinglecolor; }
            set { _usesinglecolor = value; }
        }
        #endregion

        #region Visual Properties

        public BackgroundData Background
        {
            get { return _background; }
            set { _background = value; }
        }

        public BorderData Border
        {
            get { return _border; }
            set { _border = value; }
        }

        public ShadowData Shadow
        {
            get { return _shadow; }
            set { _shadow = value; }
        }

        public RadiusData Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        public int MarginTop
        {
            get { return _margintop; }
            set { _margintop = value; }
        }
        public int MarginBottom
        {
            get { return _marginbottom; }
            set { _marginbottom = value; }
        }
        public string ForeColor
        {
            get { return _forecolor; }
            set { _forecolor = value; }
        }

        public string BackColor
        {
            get { return _backcolor; }
            set { _backcolor = value; }
        }

        public int CatcherVisible
        {
            get { return _catchervisible; }
            set { _catchervisible = value; }
        }
        #endregion


        #region Setters & Getters

        public imgCatcherData Clone()
        {
            // MemberwiseClone copies every value and string field. The reference fields below must
            // each be replaced, or the copy would share and mutate the same objects as this
            // instance.
            imgCatcherData c = (imgCatcherData)this.MemberwiseClone();
            // Assigning through c's setters replaces only the copy's references; this instance
            // keeps its own objects.
            c.Background = this.Background.Clone();
            c.Radius = Radius.Clone();
            c.Border = Border.Clone();
            c.Shadow = Shadow.Clone();
            c.Overlay1 = Overlay1.Clone();
            c.Overlay2 = Overlay2.Clone();
            c.Overlay3 = Overlay3.Clone();
            c.Overlay4 = Overlay4.Clone();
            return c;
        }

        /// <summary>
        /// Equality is decided by serialized text. Both instances are serialized and the strings
        /// are compared ordinally, so they are equal exactly when the serializer writes identical
        /// output for both. Props must be an imgCatcherData; any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public bool IsEqual(object Props)
        {
            imgCatcherData c1 = (imgCatcherData)Props;

            string p1, p2;
            p1 = PHP_Serializer.Serialize(this);
            p2 = PHP_Serializer.Serialize(c1);

            return (p1 == p2);
        }


        /// <summary>
        /// Fill imgCatcher with data read from a file
        /// </summary>
        /// 
        /// <param name="File">File to read the data from</param>
        /// 
        public imgCatcherData FillData(string File)
        {
            // Utils.ReadFile turns the file into a hashtable, which goes to the hashtable
            // overload. This instance is not changed; the caller must use the returned object.
            Hashtable ht = Utils.ReadFile(File);

            return FillData(ht);
        }

        /// <summary>
        /// Fill imgCatcher with data from a hashtable
        /// </summary>
        /// 
        /// <param name="ht">Hashtable holding the data</param>
        /// 
        public imgCatcherData FillData(Hashtable ht)
        {
            // The result is built on a new instance rather than on this one, so none of the
            // current object's values reach the result.
            imgCatcherData fillc = new imgCatcherData();
            // Flat values are mapped first. The loop below then rebuilds nested objects, so for
            // the keys it handles, its results replace whatever this step assigned to those
            // properties.
            fillc = (imgCatcherData)Utils.HashtableToObject(ht, fillc);

            // Each key is cast to string, so a non-string key throws InvalidCastException. Keys
            // are matched by exact, case-sensitive comparison, and keys with other names are
            // skipped by the loop. A nested property whose key is missing keeps the value left by
            // the previous step. The value of every recognised key must be a Hashtable, or its
            // cast throws InvalidCastException.
            foreach (string key in ht.Keys)
            {
                if (key == "Background")
                {
                    BackgroundData fillB = new BackgroundData();
                    fillB = fillB.FillData((Hashtable)ht[key]);
                    // The nested FillData returns the filled object, which is then cloned before
                    // assignment. The same pattern repeats for each nested key below.
                    fillc.Background = fillB.Clone();
                }
                if (key == "Radius")
                {
                    RadiusData fillR = new RadiusData();
                    fillR = fillR.FillData((Hashtable)ht[key]);
                    fillc.Radius = fillR.Clone();
                }
                if (key == "Border")
                {
                    BorderData fillB = new BorderData();
                    fillB = fillB.FillData((Hashtable)ht[key]);
                    fillc.Border = fillB.Clone();
                }
                if (key == "Shadow")
                {
                    ShadowData fillS = new ShadowData();
                    fillS = fillS.FillData((Hashtable)ht[key]);
                    fillc.Shadow = fillS.Clone();
                }
                // All four overlays follow the same EyeOverlayData path. For example, a hashtable
                // holding only Overlay3 fills just Overlay3, and Overlay1, Overlay2 and Overlay4
                // keep the instances the previous step left.
                if (key == "Overlay1")
                {
                    EyeOverlayData fillEO = new EyeOverlayData();
                    fillEO = fillEO.FillData((Hashtable)ht[key]);
                    fillc.Overlay1 = fillEO.Clone();
                }
                if (key == "Overlay2")
                {
                    EyeOverlayData fillEO = new EyeOverlayData();
                    fillEO = fillEO.FillData((Hashtable)ht[key]);
                    fillc.Overlay2 = fillEO.Clone();
                }
                if (key == "Overlay3")
                {
                    EyeOverlayData fillEO = new EyeOverlayData();
                    fillEO = fillEO.FillData((Hashtable)ht[key]);
                    fillc.Overlay3 = fillEO.Clone();
                }
                if (key == "Overlay4")
                {
                    EyeOverlayData fillEO = new EyeOverlayData();
                    fillEO = fillEO.FillData((Hashtable)ht[key]);
                    fillc.Overlay4 = fillEO.Clone();
                }
            }

            // The order of keys in the hashtable does not change the result, because each
            // recognised key writes a different property.
            return fillc;
        }

        #endregion

    }
}
