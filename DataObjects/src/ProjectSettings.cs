/*
 * Defines the serializable settings of a template project: ProjectSettings, with its design,
 * author, license, layout and visibility options, plus several small types, of which only
 * SupportedBrowser is held by ProjectSettings. ProjectSettings.FillData reads a PHP-serialized
 * table from a stream or a path, lets Utils.HashtableToObject copy the flat values onto a fresh
 * instance, and then turns the nested Browser table into a SupportedBrowser. SupportedBrowser,
 * Appearance, ModulData and Advanced only carry values and copy themselves with MemberwiseClone,
 * which is a full copy for them because their fields are strings, numbers or booleans. HtmlData
 * adds PHP-serialized comparison and reads its Background from a file under
 * Settings.MyProjectWorkPath.
 */
using System;
using System.Collections;
using System.IO;
using Utilities;
using VisualTemplateDesigner;
using static VisualTemplateDesigner.InternClasses.Instances;

namespace DataObjects
{
    [Serializable]
    public class ProjectSettings
    {
        /// <summary>
        /// The defaults below are what a project gets when FillData finds no matching key, because
        /// FillData starts from a new instance. Navigation names a file and defaults to
        /// default.def.
        /// </summary>
        private string _navigation = "default.def";
        public string Navigation
        {
            get { return _navigation; }
            set { _navigation = value; }
        }

        private string _structure = "";
        public string Structure
        {
            get { return _structure; }
            set { _structure = value; }
        }

        /// <summary>
        /// The default is a file name ending in .css.dat. It is a plain string, and nothing here
        /// checks that the file exists.
        /// </summary>
        private string _structureglobal = "Fennevel.style-wrapper.css.dat";
        public string StructureGlobal
        {
            get { return _structureglobal; }
            set { _structureglobal = value; }
        }

        /// <summary>
        /// Starts at 0 for a new project; this class only stores the count and never increments it.
        /// </summary>
        private int _migrationcount = 0;
        public int MigrationCount
        {
            get { return _migrationcount; }
            set { _migrationcount = value; }
        }

        /// <summary>
        /// Caps the layout width, 1920 by default. No range is enforced, so zero or negative values
        /// are stored as given.
        /// </summary>
        private int _maxwidth = 1920;
        public int MaxWidth
        {
            get { return _maxwidth; }
            set { _maxwidth = value; }
        }

        /// <summary>
        /// Defaults to "tcs", the same value that TcsData.ColumnOrder starts with.
        /// </summary>
        private string _grid = "tcs";
        public string Grid
        {
            get { return _grid; }
            set { _grid = value; }
        }
        private string _author = "VTD";
        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }
        private string _vtdversion = "";
        public string VtdVersion
        {
            get { return _vtdversion; }
            set { _vtdversion = value; }
        }
        private string _authorurl = "";
        public string AuthorUrl
        {
            get { return _authorurl; }
            set { _authorurl = value; }
        }
        private string _orgauthor = "";
        public string OrgAuthor
        {
            get { return _orgauthor; }
            set { _orgauthor = value; }
        }
        private string _orgauthorurl = "";
        public string OrgAuthorUrl
        {
            get { return _orgauthorurl; }
            set { _orgauthorurl = value; }
        }
        private string _license = "";
        public string License
        {
            get { return _license; }
            set { _license = value; }
        }
        private string _licenseurl = "";
        public string LicenseUrl
        {
            get { return _licenseurl; }
            set { _licenseurl = value; }
        }
        private bool _licensefile = false;
        public bool LicenseFile
        {
            get { return _licensefile; }
            set { _licensefile = value; }
        }
        private string _description = "";
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// The four password fields default to empty and are plain string properties with no
        /// handling of their own.
        /// </summary>
        private string _password = "";
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        private string _userpassword = "";
        public string UserPassword
        {
            get { return _userpassword; }
            set { _userpassword = value; }
        }
        private string _datapassword = "";
        public string DataPassword
        {
            get { return _datapassword; }
            set { _datapassword = value; }
        }
        private string _projectpassword = "";
        public string ProjectPassword
        {
            get { return _projectpassword; }
            set { _projectpassword = value; }
        }
        private string _substyles = "";
        public string SubStyles
        {
            get { return _substyles; }
            set { _substyles = value; }
        }
        private string _hash = "";
        public string Hash
        {
            get { return _hash; }
            set { _hash = value; }
        }
        /// <summary>
        /// This is a separate flag: setting SubStyles does not change it, nor the reverse.
        /// </summary>
        private bool _havesubstyles = false;
        public bool HaveSubStyles
        {
            get { return _havesubstyles; }
            set { _havesubstyles = value; }
        }
        private bool _saveconfig = false;
        public bool SaveConfig
        {
            get { return _saveconfig; }
            set { _saveconfig = value; }
        }
        /// <summary>
        /// Backs the SeldariaFonts property despite the different field name, so both names refer
        /// to one value.
        /// </summary>
        private bool _sentrafonts = false;
        public bool SeldariaFonts
        {
            get { return _sentrafonts; }
            set { _sentrafonts = value; }
        }
        /// <summary>
        /// Navigation depth, 3 by default; no bounds are checked.
        /// </summary>
        private int _navidepth = 3;
        public int NaviDepth
        {
            get { return _navidepth; }
            set { _navidepth = value; }
        }
        private string _designname = "";
        public string DesignName
        {
            get { return _designname; }
            set { _designname = value; }
        }
        /// <summary>
        /// DesignSubName starts as "default", while DesignName starts empty.
        /// </summary>
        private string _designsubname = "default";
        public string DesignSubName
        {
            get { return _designsubname; }
            set { _designsubname = value; }
        }
        /// <summary>
        /// Starts as a SupportedBrowser whose defaults enable WebKit only. FillData replaces it
        /// when the table has a Browser key.
        /// </summary>
        private SupportedBrowser _browser = new SupportedBrowser();

        public SupportedBrowser Browser
        {
            get { return _browser; }
            set { _browser = value; }
        }

        /// <summary>
        /// A stored counter that starts at 0; nothing in this class increments it.
        /// </summary>
        private int _AutoID = 0;

        public int AutoID
        {
            get { return _AutoID; }
            set { _AutoID = value; }
        }

        private bool _vtdcopy = false;

        public bool VtdCopy
        {
            get { return _vtdcopy; }
            set { _vtdcopy = value; }
        }

        private bool _mtgroup = false;

        public bool MtGroup
        {
            get { return _mtgroup; }
            set { _mtgroup = value; }
        }

        private bool _tpgroup = false;

        public bool TpGroup
        {
            get { return _tpgroup; }
            set { _tpgroup = value; }
        }

        private bool _stgroup = false;

        public bool StGroup
        {
            get { return _stgroup; }
            set { _stgroup = value; }
        }

        /// <summary>
        /// Starts true, matching the default of ColumnData.SynchHeight. The two are separate values
        /// and are not linked here.
        /// </summary>
        private bool _synchheight = true;

        public bool SynchHeight
        {
            get { return _synchheight; }
            set { _synchheight = value; }
        }

        private bool _anchorcorrection = false;

        public bool AnchorCorrection
        {
            get { return _anchorcorrection; }
            set { _anchorcorrection = value; }
        }

        /// <summary>
        /// The four Required flags and the four Hidden flags below all default to false and are
        /// independent of each other. Nothing here stops a bar from being both required and hidden.
        /// </summary>
        private bool _tbrequired = false;

        public bool TbRequired
        {
            get { return _tbrequired; }
            set { _tbrequired = value; }

        }

        private bool _sbrequired = false;

        public bool SbRequired
        {
            get { return _sbrequired; }
            set { _sbrequired = value; }

        }

        private bool _torequired = false;

        public bool ToRequired
        {
            get { return _torequired; }
            set { _torequired = value; }

        }

        private bool _borequired = false;

        public bool BoRequired
        {
            get { return _borequired; }
            set { _borequired = value; }

        }

        private bool _tbhidden = false;

        public bool TbHidden
        {
            get { return _tbhidden; }
            set { _tbhidden = value; }

        }

        private bool _sbhidden = false;

        public bool SbHidden
        {
            get { return _sbhidden; }
            set { _sbhidden = value; }

        }

        private bool _tohidden = false;

        public bool ToHidden
        {
            get { return _tohidden; }
            set { _tohidden = value; }

        }

        private bool _bohidden = false;

        public bool BoHidden
        {
            get { return _bohidden; }
            set { _bohidden = value; }

        }
        /// <summary>
        /// TcsChangeable is the only flag in this group that starts true.
        /// </summary>
        private bool _tcschangeable = true;
        public bool TcsChangeable
        {
            get { return _tcschangeable; }
            set { _tcschangeable = value; }
        }
        private bool _canonepage = false;
        public bool CanOnePage
        {
            get { return _canonepage; }
            set { _canonepage = value; }
        }
        /// <summary>
        /// IsOnePage is not tied to CanOnePage here; either can be set without the other.
        /// </summary>
        private bool _isonepage = false;
        public bool IsOnePage
        {
            get { return _isonepage; }
            set { _isonepage = value; }
        }
        private bool _canfullwidth = false;
        public bool CanFullWidth
        {
            get { return _canfullwidth; }
            set { _canfullwidth = value; }
        }
        private bool _stickysidebar = false;
        public bool StickySideBar
        {
            get { return _stickysidebar; }
            set { _stickysidebar = value; }
        }


        /// <summary>
        /// Reads from an open stream instead of a path; apart from the source, it works like the
        /// string overload below. HashtableToObject runs first, then the loop rebuilds Browser from
        /// its nested table.
        /// </summary>
        public ProjectSettings FillData(Stream stream)
        {
            ProjectSettings data = new ProjectSettings();
            Hashtable ht = Utils.ReadFile(stream);
            data = (ProjectSettings)Utils.HashtableToObject(ht, data);
            foreach (string k in ht.Keys)
            {
                // The nested table is mapped straight onto a new SupportedBrowser with
                // HashtableToObject, not through a FillData of its own, and the (Hashtable) cast
                // throws if the key holds another type. Cloning gives the result its own copy.
                if ((k == "Browser"))
                {
                    SupportedBrowser tmp = new SupportedBrowser();
                    tmp = (SupportedBrowser)Utils.HashtableToObject((Hashtable)ht[k], tmp);
                    data.Browser = tmp.Clone();
                }
            }

            return data;

        } //end FillData


        /// <summary>
        /// The path goes to Utils.ReadFile as given, unlike ColumnData, HtmlData and TcsData, which
        /// prefix Settings.MyProjectWorkPath, so the caller must pass the complete path.
        /// </summary>
        public ProjectSettings FillData(string File)
        {
            ProjectSettings data = new ProjectSettings();
            Hashtable ht = Utils.ReadFile(File);
            data = (ProjectSettings)Utils.HashtableToObject(ht, data);
            foreach (string k in ht.Keys)
            {
                if ((k == "Browser"))
                {
                    SupportedBrowser tmp = new SupportedBrowser();
                    tmp = (SupportedBrowser)Utils.HashtableToObject((Hashtable)ht[k], tmp);
                    data.Browser = tmp.Clone();
                }
            }

            return data;

        } //end FillData

    } //end class ProjectSettings



    /// <summary>
    /// Two string settings, Action ("None" by default) and Mode ("Js" by default). ProjectSettings
    /// holds no Appearance member, so its FillData never reads this type.
    /// </summary>
    [Serializable]
    public class Appearance
    {

        private string _action = "None";
        public string Action
        {
            get { return _action; }
            set { _action = value; }
        }

        private string _mode = "Js";
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }


        public Appearance Clone()
        {
            // All fields are strings, so the memberwise copy shares nothing that can change.
            Appearance tmp = (Appearance)this.MemberwiseClone();

            return tmp;
        }

    } // end class Appearance


    /// <summary>
    /// Each flag marks one browser family as supported; a new instance enables WebKit only.
    /// </summary>
    [Serializable]
    public class SupportedBrowser
    {
        private bool _webkit = true;
        /// <summary>
        /// WebKitbased
        /// </summary>
        public bool WebKit
        {
            get { return _webkit; }
            set { _webkit = value; }
        }

        private bool _android = false;
        /// <summary>
        /// WebKit Android
        /// </summary>
        public bool Android
        {
            get { return _android; }
            set { _android = value; }
        }

        private bool _opera = false;

        public bool Opera
        {
            get { return _opera; }
            set { _opera = value; }
        }
        private bool _msie = false;

        public bool Msie
        {
            get { return _msie; }
            set { _msie = value; }
        }
        private bool _moz = false;

        public bool Moz
        {
            get { return _moz; }
            set { _moz = value; }
        }


        public SupportedBrowser Clone()
        {
            // Every field is a bool, so MemberwiseClone gives a complete, independent copy.
            SupportedBrowser tmp = (SupportedBrowser)this.MemberwiseClone();

            return tmp;
        }

    } // end class SupportedBrowser



    /// <summary>
    /// A module entry with path, name and category strings and two placement flags:
    /// OnceByContainer, true by default, and OnceBySite, false by default.
    /// </summary>
    [Serializable]
    public class ModulData
    {
        private string _path = "";

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
        private string _name = "";

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _category = "";

        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }
        private bool _oncebycontainer = true;

        public bool OnceByContainer
        {
            get { return _oncebycontainer; }
            set { _oncebycontainer = value; }
        }
        private bool _oncebysite = false;

        public bool OnceBySite
        {
            get { return _oncebysite; }
            set { _oncebysite = value; }
        }

        public ModulData Clone()
        {
            // The fields are strings and booleans, so the memberwise copy is complete.
            return (ModulData)MemberwiseClone();
        }
    }

    /// <summary>
    /// Advanced options for the document area (Div.tcsdocument) 
    /// including pages created in the current project. Often used
    /// to emulate fixed or absolute positioning
    /// </summary>
    public class Advanced
    {
        private string _overflow = "";

        /// <summary>
        /// usually == "hidden"
        /// </summary>
        public string Overflow
        {
            get { return _overflow; }
            set { _overflow = value; }
        }
        private bool _zindexactive = false;

        /// <summary>
        /// true if index should be used
        /// </summary>
        public bool zIndexActive
        {
            get { return _zindexactive; }
            set { _zindexactive = value; }
        }
        /// <summary>
        /// The default of 1 is kept even while zIndexActive is false.
        /// </summary>
        private int _zindex = 1;

        /// <summary>
        /// usually 2 or 3 if an HTML element should be
        /// placed on top of the Div.tcsdocument
        /// </summary>
        public int zIndex
        {
            get { return _zindex; }
            set { _zindex = value; }
        }


        /// <summary>
        /// Copy current object
        /// </summary>
        public Advanced Clone()
        {
            // The fields are a string, a bool and an int, so the copy shares no nested object.
            return (Advanced)MemberwiseClone();
        }


    } //end class Advanced

    [Serializable]
    public class HtmlData
    {
        private BackgroundData _background = new BackgroundData();

        public BackgroundData Background
        {
            get { return _background; }
            set { _background = value; }
        }

        /// <summary>
        /// Check whether two instances of HtmlData are equal
        /// </summary>
        public bool IsEqual(object data)
        {
            // The cast throws InvalidCastException for any other type. Two instances are equal
            // only when their PHP-serialized strings match exactly.
            HtmlData data1 = (HtmlData)data;
            string strData1 = PHP_Serializer.Serialize(this);
            string strData2 = PHP_Serializer.Serialize(data1);
            return strData1 == strData2;
        }

        /// <summary>
        /// Copy current object 
        /// </summary>
        /// <returns>Copy of objet</returns>
        public HtmlData Clone()
        {
            HtmlData tmp = (HtmlData)this.MemberwiseClone();
            // Background is the one reference member, so it is replaced by its clone to keep the
            // copy from sharing it.
            tmp.Background = tmp.Background.Clone();

            return tmp;
        }

        public HtmlData FillData(string File)
        {
            // Unlike the other FillData methods, this one never calls HashtableToObject. Only the
            // Background key is read, through BackgroundData.FillData, and without that key the
            // result keeps a new default BackgroundData. The (Hashtable) cast throws if the key
            // holds another type.
            HtmlData data = new HtmlData();
            Hashtable ht = Utilities.Utils.ReadFile(Settings.MyProjectWorkPath + File);
            foreach (string k in ht.Keys)
            {
                if ((k == "Background"))
                {
                    BackgroundData d = new BackgroundData();
                    d = d.FillData((Hashtable)ht[k]);
                    data.Background = d.Clone();
                }
            }

            return data;

        } //end FillData

    }
}
