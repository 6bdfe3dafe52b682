using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Gecko;

namespace VisualTemplateDesigner.InternClasses {
    /// <summary>
    /// The program's registry of its live objects and of the state the editors share. The main
    /// window fills it as it starts (Form1's constructor and Form1_Load); until then its objects
    /// are null.
    /// </summary>
    public static class Instances {
        /// <summary>
        /// What the structure editor shows (StructureSelector.Edit).
        /// </summary>
        public enum EditorModes { Common, DesignStructure, Modul, ParaModuls, Paragraphs }

        /// <summary>
        /// The one bootstrap module a project may hold: BtIsModul tells the bootstrap modules
        /// (allinone, sfvernavi) from the others, the slot holds the one in use.
        /// </summary>
        public class BootstrapModulList {
            private static readonly string[] Moduls = { "allinone", "sfvernavi" };
            private string _modul = "";
            public bool BtIsModul(string modul) { return System.Array.IndexOf(Moduls, modul) >= 0; }
            public bool BtCanInsert() { return _modul == ""; }
            public void BtAdd(string modul) { _modul = modul; }
            public void BtRemove() { _modul = ""; }
            public string BtGetModul() { return _modul; }
        }

        /// <summary>
        /// The one single-page module (SlideIn) a project may hold, as BootstrapModulList.
        /// </summary>
        public class SingleModulList {
            private static readonly string[] Moduls = { "SlideIn" };
            private string _modul = "";
            public bool SingleIsModul(string modul) { return System.Array.IndexOf(Moduls, modul) >= 0; }
            public bool SingleCanInsert() { return _modul == ""; }
            public void SingleAdd(string modul) { _modul = modul; }
            public void SingleRemove() { _modul = ""; }
        }

        /// <summary>
        /// The serializer the data classes compare themselves with (IsEqual).
        /// </summary>
        public static Utilities.PHPserializer PHP_Serializer = null;
        public static PhpProcessHandler PHP_Procedure = null;

        // program
        public static bool TrialMode = true;
        public static string VtdVersion = "";
        public static string VtdVersionExtern = "";
        public static string VtdCopyright = "";
        public static string VtdAuthor = "";
        public static string HostLanguage = "";
        public static string SortMode = "";
        public static LangCtrl.LangCtrl CommonLang = null;
        public static LangCtrl.LangCtrl StructLang = null;
        public static SeldariaInterface MySeldariaInterface = null;
        public static ToolBoxData toolBoxData = null;
        public static Dictionary<string, Pages.ImportImages> ImagePool = new Dictionary<string, Pages.ImportImages>();
        public static List<Structures.Modules.Projects> UserProjects = new List<Structures.Modules.Projects>();
        public static List<Structures.Modules.Projects> SystemProjects = new List<Structures.Modules.Projects>();
        public static List<Structures.Modules.PresetData> ModulPresetData = new List<Structures.Modules.PresetData>();
        public static bool ModulPresetsReady = false;

        // main window
        public static GeckoWebBrowser myBrowser = null;
        public static GeckoWebBrowser previewBrowser = null;
        public static Panel editPanel = null;
        public static TreeView ModulTreeView = null;
        public static ToolStripButton EditButton = null;
        public static ToolStripMenuItem StartCature = null;
        /// <summary>
        /// Controls that are disabled while the preview works (Functions.SetContainers).
        /// </summary>
        public static List<Control> HideControls = new List<Control>();
        public static TreeNode ParagraphStruct = null;
        public static GlobalDialogs.ColumnActivator columnActivator = null;
        public static HtmlViewer.HtmlViewer htmlViewer = null;

        // project
        public static Hashtable ProjectData = new Hashtable();
        public static BootstrapModulList BootstrapModules = new BootstrapModulList();
        public static SingleModulList SingleModules = new SingleModulList();
        public static string designGlobals = "";
        public static string TcsSelection = "";
        public static bool EyeCatcher = false;
        public static bool isSlave = false;
        public static bool isReload = false;
        public static bool NoReload = false;
        public static bool ModulIsLoaded = false;

        // editing
        public static Control CurrentEditor = null;
        public static bool EditorOpen = false;
        public static TreeNode SelectedStructureNode = null;
        public static TreeNode SelectedModulNode = null;
        public static bool isModulEdit = false;
        public static string currentControl = "";
        public static string currentContainer = "";
        public static string currentModul = "";
        public static string currentHash = "";
        public static string currentCategory = "";
        /// <summary>
        /// The data of the last edit sent to the preview, stored into ProjectData once confirmed.
        /// </summary>
        public static object objToSave = null;
        public static bool MustSave = false;
        public static bool SaveRequired = false;
        public static bool SkipSaveDialog = false;
    }
}
