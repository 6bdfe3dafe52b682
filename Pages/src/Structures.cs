/*
 * Plain data holders for pages, page errors, design metadata and design updates, imported images
 * and import categories, plugins, FTP settings, generic error records, media trash entries and
 * eye-catchers. Each type is a set of private fields with initial values, exposed through get/set
 * properties that store and return the value unchanged. No accessor validates, converts, raises
 * events or touches any other field, so range and format rules named in the summaries are kept
 * only by the code that fills these objects. A freshly constructed instance reports its field
 * initializers until a setter runs. Only Page offers a copy method, and only Errors carries the
 * Serializable attribute.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Pages
{
    /// <summary>
    /// Zusammenfassung für Page
    /// </summary>
    public class Page
    {
        
        #region Attribute
        /// <summary>
        /// Page keeps one page's settings as flat fields. Text fields start empty and flags start
        /// false unless an initializer below says otherwise, so a new Page reports blank text and
        /// switched-off options. _favicon is the only short-typed field in the class and starts at
        /// 0.
        /// </summary>
        private short   _favicon        = 0;
        /// <summary>
        /// The identifier is a plain string. Nothing in this class generates, trims or checks it,
        /// so a new Page reports an empty ID until a caller assigns one. Two Page objects with the
        /// same ID are not tied together in any way.
        /// </summary>
        private string  _id             = string.Empty;
        private bool    _justrender     = false;
        private bool    _isnew          = false;
        private bool    _issticky       = false;
        private string  _caption        = string.Empty;
        private string  _author         = string.Empty;
        private string  _addtext        = string.Empty;
        /// <summary>
        /// Path and Filename are two independent strings. Setting one never rebuilds or changes the
        /// other, so any code that needs a full location has to combine them itself.
        /// </summary>
        private string  _path           = string.Empty;
        private string  _filename       = string.Empty;
        /// <summary>
        /// The parent is held as a string, not as a reference to another Page object. Linking pages
        /// into a tree is therefore left entirely to the callers that interpret this text.
        /// </summary>
        private string  _parent         = string.Empty;
        private bool    _isexpanded     = false;
        /// <summary>
        /// State, StateSave and StateMode are three separate strings. Writing one never copies into
        /// or clears the others, so callers that treat StateSave as a saved copy of State must copy
        /// the value themselves.
        /// </summary>
        private string  _state          = string.Empty;
        private string  _statesave       = string.Empty;
        private string  _statemode       = string.Empty;
        private string  _sort           = string.Empty;
        /// <summary>
        /// NewAbsLink/NewAbsUrl and AbsLink/AbsUrl form two flag-and-text pairs. Toggling a flag
        /// leaves its URL string untouched, and assigning a URL does not switch its flag on, so
        /// each pair must be kept in step by whoever sets them.
        /// </summary>
        private bool    _newabslink     = false;
        private string  _newabsurl      = string.Empty;
        private bool    _abslink        = false;
        private string  _absurl         = string.Empty;
        private string  _absmode        = string.Empty;
        /// <summary>
        /// Title and H1 are stored separately. Assigning a title does not fill H1, and a new Page
        /// reports both as empty.
        /// </summary>
        private string  _title          = string.Empty;
        private string  _h1             = string.Empty;
        private string  _stateindex     = string.Empty;
        private string  _keywords       = string.Empty;
        private string  _description    = string.Empty;
        private string  _eyecatcher     = "";
        private string  _eyecatcherid   = "";
        private string  _image          = string.Empty;
        private string  _imagealt       = string.Empty;
        private string  _icon           = string.Empty;
        private string  _language       = string.Empty;
        /// <summary>
        /// Logon, LogonMask and LogonGroups are independent strings. None of them is parsed or
        /// checked here, so the meaning of any separators inside LogonGroups rests with the code
        /// that reads it.
        /// </summary>
        private string  _logon          = string.Empty;
        private string  _logonmask      = string.Empty;
        private string  _logongroups    = string.Empty;
        private bool    _grouppage      = false;
        private bool    _printable      = false;
        private bool    _hidefromnavi   = false;
        /// <summary>
        /// MetaRobots is an int that starts at 0. This class attaches no meaning to particular
        /// values and accepts any int, including negative ones.
        /// </summary>
        private int     _metarobots     = 0;
        private string  _addmeta        = string.Empty;
        private string  _addheader      = string.Empty;
        private string  _addbody        = string.Empty;
        private string  _addbottom      = string.Empty;
        private string  _addnavitext    = string.Empty;
        private string  _navigroup      = string.Empty;
        /// <summary>
        /// TitleOnLink starts as the text "0", unlike most text fields here, which start empty.
        /// Because it is a string and not a bool or int, code reading it has to compare text, for
        /// example checking for "0" rather than testing a flag.
        /// </summary>
        private string  _titleonlink    = "0";
        private string  _linktitletext  = string.Empty;
        private string  _mode           = string.Empty;
        private string  _lastupdate     = string.Empty;
        private string  _resource       = string.Empty;
        private bool    _resourcemode   = false;
        private bool    _hideparaflyout = false;
        /// <summary>
        /// All six bar settings start at 0, the first value listed in the summaries on TopBar
        /// through FooterBar. Their setters store any int, so a 3 or a -1 is kept as given.
        /// </summary>
        private int     _topbar         = 0;
        private int     _bottombar      = 0;
        private int     _topicbar       = 0;
        private int     _sidebar        = 0;
        private int     _headerbar      = 0;
        private int     _footerbar      = 0;
        private string  _shorttext      = string.Empty;
        /// <summary>
        /// GoogleMap starts as a pipe-delimited string holding five values, with a trailing
        /// separator after the last one. This class never splits or checks it, so any code that
        /// parses it must accept whatever a setter stored, including an empty string.
        /// </summary>
        private string  _googlemap      = "1|0|0|0|0|";
        /// <summary>
        /// Category is an int here, while ImportImages and Plugins keep their categories as
        /// strings. Values therefore cannot be compared across those types without conversion.
        /// </summary>
        private int     _category       = 0;
        /// <summary>
        /// OrgDate is text, not a DateTime, and it is independent of the UseOrgDate flag. The flag
        /// starts false and OrgDate starts empty, so a new Page has neither set. Setting one does
        /// not change the other.
        /// </summary>
        private string  _orgdate        = "";
        private bool    _useorgdate     = false;
        /// <summary>
        /// Sequence, HotPage and ColOrder each start at their type's zero value. HotPage and
        /// ColOrder are ints, so they can hold more than two states.
        /// </summary>
        private bool    _sequence       = false;
        private int     _hotpage        = 0;
        private int     _colorder       = 0;
        #endregion

        #region Instanz
        /// <summary>
        /// Constructor
        /// </summary>
        public Page()
        {
            
        }

        /// <summary>
        /// Returns and stores the short-typed favicon value as given; values outside the short
        /// range cannot be assigned without an explicit cast.
        /// </summary>
        public short Favicon
        {
            get { return _favicon; }
            set { _favicon = value; }
        }

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public bool JustRender
        {
            get { return _justrender; }
            set { _justrender = value; }
        }

        public bool IsNew
        {
            get { return _isnew; }
            set { _isnew = value; }
        }

        public bool IsSticky
        {
            get { return _issticky; }
            set { _issticky = value; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }        

        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }

        public string AddText
        {
            get { return _addtext; }
            set { _addtext = value; }
        }

        /// <summary>
        /// Returns the stored path text unchanged; no separator normalisation or existence check is
        /// done.
        /// </summary>
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }       

        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public string Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public bool IsExpandend
        {
            get { return _isexpanded; }
            set { _isexpanded = value; }
        }

        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        public string StateSave
        {
            get { return _statesave; }
            set { _statesave = value; }
        }

        public string StateMode
        {
            get { return _statemode; }
            set { _statemode = value; }
        }

        /// <summary>
        /// Sort is stored as text, so any ordering built on it compares strings. For example, an
        /// ordinal comparison puts "10" before "9" because '1' sorts before '9'.
        /// </summary>
        public string Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        public bool NewAbsLink
        {
            get { return _newabslink; }
            set { _newabslink = value; }
        }

        public string NewAbsUrl
        {
            get { return _newabsurl; }
            set { _newabsurl = value; }
        }

        public bool AbsLink
        {
            get { return _abslink; }
            set { _abslink = value; }
        }

        public string AbsUrl
        {
            get { return _absurl; }
            set { _absurl = value; }
        }

        /// <summary>
        /// Link target 
        /// <c>_blank</c> | <c>_self</c> | <c>_parent</c> | <c>_top</c>
        /// </summary>
        public string AbsMode
        {
            // The getter returns whatever string was last set. A new Page returns an empty string,
            // which is not one of the four targets listed above.
            get { return _absmode; }
            set { _absmode = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Überschrift der Seite
        /// Nur HTML5
        /// </summary>
        /// <remarks>
        /// Überschrift der Seite
        /// Nur HTML5
        /// </remarks>
        public string H1
        {
            get { return _h1; }
            set { _h1 = value; }
        }

        public string StateIndex
        {
            get { return _stateindex; }
            set { _stateindex = value; }
        }

        public string Keywords
        {
            get { return _keywords; }
            set { _keywords = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// EyeCatcher and EyeCatcherID are two separate strings. Setting the ID does not fill
        /// EyeCatcher, and clearing one leaves the other as it was.
        /// </summary>
        public string EyeCatcher
        {
            get { return _eyecatcher; }
            set { _eyecatcher = value; }
        }

        /// <summary>
        /// ID des Eye-Catchers auf der Seite.
        /// If empty, kein Eye-Catcher vorhanden.
        /// </summary>
        /// <remarks>
        /// ID des globalen Eye-Catchers.
        /// Wenn Inhalt String ist kein Eye-Catcher vorhanden
        /// </remarks>
        public string EyeCatcherID
        {
            get { return _eyecatcherid; }
            set { _eyecatcherid = value; }
        }

        public string Image
        {
            get { return _image; }
            set { _image = value; }
        }

        public string ImageAlt
        {
            get { return _imagealt; }
            set { _imagealt = value; }
        }

        public string Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Page's language starts empty, whereas Designs starts its stylesheet language at "de". A
        /// new Page therefore names no language of its own.
        /// </summary>
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public string Logon
        {
            get { return _logon; }
            set { _logon = value; }
        }

        public string LogonMask
        {
            get { return _logonmask; }
            set { _logonmask = value; }
        }

        public string LogonGroups
        {
            get { return _logongroups; }
            set { _logongroups = value; }
        }

        public bool GroupPage
        {
            get { return _grouppage; }
            set { _grouppage = value; }
        }

        public bool Printable
        {
            get { return _printable; }
            set { _printable = value; }
        }

        public bool HideFromNavi
        {
            get { return _hidefromnavi; }
            set { _hidefromnavi = value; }
        }

        /// <summary>
        /// Returns the int stored for robots handling; see the field note for the starting value
        /// and the accepted range.
        /// </summary>
        public int MetaRobots
        {
            get { return _metarobots; }
            set { _metarobots = value; }
        }

        /// <summary>
        /// AddMeta, AddHeader, AddBody and AddBottom are four independent text slots, each starting
        /// empty. This class does not escape or validate their content.
        /// </summary>
        public string AddMeta
        {
            get { return _addmeta; }
            set { _addmeta = value; }
        }

        public string AddHeader
        {
            get { return _addheader; }
            set { _addheader = value; }
        }

        public string AddBody
        {
            get { return _addbody; }
            set { _addbody = value; }
        }

        public string AddBottom
        {
            get { return _addbottom; }
            set { _addbottom = value; }
        }

        /// <summary>
        /// AddNaviText and NaviGroup are plain strings that start empty; NaviGroup is not checked
        /// against GroupPage or any other setting.
        /// </summary>
        public string AddNaviText
        {
            get { return _addnavitext; }
            set { _addnavitext = value; }
        }

        public string NaviGroup
        {
            get { return _navigroup; }
            set { _navigroup = value; }
        }

        public string TitleOnLink
        {
            get { return _titleonlink; }
            set { _titleonlink = value; }
        }

        public string LinkTitleText
        {
            get { return _linktitletext; }
            set { _linktitletext = value; }
        }

        /// <summary>
        /// Mode is free text with no listed values in this class; a new Page reports it as empty.
        /// </summary>
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// LastUpdate is held as a string, so no date parsing happens here. Sorting pages by it
        /// compares characters, not dates.
        /// </summary>
        public string LastUpdate
        {
            get { return _lastupdate; }
            set { _lastupdate = value; }
        }

        /// <summary>
        /// Resource and ResourceMode are independent. Assigning a resource string does not turn
        /// ResourceMode on.
        /// </summary>
        public string Resource
        {
            get { return _resource; }
            set { _resource = value; }
        }

        public bool ResourceMode
        {
            get { return _resourcemode; }
            set { _resourcemode = value; }
        }

        public bool HideParaFlyout
        {
            get { return _hideparaflyout; }
            set { _hideparaflyout = value; }
        }

        /// <summary>
        /// Bar Top
        ///         0 = default value   browser position, 1 = Onwards
        ///         2 = disabled
        /// </summary>
        public int TopBar
        {
            get { return _topbar; }
            set { _topbar = value; }
        }

        /// <summary>
        /// Bar Bottom
        ///         0 = default value   browser position, 1 = Onwards
        ///         2 = disabled
        /// </summary>
        public int BottomBar
        {
            get { return _bottombar; }
            set { _bottombar = value; }
        }

        /// <summary>
        /// Topic Bar
        ///         0 = default value   browser position, 1 = Onwards
        ///         2 = disabled
        /// </summary>
        public int TopicBar
        {
            get { return _topicbar; }
            set { _topicbar = value; }
        }

        /// <summary>
        /// Side Bar
        ///         0 = default value   browser position, 1 = Onwards
        ///         2 = disabled
        /// </summary>
        public int SideBar
        {
            get { return _sidebar; }
            set { _sidebar = value; }
        }

        /// <summary>
        /// Header Bar
        ///         0 = default value   browser position, 1 = Onwards
        ///         2 = disabled
        /// </summary>
        public int HeaderBar
        {
            get { return _headerbar; }
            set { _headerbar = value; }
        }

        /// <summary>
        /// Footer Bar
        ///         0 = default value   browser position, 1 = Onwards
        ///         2 = disabled
        /// </summary>
        public int FooterBar
        {
            get { return _footerbar; }
            set { _footerbar = value; }
        }

        public string ShortText
        {
            get { return _shorttext; }
            set { _shorttext = value; }
        }

        /// <summary>
        /// The getter hands back the pipe-delimited default until a caller replaces it; see the
        /// field note above.
        /// </summary>
        public string GoogleMap
        {
            get { return _googlemap; }
            set { _googlemap = value; }
        }

        /// <summary>
        /// Stores the numeric category as given; any int is accepted.
        /// </summary>
        public int Category
        {
            get { return _category; }
            set { _category = value; }
        }

        public string OrgDate
        {
            get { return _orgdate; }
            set { _orgdate = value; }
        }

        public bool UseOrgDate
        {
            get { return _useorgdate; }
            set { _useorgdate = value; }
        }

        /// <summary>
        /// Sequence is a plain flag that starts false; HotPage and ColOrder below are ints with a
        /// default of 0.
        /// </summary>
        public bool Sequence
        {
            get { return _sequence; }
            set { _sequence = value; }
        }

        public int HotPage
        {
            get { return _hotpage; }
            set { _hotpage = value; }
        }

        public int ColOrder
        {
            get { return _colorder; }
            set { _colorder = value; }
        }

        /// <summary>
        /// Kopiert die Klasse
        /// </summary>
        public Page Clone()
        {
            // MemberwiseClone makes a shallow copy of every field. Each field of Page is a value
            // type or an immutable string, so the copy shares no mutable state. Changing a
            // property on the clone never alters the original, and the reverse also holds.
            return (Page)this.MemberwiseClone();
        }

        #endregion
    }

    /// <summary>
    /// ImgDeco pairs a decoration string with a preview string. DecoString starts as the text
    /// "none" rather than empty, so a new instance reports that value until a caller sets another.
    /// Preview starts empty.
    /// </summary>
    public class ImgDeco
    {
        #region Attribute
        private string _decostring = "none";
        private string _preview = "";
        #endregion

        #region Instanz
        public string DecoString
        {
            get { return _decostring; }
            set { _decostring = value; }
        }

        public string Preview
        {
            get { return _preview; }
            set { _preview = value; }
        }
        #endregion
    }

    /// <summary>
    /// Errors describes one recorded problem by location (page, subpage, paragraph, subparagraph,
    /// container and file) plus text fields. Formatters that honour the Serializable attribute,
    /// such as BinaryFormatter, write and restore the private fields by name. Renaming or retyping
    /// a field therefore changes the serialized form and can break reading back older data.
    /// </summary>
    [Serializable]
    public class Errors
    {
        #region Attribute
        /// <summary>
        /// Type is numeric while SubType is text. Both start at their zero values, 0 and an empty
        /// string, and this class ties no meaning to either.
        /// </summary>
        private int     _type           = 0;
        private string  _subtype        = string.Empty;
        private string  _page           = string.Empty;
        private string  _subpage        = string.Empty;
        private string  _paragraph      = string.Empty;
        private string  _subparagraph   = string.Empty;
        private string  _container      = string.Empty;
        private string  _infotext       = string.Empty;
        /// <summary>
        /// RecoverModes is a single string that starts empty. Any list of modes inside it is not
        /// split or checked here.
        /// </summary>
        private string  _recovermodes   = string.Empty;
        private string  _filename       = string.Empty;
        private string  _editorinfo     = string.Empty;
        private string  _reserve        = string.Empty;
        /// <summary>
        /// Index starts at 0 on every instance and nothing here increments it. The running number
        /// described on Index must be assigned by the code that creates each record, or every
        /// record reports 0.
        /// </summary>
        private int     _index          = 0;

        #endregion

        #region Instanz

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string SubType
        {
            get { return _subtype; }
            set { _subtype = value; }
        }

        /// <summary>
        /// Page here is only a string naming the page where the problem was found; it holds no Page
        /// object.
        /// </summary>
        public string Page
        {
            get { return _page; }
            set { _page = value; }
        }

        public string SubPage
        {
            get { return _subpage; }
            set { _subpage = value; }
        }

        public string Paragraph
        {
            get { return _paragraph; }
            set { _paragraph = value; }
        }

        public string SubParagraph
        {
            get { return _subparagraph; }
            set { _subparagraph = value; }
        }

        public string Container
        {
            get { return _container; }
            set { _container = value; }
        }

        public string InfoText
        {
            get { return _infotext; }
            set { _infotext = value; }
        }

        public string RecoverModes
        {
            get { return _recovermodes; }
            set { _recovermodes = value; }
        }

        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        /// <summary>
        /// Editor Info
        /// Fourth Parameter. Can be used for Editor Scroll
        /// Info.
        /// </summary>
        /// <remarks>
        /// Information für den Editor.
        /// </remarks>
        public string EditorInfo
        {
            get { return _editorinfo; }
            set { _editorinfo = value; }
        }

        /// <summary>
        /// Additional Parameter Delete Trash Origninals
        ///Use this to delete origninals in WebCon 
        ///and the Trash of WebImages and WebMedia
        /// </summary>
        public string Reserve
        {
            get { return _reserve; }
            set { _reserve = value; }
        }

        /// <summary>
        /// Fortlaufende Indexnummer
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        #endregion
    }

    /// <summary>
    /// DesignUpdate pairs a design name with an IsNew flag. A new instance has an empty name and
    /// IsNew false, and the two values are set independently.
    /// </summary>
    public class DesignUpdate
    {
        #region Attribute
        private string  _name       = "";
        private bool    _isnew      = false;
        #endregion

        #region Instanz
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool IsNew
        {
            get { return _isnew; }
            set { _isnew = value; }
        }
        #endregion
    }

    /// <summary>
    /// Designs gathers a stylesheet's descriptive metadata together with capability and layout
    /// flags. Every flag starts false, so a new Designs object claims no capabilities until a
    /// caller switches them on.
    /// </summary>
    public class Designs
    {
        #region Attribute
        private string              _selstyle       = string.Empty;
        /// <summary>
        /// Each Designs instance starts with its own empty list, so Substyles is not null unless a
        /// caller assigns null through the setter.
        /// </summary>
        private List<string>        _substyles      = new List<string>();
        private string              _author         = string.Empty;
        /// <summary>
        /// Author/OrgAuthor and VendorUrl/OrgVendorUrl are stored independently. Writing the
        /// current value never touches its Org counterpart, so both keep whatever was last assigned
        /// to them.
        /// </summary>
        private string              _orgauthor      = string.Empty;
        private string              _version        = string.Empty;
        private string              _description    = string.Empty;
        private string              _vendorurl      = string.Empty;
        private string              _orgvendorurl   = string.Empty;
        private string              _builtstring    = "???";        // Use DesignSupport.BeautyBuild() (Format "yyyyMMddHHmm")
        /// <summary>
        /// Build is a long kept apart from BuiltString. Setting one does not update the other, so
        /// callers that need them to match must set both. A new instance has Build 0 while
        /// BuiltString reads "???".
        /// </summary>
        private long                _build          = 0;
        /// <summary>
        /// NavDepth defaults to 2, the middle of the three depths listed on the property. The
        /// setter accepts any int, including values outside 1 to 3.
        /// </summary>
        private int                 _navdepth       = 2;
        private bool                _editable       = false;
        private string              _path2template  = string.Empty;
        private string              _language       = "de"; // Language used by the Stylesheet
        private bool                _navisearch     = false; // Search-functionality in use
        /// <summary>
        /// HTML5, Responsive, Fluid, TopicRequired, SideRequired and Jquery are independent flags.
        /// Turning one on does not set any other, even where the features might seem related.
        /// </summary>
        private bool                _html5          = false;
        private bool                _responsive     = false;
        private bool                _fluid          = false;
        private bool                _topicrequired  = false;
        private bool                _siderequired   = false;
        private bool                _jquery         = false;
        /// <summary>
        /// ColOrder, TopicBar, TopBar, SideBar and BottomBar are bools here, whereas Page keeps its
        /// bar and column-order settings as ints. They are separate values, and nothing in these
        /// classes maps one onto the other.
        /// </summary>
        private bool                _colorder       = false;
        private bool                _topicbar       = false;
        private bool                _topbar         = false;
        private bool                _sidebar        = false;
        private bool                _bottombar      = false;
        /// <summary>
        /// GroupMT, GroupT and GroupST are three separate flags with no link between them.
        /// </summary>
        private bool                _groupmt        = false;
        private bool                _groupt         = false;
        private bool                _groupst        = false;
        private bool                _imgfooter      = false;
        
        #endregion

        #region Instanz
        public string SelStyle
        {
            get { return _selstyle; }
            set { _selstyle = value; }
        }

        /// <summary>
        /// The getter hands out the live list, so adding to or removing from it changes this object
        /// directly. The setter replaces the reference without copying, so the caller's list and
        /// this object then share one list.
        /// </summary>
        public List<string> Substyles
        {
            get { return _substyles; }
            set { _substyles = value; }
        }
        
        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }

        public string OrgAuthor
        {
            get { return _orgauthor; }
            set { _orgauthor = value; }
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        public string VendorUrl
        {
            get { return _vendorurl; }
            set { _vendorurl = value; }
        }

        public string OrgVendorUrl
        {
            get { return _orgvendorurl; }
            set { _orgvendorurl = value; }
        }

        /// <summary>
        /// BuiltString (used by the Stylesheet)
        /// Use DesignSupport.BeautyBuild() (Format "yyyyMMddHHmm")
        /// </summary>
        /// <remarks>
        /// Builtstring used by the Stylesheet
        /// </remarks>
        public string BuiltString
        {
            get { return _builtstring; }
            set { _builtstring = value; }
        }
        
        /// <summary>
        /// Build (used by the Stylesheet)
        /// </summary>
        /// <remarks>
        /// Build used by the Stylesheet
        /// </remarks>
        public long Build
        {
            get { return _build; }
            set { _build = value; }
        }
        
        /// <summary>
        /// WebNavi Depth
        /// Depth: 1 = Root-Pages have a Link to Sub-Pages
        ///        2 = Sub-Pages have a Link their Sub-Pages
        ///        3 = Sub-Sub-Pages have a Link their Sub-Sub-Pages
        /// </summary>
        public int NavDepth
        {
            get { return _navdepth; }
            set { _navdepth = value; }
        }

        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; }
        }

        /// <summary>
        /// Path2Template is stored as given; no path check or separator handling happens here.
        /// </summary>
        public string Path2Template
        {
            get { return _path2template; }
            set { _path2template = value; }
        }

        /// <summary>
        /// LanguageID used in the Stylesheet 
        /// </summary>
        /// <remarks>
        /// LanguageID used by the StyleSheet
        /// </remarks>
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// Suchfunktion im Stylesheet
        /// </summary>
        /// <remarks>
        /// Stylesheet Suchfunktion
        /// </remarks>
        public bool NaviSearch
        {
            get { return _navisearch; }
            set { _navisearch = value; }
        }

        /// <summary>
        /// Stylesheet unterstützt den HTML5-Standard
        /// </summary>
        /// <remarks>
        /// Stylesheet supports the HTML5-Standard
        /// </remarks>
        public bool HTML5
        {
            get { return _html5; }
            set { _html5 = value; }
        }

        /// <summary>
        /// Stylesheet uterstützt das Responsive Design
        /// </summary>
        /// <remarks>
        /// Stylesheet supports the Responsive Design
        /// </remarks>
        public bool Responsive
        {
            get { return _responsive; }
            set { _responsive = value; }
        }

        public bool Fluid
        {
            get { return _fluid; }
            set { _fluid = value; }
        }

        public bool TopicRequired
        {
            get { return _topicrequired; }
            set { _topicrequired = value; }
        }

        public bool SideRequired
        {
            get { return _siderequired; }
            set { _siderequired = value; }
        }

        public bool Jquery
        {
            get { return _jquery; }
            set { _jquery = value; }
        }

        public bool ColOrder
        {
            get { return _colorder; }
            set { _colorder = value; }
        }

        public bool TopicBar
        {
            get { return _topicbar; }
            set { _topicbar = value; }
        }

        public bool TopBar
        {
            get { return _topbar; }
            set { _topbar = value; }
        }

        public bool SideBar
        {
            get { return _sidebar; }
            set { _sidebar = value; }
        }

        public bool BottomBar
        {
            get { return _bottombar; }
            set { _bottombar = value; }
        }

        public bool GroupMT
        {
            get { return _groupmt; }
            set { _groupmt = value; }
        }

        public bool GroupT
        {
            get { return _groupt; }
            set { _groupt = value; }
        }

        public bool GroupST
        {
            get { return _groupst; }
            set { _groupst = value; }
        }

        public bool ImgFooter
        {
            get { return _imgfooter; }
            set { _imgfooter = value; }
        }
        #endregion
    }

    /// <summary>
    /// ImportImages describes one imported image: its ID and file name, caption and description,
    /// import mode and source, extension, parent and category, usage counters, dimensions and three
    /// time stamps. Its properties appear before the fields they wrap, which C# allows because
    /// member order inside a class does not matter.
    /// </summary>
    public class ImportImages
    {
        #region Instanz

        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; }
        }

        public bool AutoRelease
        {
            get { return _autorelease; }
            set { _autorelease = value; }
        }

        public bool IsOriginal
        {
            get { return _isoriginal; }
            set { _isoriginal = value; }
        }

        public bool EncryptFileName
        {
            get { return _encryptfilename; }
            set { _encryptfilename = value; }
        }

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string ImportMode
        {
            get { return _importmode; }
            set { _importmode = value; }
        }

        public string Source
        {
            get { return _source; }
            set { _source = value; }
        }

        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        public string Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        /// <summary>
        /// InUse and NewUsed are separate counters. Incrementing one through its setter never
        /// changes the other.
        /// </summary>
        public int InUse
        {
            get { return _inuse; }
            set { _inuse = value; }
        }

        public int NewUsed
        {
            get { return _newused; }
            set { _newused = value; }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// HasChilds is an int rather than a bool, so it can hold any integer, not just two states.
        /// Its default is 0.
        /// </summary>
        public int HasChilds
        {
            get { return _haschilds; }
            set { _haschilds = value; }
        }

        public string ValidDate
        {
            get { return _validdate; }
            set { _validdate = value; }
        }

        public string ImportStamp
        {
            get { return _importstamp; }
            set { _importstamp = value; }
        }

        public string ExifStamp
        {
            get { return _exifstamp; }
            set { _exifstamp = value; }
        }
        #endregion

        #region Attribute
        /// <summary>
        /// Unlike most flags in this file, Editable and IsOriginal start true. A new ImportImages
        /// therefore reports an editable original until a caller clears them, while AutoRelease and
        /// EncryptFileName start false.
        /// </summary>
        private bool    _editable = true;
        private bool    _autorelease = false;
        private bool    _isoriginal = true;
        private bool    _encryptfilename = false;
        private string  _id = string.Empty;
        /// <summary>
        /// Caption and Description use "" while the other strings use string.Empty; both forms give
        /// the same empty value.
        /// </summary>
        private string  _filename       = string.Empty;
        private string  _caption        = "";
        private string  _description    = "";
        private string  _importmode     = string.Empty;
        private string  _source         = string.Empty;
        private string  _extension      = string.Empty;
        private string  _parent         = string.Empty;
        private string  _category       = string.Empty;
        private int     _inuse          = 0;            // ImageSearchInuse
        private int     _newused        = 0;
        /// <summary>
        /// Width and Height start at 0. Nothing here reads them from the image file, so they stay 0
        /// until a caller assigns the size.
        /// </summary>
        private int     _width          = 0;
        private int     _height         = 0;
        private int     _haschilds      = 0;
        /// <summary>
        /// ValidDate, ImportStamp and ExifStamp are kept as strings. No parsing or format check
        /// happens here, so their format is whatever the writer chose.
        /// </summary>
        private string  _validdate      = string.Empty;
        private string  _importstamp    = string.Empty;
        private string  _exifstamp      = string.Empty;

        #endregion
    }

    /// <summary>
    /// ImportCategories is a simple ID-and-name pair. Both values start empty and are set
    /// independently.
    /// </summary>
    public class ImportCategories
    {
        #region Instanz

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        #endregion

        #region Attribute
        private string  _id = string.Empty;
        private string  _name = string.Empty;

        #endregion
    }

    /// <summary>
    /// Plugins holds one plugin's descriptive data, language settings, file references and a set of
    /// placement and behaviour flags. Every flag starts false except Removeable, which starts true.
    /// </summary>
    public class Plugins
    {
        #region Instanz
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Advanced
        {
            get { return _advanced; }
            set { _advanced = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// TransName is kept beside Name as a separate string; setting one leaves the other
        /// unchanged.
        /// </summary>
        public string TransName
        {
            get { return _transname; }
            set { _transname = value; }
        }

        public string UseLang
        {
            get { return _uselang; }
            set { _uselang = value; }
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }

        /// <summary>
        /// Authorwww and Authorwww1 are two independent strings, each starting empty.
        /// </summary>
        public string Authorwww
        {
            get { return _authorwww; }
            set { _authorwww = value; }
        }

        public string Authorwww1
        {
            get { return _authorwww1; }
            set { _authorwww1 = value; }
        }

        public bool Editable
        {
            get { return _editable; }
            set { _editable = value; }
        }

        public bool Responsive
        {
            get { return _responsive; }
            set { _responsive = value; }
        }

        public bool IeNet
        {
            get { return _ienet; }
            set { _ienet = value; }
        }

        public bool HideFromSelector
        {
            get { return _hidefromselector; }
            set { _hidefromselector = value; }
        }

        public bool Removeable
        {
            get { return _removeable; }
            set { _removeable = value; }
        }

        public string EditScript
        {
            get { return _editscript; }
            set { _editscript = value; }
        }

        public string Help
        {
            get { return _help; }
            set { _help = value; }
        }

        /// <summary>
        /// search parameter <c>Lang</c> in the Pages Properties of
        /// the WebSite/Plugins/Page-/Plugin_Dir/WebPages.PageId.plug
        /// </summary>
        /// <remarks>
        /// Language des Plugins in der Seite
        /// </remarks>
        public string Lang
        {
            get { return _lang; }
            set { _lang = value; }
        }

        /// <summary>
        /// Plugin-Language Code
        /// </summary>
        /// <remarks>
        /// Language for the Plugins
        /// </remarks>
        public string PlugLang
        {
            get { return _pluglang; }
            set { _pluglang = value; }
        }

        /// <summary>
        /// RenderFile and EditScript are plain strings; this class does not check that the named
        /// files exist.
        /// </summary>
        public string RenderFile
        {
            get { return _renderfile; }
            set { _renderfile = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }

        /// <summary>
        /// ImgIndex is an int that can be set to any value; its starting value is 2, given in the
        /// field list below.
        /// </summary>
        public int ImgIndex
        {
            get { return _imgindex; }
            set { _imgindex = value; }
        }

        public bool Previewable
        {
            get { return _previewable; }
            set { _previewable = value; }
        }

        public bool FlashRequired
        {
            get { return _flashrequired; }
            set { _flashrequired = value; }
        }

        public bool HideIfMobile
        {
            get { return _hideifmobile; }
            set { _hideifmobile = value; }
        }

        /// <summary>
        /// false = The Plugin in use when emptying the trash
        /// true  = emptying the Plugins trash 
        /// </summary>
        /// <remarks>
        /// Wird das Plugin beim löschen verwendet ?
        /// false = Plugin wird beim Leeren des Papierkorbs verwendet
        /// true  = Plugin leert Plugin-Papierkorb 
        /// </remarks>
        public bool CsvTrash
        {
            get { return _csvtrash; }
            set { _csvtrash = value; }
        }

        public bool CsvDatTrash
        {
            get { return _csvdattrash; }
            set { _csvdattrash = value; }
        }

        public bool Serverscript
        {
            get { return _serverscript; }
            set { _serverscript = value; }
        }

        public bool General
        {
            get { return _general; }
            set { _general = value; }
        }

        public bool HideShadow
        {
            get { return _hideshadow; }
            set { _hideshadow = value; }
        }

        /// <summary>
        /// Footer, Header, JustFooter and JustHeader are four independent flags. A setter never
        /// clears or sets the others, so combinations such as JustFooter together with Header can
        /// occur unless the callers rule them out.
        /// </summary>
        public bool Footer
        {
            get { return _footer; }
            set { _footer = value; }
        }

        public bool Header
        {
            get { return _header; }
            set { _header = value; }
        }

        public bool JustFooter
        {
            get { return _justfooter; }
            set { _justfooter = value; }
        }

        public bool JustHeader
        {
            get { return _justheader; }
            set { _justheader = value; }
        }

        public bool GoesOnline
        {
            get { return _goesonline; }
            set { _goesonline = value; }
        }

        public bool HeaderAdv
        {
            get { return _headeradv; }
            set { _headeradv = value; }
        }

        /// <summary>
        /// Plugins can use the WebCon to navigate the
        /// website. Use this prop to get it work.
        /// As default false to prevent websites with 
        /// broken links
        /// </summary>
        public bool AllowNaviagtion
        {
            get { return _allownavigation; }
            set { _allownavigation = value; }
        }


        #endregion

        #region Attribute
        private string  _id             = string.Empty;
        /// <summary>
        /// Advanced is a string that starts as the text "0", not empty and not a bool, so code
        /// testing it has to compare text.
        /// </summary>
        private string  _advanced       = "0";
        private string  _name           = string.Empty;
        private string  _transname      = string.Empty;
        private string  _uselang        = string.Empty;
        private string  _path           = string.Empty;
        private string  _author         = string.Empty;
        private string  _authorwww      = string.Empty;
        private string  _authorwww1     = string.Empty;
        private bool    _editable       = false;
        private bool    _responsive     = false;
        private bool    _ienet          = false;
        private bool    _hidefromselector = false;
        private bool    _removeable     = true;
        private string  _editscript     = string.Empty;
        private string  _help           = string.Empty;
        /// <summary>
        /// Lang and PlugLang are separate strings, and the summaries give different sources for
        /// them. Setting one leaves the other unchanged.
        /// </summary>
        private string  _lang           = string.Empty;
        private string  _pluglang       = string.Empty;
        private string  _renderfile     = string.Empty;
        private string  _description    = string.Empty;
        private string  _version        = string.Empty;
        private string  _category       = string.Empty;
        /// <summary>
        /// ImgIndex starts at 2 rather than 0. The class attaches no meaning to the number and
        /// accepts any int.
        /// </summary>
        private int     _imgindex       = 2;
        private bool    _previewable    = false;
        private bool    _flashrequired  = false;
        private bool    _hideifmobile   = false;
        private bool    _csvtrash       = false;
        private bool    _csvdattrash    = false;
        private bool    _serverscript   = false;
        private bool    _general        = false;
        private bool    _hideshadow     = false;
        private bool    _footer         = false;
        private bool    _header         = false;
        private bool    _justfooter     = false;
        private bool    _justheader     = false;
        private bool    _goesonline     = false;
        private bool    _headeradv      = false;
        private bool    _allownavigation = false;
        #endregion
    }

    /// <summary>
    /// FTPproperties keeps connection settings for an FTP transfer. Every value, including port,
    /// connection count and the three switches, is stored as text, and nothing here converts them
    /// to numbers or bools.
    /// </summary>
    public class FTPproperties
    {
        #region Instanz

        public string FtpHost
        {
            get { return _ftphost; }
            set { _ftphost = value; }
        }
        
        public string FtpUser
        {
            get { return _ftpuser; }
            set { _ftpuser = value; }
        }

        public string FtpPass
        {
            get { return _ftppass; }
            set { _ftppass = value; }
        }

        public string FtpRemote
        {
            get { return _ftpremote; }
            set { _ftpremote = value; }
        }

        /// <summary>
        /// Port is text, so a value such as "abc" is stored without complaint. Any numeric
        /// conversion happens wherever the value is used.
        /// </summary>
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }
        /// <summary>
        /// False/True value form and for the Config.xml
        /// </summary>
        /// <remarks>
        /// False/True Wert für die Form und für Config.xml
        /// </remarks>
        public string Passive
        {
            get { return _passive; }
            set { _passive = value; }
        }
        /// <summary>
        /// False/True value form and for the Config.xml
        /// </summary>
        /// <remarks>
        /// False/True Wert für die Form und für Config.xml
        /// </remarks>
        public string ChMode
        {
            get { return _chmode; }
            set { _chmode = value; }
        }
        /// <summary>
        /// False/True value form and for the Config.xml
        /// </summary>
        /// <remarks>
        /// False/True Wert für die Form und für Config.xml
        /// </remarks>
        public string BackUp
        {
            get { return _backup; }
            set { _backup = value; }
        }

        public string Connections
        {
            get { return _connections; }
            set { _connections = value; }
        }

        /// <summary>
        /// HttpUrl is stored beside the FTP values but is not derived from FtpHost or FtpRemote.
        /// </summary>
        public string HttpUrl
        {
            get { return _httpurl; }
            set { _httpurl = value; }
        }
        #endregion

        #region Attribute
        private string  _ftphost        = string.Empty;
        private string  _ftpuser        = string.Empty;
        private string  _ftppass        = string.Empty;
        private string  _ftpremote      = string.Empty;
        /// <summary>
        /// The port defaults to "21", the usual FTP control port.
        /// </summary>
        private string  _port           = "21";
        /// <summary>
        /// Passive and ChMode start as "True" and BackUp as "False". These are the spellings
        /// bool.ToString() produces, so reading them back with bool.Parse works; bool.Parse ignores
        /// case, but any other text makes it throw.
        /// </summary>
        private string  _passive        = "True";
        private string  _chmode         = "True";
        private string  _backup         = "False";
        /// <summary>
        /// Connections starts as the text "1", so a new object asks for a single connection until a
        /// caller sets another count.
        /// </summary>
        private string  _connections    = "1";
        private string  _httpurl        = string.Empty;
        #endregion
    }

    /// <summary>
    /// Provide ID, Para1, Para2, etc. where Para3
    /// can be an other Errorobject to format the output
    /// </summary>
    /// <remarks>
    /// Generic struct to hold errorinformations
    /// of the CSVFile
    /// </remarks>
    public class ErrorObject
    {
        #region Instanz

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Para1
        {
            get { return _para1; }
            set { _para1 = value; }
        }

        public string Para2
        {
            get { return _para2; }
            set { _para2 = value; }
        }

        public string Para3
        {
            get { return _para3; }
            set { _para3 = value; }
        }

        public string Para4
        {
            get { return _para4; }
            set { _para4 = value; }
        }

        #endregion

        #region Attribute
        /// <summary>
        /// Each of the five values is a string that starts empty, and this class neither formats
        /// nor combines them.
        /// </summary>
        private string  _id     = "";
        private string  _para1  = "";
        private string  _para2  = "";
        private string  _para3  = "";
        private string  _para4  = "";
        #endregion
    }

    /// <summary>
    /// MediaTrash records one deleted media file. It holds the current and original file name, the
    /// original ID, media type, import mode and source, category, deletion and import times, and
    /// project, all as strings that start empty.
    /// </summary>
    public class MediaTrash
    {
        #region Instanz

        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }

        /// <summary>
        /// OrgFileName and OrgID sit alongside FileName and are not derived from it; each must be
        /// assigned separately.
        /// </summary>
        public string OrgFileName
        {
            get { return _orgfilename; }
            set { _orgfilename = value; }
        }

        public string OrgID
        {
            get { return _orgid; }
            set { _orgid = value; }
        }

        public string MediaType
        {
            get { return _mediatype; }
            set { _mediatype = value; }
        }

        public string ImportMode
        {
            get { return _importmode; }
            set { _importmode = value; }
        }

        public string Source
        {
            get { return _source; }
            set { _source = value; }
        }

        public string Cat
        {
            get { return _cat; }
            set { _cat = value; }
        }

        /// <summary>
        /// DelTime and ImpTime are stored as text, so no time parsing or ordering check happens
        /// here.
        /// </summary>
        public string DelTime
        {
            get { return _deltime; }
            set { _deltime = value; }
        }

        public string ImpTime
        {
            get { return _imptime; }
            set { _imptime = value; }
        }

        public string Project
        {
            get { return _project; }
            set { _project = value; }
        }

        #endregion

        #region Attribute
        private string  _filename       = string.Empty;
        private string  _orgfilename    = string.Empty;
        private string  _orgid          = string.Empty;
        private string  _mediatype      = string.Empty;
        private string  _importmode     = string.Empty;
        private string  _source         = string.Empty;
        private string  _cat            = string.Empty;
        private string  _deltime        = string.Empty;
        private string  _imptime        = string.Empty;
        private string  _project        = string.Empty;
        #endregion
    }

    /// <remarks>
    /// Strukur für die Eye-Catcher
    /// </remarks>
    public class EyCatcherStruct
    {
        #region Instanz
        public string Source
        {
            get { return _source; }
            set { _source = value; }
        }

        /// <summary>
        /// Ext_1 and Ext_2 are independent strings that start empty; Source and Source2 are
        /// likewise set separately.
        /// </summary>
        public string Ext_1
        {
            get { return _ext_1; }
            set { _ext_1 = value; }
        }

        public string Ext_2
        {
            get { return _ext_2; }
            set { _ext_2 = value; }
        }

        public string Source2
        {
            get { return _source2; }
            set { _source2 = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Alt
        {
            get { return _alt; }
            set { _alt = value; }
        }

        public string Design
        {
            get { return _design; }
            set { _design = value; }
        }

        public string SubDesign
        {
            get { return _subdesign; }
            set { _subdesign = value; }
        }

        /// <summary>
        /// 0 = single image
        /// 1 = 2 Diashow
        /// 2 = Flashanimation
        /// 3 = HTML-Eye-Catcher((Deleted))
        /// </summary>
        /// <remarks>
        /// 0 = Stillbild
        /// 1 = 2-Bild-Diashow
        /// 2 = Flashanimation
        /// 3 = HTML-Eye-Catcher((Deleted))
        /// </remarks>
        public string Mode
        {
            // Mode is kept as text, so comparisons against the modes listed above must use strings
            // such as "0" rather than numbers.
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// InUse, EyeWidth and EyeHeight start at 0 and take any int as given.
        /// </summary>
        public int InUse
        {
            get { return _inuse; }
            set { _inuse = value; }
        }

        public int EyeWidth
        {
            get { return _eyewidth; }
            set { _eyewidth = value; }
        }

        public int EyeHeight
        {
            get { return _eyeheight; }
            set { _eyeheight = value; }
        }

        public string LinkUrl
        {
            get { return _linkurl; }
            set { _linkurl = value; }
        }

        public string PluginId
        {
            get { return _pluginid; }
            set { _pluginid = value; }
        }

        /// <summary>
        /// Link and Blank are separate flags alongside LinkUrl. Assigning LinkUrl does not switch
        /// Link on, and Blank is kept even when Link is false.
        /// </summary>
        public bool Link
        {
            get { return _link; }
            set { _link = value; }
        }

        public bool Blank
        {
            get { return _blank; }
            set { _blank = value; }
        }

        /// <summary>
        /// Horizontal
        /// </summary>
        /// <remarks>
        /// Abszisse
        /// </remarks>
        public int Left1
        {
            get { return _left1; }
            set { _left1 = value; }
        }

        /// <summary>
        /// Horizontal
        /// </summary>
        /// <remarks>
        /// Abszisse
        /// </remarks>
        public int Left2
        {
            get { return _left2; }
            set { _left2 = value; }
        }
        
        /// <summary>
        /// Vertical
        /// </summary>
        /// <remarks>
        /// Ordinate
        /// </remarks>
        public int Top1
        {
            get { return _top1; }
            set { _top1 = value; }
        }

        /// <summary>
        /// Vertical
        /// </summary>
        /// <remarks>
        /// Ordinate
        /// </remarks>
        public int Top2
        {
            get { return _top2; }
            set { _top2 = value; }
        }

        public int Zoom1
        {
            get { return _zoom1; }
            set { _zoom1 = value; }
        }

        public int HtmlwAdjust
        {
            get { return _htmlwadjust; }
            set { _htmlwadjust = value; }
        }

        public int HtmlhAdjust
        {
            get { return _htmlhadjust; }
            set { _htmlhadjust = value; }
        }

        public int Zoom2
        {
            get { return _zoom2; }
            set { _zoom2 = value; }
        }

        /// <summary>
        /// Eye-Catcher wird unskaliert abgeschnitten
        /// </summary>
        /// <remarks>
        /// Eye-Catcher wird unskaliert abgeschnitten
        /// </remarks>
        public bool IsCuted1
        {
            get { return _iscuted1; }
            set { _iscuted1 = value; }
        }

        /// <summary>
        /// Eye-Catcher wird nach dem skalieren in einen Eye-
        /// Catcherbereichabgeschitten.
        /// </summary>
        /// <remarks>
        /// Eye-Catcher wird nach dem skalieren in einen Eye-
        /// Catcherbereichabgeschitten.
        /// </remarks>
        public bool IsCuted2
        {
            get { return _iscuted2; }
            set { _iscuted2 = value; }
        }

        /// <summary>
        /// BrowserScale and Hover are independent flags, each starting false.
        /// </summary>
        public bool BrowserScale
        {
            get { return _browserscale; }
            set { _browserscale = value; }
        }

        public bool Hover
        {
            get { return _hover; }
            set { _hover = value; }
        }
        #endregion

        #region Attribute
        /// <summary>
        /// Every text value starts empty except Mode, which starts as "0", and every flag starts
        /// false. The numeric settings start at 0 except the two zoom values, which start at 100.
        /// </summary>
        private string  _source     = string.Empty;
        private string  _ext_1      = string.Empty;
        private string  _ext_2      = string.Empty;
        private string  _source2    = string.Empty;
        private string  _name       = string.Empty;
        private string  _alt        = "";
        private string  _design     = string.Empty;
        private string  _subdesign  = string.Empty;
        /// <summary>
        /// The default "0" is the first mode listed on the Mode property.
        /// </summary>
        private string  _mode       = "0";
        private int     _inuse      = 0;
        private int     _eyewidth   = 0;
        private int     _eyeheight  = 0;
        private string  _linkurl    = string.Empty;
        private string  _pluginid   = string.Empty;
        private bool    _link       = false;
        private bool    _blank      = false;
        /// <summary>
        /// Two horizontal and two vertical offsets are kept, each starting at 0. The values with
        /// suffix 1 and suffix 2 are independent, so changing Left1 or Top1 leaves Left2 and Top2
        /// as they were.
        /// </summary>
        private int     _left1      = 0;
        private int     _left2      = 0;
        private int     _top1       = 0;
        private int     _top2       = 0;
        /// <summary>
        /// Zoom1 and Zoom2 both start at 100 rather than 0, and their setters accept any int.
        /// </summary>
        private int     _zoom1      = 100;
        // Adjusment nur HTML-Eye
        private int     _htmlwadjust = 0;
        private int     _htmlhadjust = 0;
        private int     _zoom2      = 100;
        /// <summary>
        /// IsCuted1 and IsCuted2 are separate flags, each starting false; setting one does not
        /// clear the other.
        /// </summary>
        private bool    _iscuted1   = false;
        private bool    _iscuted2   = false;
        private bool    _browserscale = false;
        private bool    _hover      = false;
        #endregion
    }
}
