/*
 * Holds the editor's data objects and shared state: style containers for paragraph elements,
 * window and program settings, a web font registry, paste and undo buffers, and folder paths.
 * Persistence goes through Utils: objects are written with SavePhpSerialized and read back as a
 * Hashtable from ReadFile, and HashtableToObject maps that onto a fresh default instance.
 * TextImage, H2 and WindowSettings then rebuild each nested member from its own sub-hashtable.
 * TextImage and H2 also clone those nested members one by one in Clone. Most loaders return or
 * publish a new object rather than changing the instance they are called on. Static classes such
 * as RunTimeSettings, PasteBuffers, WebFonts and ProgramSettings hold the state the rest of the
 * program shares.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

using Utilities;
using DataObjects;
using ParagraphData;

namespace DataObjects
{
public static class UserBackground { 
	public static int    Index = 0;
	public static string UserColor = "#777777";
	/// <summary>
	/// Joins Index and UserColor with a pipe, so Index 3 with the default color gives "3|#777777";
	/// StringObject parses exactly this form back.
	/// </summary>
	public static string ObjectString()
	{
		return Index.ToString() + "|" + UserColor;
	}
	
	/// <summary>
	/// Expects "index|color". Without a pipe, data[1] is out of range and an
	/// IndexOutOfRangeException is thrown before anything is assigned.
	/// </summary>
	public static void StringObject(string s)
	{
		string[] data = s.Split('|');
		// The color is stored before the index is parsed, so a bad index part still leaves the new
		// color in place when the conversion throws.
		UserColor = data[1];
		// Convert.ToInt16 accepts only -32768 to 32767; larger numbers throw OverflowException and
		// non-numeric text throws FormatException.
		Index = Convert.ToInt16(data[0]);
	}
}

}//DataObjects

namespace ParagraphData
{
/// <summary>
/// Names the content type used for each page region and whether each bar is shown. A new instance
/// holds "SimpleText" for every bar, "FooterSX" for the footer, and every flag true.
/// </summary>
public class ParagraphContainer
{
	private string _topbar =  "SimpleText";
	private string _topicbar = "SimpleText";
	private string _sidebar = "SimpleText";
	private string _contentbar = "SimpleText";
	private string _bottombar = "SimpleText";
	private string _footercontent = "FooterSX";
	
	private	bool _bottombaractive = true;
	private	bool _topbaractive = true;
	private	bool _topicbaractive = true;
	private	bool _sidebaractive = true;	
	
	public string TopBar
	{
		get{return _topbar;}
		set{_topbar = value;}
	}	
	
	public string TopicBar
	{
		get{return _topicbar;}
		set{_topicbar = value;}
	}	

	public string SideBar
	{
		get{return _sidebar;}
		set{_sidebar = value;}
	}	

	public string ContentBar
	{
		get{return _contentbar;}
		set{_contentbar = value;}
	}	
	
	public string BottomBar
	{
		get{return _bottombar;}
		set{_bottombar = value;}
	}	

	public string FooterContent
	{
		get{return _footercontent;}
		set{_footercontent = value;}
	}	

	public bool BottomBarActive
	{
		get{return _bottombaractive;}
		set{_bottombaractive = value;}
	}	
	
	public bool TopBarActive
	{
		get{return _topbaractive;}
		set{_topbaractive = value;}
	}	

	public bool TopicBarActive
	{
		get{return _topicbaractive;}
		set{_topicbaractive = value;}
	}	

	public bool SideBarActive
	{
		get{return _sidebaractive;}
		set{_sidebaractive = value;}
	}	

	public ParagraphContainer Clone()
	{
		// MemberwiseClone copies all fields, which are strings and bools here, so the copy is
		// independent.
		ParagraphContainer pak = (ParagraphContainer)MemberwiseClone();
		return pak;
	}

	/// <summary>
	/// Serializes whatever object is passed in, not this instance, to the given file.
	/// </summary>
	public void Write(object ret, string file)
	{
		Utils.SavePhpSerialized(ret, file);
	}
	
	/// <summary>
	/// Leaves this instance unchanged and returns a new object. When the file is missing, the
	/// defaults are written there first, so the next Read finds a file.
	/// </summary>
	public ParagraphContainer Read(string file)
	{
		ParagraphContainer ret = new ParagraphContainer();
		if(!File.Exists(file))
		{
			//---create file with standard values		
			Utils.SavePhpSerialized(ret, file);
			return ret;		
		}		
		
		Hashtable h = Utils.ReadFile(file);
		// The fresh default instance is passed in so that any property the file lacks keeps its
		// constructor default.
		ret = (ParagraphContainer)Utils.HashtableToObject(h, ret);
		return ret;
	}
}

}//ParagraphData
namespace ParagraphData
{
/// <summary>
/// Layout and style settings for an image with a title and description. Every nested style object
/// is created at declaration, so none is null after construction.
/// </summary>
public class TextImage
{
	private	int               _imgmaxwidth  = 180;
	private	int               _width    = 45;
	private	int               _imgpadding  = 5;
	private	string            _position = "bottom";
	
	private	string            _titlealign = "center";
	private	string            _desalign = "center";
	
	private	PaddingData      _padding = new PaddingData();
	private	PaddingData      _margin  = new PaddingData();

	private	BackgroundData   _background   = new BackgroundData();
	private	BorderData       _border   = new BorderData();
	private	RadiusData       _radius  = new RadiusData();
	private ShadowData   _shadow  = new ShadowData();
	private	FontData         _titlefont  = new FontData();
	private	FontData         _desfont  = new FontData();
 
	//---konstruktoren-----------------------------------------
	public  TextImage()
	{
		//---default margins
		Margin.Active = true;
		// Field initializers run before the constructor body, so Margin already refers to a
		// PaddingData here; only the right and bottom margins get 5, and the rest keep
		// PaddingData's own defaults.
		Margin.right  = 5;
		Margin.bottom = 5;				
		Margin.type   = "single";
	}
	
	//---properties--------------------------------------------	
	
	public int ImgMaxWidth
	{
		get{return _imgmaxwidth;}
		set{_imgmaxwidth = value;}
	}
	public int Width
	{
		get{return _width;}
		set{_width = value;}
	}

	public int ImgPadding
	{
		get{return _imgpadding;}
		set{_imgpadding = value;}
	}
	
	public string Position
	{
		get{return _position;}
		set{_position = value;}
	}
	
	public string TitleAlign
	{
		get{return _titlealign;}
		set{_titlealign = value;}
	}
	public string DesAlign
	{
		get{return _desalign;}
		set{_desalign = value;}
	}
		
	public PaddingData Padding
	{
		get{return _padding;}
		set{_padding = value;}
	}

	public PaddingData Margin
	{
		get{return _margin;}
		set{_margin = value;}
	}

	public BackgroundData Background
	{
		get{return _background;}
		set{_background = value;}
	}

	public BorderData Border
	{
		get{return _border;}
		set{_border = value;}
	}

	public RadiusData Radius
	{
		get{return _radius;}
		set{_radius = value;}
	}
	
	public ShadowData Shadow
	{
		get{return _shadow;}
		set{_shadow = value;}
	}

	public FontData TitleFont
	{
		get{return _titlefont;}
		set{_titlefont = value;}
	}
	
	public FontData DescFont
	{
		get{return _desfont;}
		set{_desfont = value;}
	}



	//---methods-----------------------------------------------		
	
	public TextImage Clone()
	{
		// MemberwiseClone copies the ints and strings but shares the nested style objects. Each
		// one is therefore replaced by its own Clone; without this, changing the copy's Border
		// would also change the original's.
		TextImage pak = (TextImage)MemberwiseClone();
		pak.Background = Background.Clone();
		pak.Border = Border.Clone();
		pak.Shadow = Shadow.Clone();
		pak.Radius = Radius.Clone();
		pak.Margin = Margin.Clone();
		pak.Padding = Padding.Clone();
		pak.TitleFont = TitleFont.Clone();
		pak.DescFont = DescFont.Clone();
		return pak;
	}

	/// <summary>
	/// Like ParagraphContainer.Read, this returns a new object and writes defaults when the file
	/// does not exist yet.
	/// </summary>
	public TextImage Read(string file)
	{
		TextImage ret = new TextImage();
		if(!File.Exists(file))
		{
			//---create file with standard values		
			Utils.SavePhpSerialized(ret, file);
			return ret;		
		}
		//---cast all members of the readed file
		Hashtable h = Utils.ReadFile(file);
		// Nested members are stored as sub-hashtables, so the loop below rebuilds each known key
		// with that type's FillData. A key missing from the file keeps the constructor's object,
		// and a value under one of these keys that is not a Hashtable makes the cast throw
		// InvalidCastException.
		ret = (TextImage)Utils.HashtableToObject(h, ret);
		//---cast sub members, that are inside hashtables------------------------
		foreach(string Key in h.Keys)
		{
			//---read background----------------
			if(Key == "Background")
			{
				BackgroundData t = new BackgroundData();
				t = t.FillData((Hashtable)h[Key]);
				ret.Background = t.Clone();
			}
			//---read shadow--------------------	
			if(Key == "Shadow")
			{
				ShadowData t = new ShadowData();
				t = t.FillData((Hashtable)h[Key]);
				ret.Shadow = t.Clone();
			}
			//---read roundcorners-------------	
			if(Key == "Radius")
			{
				RadiusData t = new RadiusData();
				t = t.FillData((Hashtable)h[Key]);
				ret.Radius = t.Clone();
			}
			//---read border-------------------	
			if(Key == "Border")
			{
				BorderData t = new BorderData();
				t = t.FillData((Hashtable)h[Key]);
				ret.Border = t.Clone();
			}
			//---read margin--------------------	
			if(Key == "Margin")
			{
				PaddingData t = new PaddingData();
				t = t.FillData((Hashtable)h[Key]);
				ret.Margin = t.Clone();
			}
			//---read padding-------------------	
			if(Key == "Padding")
			{
				PaddingData t = new PaddingData();
				t = t.FillData((Hashtable)h[Key]);
				ret.Padding = t.Clone();
			}
			//---read TitleFont-------------	
			if(Key == "TitleFont")
			{
				FontData t = new FontData();
				t = t.FillData((Hashtable)h[Key]);
				ret.TitleFont = t.Clone();
			}
			//---read DescFont-------------	
			if(Key == "DescFont")
			{
				FontData t = new FontData();
				t = t.FillData((Hashtable)h[Key]);
				ret.DescFont = t.Clone();
			}
		}//foreach hashtables
		return ret;
	}
}

}//ParagraphData
namespace ParagraphData
{
/// <summary>
/// Style settings for a heading: alignment, user CSS text, spacing, background, border, corners,
/// shadow and caption font.
/// </summary>
public class H2
{
	private	string            _align      = "left";
	private	string            _UserCss    = "";
	private	PaddingData       _padding    = new PaddingData();
	private	PaddingData      _margin     = new PaddingData();
	private	BackgroundData   _background   = new BackgroundData();
	private	BorderData       _border   = new BorderData();
	private	RadiusData       _radius  = new RadiusData();
	private ShadowData       _shadow  = new ShadowData();
	/// <summary>
	/// Exposed through the TitleFont property, and that property name is the key Fill looks for.
	/// </summary>
	private	FontData         _captionfont  = new FontData();
	 
	//---konstruktoren-----------------------------------------
	public H2()
	{
	}
	
	//---properties--------------------------------------------	

	public string Align
	{
		get{return _align;}
		set{_align = value;}
	}
	
	public string UserCss
	{
		get{return _UserCss;}
		set{_UserCss = value;}
	}
	
	public PaddingData Padding
	{
		get{return _padding;}
		set{_padding = value;}
	}

	public PaddingData Margin
	{
		get{return _margin;}
		set{_margin = value;}
	}

	public BackgroundData Background
	{
		get{return _background;}
		set{_background = value;}
	}

	public BorderData Border
	{
		get{return _border;}
		set{_border = value;}
	}

	public RadiusData Radius
	{
		get{return _radius;}
		set{_radius = value;}
	}	

	public ShadowData Shadow
	{
		get{return _shadow;}
		set{_shadow = value;}
	}

	public FontData TitleFont
	{
		get{return _captionfont;}
		set{_captionfont = value;}
	}
	
	//---methods-----------------------------------------------	

	public H2 Clone()
	{
		// Nested objects are cloned one by one for the same reason as in TextImage.Clone, so the
		// copy shares no style state with this heading.
		H2 pak = (H2)MemberwiseClone();
		pak.Background = Background.Clone();
		pak.Border = Border.Clone();
		pak.Shadow = Shadow.Clone();
		pak.Radius = Radius.Clone();
		pak.Margin = Margin.Clone();
		pak.Padding = Padding.Clone();
		pak.TitleFont = TitleFont.Clone();
		return pak;
	}
	
	/// <summary>
	/// Ignores this instance's values and builds a new H2 from the table. Top-level values go
	/// through HashtableToObject, and the loop then rebuilds the nested style objects the same way
	/// as TextImage.Read.
	/// </summary>
	public H2 Fill(Hashtable ht)
	{
		H2 ret = new H2();
		ret = (H2)Utils.HashtableToObject(ht, ret);
		//---cast sub members, that are inside hashtables------------------------
		foreach(string Key in ht.Keys)
		{
			//---read background----------------
			if(Key == "Background")
			{
				BackgroundData x = new BackgroundData();
				x = x.FillData((Hashtable)ht[Key]);
				ret.Background = x.Clone();
			}
			//---read shadow--------------------	
			if(Key == "Shadow")
			{
				ShadowData x = new ShadowData();
				x = x.FillData((Hashtable)ht[Key]);
				ret.Shadow = x.Clone();
			}
			//---read roundcorners-------------	
			if(Key == "Radius")
			{
				RadiusData x = new RadiusData();
				x = x.FillData((Hashtable)ht[Key]);
				ret.Radius = x.Clone();
			}
			//---read border-------------------	
			if(Key == "Border")
			{
				BorderData x = new BorderData();
				x = x.FillData((Hashtable)ht[Key]);
				ret.Border = x.Clone();
			}
			//---read margin--------------------	
			if(Key == "Margin")
			{
				PaddingData x = new PaddingData();
				x = x.FillData((Hashtable)ht[Key]);
				ret.Margin = x.Clone();
			}
			//---read padding-------------------	
			if(Key == "Padding")
			{
				PaddingData x = new PaddingData();
				x = x.FillData((Hashtable)ht[Key]);
				ret.Padding = x.Clone();
			}
			//---read TitleFont-------------	
			if(Key == "TitleFont")
			{
				FontData x = new FontData();
				x = x.FillData((Hashtable)ht[Key]);
				ret.TitleFont = x.Clone();
			}
		}//foreach hashtables
		return ret;
	}

	/// <summary>
	/// Unlike TextImage.Read, this has no existence check and no default write; the file goes
	/// straight to Utils.ReadFile.
	/// </summary>
	public H2 Fill(string file)
	{
		Hashtable h = Utils.ReadFile(file);
		return Fill(h);
	}

}

}//ParagraphData
namespace DataObjects
{
/// <summary>
/// Registry of the project's external fonts, keyed by font name, with a use counter per font.
/// Increment and Decrement save the whole registry to ExtFontFile at once; Add, Remove and Clear
/// change only memory.
/// </summary>
public static class WebFonts
{
public static Hashtable ProjectWebFonts = new Hashtable();
/// <summary>
/// A bare file name, so File and FileInfo resolve it against the process's current directory.
/// </summary>
public static string ExtFontFile = "FontData.ser";
//---methods--------------------------------
public static void Add(ExtFontData data)
{
	// A name already present is ignored, so the first registered data for a name wins.
	if (!ProjectWebFonts.ContainsKey(data.Name)) ProjectWebFonts.Add(data.Name, data);
}

public static void Remove(string Name)
{
	if (ProjectWebFonts.ContainsKey(Name)) ProjectWebFonts.Remove(Name);
}

/// <summary>
/// True for any registered name, whatever its use count.
/// </summary>
public static bool IsWebfont(string Name)
{
	return ProjectWebFonts.ContainsKey(Name);
}

/// <summary>
/// An unknown name and a registered font with a count of zero both give false.
/// </summary>
public static bool InUse(string Name)
{
	if (ProjectWebFonts.ContainsKey(Name))
	{
		ExtFontData font = (ExtFontData)ProjectWebFonts[Name];
		if(font.InUse == 0) return false;
		return true;
	}
	return false;
}

public static void Decrement(string Name)
{
	if (ProjectWebFonts.ContainsKey(Name))
	{
	ExtFontData font = (ExtFontData)ProjectWebFonts[Name];
	font.InUse -= 1;
	// Keeps the count from going negative: a font at 0 that is decremented goes to -1 and is then
	// set back to 0.
	if (font.InUse < 0) font.InUse = 0;
	Save();
	}
}

public static void Increment(string Name)
{
	// Unknown names are ignored and nothing is saved.
	if (ProjectWebFonts.ContainsKey(Name))
	{
	ExtFontData font = (ExtFontData)ProjectWebFonts[Name];
	font.InUse += 1;
	Save();
	}	
}

public static void Clear()
{
	ProjectWebFonts.Clear();
}

public static void Save()
{
	Hashtable ht = new Hashtable();	
	foreach(DictionaryEntry e in ProjectWebFonts)
	{
		// Each font object becomes a hashtable stored under its registry key, giving the nested
		// layout that Load reads back.
		Hashtable h = Utils.ObjectToHashtable(e.Value);
		ht.Add(e.Key, h);
	}
	Utils.SavePhpSerialized(ht, ExtFontFile);
}

public static void Load()
{
	// Clearing first means a missing or near-empty file leaves an empty registry instead of stale
	// entries.
	ProjectWebFonts.Clear();
	FileInfo fi = new FileInfo(ExtFontFile);
	// Files of 20 bytes or fewer are treated as holding no fonts and are not parsed.
	if(fi.Exists && fi.Length > 20) 
	{
		Hashtable ht = Utils.ReadFile(ExtFontFile);
		foreach(DictionaryEntry e in ht)
		{
			ExtFontData fd = (ExtFontData)Utils.HashtableToObject((Hashtable)e.Value, new ExtFontData());
			// Entries are keyed by the Name read from each font, not by the stored key, and two
			// entries with the same Name make Add throw ArgumentException.
			ProjectWebFonts.Add(fd.Name, fd);
		}
	}
}

}
}
namespace DataObjects
{
/// <summary>
/// Remembered screen positions of the editor's tool windows, one MyPoint per window, stored in
/// win.settings.dat in the user's documents folder.
/// </summary>
public class WindowSettings
{
	private MyPoint _toolhtml   = new MyPoint();
	private MyPoint _navigator = new MyPoint();
	
	private MyPoint _toolwindow = new MyPoint();
	private MyPoint _textimage  = new MyPoint();
	private MyPoint _textcal    = new MyPoint();

	public MyPoint ToolHtml
	{
		get{return _toolhtml;}
		set{_toolhtml = value;}
	}

	public MyPoint Navigator
	{
		get{return _navigator;}
		set{_navigator = value;}
	}

	public MyPoint ToolWindow
	{
		get{return _toolwindow;}
		set{_toolwindow = value;}
	}
	
	public MyPoint TextImage
	{
		get{return _textimage;}
		set{_textimage = value;}
	}	

	public MyPoint TextCal
	{
		get{return _textcal;}
		set{_textcal = value;}
	}		

	public void Write()
	{
		Utils.SavePhpSerialized(this, VisualTemplateDesigner.Settings.MyDocsFolder + "win.settings.dat");
	}

	/// <summary>
	/// Does not fill this instance. It builds a new WindowSettings and publishes it as
	/// RunTimeSettings.WinSetup, so code reading WinSetup must run after this. When the file is
	/// missing, every point keeps its default of -1, -1.
	/// </summary>
	public void Read()
	{
		WindowSettings ret = new WindowSettings();
		if (File.Exists(VisualTemplateDesigner.Settings.MyDocsFolder + "win.settings.dat"))
		{
		Hashtable h = Utils.ReadFile(VisualTemplateDesigner.Settings.MyDocsFolder + "win.settings.dat");
		ret = (WindowSettings)Utils.HashtableToObject(h , ret);
		// Each window's point is stored as a sub-hashtable and is rebuilt here into its own new
		// MyPoint.
		ret.ToolWindow  = (MyPoint)Utils.HashtableToObject((Hashtable)h["ToolWindow"], new MyPoint());
		ret.TextImage  = (MyPoint)Utils.HashtableToObject((Hashtable)h["TextImage"], new MyPoint());
		ret.TextCal  = (MyPoint)Utils.HashtableToObject((Hashtable)h["TextCal"], new MyPoint());		
		ret.ToolHtml  = (MyPoint)Utils.HashtableToObject((Hashtable)h["ToolHtml"], new MyPoint());		
		ret.Navigator  = (MyPoint)Utils.HashtableToObject((Hashtable)h["Navigator"], new MyPoint());				
		}
		RunTimeSettings.WinSetup = ret;
	}
}

//---klasse für jeden window------------
public class MyPoint
{
	/// <summary>
	/// Both coordinates start at -1, which is what every window gets when no settings file exists.
	/// </summary>
	private int _x = -1;
	private int _y = -1;
	public int X
	{
		get{return _x;}
		set{_x = value;}
	}
	public int Y
	{
		get{return _y;}
		set{_y = value;}
	}
	
}
}

namespace DataObjects
{
public static class RunTimeSettings
{
/// <summary>
/// These fields are shared across the program. WinSetup stays null until WindowSettings.Read runs.
/// </summary>
public static bool ProjectReady = false;
public static WindowSettings WinSetup = null;
public static System.Windows.Forms.Control myMain = null;
}
}

namespace DataObjects
{
/// <summary>
/// Clipboard-like storage for copied style parts, one slot per kind. Null means nothing of that
/// kind has been copied.
/// </summary>
public static class PasteBuffers
{
	public static RadiusData      RadiusBuffer = null;
	public static FontData        FontBuffer   = null;
	public static BorderData      BorderBuffer = null;
	public static ShadowData       ShadowBuffer = null;
	public static PaddingData      PaddingBuffer = null;
	public static PaddingData      MarginBuffer  = null;
	public static ColumnItemPaste  ColumnItemBuffer  = null;
	public static TextImagePaste   TextImagebuffer  = null;
	public static BackgroundData  BackgroundBuffer = null;

	/// <summary>
	/// Resets every slot, including the column item, text image and background buffers.
	/// </summary>
	public static void ClearAll()
	{
		RadiusBuffer = null;
		FontBuffer   = null;
		BorderBuffer = null;
		ShadowBuffer = null;
		PaddingBuffer = null;
		MarginBuffer  = null;
		ColumnItemBuffer = null;
		TextImagebuffer = null;
		BackgroundBuffer = null;	
	}
}
}//DataObjects

namespace DataObjects
{
/// <summary>
/// Pairs a copied column item with the text of the files that must be copied along with it.
/// </summary>
public class ColumnItemPaste
{
	private string     _filestocopy = "";
	private ColumnItem _data        = new ColumnItem();

	public string FilesToCopy{get{return _filestocopy;}set{_filestocopy = value;}}
	public ColumnItem Data{get{return _data;}set{_data = value;}}
}
}//DataObjects

namespace DataObjects
{

/// <summary>
/// Same pairing as ColumnItemPaste, for a copied text image.
/// </summary>
public class TextImagePaste
{
	private string     _filestocopy = "";
	private ParagraphData.TextImage _data        = new ParagraphData.TextImage();

	public string FilesToCopy{get{return _filestocopy;}set{_filestocopy = value;}}
	public ParagraphData.TextImage Data{get{return _data;}set{_data = value;}}
}
}
namespace DataObjects
{
/// <summary>
/// One remembered action: the affected data, held as a plain object, and a command name that
/// defaults to "edit".
/// </summary>
public class LastActionBuffersData
{
	private object _data = new object();
	private string _cmd  = "edit";
	public object Data{get{return _data;}set{_data = value;}}
	public string Cmd {get{return _cmd;}set{_cmd = value;}}
}
}
namespace DataObjects
{
/// <summary>
/// One undo slot per style kind, each null until an action is stored in it.
/// </summary>
public static class LastActionBuffers
{
	//---undo data-------------------------------
	public static LastActionBuffersData RadiusBuffer = null;
	public static LastActionBuffersData FontBuffer   = null;
	public static LastActionBuffersData BorderBuffer = null;
	public static LastActionBuffersData ShadowBuffer = null;
	public static LastActionBuffersData MarginBuffer = null;
	public static LastActionBuffersData PaddingBuffer = null;
}
}
namespace DataObjects
{
public static class ProgramSettings
{
	/// <summary>
	/// Starts as a default ProgramSetup and is replaced when ProgramSetup.Load runs.
	/// </summary>
	public static ProgramSetup Setup = new ProgramSetup();
}
public class ProgramSetup
{
	private bool _ShowTooltips     = true;
	private bool _SoundOn          = true;
	private bool _ShowGradProUser = true;
	private bool _ShowHandyInInch = false;
	private bool _ShowConfirms     = true;
	private bool _ShowParaModeInfo = true;
	private string _sortmode       = "Name";
	private string _language       = "de";

	/// <summary>
	/// An instance field, so every ProgramSetup, including the temporary one built in Load,
	/// computes its own path from ProgramPathes.MyDocsFolder.
	/// </summary>
	string file = DataObjects.ProgramPathes.MyDocsFolder + "\\\\settings.dat";

	public bool ShowTooltips
	{
		get{return _ShowTooltips;}
		set{_ShowTooltips = value;}
	}
	public bool SoundOn
	{
		get{return _SoundOn;}
		set{_SoundOn = value;}
	}	

	public bool ShowGradProUser
	{
		get{return _ShowGradProUser;}
		set{_ShowGradProUser = value;}
	}

	public bool ShowHandyInInch
	{
		get{return _ShowHandyInInch;}
		set{_ShowHandyInInch = value;}
	}

	public bool ShowConfirms
	{
		get{return _ShowConfirms;}
		set{_ShowConfirms = value;}
	}

	public bool ShowParaModeInfo
	{
		get{return _ShowParaModeInfo;}
		set{_ShowParaModeInfo = value;}
	}
	
	public string SortMode
	{
		get{return _sortmode;}
		set{_sortmode = value;}
	}

	public string Language
	{
		get{return _language;}
		set{_language = value;}
	}

	public ProgramSetup Clone()
	{
		return (ProgramSetup)MemberwiseClone();
	}

	/// <summary>
	/// Writes the passed setup, not this instance, so callers usually pass ProgramSettings.Setup or
	/// an edited copy.
	/// </summary>
	public void Save(ProgramSetup data)
	{
		Utils.SavePhpSerialized(data, file);
	}

	/// <summary>
	/// Changes only the global ProgramSettings.Setup, not this instance. A missing file installs
	/// the defaults; otherwise the file's values go over the defaults.
	/// </summary>
	public void Load()
	{
		ProgramSetup ret = new ProgramSetup();
		if (File.Exists(file))
		{
		Hashtable h = Utils.ReadFile(file);
		ret = (ProgramSetup)Utils.HashtableToObject(h , ret);
		}
		// A clone is stored, so the global setup is a separate object from the local ret.
		ProgramSettings.Setup = ret.Clone();	
	}
}
}
namespace DataObjects
{

/// <summary>
/// Static field initializers run in textual order, so each path can build on the ones above it.
/// Moving a field above its base would make the base read as null, and concatenation would then
/// drop that prefix, for example leaving UserShadow as "\\shadow\\" with no folder in front.
/// </summary>
public static class ProgramPathes
{
	/// <summary>
	/// Per-user preset folders live under the Personal special folder, which is usually the
	/// Documents folder.
	/// </summary>
	public static string MyDocsFolder  = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString() + "\\VTD-2015\\";
	public static string UserPresets = MyDocsFolder + "\\user-presets\\";
	public static string UserGradient16  = UserPresets + "\\gradient16\\";
	public static string UserGradientPro = UserPresets + "\\gradientpro\\";
	public static string UserHatch     = UserPresets + "\\hatch\\";
	public static string UserRadius    = UserPresets + "\\radius\\";
	public static string UserShadow    = UserPresets + "\\shadow\\";
	public static string UserPalettes    = UserPresets + "\\palettes\\";
	public static string UserCalendars   = UserPresets + "\\cals\\";
	public static string UserModules   = UserPresets + "\\modules\\";
	public static string UserImages   = UserPresets + "\\images\\";
	public static string UserEyecatcher   = UserImages  + "\\eyecatcher\\";
	public static string UserPattern   = UserImages  + "\\pattern\\";
	public static string UserBackground   = UserImages  + "\\background\\";
	public static string UserOther   = UserImages  + "\\other\\";

	/// <summary>
	/// System presets are read from folders beside the program, based on its executable path.
	/// </summary>
	public static string SysGradient16  = VisualTemplateDesigner.Settings.MyExePath + "\\presets\\gradient16\\";
	public static string SysGradientPro = VisualTemplateDesigner.Settings.MyExePath + "\\presets\\gradientpro\\";
	public static string SysGradientHatch = VisualTemplateDesigner.Settings.MyExePath + "\\presets\\hatch\\";
	public static string SysUserModules = VisualTemplateDesigner.Settings.MyExePath + "\\presets\\modules\\";

	/// <summary>
	/// The generated HTML and the work files go under the local application data folder, separate
	/// from the user presets.
	/// </summary>
	public static string HtmlPath   = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + "\\VTD-2015\\htdocs\\";
	public static string HtmlImages = HtmlPath + "assets\\ti\\";

	public static string WorkPath   = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + "\\VTD-2015\\work\\";
}
}
