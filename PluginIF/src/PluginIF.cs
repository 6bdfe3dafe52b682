using System;
using System.Collections.Generic;
using Pages;
namespace PluginIF {
	/// <summary>
	/// Defines the PluginData object.
	/// </summary>
	public class PluginData {
		/// <summary>
		/// Holds het complete structure
		/// </summary>
		public Dictionary<string, Page> PageStructure {
			// The setter stores into a static field, so the new dictionary is seen through every
			// PluginData instance, not just this one.
			get { return _pagestructure; }
			set { _pagestructure = value; }
		}
		/// <summary>
		/// Holds a ExtendedFonts list
		/// </summary>
		public List<string> ExtFonts {
			get { return _extfonts; }
			set { _extfonts = value; }
		}
		/// <summary>
		/// Holds a DesignInfo list
		/// </summary>
		public Designs DesignInfo {
			get { return _designinfo; }
			set { _designinfo = value; }
		}
		/// <summary>
		/// Holds a Error object
		/// </summary>
		public ErrorObject Errors {
			get { return _errors; }
			set { _errors = value; }
		}
		/// <summary>
		/// Holds PluginID
		/// </summary>
		public string MyID {
			get { return _myid; }
			set { _myid = value; }
		}
		/// <summary>
		/// Holds OwnID
		/// </summary>
		public string MyOwnID {
			get { return _myownid; }
			set { _myownid = value; }
		}
		/// <summary>
		/// Holds Interface Level
		/// </summary>
		public string IVersion {
			get { return _iversion;}
		}
		/// <summary>
		/// Needed Reception Level
		/// </summary>
		public string RVersion {
			get { return _rversion;}
			set { _rversion = value;}
		}
		/// <summary>
		/// Holds an optional link to the Plug-Ins License
		/// </summary>
		public string LicenseUrl {
			get { return _licenseurl; }
			set { _licenseurl = value; }
		}
		/// <summary>
		/// Holds Plugin Version
		/// </summary>
		public string PluginVersion {
			get { return _pluginversion;}
			set { _pluginversion =value;}
		}
		/// <summary>
		/// Holds path to DataFile
		/// </summary>
		public string DataFile {
			get { return _datafile;}
			set { _datafile = value;}
		}
		/// <summary>
		/// Holds path to XML File
		/// </summary>
		public string XmlFile {
			get { return _xmlfile;}
			set { _xmlfile = value;}
		}
		/// <summary>
		/// Holds path to CSV File
		/// </summary>
		public string CsvFile {
			get { return _csvfile;}
			set { _csvfile = value;}
		}
		/// <summary>
		/// Holds path to INI File
		/// </summary>
		public string IniFile {
			get { return _inifile;}
			set { _inifile = value;}
		}
		/// <summary>
		/// Holds the .NET Flag
		/// </summary>
		public bool IeNet {
			get { return _ienet;}
			set { _ienet = value;}
		}
		/// <summary>
		/// Holds path to Preview File
		/// </summary>
		public string PreFile {
			get { return _prefile;}
			set { _prefile = value;}
		}
		/// <summary>
		/// Holds path to Preset FIle
		/// </summary>
		public string PresetFile {
			get { return _presetfile;}
			set { _presetfile = value;}
		}
		/// <summary>
		/// Holds path to Resource File
		/// </summary>
		public string ResourceFile {
			get { return _resourcefile;}
			set { _resourcefile = value;}
		}
		/// <summary>
		/// Holds path to Save File
		/// </summary>
		public string SaveFile {
			get { return _savefile;}
			set { _savefile = value;}
		}
		/// <summary>
		/// Holds path to a 2nd form save file
		/// </summary>
		public string Save2FFile {
			get { return _save2ffile; }
			set { _save2ffile = value; }
		}
		/// <summary>
		/// Holds the path to a optional CSSFile ( ADV Editor only )
		/// </summary>
		public string CssFile {
			get { return _cssfile;}
			set { _cssfile = value;}
		}
		/// <summary>
		/// Holds the Authors name
		/// </summary>
		public string Author {
			get { return _author; }
			set { _author = value; }
		}
		/// <summary>
		/// Holds the plugin category
		/// </summary>
		public string Category {
			get { return _category; }
			set { _category = value; }
		}
		/// <summary>
		/// Holds the authors site
		/// </summary>
		public string AuthorWWW {
			get { return _authorwww;}
			set { _authorwww = value;}
		}
		/// <summary>
		/// Holds the UseFlash Flag
		/// </summary>
		public bool UseFlash {
			get { return _useflash;}
			set { _useflash = value;}
		}
		/// <summary>
		/// Holds the authors site
		/// </summary>
		public string AuthorWWW1 {
			get { return _authorwww1;}
			set { _authorwww1 = value;}
		}
		/// <summary>
		/// Holds the name of the plugin
		/// </summary>
		public string Name {
			get { return _name;}
			set { _name = value;}
		}
		/// <summary>
		/// Holds the description text
		/// </summary>
		public string Description {
			get { return _description;}
			set { _description = value;}
		}
		/// <summary>
		/// Holds the Language
		/// </summary>
		public string Languages {
			get { return _languages; }
			set { _languages = value; }
		}
		/// <summary>
		/// Holds the Edit Flag = "Has Edit Dialog"
		/// </summary>
		public bool Edit {
			get { return _edit;}
			set { _edit = value;}
		}
		/// <summary>
		/// Holds the auto delete CsvFile Flag
		/// </summary>
		public bool CsvTrash {
			get { return _csvtrash;}
			set { _csvtrash = value;}
		}
		/// <summary>
		/// Holds the auto delete CsvDataFile Flag
		/// </summary>
		public bool CsvDatTrash {
			get { return _csvdattrash;}
			set { _csvdattrash = value;}
		}
		/// <summary>
		/// Holds path to Paragraphs.ini
		/// </summary>
		public string Path2Paragraphs {
			get { return _path2paragraphs;}
			set { _path2paragraphs = value;}
		}
		/// <summary>
		/// Holds path to images
		/// </summary>
		public string Path2Images {
			get { return _path2images;}
			set { _path2images = value;}
		}
		/// <summary>
		/// Holds the Hide Flag
		/// </summary>
		public bool HideFromSelector {
			get { return _hidefromselector;}
			set { _hidefromselector = value;}
		}
		/// <summary>
		/// Holds the Embedded as Footer Flag
		/// </summary>
		public bool JustFooter {
			get { return _justfooter;}
			set { _justfooter = value;}
		}
		/// <summary>
		/// Holds the Embedded as Header Flag
		/// </summary>
		public bool JustHeader {
			get { return _justheader;}
			set { _justheader = value;}
		}
		/// <summary>
		/// Holds the Responsive Flag
		/// </summary>
		public bool Responsive {
			get { return _responsive;}
			set { _responsive = value;}
		}
		/// <summary>
		/// Holds the Removeable Flag
		/// </summary>
		public bool Removeable {
			get { return _removeable;}
			set { _removeable = value;}
		}
		/// <summary>
		/// Holds the TempPath
		/// </summary>
		public string Path2Temp {
			get { return _path2temp;}
			set { _path2temp = value;}
		}
		/// <summary>
		/// Holds the DwldPath
		/// </summary>
		public string Path2Downloads {
			get { return _path2downloads;}
			set { _path2downloads = value;}
		}
		/// <summary>
		/// Holds the ImageImport Setup
		/// </summary>
		public string ImageImportSetupFile {
			get { return _imageimportsetupfile;}
			set { _imageimportsetupfile = value;}
		}
		/// <summary>
		/// Holds the ImageBrowser Setup
		/// </summary>
		public string ImageBrowserSetupFile {
			get { return _imagebrowsersetupfile;}
			set { _imagebrowsersetupfile = value;}
		}
		/// <summary>
		/// Holds the DlImport Setup
		/// </summary>
		public string DlImportSetupFile {
			get { return _dlimportsetupfile;}
			set { _dlimportsetupfile = value;}
		}
		/// <summary>
		/// Holds the DlBrowser Setup
		/// </summary>
		public string DlBrowserSetupFile {
			get { return _dlbrowsersetupfile;}
			set { _dlbrowsersetupfile = value;}
		}
		/// <summary>
		/// Holds the plugin language
		/// </summary>
		public string PlugLang {
			get { return _pluglang;}
			set { _pluglang = value;}
		}
		/// <summary>
		/// Holds the tool language
		/// </summary>
		public string ToolLang {
			get { return _toollang;}
			set { _toollang = value;}
		}
		/// <summary>
		/// Holds the editors language
		/// </summary>
		public string EditorLang {
			get { return _editorlang;}
			set { _editorlang = value;}
		}
		/// <summary>
		/// Holds the server dedicated language
		/// </summary>
		public string ServerLang {
			get { return _serverlang;}
			set { _serverlang = value;}
		}
		/// <summary>
		/// Holds the seldaria server dedicated language
		/// </summary>
		public string SeldariaLang {
			get { return _sentralang;}
			set { _sentralang = value;}
		}
		/// <summary>
		/// Holds the awesome server dedicated language
		/// </summary>
		public string AweLang  {
			// The getter ignores the stored _awelang and derives the value from SeldariaLang by
			// replacing "seldaria.ini" with "awesome.ini", so a value assigned through the setter is
			// never returned. With SeldariaLang "lang/seldaria.ini" this yields "lang/awesome.ini";
			// with the default "en" it yields "en" unchanged.
			get { return _sentralang.Replace("seldaria.ini", "awesome.ini");}
			set { _awelang = value;}
		}
		/// <summary>
		/// Holds the google translator source language
		/// </summary>
		public string GoogleFrom {
			get { return _googlefrom;}
			set { _googlefrom = value;}
		}
		/// <summary>
		/// Holds the previewcss
		/// </summary>
		public string PreviewCss {
			get { return _previewcss; }
			set { _previewcss = value; }
		}
		/// <summary>
		/// Holds the container id
		/// </summary>
		public string ContainerID {
			get { return _containerid; }
			set { _containerid = value; }
		}
		/// <summary>
		/// Holds the google translator target language
		/// </summary>
		public string GoogleTo {
			get { return _googleto; }
			set { _googleto = value; }
		}
		/// <summary>
		/// Holds the design font
		/// </summary>
		public string DesignFont {
			get { return _designfont; }
			set { _designfont = value; }
		}
		/// <summary>
		/// Holds the previewable flag
		/// </summary>
		public bool Previewable {
			get { return _previewable;}
			set { _previewable = value;}
		}
		/// <summary>
		/// Holds the Server Script Flag
		/// </summary>
		public bool Serverscript {
			get { return _serverscript;}
			set { _serverscript = value;}
		}
		/// <summary>
		/// Holds the UpdatePath Flag
		/// </summary>
		public bool UpdatePath {
			get { return _updatepath;}
			set { _updatepath = value;}
		}
		/// <summary>
		/// Holds the UpdateAttr
		/// </summary>
		public string UpdateAttr {
			get { return _updateattr;}
			set { _updateattr = value;}
		}
		/// <summary>
		/// Holds the CSS data for Preview, seldaria and awesome
		/// </summary>
		public string[] CssData {
			get { return _cssdata;}
			set { _cssdata = value;}
		}
		/// <summary>
		/// Holds the Footer Plugin Flag
		/// </summary>
		public bool Footer {
			get { return _footer;}
			set { _footer = value;}
		}
		/// <summary>
		/// Holds the Use H2 with Headertext flag
		/// </summary>
		public bool UseH2Text {
			get { return _useh2text;}
			set { _useh2text = value;}
		}
		/// <summary>
		/// Holds the Header Plugin Flag
		/// </summary>
		public bool Header {
			get { return _header;}
			set { _header = value;}
		}
		/// <summary>
		/// Holds the Online Plugin Flag
		/// </summary>
		public bool OnlinePlugin {
			get { return _onlineplugin;}
			set { _onlineplugin = value;}
		}
		/// <summary>
		/// Holds the Flash Player Plugin Flag
		/// </summary>
		public bool FlashRequired {
			get { return _flashrequired;}
			set { _flashrequired = value;}
		}
		/// <summary>
		/// Holds the HideItifMobile Player Plugin Flag
		/// </summary>
		public bool HideIfMobile {
			get { return _hideifmobile;}
			set { _hideifmobile = value;}
		}
		/// <summary>
		/// Holds the HideifMobile Plugin Flag for plugins embedded as header
		/// </summary>
		public bool HeaderAdv {
			get { return _headeradv;}
			set { _headeradv = value;}
		}
		/// <summary>
		/// Holds the Container Plugin Flag
		/// </summary>
		public bool General {
			get { return _general;}
			set { _general = value;}
		}
		/// <summary>
		/// Holds the HideShadow flag
		/// </summary>
		public bool HideShadow {
			get { return _hideshadow; }
			set { _hideshadow = value; }
		}
		/// <summary>
		/// Holds the Editable Flag
		/// </summary>
		public bool Editable {
			get { return _editable;}
			set { _editable = value;}
		}
		/// <summary>
		/// Holds the supports full-width Flag
		/// </summary>
		public bool CanFullWidth {
			get { return _canfullwidth;}
			set { _canfullwidth = value;}
		}
		/// <summary>
		/// Holds the ExitCode boolean
		/// </summary>
		public bool ExitCode {
			get { return _exitcode; }
			set { _exitcode = value; }
		}
		/// <summary>
		/// Holds the ExitSilent boolean
		/// </summary>
		public bool SilentMode {
			get { return _silentmode; }
			set { _silentmode = value; }
		}
		/// <summary>
		/// Holds the AllowNavigation boolean
		/// </summary>
		public bool AllowNavigation {
			get { return _allownavigation; }
			set { _allownavigation = value; }
		}
		/// <summary>
		/// Holds a list with used images
		/// </summary>
		public List<string> UsedImages {
			get { return _useimages;}
			set { _useimages = value;}
		}
		/// <summary>
		/// Holds CurrentWidth
		/// </summary>
		public int CurrentWidth {
			get { return _currentwidth;}
			set { _currentwidth = value;}
		}
		/// <summary>
		/// Holds CurrentHeight
		/// </summary>
		public int CurrentHeight {
			get { return _currentheight;}
			set { _currentheight = value;}
		}
		/// <summary>
		/// Holds the content mode
		/// </summary>
		public string ContentMode {
			get { return _contentmode; }
			set { _contentmode = value; }
		}
		/// <summary>
		/// Holds the current design
		/// </summary>
		public string CurrentDesign {
			get { return _currentdesign; }
			set { _currentdesign = value; }
		}
		/// <summary>
		/// Holds the instance
		/// </summary>
		public string Instance {
			get { return _instance; }
			set { _instance = value; }
		}
		/// <summary>
		/// Holds the VTD Flag
		/// </summary>
		public bool VTD {
			get { return _vtd; }
			set { _vtd = value; }
		}
		private List<string> _extfonts = new List<string>();
		/// <summary>
		/// DesignInfo and Errors also start as null and stay so until the host or module assigns
		/// them.
		/// </summary>
		private Designs _designinfo = null;
		private ErrorObject _errors = null;
		private string _myid = "";
		private string _myownid = "";
		private string _iversion = "1";
		/// <summary>
		/// RVersion defaults to "9999" while IVersion is fixed at "1" and has no setter, so a
		/// module must set RVersion itself for the two to be compared meaningfully. Both are
		/// strings, so any comparison by the host is textual unless it parses them.
		/// </summary>
		private string _rversion = "9999";
		private string _licenseurl = string.Empty;
		private string _pluginversion = "";
		private string _datafile = "";
		private string _xmlfile = "";
		private string _csvfile = "";
		private string _inifile = "";
		private bool   _ienet = false;
		private string _prefile = "";
		private string _presetfile = "";
		private string _resourcefile = "";
		private string _savefile = "";
		private string _save2ffile = "";
		private string _cssfile = "";
		private string _author = "";
		private string _category = "";
		private string _authorwww = "";
		private bool _useflash = false;
		private string _authorwww1 = "";
		private string _name = "";
		private string _description = "";
		private string _languages = "";
		private bool   _edit = false;
		private bool   _csvtrash = false;
		private bool   _csvdattrash = false;
		private string _path2paragraphs = "";
		private string _path2images = "";
		private bool _hidefromselector = false;
		private bool _justfooter = false;
		private bool _justheader = false;
		private bool   _responsive = false;
		/// <summary>
		/// Removeable is the only flag that defaults to true; every other boolean here starts
		/// false.
		/// </summary>
		private bool   _removeable = true;
		private string _path2temp = "";
		private string _path2downloads = "";
		private string _imageimportsetupfile = "";
		private string _imagebrowsersetupfile = "";
		private string _dlimportsetupfile = "";
		private string _dlbrowsersetupfile = "";
		/// <summary>
		/// All language fields default to "en" except GoogleFrom, which defaults to "de", so a
		/// translation request built from the defaults goes from "de" to "en".
		/// </summary>
		private string _pluglang = "en";
		private string _toollang = "en";
		private string _editorlang = "en";
		private string _serverlang = "en";
		private string _sentralang = "en";
		private string _awelang = "en";
		private string _googlefrom = "de";
		private string _previewcss = "";
		private string _containerid = "";
		private string _googleto = "en";
		/// <summary>
		/// Tahoma is used as the design font until the host sets DesignFont.
		/// </summary>
		private string _designfont = "Tahoma";
		private bool _previewable = false;
		private bool _serverscript = false;
		private bool _updatepath = false;
		private string _updateattr = string.Empty;
		/// <summary>
		/// CssData starts as a 20-slot array whose entries are all null, not empty strings; readers
		/// must check each slot before use, and an index of 20 or more throws unless a longer array
		/// is assigned.
		/// </summary>
		private string[] _cssdata = new string[20];
		private bool _footer = false;
		private bool _useh2text = false;
		private bool _header = false;
		private bool _onlineplugin = false;
		private bool _flashrequired = false;
		private bool _hideifmobile = false;
		private bool _headeradv = false;
		private bool _general = false;
		private bool _hideshadow = false;
		private bool _editable = false;
		private bool _canfullwidth = false;
		private bool _exitcode = false;
		private bool _silentmode = false;
		private bool _allownavigation = false;
		/// <summary>
		/// UsedImages starts as null, unlike ExtFonts which starts as an empty list, so callers
		/// must check for null before enumerating or adding to it.
		/// </summary>
		private List<string> _useimages = null;
		/// <summary>
		/// CurrentWidth and CurrentHeight default to 200 each until the host supplies the real
		/// size.
		/// </summary>
		private int _currentwidth = 200;
		private int _currentheight = 200;
		/// <summary>
		/// ContentMode starts as "content"; other modes are whatever strings the host and module
		/// agree on.
		/// </summary>
		private string _contentmode = "content";
		private string _currentdesign = "";
		/// <summary>
		/// Instance is held as the string "0" rather than an int, so any numbering scheme is up to
		/// the code that sets it.
		/// </summary>
		private string _instance = "0";
		private bool _vtd = false;
		/// <summary>
		/// The backing dictionary is static, so every PluginData instance reads and writes the same
		/// page structure; setting PageStructure on one object replaces it for all of them.
		/// </summary>
		private static Dictionary<string, Page> _pagestructure = new Dictionary<string, Page>();
	}
	/// <summary>
	/// Contract each add-on module implements. The host exchanges a PluginData object with the
	/// module through these calls.
	/// </summary>
	public interface SeldariaPlugin {
		/// <summary>
		/// Receives the current data, opens the module's edit dialog and returns the resulting
		/// PluginData; the returned object may be the same instance or a new one, so callers should
		/// use the return value.
		/// </summary>
		PluginData PlugEditor( PluginData data );
		/// <summary>
		/// Returns a PluginData filled with the module's identity and capability flags, such as
		/// Name, Author, Edit and Responsive.
		/// </summary>
		PluginData GetAllInfos();
		/// <summary>
		/// Returns false when the module cannot start.
		/// </summary>
		bool Init();
		/// <summary>
		/// Returns the module's identifier string.
		/// </summary>
		string GetID();
		/// <summary>
		/// Lists the image paths the module uses for the given data.
		/// </summary>
		List<string> GetUsedImages( PluginData data );
		/// <summary>
		/// Lists the download paths the module uses for the given data.
		/// </summary>
		List<string> GetUsedDownloads ( PluginData data );
	}
} // eof ns
