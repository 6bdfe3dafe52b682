/*
 * Holds process-wide configuration as public static fields: the assembly version, the UI language,
 * and folder paths rooted in the user's local application data, the documents folder or the
 * executable's directory. The fields are initialized once per process, on first use of the class,
 * and any code can reassign them, as Program does with Language. Several paths are built from
 * others, so they take the base value at initialization and do not follow later changes to it. A
 * few fields hold shared UI state such as the current design, the sub-design mode and the popup
 * editor.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;
using System.Reflection;
using System.Collections;

namespace VisualTemplateDesigner
  {
  public class Settings
    {
    public static string AssemblyVersion
      {
      get
        {
        // Read from the executing assembly on every access, and formatted with all four
        // components, e.g. 1.0.0.0.
        var version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        return version;
        }
      }

    #region my global preset folders

    public static string CurrentVersion = string.Format(" {0}", AssemblyVersion);
    public static string SupportedProjectVersion = "1.00";
    public static string Language = "de";
    public static string LanguageFullPath = "";

    public static string MyFlagPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\sync\";
    public static string MyCompilePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\compile\";
    /// <summary>
    /// Unlike its neighbours this path has no trailing backslash, so callers must add a separator
    /// before appending a file name.
    /// </summary>
    public static string MyHtmlPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\htdocs";
    public static string ApacheControlPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\apache\";

    public static ProgramProperties ProgrammSettings = new ProgramProperties();

    public static string MyProjectWorkPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\work\";
    public static string MyProjectImportedPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\work\imported\";
    public static string MyProjectParaData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\work\paragraph.data\";
    public static string MyProjectPrototypes = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\prototypes\";
    public static string MyProjectTempPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\temp\";
    /// <summary>
    /// Static initializers run in textual order, so MyProjectTempPath must stay above this line. If
    /// it moved below, it would still be null here and this field would become only \migration\.
    /// </summary>
    public static string MyMigration = MyProjectTempPath + @"\migration\";
    public static string MyProjectHistory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\history\";
    public static string MyProjectRender = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\render\";
    public static string MyProjectStorage = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\storage\";
    public static string MyPresetImportPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\temp\presets.import\";
    public static string MyProjectSave = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\project\";

    public static string MyPagemillCache = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + @"\VTD-2015\pm.cache\";

    /// <summary>
    /// These three paths come from the executable's own folder rather than per-user data, so they
    /// point into the install directory.
    /// </summary>
    public static string ScriptPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\scripts\";
    public static string ModulPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\modules\";
    public static string AssetsPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\assets\";

    public static string MyDocsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString() + @"\VTD-2015\";
    public static string MySeldariaDesigns = Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString() + @"\Seldaria.Designs\";
    /// <summary>
    /// MyDocsFolder must be declared above for the same ordering reason, or both this field and
    /// FontArchive would lose their documents-folder prefix.
    /// </summary>
    public static string MyProjects = MyDocsFolder + "\\Projects\\";
    public static string FontArchive = MyDocsFolder + "\\fonts\\";

    public static string MyExePath = Path.GetDirectoryName(Application.ExecutablePath);

    public static string SubDesignPath = "";

    /// <summary>
    /// MyExePath has no trailing backslash, so each preset path adds its own leading separator.
    /// MyExePath must also stay declared above these lines.
    /// </summary>
    public static string SysGradient16 = MyExePath + "\\presets\\gradient16\\";
    public static string SysGradientPro = MyExePath + "\\presets\\gradientpro\\";
    public static string SysGradientHatch = MyExePath + "\\presets\\hatch\\";
    public static string SysPalettes = MyExePath + "\\presets\\palettes\\";
    public static string SysModulPresets = MyExePath + "\\presets\\modules\\";
    public static string SysProjects = MyExePath + "\\presets\\design.presets\\";
    public static string SysFontBase = MyExePath + "\\scripts\\assets\\fonts\\";

    public static string MsgNoProject = "";

    /// <summary>
    /// 96 dpi, 120dpi, 144dpi
    /// </summary>
    public static float ScreenDpi = 96;
    /// <summary>
    /// Stays 0 until other code assigns a width.
    /// </summary>
    public static float UserScreenWidth = 0;

    public static bool PopupEditor = false;
    public static Control PopupEditorControl = null;

    #endregion

    public static string PrjStructure =  string.Empty;
    /// <summary>
    /// A non-generic Hashtable, so keys and values are untyped objects and must be cast when read.
    /// </summary>
    public static Hashtable MyHandies = new Hashtable();

    public static string CurrentDesign = string.Empty;
    public static string CurrentSubDesign = string.Empty;

    public static bool SubDesignMode = false;
    }
  }
