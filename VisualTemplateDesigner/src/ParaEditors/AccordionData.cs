/*
 * Holds every styling setting of an accordion element as plain fields behind get/set properties.
 * The settings are grouped as a base font, a closed header and an opened header (each with a hover
 * variant), a wrapper, two paddings, and scalar icon, animation, button and spacing options. The
 * constructor moves the closed and opened fonts and borders away from their types' own defaults.
 * Clone gives a deep copy, and IsEqual compares two instances by their PHP-serialized text. The
 * two FillData overloads turn a saved file or table into a new instance, rebuilding each nested
 * style object through that type's own FillData, and neither changes the instance it is called on.
 */
using System.Collections;
using DataObjects;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;
namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Styling settings of an accordion element: looks for closed and opened headers, each with a
    /// hover variant, plus the wrapper, icon, animation and spacing options.
    /// </summary>
    public class AccordionData
    {
        /// <summary>
        /// Base font, kept apart from the per-state header fonts below. The constructor only
        /// switches off its color flag, and it is cloned and loaded under the key "Font".
        /// </summary>
        private FontData _font = new FontData();
        /// <summary>
        /// Closed header look. Every nested style object is created here, so no property returns
        /// null unless a caller assigns null; Clone would then throw NullReferenceException when it
        /// calls Clone on that member.
        /// </summary>
        private FontData _closedfont = new FontData();
        private BackgroundData _closedbackground = new BackgroundData();
        private BorderData _closedborder = new BorderData();
        private ShadowData _closedshadow = new ShadowData();
        private RadiusData _closedradius = new RadiusData();

        /// <summary>
        /// Opened header look. Its font and border get the same constructor adjustments as the
        /// closed header's, so a fresh instance shows both states alike.
        /// </summary>
        private FontData _openedfont = new FontData();
        private BackgroundData _openedbackground = new BackgroundData();
        private BorderData _openedborder = new BorderData();
        private ShadowData _openedshadow = new ShadowData();
        private RadiusData _openedradius = new RadiusData();

        /// <summary>
        /// Hover variants of the opened header. The constructor leaves all five at their types'
        /// defaults, unlike the non-hover opened font and border.
        /// </summary>
        private FontData _openedfonthvr = new FontData();
        private BackgroundData _openedbackgroundhvr = new BackgroundData();
        private BorderData _openedborderhvr = new BorderData();
        private ShadowData _openedshadowhvr = new ShadowData();
        private RadiusData _openedradiushvr = new RadiusData();

        /// <summary>
        /// Two separate paddings of the same type. Padding is loaded from the key "Padding" and
        /// WrapperPadding from "WrapperPadding", and neither gets any constructor adjustment.
        /// </summary>
        private PaddingData _padding = new PaddingData();
        private PaddingData _wrapperpadding = new PaddingData();

        /// <summary>
        /// Hover variants of the closed header, also left at their types' defaults by the
        /// constructor.
        /// </summary>
        private FontData _closedfonthvr = new FontData();
        private BackgroundData _closedbackgroundhvr = new BackgroundData();
        private BorderData _closedborderhvr = new BorderData();
        private ShadowData _closedshadowhvr = new ShadowData();
        private RadiusData _closedradiushvr = new RadiusData();


        /// <summary>
        /// Wrapper look. Unlike the header groups it has no closed/opened split and no hover
        /// variant, and its padding is the separate WrapperPadding field.
        /// </summary>
        private BackgroundData _wrapperbackground = new BackgroundData();
        private BorderData _wrapperborder = new BorderData();
        private ShadowData _wrappershadow = new ShadowData();
        private RadiusData _wrapperradius = new RadiusData();

        /// <summary>
        /// Icon, animation mode and animation speed are free strings. Nothing here checks them
        /// against a list of allowed values, so any text assigned, null included, is kept as is.
        /// </summary>
        private string _icon = "Chevron";
        private string _animode = "slide";
        private string _anispeed = "slow";

        /// <summary>
        /// All five flags start false. The properties only store them, and no logic in this class
        /// branches on them.
        /// </summary>
        private bool _updatehtml = false;
        private bool _buttonlarge = false;
        private bool _IconChange = false;
        private bool _Icon90 = false;
        private bool _animate = false;

        /// <summary>
        /// CSS classes applied to the header button when opened or closed.
        /// </summary>
        private string _accordopen = "btn btn-primary";
        private string _accordclosed = "btn btn-default";

        /// <summary>
        /// Button mode defaults to "button"; as with the other string options, nothing here limits
        /// it to particular values.
        /// </summary>
        private string _btnmode = "button";
        /// <summary>
        /// Stored as a plain number with no range check here.
        /// </summary>
        private int _icontextrelation = 0;

        /// <summary>
        /// Spacing values start at 5; no unit or range is set in this class.
        /// </summary>
        private int _accorddistance = 5;
        /// <summary>
        /// Content distance shares the default of 5 with AccordDistance but is stored, cloned and
        /// compared as its own value.
        /// </summary>
        private int _accordcontentdistance = 5;

        /// <summary>
        /// Constructor defaults: both header states get an active font whose size and line height
        /// carry the unit "-" and whose color is "inherit", and an active 1 px solid border that
        /// inherits its color. The base Font starts with its color switched off.
        /// </summary>
        public AccordionData()
		{
            // Only the base font's color flag is changed; its other settings stay at FontData's
            // own defaults.
            this.Font.ColorActive = false;
            
            // The closed font is switched on and given these settings, and the same four settings
            // are applied to the opened font next, so both header states match until one is
            // edited.
            this.ClosedFont.Active = true;
            this.ClosedFont.FontSize.Unit = "-";
            this.ClosedFont.LineHeight.Unit = "-";
            this.ClosedFont.Color = "inherit";

            this.OpenedFont.Active = true;
            this.OpenedFont.FontSize.Unit = "-";
            this.OpenedFont.LineHeight.Unit = "-";
            this.OpenedFont.Color = "inherit";

            // Both header borders receive identical settings through All, so closed and opened
            // headers start with the same outline. Hover borders are not touched here.
            this.ClosedBorder.Active = true;
            this.ClosedBorder.All.ColorInherit = true;
            this.ClosedBorder.All.Size = 1;
            this.ClosedBorder.All.Style = "solid";

            this.OpenedBorder.Active = true;
            this.OpenedBorder.All.ColorInherit = true;
            this.OpenedBorder.All.Size = 1;
            this.OpenedBorder.All.Style = "solid";
        }
        /// <summary>
        /// Properties hand out the live nested objects. Changing, for example, ClosedFont.Color
        /// through a getter edits this instance in place, so take a Clone first when a separate
        /// copy is needed.
        /// </summary>
        public FontData Font
        {
            get { return _font; }
            set { _font = value; }
        }
        public FontData ClosedFont
        {
            get { return _closedfont; }
            set { _closedfont = value; }
        }
        public BackgroundData ClosedBackground
        {
            get { return _closedbackground; }
            set { _closedbackground = value; }
        }
        public BorderData ClosedBorder
        {
            get { return _closedborder; }
            set { _closedborder = value; }
        }
        public ShadowData ClosedShadow
        {
            get { return _closedshadow; }
            set { _closedshadow = value; }
        }
        public RadiusData ClosedRadius
        {
            get { return _closedradius; }
            set { _closedradius = value; }
        }

        public FontData OpenedFont
        {
            get { return _openedfont; }
            set { _openedfont = value; }
        }
        public BackgroundData OpenedBackground
        {
            get { return _openedbackground; }
            set { _openedbackground = value; }
        }
        public BorderData OpenedBorder
        {
            get { return _openedborder; }
            set { _openedborder = value; }
        }
        public ShadowData OpenedShadow
        {
            get { return _openedshadow; }
            set { _openedshadow = value; }
        }
        public RadiusData OpenedRadius
        {
            get { return _openedradius; }
            set { _openedradius = value; }
        }
        /// <summary>
        /// Hover property names end in "Hvr", and FillData matches the saved keys against exactly
        /// these names.
        /// </summary>
        public FontData OpenedFontHvr
        {
            get { return _openedfonthvr; }
            set { _openedfonthvr = value; }
        }
        public BackgroundData OpenedBackgroundHvr
        {
            get { return _openedbackgroundhvr; }
            set { _openedbackgroundhvr = value; }
        }
        public BorderData OpenedBorderHvr
        {
            get { return _openedborderhvr; }
            set { _openedborderhvr = value; }
        }
        public ShadowData OpenedShadowHvr
        {
            get { return _openedshadowhvr; }
            set { _openedshadowhvr = value; }
        }
        public RadiusData OpenedRadiusHvr
        {
            get { return _openedradiushvr; }
            set { _openedradiushvr = value; }
        }
        public PaddingData Padding
        {
            get { return _padding; }
            set { _padding = value; }
        }
        public PaddingData WrapperPadding
        {
            get { return _wrapperpadding; }
            set { _wrapperpadding = value; }
        }
        
        public FontData ClosedFontHvr
        {
            get { return _closedfonthvr; }
            set { _closedfonthvr = value; }
        }
        public BackgroundData ClosedBackgroundHvr
        {
            get { return _closedbackgroundhvr; }
            set { _closedbackgroundhvr = value; }
        }
        public BorderData ClosedBorderHvr
        {
            get { return _closedborderhvr; }
            set { _closedborderhvr = value; }
        }
        public ShadowData ClosedShadowHvr
        {
            get { return _closedshadowhvr; }
            set { _closedshadowhvr = value; }
        }
        public RadiusData ClosedRadiusHvr
        {
            get { return _closedradiushvr; }
            set { _closedradiushvr = value; }
        }
        public BackgroundData WrapperBackground
        {
            get { return _wrapperbackground; }
            set { _wrapperbackground = value; }
        }
        public BorderData WrapperBorder
        {
            get { return _wrapperborder; }
            set { _wrapperborder = value; }
        }
        public ShadowData WrapperShadow
        {
            get { return _wrappershadow; }
            set { _wrappershadow = value; }
        }
        public RadiusData WrapperRadius
        {
            get { return _wrapperradius; }
            set { _wrapperradius = value; }
        }

        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        public string AniMode
        {
            get { return _animode; }
            set { _animode = value; }
        }
        public string AniSpeed
        {
            get { return _anispeed; }
            set { _anispeed = value; }
        }

        public bool UpdateHtml
        {
            get { return _updatehtml; }
            set { _updatehtml = value; }
        }

        public bool ButtonLarge
        {
            get { return _buttonlarge; }
            set { _buttonlarge = value; }
        }
        public bool IconChange
        {
            get { return _IconChange; }
            set { _IconChange = value; }
        }
        public bool Icon90
        {
            get { return _Icon90; }
            set { _Icon90 = value; }
        }
        public bool Animate
        {
            get { return _animate; }
            set { _animate = value; }
        }
        public string AccordOpen
        {
            get { return _accordopen; }
            set { _accordopen = value; }
        }
        public string AccordClosed
        {
            get { return _accordclosed; }
            set { _accordclosed = value; }
        }
        public string BtnMode
        {
            get { return _btnmode; }
            set { _btnmode = value; }
        }
        public int IconTextRelation
        {
            get { return _icontextrelation; }
            set { _icontextrelation = value; }
        }
        /// <summary>
        /// Any int is accepted, including zero or negatives. The default 5 applies to newly
        /// constructed instances, including the base object FillData starts from.
        /// </summary>
        public int AccordDistance
        {
            get { return _accorddistance; }
            set { _accorddistance = value; }
        }
        public int AccordContentDistance
        {
            get { return _accordcontentdistance; }
            set { _accordcontentdistance = value; }
        }
        /// <summary>
        /// MemberwiseClone copies every field, and each nested FontData, BackgroundData,
        /// BorderData, ShadowData, RadiusData and PaddingData is then replaced with its own clone,
        /// so editing a nested setting on either instance leaves the other unchanged.
        /// </summary>
        public AccordionData Clone()
        {
            // MemberwiseClone already copies the strings, ints and bools. Strings are immutable,
            // so sharing them cannot let one instance change the other's text.
            AccordionData nInstance = (AccordionData)this.MemberwiseClone();
            // Each nested member is cloned after the shallow copy, overwriting the shared
            // reference. A nested member added to the class must be added here too, or the two
            // instances will share it.
            nInstance.Font = this.Font.Clone();
            nInstance.ClosedFont = this.ClosedFont.Clone();
            nInstance.ClosedBackground = this.ClosedBackground.Clone();
            nInstance.ClosedBorder = this.ClosedBorder.Clone();
            nInstance.ClosedRadius = this.ClosedRadius.Clone();
            nInstance.ClosedShadow = this.ClosedShadow.Clone();
            nInstance.ClosedFontHvr = this.ClosedFontHvr.Clone();
            nInstance.ClosedBackgroundHvr = this.ClosedBackgroundHvr.Clone();
            nInstance.ClosedBorderHvr = this.ClosedBorderHvr.Clone();
            nInstance.ClosedRadiusHvr = this.ClosedRadiusHvr.Clone();
            nInstance.ClosedShadowHvr = this.ClosedShadowHvr.Clone();

            nInstance.OpenedFont = this.OpenedFont.Clone();
            nInstance.OpenedBackground = this.OpenedBackground.Clone();
            nInstance.OpenedBorder = this.OpenedBorder.Clone();
            nInstance.OpenedRadius = this.OpenedRadius.Clone();
            nInstance.OpenedShadow = this.OpenedShadow.Clone();
            nInstance.OpenedFontHvr = this.OpenedFontHvr.Clone();
            nInstance.OpenedBackgroundHvr = this.OpenedBackgroundHvr.Clone();
            nInstance.OpenedBorderHvr = this.OpenedBorderHvr.Clone();
            nInstance.OpenedRadiusHvr = this.OpenedRadiusHvr.Clone();
            nInstance.OpenedShadowHvr = this.OpenedShadowHvr.Clone();

            // Wrapper and padding objects follow. The order of these assignments does not matter,
            // since each one only reads from this and writes to nInstance.
            nInstance.WrapperBackground = this.WrapperBackground.Clone();
            nInstance.WrapperBorder = this.WrapperBorder.Clone();
            nInstance.WrapperRadius = this.WrapperRadius.Clone();
            nInstance.WrapperShadow = this.WrapperShadow.Clone();
            nInstance.Padding = this.Padding.Clone();
            nInstance.WrapperPadding = this.WrapperPadding.Clone();

            return nInstance;

        }
        /// <summary>
        /// Equality compares the PHP-serialized text of both instances, so two objects are equal
        /// when every serialized member matches. Props must be an AccordionData, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public bool IsEqual(object Props)
        {
            // A null Props passes the cast, so the result then depends on how
            // PHP_Serializer.Serialize handles null.
            AccordionData c = (AccordionData)Props;
            // Both instances are serialized in full on every call, with no early exit when Props
            // is this same object. Comparing a Clone against its source still serializes all 27
            // nested objects twice.
            return (PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(c));
        }
        /// <summary>
        /// Loads settings from a file through Utils.ReadFile and hands the resulting table to the
        /// Hashtable overload. This instance is not changed; a new one is returned.
        /// </summary>
        public AccordionData FillData(string File)
        {
            // The result of Utils.ReadFile is not checked here, so whatever it returns, null
            // included, goes straight to the Hashtable overload.
            Hashtable ht = Utils.ReadFile(File);
            return FillData(ht);
        }
        /// <summary>
        /// Builds a new instance from a saved settings table. Flat members come from
        /// Utils.HashtableToObject, and nested style objects are then rebuilt from their own
        /// sub-tables. Keys that are missing keep the constructor defaults, and unknown keys are
        /// skipped by the loop.
        /// </summary>
        public AccordionData FillData(Hashtable ht)
        {
            // Starting from a fresh instance gives every key absent from the table the
            // constructor's defaults, including the closed and opened font and border tweaks.
            AccordionData nInstance = new AccordionData();
            // The nested style entries are sub-tables, so the loop below rebuilds each one through
            // its own type's FillData.
            nInstance = (AccordionData)Utils.HashtableToObject(ht, nInstance);
            // Each matched key needs its value to be a Hashtable, or the cast throws. Every
            // rebuilt object is stored as a clone of the object FillData returned.
            foreach (string key in ht.Keys)
            {
                // Each key is tested against every name with plain ifs rather than else-if. A key
                // can match at most one name, so this only costs extra comparisons. Matching uses
                // string equality and is case-sensitive, so a key such as "wrapperborder" is not
                // loaded.
                if (key == "WrapperBorder")
                {
                    // The sub-object starts from a fresh BorderData, not from
                    // nInstance.WrapperBorder, so no value of the existing wrapper border is
                    // carried into the loaded one.
                    BorderData nBorderData = new BorderData();
                    nBorderData = nBorderData.FillData((Hashtable)ht[key]);
                    nInstance.WrapperBorder = nBorderData.Clone();
                }

                if (key == "WrapperShadow")
                {
                    ShadowData nShadowData = new ShadowData();
                    nShadowData = nShadowData.FillData((Hashtable)ht[key]);
                    nInstance.WrapperShadow = nShadowData.Clone();
                }
                if (key == "WrapperBackground")
                {
                    BackgroundData nBackgroundData = new BackgroundData();
                    nBackgroundData = nBackgroundData.FillData((Hashtable)ht[key]);
                    nInstance.WrapperBackground = nBackgroundData.Clone();
                }
                if (key == "WrapperRadius")
                {
                    RadiusData nRadiusData = new RadiusData();
                    nRadiusData = nRadiusData.FillData((Hashtable)ht[key]);
                    nInstance.WrapperRadius = nRadiusData.Clone();
                }
                if (key == "WrapperPadding")
                {
                    PaddingData nPaddingData = new PaddingData();
                    nPaddingData = nPaddingData.FillData((Hashtable)ht[key]);
                    nInstance.WrapperPadding = nPaddingData.Clone();
                }
                // Padding and WrapperPadding share a type but use separate keys, so each is loaded
                // only from its own sub-table.
                if (key == "Padding")
                {
                    PaddingData nPaddingData = new PaddingData();
                    nPaddingData = nPaddingData.FillData((Hashtable)ht[key]);
                    nInstance.Padding = nPaddingData.Clone();
                }
                // Font is rebuilt from a fresh FontData, so the constructor's switched-off color
                // flag is not the base for a loaded Font.
                if (key == "Font")
                {
                    FontData nData = new FontData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.Font = nData.Clone();
                }
                // Per-state keys follow the pattern State + Part + optional "Hvr", e.g.
                // "ClosedBorderHvr" for the hovered closed header. A saved key spelled differently
                // is not loaded.
                if (key == "ClosedFont")
                {
                    // A fresh FontData is the base here as well. The "-" units, "inherit" color
                    // and Active flag the constructor set are not carried into a loaded
                    // ClosedFont; they return only if the saved table or FontData's own defaults
                    // supply them.
                    FontData nData = new FontData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.ClosedFont = nData.Clone();
                }
                if (key == "ClosedBorder")
                {
                    // The same holds for borders: the constructor's 1 px solid inheriting border
                    // is replaced entirely by whatever BorderData.FillData builds from the
                    // sub-table.
                    BorderData nData = new BorderData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.ClosedBorder = nData.Clone();
                }
                if (key == "ClosedShadow")
                {
                    ShadowData nData = new ShadowData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.ClosedShadow = nData.Clone();
                }
                if (key == "ClosedBackground")
                {
                    BackgroundData nData = new BackgroundData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.ClosedBackground = nData.Clone();
                }
                if (key == "ClosedRadius")
                {
                    RadiusData nData = new RadiusData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.ClosedRadius = nData.Clone();
                }
                // Hover keys mirror the non-hover ones with the "Hvr" suffix. For example, a table
                // holding only "ClosedFont" leaves ClosedFontHvr at FontData's defaults.
                if (key == "ClosedFontHvr")
                {
                    FontData nData = new FontData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.ClosedFontHvr = nData.Clone();
                }
                if (key == "ClosedBorderHvr")
                {
                    BorderData nData = new BorderData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.ClosedBorderHvr = nData.Clone();
                }
                if (key == "ClosedShadowHvr")
                {
                    ShadowData nData = new ShadowData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.ClosedShadowHvr = nData.Clone();
                }
                if (key == "ClosedBackgroundHvr")
                {
                    BackgroundData nData = new BackgroundData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.ClosedBackgroundHvr = nData.Clone();
                }
                if (key == "ClosedRadiusHvr")
                {
                    RadiusData nData = new RadiusData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.ClosedRadiusHvr = nData.Clone();
                }

                if (key == "OpenedFont")
                {
                    // The opened block mirrors the closed one key for key, so a value stored under
                    // a closed key never fills its opened counterpart.
                    FontData nData = new FontData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.OpenedFont = nData.Clone();
                }
                if (key == "OpenedBorder")
                {
                    BorderData nData = new BorderData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.OpenedBorder = nData.Clone();
                }
                if (key == "OpenedShadow")
                {
                    ShadowData nData = new ShadowData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.OpenedShadow = nData.Clone();
                }
                if (key == "OpenedBackground")
                {
                    BackgroundData nData = new BackgroundData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.OpenedBackground = nData.Clone();
                }
                if (key == "OpenedRadius")
                {
                    RadiusData nData = new RadiusData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.OpenedRadius = nData.Clone();
                }
                // Opened hover members follow the same pattern. A missing "OpenedFontHvr" keeps
                // the untouched FontData the constructor created.
                if (key == "OpenedFontHvr")
                {
                    FontData nData = new FontData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.OpenedFontHvr = nData.Clone();
                }
                if (key == "OpenedBorderHvr")
                {
                    BorderData nData = new BorderData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.OpenedBorderHvr = nData.Clone();
                }
                if (key == "OpenedShadowHvr")
                {
                    ShadowData nData = new ShadowData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.OpenedShadowHvr = nData.Clone();
                }
                if (key == "OpenedBackgroundHvr")
                {
                    BackgroundData nData = new BackgroundData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.OpenedBackgroundHvr = nData.Clone();
                }
                // The last key checked; once the loop ends, all 27 nested members have either been
                // rebuilt from the table or still hold their constructor values.
                if (key == "OpenedRadiusHvr")
                {
                    RadiusData nData = new RadiusData();
                    nData = nData.FillData((Hashtable)ht[key]);
                    nInstance.OpenedRadiusHvr = nData.Clone();
                }

            }
            // Nothing here writes to this instance, so callers must keep the return value, for
            // example settings = settings.FillData(ht). The call has no effect on the object it is
            // made on.
            return nInstance;
        }


    }
}
