/*
 * Holds the styling and animation settings of a teaser block and moves them between a saved table
 * and live objects. TeaserData carries block-wide options plus three TeaserClassData style sets,
 * and each TeaserClassData carries plain values plus 24 nested settings objects for padding, font,
 * background, border, shadow and radius. Loading goes from file to Hashtable through
 * Utils.ReadFile. FillData then fills the simple members with Utils.HashtableToObject and rebuilds
 * each nested sub-table through that type's own FillData and Clone. Clone gives deep copies level
 * by level, and IsEqual compares the PHP_Serializer text of two instances.
 */
using DataObjects;
using Utilities;
using static VisualTemplateDesigner.InternClasses.Instances;
using System.Collections;


namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Styling settings for one teaser layout. The field initializers are the defaults: FillData
    /// starts from a new instance, so any key missing from a loaded table keeps its default value
    /// here.
    /// </summary>
    public class TeaserClassData
    {
        /// <summary>
        /// Six padding or margin groups, all of type PaddingData. Each field starts as its own new
        /// instance, so two freshly built TeaserClassData objects do not share any of them.
        /// </summary>
        private PaddingData _headerpadding = new PaddingData();
        private PaddingData _imglrmargin = new PaddingData();
        private PaddingData _imgfullmargin = new PaddingData();
        private PaddingData _contentpadding = new PaddingData();
        private PaddingData _newpadding = new PaddingData();
        private PaddingData _headerhlpadding = new PaddingData();
        /// <summary>
        /// Font groups for the separate text parts. Clone and FillData handle each one on its own,
        /// so they can differ freely.
        /// </summary>
        private FontData _headerauthor = new FontData();
        private FontData _newFont = new FontData();
        private FontData _headeradd = new FontData();
        private FontData _morefont = new FontData();
        /// <summary>
        /// Stored as plain text; nothing in this file checks or splits it.
        /// </summary>
        private string _btntype = "btn btn-default";
        private FontData _contentfont = new FontData();
        private FontData _headercaption = new FontData();
        /// <summary>
        /// The HeaderHl colour strings for author, add and caption all start at "#777777" but are
        /// set separately. Like ImageBackground, they are kept as text and never parsed here.
        /// </summary>
        private string _headerhlauthor = "#777777";
        /// <summary>
        /// Of these four flags, only Overflow starts as true. A loaded table without that key keeps
        /// true.
        /// </summary>
        private bool _imgrealfull = false;
        private bool _overflow = true;
        private bool _hidenewtext = false;
        private bool _bgtransparent = false;
        /// <summary>
        /// ImgWidth starts at 30. The setter stores any int, negative values included.
        /// </summary>
        private int _imgwidth = 30;
        private int _moremode = 0;
        private string _imagebackground = "#ffffff";
        private string _headerhladd = "#777777";
        private string _headerhlcaption = "#777777";
        /// <summary>
        /// MoreBottom, MoreHeight and MoreLeftRight start at 5, 32 and 5. They are plain ints with
        /// no range check.
        /// </summary>
        private int _MoreBottom = 5;
        private int _newright = 0;
        private int _newtop = 0;
        private int _MoreHeight = 32;
        private int _MoreLeftRight = 5;
        /// <summary>
        /// ColumnMarginVer and ColumnMarginHor both default to 5 and are set independently.
        /// </summary>
        private int _ColumnMarginVer = 5;
        /// <summary>
        /// Starts at 70 and is stored as an int with no clamp, so a loaded 250 stays 250.
        /// </summary>
        private int _HeaderOpacity = 70;
        private int _ColumnMarginHor = 5;
        /// <summary>
        /// Alignment values are free strings that all start at "left", except MoreAlign, which
        /// starts at "right". Any other text is stored unchanged.
        /// </summary>
        private string _contentalign = "left";
        private string _morealign = "right";
        private string _authoralign = "left";
        private string _addalign = "left";
        private string _captionalign = "left";
        /// <summary>
        /// The remaining twelve nested groups (background, border, shadow, radius). Together with
        /// the padding and font groups above, they make up the 24 objects that Clone copies and
        /// FillData rebuilds.
        /// </summary>
        private BackgroundData _Colbackground = new BackgroundData();
        private BackgroundData _newbackground = new BackgroundData();
        private BackgroundData _headerhlbackground = new BackgroundData();
        private BackgroundData _HeaderHlBackgroundHover = new BackgroundData();
        private BorderData _headerhlborder = new BorderData();
        private BorderData _headerborder = new BorderData();
        private BorderData _newborder = new BorderData();
        private BorderData _colborder = new BorderData();
        private ShadowData _colshadow = new ShadowData();
        private ShadowData _newshadow = new ShadowData();
        private RadiusData _colradius = new RadiusData();
        private RadiusData _newradius = new RadiusData();


        /// <summary>
        /// Like every setter in this class, this one stores the given reference without copying or
        /// checking it. A caller that keeps editing the object it passed in also changes this
        /// teaser. A null stored in any nested property makes Clone throw NullReferenceException
        /// when it reaches that property.
        /// </summary>
        public PaddingData HeaderPadding
        {
            set { _headerpadding = value; }
            get { return _headerpadding; }
        }
        public PaddingData ImgLrMargin
        {
            set { _imglrmargin= value; }
            get { return _imglrmargin; }
        }
        public PaddingData ImgFullMargin
        {
            set { _imgfullmargin= value; }
            get { return _imgfullmargin; }
        }
        public PaddingData ContentPadding
        {
            set { _contentpadding = value; }
            get { return _contentpadding; }
        }
        public PaddingData NewPadding
        {
            set { _newpadding = value; }
            get { return _newpadding; }
        }
        public PaddingData HeaderHlPadding
        {
            set { _headerhlpadding = value; }
            get { return _headerhlpadding; }
        }
        public FontData HeaderAuthor
        {
            set { _headerauthor = value; }
            get { return _headerauthor; }
        }
        public FontData NewFont
        {
            set { _newFont = value; }
            get { return _newFont; }
        }
        public FontData HeaderAdd
        {
            set { _headeradd = value; }
            get { return _headeradd; }
        }
        public FontData MoreFont
        {
            set { _morefont = value; }
            get { return _morefont; }
        }
        public string BtnType
        {
            set { _btntype = value; }
            get { return _btntype; }
        }
        public FontData ContentFont
        {
            set { _contentfont = value; }
            get { return _contentfont; }
        }
        public FontData HeaderCaption
        {
            set { _headercaption = value; }
            get { return _headercaption; }
        }
        public string HeaderHlAuthor
        {
            set { _headerhlauthor = value; }
            get { return _headerhlauthor; }
        }
        public bool ImgRealFull
        {
            set { _imgrealfull = value; }
            get { return _imgrealfull; }
        }
        public bool Overflow
        {
            set { _overflow = value; }
            get { return _overflow; }
        }
        public bool HideNewText
        {
            set { _hidenewtext = value; }
            get { return _hidenewtext; }
        }
        public bool BgTransparent
        {
            set { _bgtransparent = value; }
            get { return _bgtransparent; }
        }
        public int ImgWidth
        {
            set { _imgwidth = value; }
            get { return _imgwidth; }
        }
        /// <summary>
        /// A plain mode number starting at 0. This class gives no meaning to its values and does
        /// not limit them.
        /// </summary>
        public int MoreMode
        {
            set { _moremode = value; }
            get { return _moremode; }
        }
        /// <summary>
        /// Starts at "#ffffff", unlike the HeaderHl colours, which start at "#777777".
        /// </summary>
        public string ImageBackground
        {
            set { _imagebackground = value; }
            get { return _imagebackground; }
        }
        public string HeaderHlAdd
        {
            set { _headerhladd = value; }
            get { return _headerhladd; }
        }
        public string HeaderHlCaption
        {
            set { _headerhlcaption = value; }
            get { return _headerhlcaption; }
        }
        public int MoreBottom
        {
            set { _MoreBottom = value; }
            get { return _MoreBottom; }
        }
        public int NewRight
        {
            set { _newright = value; }
            get { return _newright; }
        }
        public int NewTop
        {
            set { _newtop = value; }
            get { return _newtop; }
        }
        public int MoreHeight
        {
            set { _MoreHeight = value; }
            get { return _MoreHeight; }
        }
        public int MoreLeftRight
        {
            set { _MoreLeftRight = value; }
            get { return _MoreLeftRight; }
        }
        public int ColumnMarginVer
        {
            set { _ColumnMarginVer= value; }
            get { return _ColumnMarginVer; }
        }
        public int HeaderOpacity
        {
            set { _HeaderOpacity= value; }
            get { return _HeaderOpacity; }
        }
        public int ColumnMarginHor
        {
            set { _ColumnMarginHor= value; }
            get { return _ColumnMarginHor; }
        }
        public string ContentAlign
        {
            set { _contentalign = value; }
            get { return _contentalign; }
        }
        public string MoreAlign
        {
            set { _morealign = value; }
            get { return _morealign; }
        }
        public string AuthorAlign
        {
            set { _authoralign = value; }
            get { return _authoralign; }
        }
        public string AddAlign
        {
            set { _addalign = value; }
            get { return _addalign; }
        }
        public string CaptionAlign
        {
            set { _captionalign = value; }
            get { return _captionalign; }
        }
        public BackgroundData ColBackground
        {
            set { _Colbackground=value; }
            get { return _Colbackground; }
        }
        public BackgroundData NewBackground
        {
            set { _newbackground = value; }
            get { return _newbackground; }
        }
        public BackgroundData HeaderHlBackground
        {
            set { _headerhlbackground= value; }
            get { return _headerhlbackground; }
        }
        /// <summary>
        /// Its backing field differs in letter case from the others but behaves the same. FillData
        /// only matches the exact key "HeaderHlBackgroundHover".
        /// </summary>
        public BackgroundData HeaderHlBackgroundHover
        {
            set { _HeaderHlBackgroundHover = value; }
            get { return _HeaderHlBackgroundHover; }
        }
        public BorderData HeaderHlBorder
        {
            set { _headerhlborder= value; }
            get { return _headerhlborder; }
        }
        public BorderData HeaderBorder
        {
            set { _headerborder= value; }
            get { return _headerborder; }
        }
        public BorderData NewBorder
        {
            set { _newborder= value; }
            get { return _newborder; }
        }
        public BorderData ColBorder
        {
            set { _colborder= value; }
            get { return _colborder; }
        }
        public ShadowData ColShadow
        {
            set { _colshadow= value; }
            get { return _colshadow; }
        }
        public ShadowData NewShadow
        {
            set { _newshadow= value; }
            get { return _newshadow; }
        }
        public RadiusData ColRadius
        {
            set { _colradius= value; }
            get { return _colradius; }
        }
        public RadiusData NewRadius
        {
            set { _newradius= value; }
            get { return _newradius; }
        }



        /// <summary>
        /// Gives a deep copy, so changing the copy's nested settings never changes this instance.
        /// MemberwiseClone copies the value fields and strings, but it shares the nested settings
        /// objects, so each of them is cloned again below. Any new nested settings property has to
        /// be cloned here too, or the two copies will share it.
        /// </summary>
        public TeaserClassData Clone()
        {
            // After MemberwiseClone the copy still points at this instance's nested objects. Each
            // line below assigns a fresh copy through the clone's setter, so only the clone's
            // references change and this instance keeps its own.
            TeaserClassData Clone = (TeaserClassData)MemberwiseClone();
            // How deep each nested copy goes depends on that type's own Clone.
            Clone.ColBackground = this.ColBackground.Clone();
            Clone.ColBorder = this.ColBorder.Clone();
            Clone.ColRadius = this.ColRadius.Clone();
            Clone.ColShadow = this.ColShadow.Clone();
            Clone.HeaderPadding = this.HeaderPadding.Clone();
            Clone.HeaderBorder = this.HeaderBorder.Clone();
            Clone.HeaderAuthor = this.HeaderAuthor.Clone();
            Clone.HeaderAdd = this.HeaderAdd.Clone();
            Clone.HeaderCaption = this.HeaderCaption.Clone();
            Clone.HeaderHlPadding = this.HeaderHlPadding.Clone();
            Clone.HeaderHlBackground = this.HeaderHlBackground.Clone();
            Clone.HeaderHlBorder = this.HeaderHlBorder.Clone();
            Clone.ContentFont = this.ContentFont.Clone();
            Clone.ContentPadding = this.ContentPadding.Clone();
            Clone.ImgLrMargin = this.ImgLrMargin.Clone();
            Clone.ImgFullMargin = this.ImgFullMargin.Clone();
            Clone.MoreFont = this.MoreFont.Clone();
            Clone.NewBackground = this.NewBackground.Clone();
            Clone.NewBorder = this.NewBorder.Clone();
            Clone.NewFont = this.NewFont.Clone();
            Clone.NewPadding = this.NewPadding.Clone();
            Clone.NewRadius = this.NewRadius.Clone();
            Clone.NewShadow = this.NewShadow.Clone();
            // The order of these assignments does not matter, since each writes a different
            // property of the clone.
            Clone.HeaderHlBackgroundHover = this.HeaderHlBackgroundHover.Clone();
            return (Clone);
        }
        /// <summary>
        /// Two instances are equal when their serialized text is the same, so every serialized
        /// member counts, nested settings included. An argument that is not a TeaserClassData
        /// throws InvalidCastException at the cast.
        /// </summary>
        public bool IsEqual(object Props)
        {
            // A null argument passes this cast and goes on to Serialize as null.
            TeaserClassData Props3 = (TeaserClassData)Props;

            // String == compares the two texts exactly and ordinally. The result therefore also
            // depends on Serialize writing equal settings in the same order each time.
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(Props3);
        }
        /// <summary>
        /// Reads a saved table from the file and builds a new instance from it. This instance is
        /// left unchanged; use the returned object.
        /// </summary>
        public TeaserClassData FillData(string File)
        {
            // The path goes straight to Utils.ReadFile, which decides what happens with a missing
            // or unreadable file.
            Hashtable tbl = Utils.ReadFile(File);
            // Both overloads end in the Hashtable version, so a file and an in-memory table load
            // the same way.
            return (FillData(tbl));
        }
        /// <summary>
        /// Builds a new instance from a loaded table and leaves this one unchanged.
        /// HashtableToObject fills the members first. Nested settings are stored as sub-tables, so
        /// each one is rebuilt by its own FillData below. Every key must be a string and every
        /// nested value a Hashtable, or a cast throws. Key names match case-sensitively, and an
        /// unknown key is ignored here.
        /// </summary>
        public TeaserClassData FillData(Hashtable ht)
        {
            // The fresh instance supplies the field defaults for every key the table lacks.
            TeaserClassData tmp = new TeaserClassData();
            // The cast result is what gets kept, so the returned object is used even if
            // HashtableToObject hands back a different instance than the one passed in.
            tmp = (TeaserClassData)Utils.HashtableToObject(ht, tmp);

            // The order of the keys does not matter: each key writes only its own property.
            foreach (string key in ht.Keys)
            {
                // These are independent ifs, not else-ifs, so each key is tested against every
                // name. Because all the names differ, at most one block runs per key.
                if (key == "MoreFont")
                {
                    // The empty FontData only serves as the receiver for FillData. Its return
                    // value replaces it on the next line.
                    FontData tmpfont= new FontData();
                    // Whatever HashtableToObject may have put into MoreFont is overwritten below,
                    // so only the sub-table decides these font settings.
                    tmpfont = tmpfont.FillData((Hashtable)ht[key]);
                    // The result is cloned before it is stored, so the teaser gets its own
                    // instance.
                    tmp.MoreFont = tmpfont.Clone();
                }
                if (key == "NewFont")
                {
                    FontData tmpfont = new FontData();
                    tmpfont = tmpfont.FillData((Hashtable)ht[key]);
                    tmp.NewFont = tmpfont.Clone();
                }
                if (key == "HeaderAuthor")
                {
                    FontData tmpfont = new FontData();
                    tmpfont = tmpfont.FillData((Hashtable)ht[key]);
                    tmp.HeaderAuthor = tmpfont.Clone();
                }
                if (key == "HeaderAdd")
                {
                    FontData tmpfont = new FontData();
                    tmpfont = tmpfont.FillData((Hashtable)ht[key]);
                    tmp.HeaderAdd = tmpfont.Clone();
                }
                if (key == "HeaderCaption")
                {
                    FontData tmpfont = new FontData();
                    tmpfont = tmpfont.FillData((Hashtable)ht[key]);
                    tmp.HeaderCaption = tmpfont.Clone();
                }
                // ContentFont is the last of the six font keys. All of them follow the same
                // receiver, FillData, Clone pattern.
                if (key == "ContentFont")
                {
                    FontData tmpfont = new FontData();
                    tmpfont = tmpfont.FillData((Hashtable)ht[key]);
                    tmp.ContentFont = tmpfont.Clone();
                }
                // Margins and paddings share the PaddingData type, so ImgFullMargin and
                // ImgLrMargin further down are read exactly like the paddings.
                if (key == "HeaderPadding")
                {
                    PaddingData tmppadding = new PaddingData();
                    tmppadding = tmppadding.FillData((Hashtable)ht[key]);
                    tmp.HeaderPadding = tmppadding.Clone();
                }
                if (key == "NewPadding")
                {
                    PaddingData tmppadding = new PaddingData();
                    tmppadding = tmppadding.FillData((Hashtable)ht[key]);
                    tmp.NewPadding = tmppadding.Clone();
                }
                if (key == "ContentPadding")
                {
                    PaddingData tmppadding = new PaddingData();
                    tmppadding = tmppadding.FillData((Hashtable)ht[key]);
                    tmp.ContentPadding = tmppadding.Clone();
                }
                if (key == "ImgFullMargin")
                {
                    PaddingData tmppadding = new PaddingData();
                    tmppadding = tmppadding.FillData((Hashtable)ht[key]);
                    tmp.ImgFullMargin = tmppadding.Clone();
                }
                if (key == "ImgLrMargin")
                {
                    PaddingData tmppadding = new PaddingData();
                    tmppadding = tmppadding.FillData((Hashtable)ht[key]);
                    tmp.ImgLrMargin = tmppadding.Clone();
                }
                if (key == "HeaderHlPadding")
                {
                    PaddingData tmppadding = new PaddingData();
                    tmppadding = tmppadding.FillData((Hashtable)ht[key]);
                    tmp.HeaderHlPadding = tmppadding.Clone();
                }
                // Each of the four border groups gets its own BorderData even when two sub-tables
                // hold identical values, so a later edit to one leaves the others alone.
                if (key == "ColBorder")
                {
                    BorderData tmpborder = new BorderData();
                    tmpborder = tmpborder.FillData((Hashtable)ht[key]);
                    tmp.ColBorder = tmpborder.Clone();
                }
                if (key == "NewBorder")
                {
                    BorderData tmpborder = new BorderData();
                    tmpborder = tmpborder.FillData((Hashtable)ht[key]);
                    tmp.NewBorder = tmpborder.Clone();
                }
                if (key == "HeaderHlBorder")
                {
                    BorderData tmpborder = new BorderData();
                    tmpborder = tmpborder.FillData((Hashtable)ht[key]);
                    tmp.HeaderHlBorder = tmpborder.Clone();
                }
                if (key == "HeaderBorder")
                {
                    BorderData tmpborder = new BorderData();
                    tmpborder = tmpborder.FillData((Hashtable)ht[key]);
                    tmp.HeaderBorder = tmpborder.Clone();
                }
                // A table without NewShadow or ColShadow keeps the default ShadowData that the new
                // instance created.
                if (key == "NewShadow")
                {
                    ShadowData tmpshadow = new ShadowData();
                    tmpshadow = tmpshadow.FillData((Hashtable)ht[key]);
                    tmp.NewShadow = tmpshadow.Clone();
                }
                if (key == "ColShadow")
                {
                    ShadowData tmpshadow = new ShadowData();
                    tmpshadow = tmpshadow.FillData((Hashtable)ht[key]);
                    tmp.ColShadow = tmpshadow.Clone();
                }

                // Background, radius and the other nested groups below follow the same rule: a
                // missing key keeps the new default instance.
                if (key == "ColBackground")
                {
                    BackgroundData tmpbackground = new BackgroundData();
                    tmpbackground = tmpbackground.FillData((Hashtable)ht[key]);
                    tmp.ColBackground= tmpbackground.Clone();
                }
                if (key == "NewBackground")
                {
                    BackgroundData tmpbackground = new BackgroundData();
                    tmpbackground = tmpbackground.FillData((Hashtable)ht[key]);
                    tmp.NewBackground= tmpbackground.Clone();
                }
                if (key == "HeaderHlBackground")
                {
                    BackgroundData tmpbackground = new BackgroundData();
                    tmpbackground = tmpbackground.FillData((Hashtable)ht[key]);
                    tmp.HeaderHlBackground= tmpbackground.Clone();
                }
                if (key == "HeaderHlBackgroundHover")
                {
                    BackgroundData tmpbackground = new BackgroundData();
                    tmpbackground = tmpbackground.FillData((Hashtable)ht[key]);
                    tmp.HeaderHlBackgroundHover = tmpbackground.Clone();
                }

                // With the radius groups, every one of the 24 nested properties that Clone copies
                // can also be loaded from a sub-table.
                if (key == "NewRadius")
                {
                    RadiusData tmpradius = new RadiusData();
                    tmpradius = tmpradius.FillData((Hashtable)ht[key]);
                    tmp.NewRadius= tmpradius.Clone();
                }
                if (key == "ColRadius")
                {
                    RadiusData tmpradius = new RadiusData();
                    tmpradius = tmpradius.FillData((Hashtable)ht[key]);
                    tmp.ColRadius= tmpradius.Clone();
                }

            }
            // With an empty table the loop body never runs, so the result holds the field defaults
            // unless HashtableToObject changed them.
            return (tmp);
        }
    }

    // ------------------------------------------------------------------------------
    // Main class
    // ------------------------------------------------------------------------------
    public class TeaserData
    {
        /// <summary>
        /// Teaser settings for a whole block: animation options, layout switches, and three
        /// separate style sets (Teaser0 to Teaser2). ActiveTeaser starts at 0, and ColumnCount
        /// starts at 3.
        /// </summary>
        private string _animate = "none";
        /// <summary>
        /// The three More animation strings mirror Animate, AnimateSpeed and AnimateDelay with the
        /// same defaults ("none", "normal", "none"), but each is set separately.
        /// </summary>
        private string _animatespeed = "normal";
        private string _animatedelay = "none";
        private string _animatemore = "none";
        private string _animatespeedmore = "normal";
        private string _animatedelaymore = "none";
        /// <summary>
        /// All five switches start as false, and a table without their keys leaves them false.
        /// </summary>
        private bool _updatehtml = false;
        private bool _animatescale = false;
        private bool _highlight = false;
        private bool _hidecontent = false;
        private bool _animatecontent = false;
        /// <summary>
        /// ActiveTeaser and TeaserMode start at 0, ImgIndex at 1 and ColumnCount at 3. The setters
        /// accept any int, so nothing here ties ActiveTeaser to the three style sets that exist.
        /// </summary>
        private int _activeteaser = 0;
        private int _imgindex = 1;
        private int _columncount = 3;
        private int _teasermode = 0;


        /// <summary>
        /// Each style set starts as its own default TeaserClassData, so the three share no nested
        /// objects unless a setter later assigns the same reference to two of them.
        /// </summary>
        private TeaserClassData _teaser0 = new TeaserClassData();
        private TeaserClassData _teaser1 = new TeaserClassData();
        private TeaserClassData _teaser2 = new TeaserClassData();


        /// <summary>
        /// As in TeaserClassData, the setters store values as given, without copies or checks.
        /// </summary>
        public string Animate
        {
            set { _animate = value; }
            get { return _animate; }
        }
        public string AnimateSpeed
        {
            set { _animatespeed = value; }
            get { return _animatespeed; }
        }
        public string AnimateDelay
        {
            set { _animatedelay = value; }
            get { return _animatedelay; }
        }
        public string AnimateMore
        {
            set { _animatemore = value; }
            get { return _animatemore; }
        }
        public string AnimateSpeedMore
        {
            set { _animatespeedmore = value; }
            get { return _animatespeedmore; }
        }
        public string AnimateDelayMore
        {
            set { _animatedelaymore = value; }
            get { return _animatedelaymore; }
        }
        public bool UpdateHtml
        {
            set { _updatehtml = value; }
            get { return _updatehtml; }
        }
        public bool AnimateScale
        {
            set { _animatescale = value; }
            get { return _animatescale; }
        }
        public bool HighLight
        {
            set { _highlight = value; }
            get { return _highlight; }
        }
        public bool HideContent
        {
            set { _hidecontent = value; }
            get { return _hidecontent; }
        }
        public bool AnimateContent
        {
            set { _animatecontent = value; }
            get { return _animatecontent; }
        }
        public int ActiveTeaser
        {
            set { _activeteaser = value; }
            get { return _activeteaser; }
        }
        public int ImgIndex
        {
            set { _imgindex = value; }
            get { return _imgindex; }
        }
        public int ColumnCount
        {
            set { _columncount = value; }
            get { return _columncount; }
        }
        public int TeaserMode
        {
            set { _teasermode = value; }
            get { return _teasermode; }
        }


        /// <summary>
        /// Assigning one TeaserClassData to two of these properties makes them share it. Cloning
        /// the whole block then gives two separate copies, because each property is cloned on its
        /// own.
        /// </summary>
        public TeaserClassData Teaser0
        {
            set { _teaser0 = value; }
            get { return _teaser0; }
        }
        public TeaserClassData Teaser1
        {
            set { _teaser1 = value; }
            get { return _teaser1; }
        }
        public TeaserClassData Teaser2
        {
            set { _teaser2 = value; }
            get { return _teaser2; }
        }




        /// <summary>
        /// Deep copy. The three teaser style sets are cloned so that the copy can be edited on its
        /// own. Their Clone in turn copies every nested setting.
        /// </summary>
        public TeaserData Clone()
        {
            // The shallow copy already carries the strings, flags and numbers. Only the three
            // style sets still point at this instance's objects until they are replaced below.
            TeaserData Clone = (TeaserData)MemberwiseClone();
            // A null style set makes this line or one of the next two throw
            // NullReferenceException.
            Clone.Teaser0 = this.Teaser0.Clone();
            Clone.Teaser1 = this.Teaser1.Clone();
            Clone.Teaser2 = this.Teaser2.Clone();
            return (Clone);
        }
        /// <summary>
        /// Compares the serialized text, so all three teaser sets count toward equality. An
        /// argument of another type throws InvalidCastException at the cast.
        /// </summary>
        public bool IsEqual(object Props)
        {
            // Any other type fails this cast; null passes it and goes on to Serialize.
            TeaserData Props3 = (TeaserData)Props;

            // A change to one nested setting inside any of the three style sets changes the
            // serialized text, so the result becomes false.
            return PHP_Serializer.Serialize(this) == PHP_Serializer.Serialize(Props3);
        }
        /// <summary>
        /// Loads a saved table from the file and returns a new instance; this one is unchanged.
        /// </summary>
        public TeaserData FillData(string File)
        {
            // Reading the file, and any error from it, is left to Utils.ReadFile.
            Hashtable tbl = Utils.ReadFile(File);
            return (FillData(tbl));
        }
        /// <summary>
        /// The simple members come from HashtableToObject. Each TeaserN key must hold a sub-table,
        /// and that sub-table is rebuilt through TeaserClassData.FillData. A missing TeaserN key
        /// leaves the default style set in place.
        /// </summary>
        public TeaserData FillData(Hashtable ht)
        {
            // Starts from the defaults, so ActiveTeaser 0, ColumnCount 3 and the rest stay when
            // their keys are absent.
            TeaserData tmp = new TeaserData();
            tmp = (TeaserData)Utils.HashtableToObject(ht, tmp);
            // Keys are matched case-sensitively, so a key "teaser0" is not rebuilt by the blocks
            // below.
            foreach (string key in ht.Keys)
            {

                if (key == "Teaser0")
                {
                    // TeaserClassData.FillData builds its result from a new instance and never
                    // reads the receiver's values. This object only serves to make the call, whose
                    // nested loop rebuilds fonts, paddings and the other groups.
                    TeaserClassData tmpteaser = new TeaserClassData();
                    tmpteaser = tmpteaser.FillData((Hashtable)ht[key]);
                    // Cloning the freshly built set copies it once more, so tmp.Teaser0 does not
                    // share objects with tmpteaser.
                    tmp.Teaser0= tmpteaser.Clone();
                }
                if (key == "Teaser1")
                {
                    TeaserClassData tmpteaser = new TeaserClassData();
                    tmpteaser = tmpteaser.FillData((Hashtable)ht[key]);
                    tmp.Teaser1= tmpteaser.Clone();
                }
                if (key == "Teaser2")
                {
                    TeaserClassData tmpteaser = new TeaserClassData();
                    tmpteaser = tmpteaser.FillData((Hashtable)ht[key]);
                    tmp.Teaser2= tmpteaser.Clone();
                }
            }
            // The result is a new TeaserData; this instance and its three style sets are not
            // touched.
            return(tmp);
        }
    }
}
