/*
 * Holds the style settings of an H1 overlay: font, background, border, shadow, corner radius,
 * padding, a z-index block, X/Y offsets, visibility and free user CSS. Clone returns a copy whose
 * seven nested setting objects are cloned as well, so editing the copy leaves the original alone.
 * FillData builds a new instance from a Hashtable. It passes the table through
 * Utils.HashtableToObject, then rebuilds each known nested key on its own and stores a clone of
 * it. UpdateHtml is kept apart from the settings.
 */
using System.Collections;
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities;
using DataObjects;

namespace VisualTemplateDesigner.Structures.Modules.EyeCatcher
{
    /// <summary>
    /// UpdateHtml is the one name handed to the attribute, which matches the "no settings" remark
    /// on that flag.
    /// </summary>
    [SerializableWithIgnore(new string[]{"UpdateHtml"})]
    public class H1OverlayData
    {
        private FontData _h1font = new FontData();
        private BackgroundData _background = new BackgroundData();
        private BorderData _border = new BorderData();
        private ShadowData _shadow = new ShadowData();
        private RadiusData _radius = new RadiusData();
        private PaddingData _Padding = new PaddingData();
        // A freshly constructed instance, including the one FillData starts from, begins with Y at
        // 30 and X at 10.
        private int _y = 30;
        private int _x = 10;
        private string _userCss = "";
        private Advanced _zindex = new Advanced();
        // Visibility is a free string that defaults to "always", and nothing in this class checks
        // its value.
        private string _visibility = "always";

        //no settings
        private bool _updatehtml = false;



        #region public

        public FontData H1Font
        {
            get { return _h1font; }
            set { _h1font = value; }
        }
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
        public PaddingData Padding
        {
            get { return _Padding; }
            set { _Padding = value; }
        }
        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }
        public int X
        {
            get { return _x; }
            set { _x = value; }
        }
        public string UserCss
        {
            get { return _userCss; }
            set { _userCss = value; }
        }
        public Advanced Zindex
        {
            get { return _zindex; }
            set { _zindex = value; }
        }
        public string Visibility
        {
            get { return _visibility; }
            set { _visibility = value; }
        }

        //no settings
        public bool UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }
        #endregion

        #region public/methods
        public H1OverlayData Clone()
        {
            // MemberwiseClone copies the ints and strings, but the nested objects would still be
            // shared with the original.
            H1OverlayData c = (H1OverlayData)this.MemberwiseClone();
            // All seven reference-typed settings are swapped for their clones. A nested setting
            // object added to this class needs its own line here, or copies will share it with the
            // original.
            c.H1Font = this.H1Font.Clone();
            c.Background = this.Background.Clone();
            c.Radius = this.Radius.Clone();
            c.Border = this.Border.Clone();
            c.Shadow = this.Shadow.Clone();
            c.Padding = this.Padding.Clone();
            c.Zindex = this.Zindex.Clone();
            return c;
        }

        /// <summary>
        /// fill data to H1overlayData
        /// </summary>
        public H1OverlayData FillData(Hashtable ht)
        {
            // The fresh instance supplies the defaults. The cast throws if Utils.HashtableToObject
            // returns an object of another type.
            H1OverlayData c = new H1OverlayData();
            c = (H1OverlayData)Utils.HashtableToObject(ht, c);

            // Every key must be a string, because foreach casts each one. The == tests are
            // case-sensitive, so a key such as "h1font" is not rebuilt here.
            foreach (string e in ht.Keys)
            {
                // The value under each nested key must itself be a Hashtable, or the cast throws
                // InvalidCastException. The result of FillData is cloned before it is stored.
                if (e == "H1Font")
                {
                    FontData ck = new FontData();
                    ck = ck.FillData((Hashtable)ht[e]);
                    c.H1Font = ck.Clone();
                }
                if (e == "Background")
                {
                    BackgroundData br = new BackgroundData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.Background = br.Clone();
                }
                if (e == "Radius")
                {
                    RadiusData br = new RadiusData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.Radius = br.Clone();
                }
                // Zindex has no FillData call here; its table goes straight through
                // Utils.HashtableToObject.
                if (e == "Zindex")
                {
                    Advanced br = new Advanced();
                    br = (Advanced)Utils.HashtableToObject((Hashtable)ht[e],br);
                    c.Zindex = br.Clone();
                }
                if (e == "Border")
                {
                    BorderData br = new BorderData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.Border = br.Clone();
                }
                if (e == "Shadow")
                {
                    ShadowData br = new ShadowData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.Shadow = br.Clone();
                }
                if (e == "Padding")
                {
                    PaddingData br = new PaddingData();
                    br = br.FillData((Hashtable)ht[e]);
                    c.Padding = br.Clone();
                }
            }

            return c;
        }
        #endregion

    }
}
