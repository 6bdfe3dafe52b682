/*
 * Prepares the folders and base files the designer works with and loads the mobile device presets.
 * InitHandies reads the ini files in the presets\mobiles folder into HandyData entries in
 * Settings.MyHandies and returns their names in descending order. FolderFileCheck creates each
 * missing user-preset, project, temp and html folder and seeds user gradient and palette files
 * from the system copies. It then empties several work and output folders and copies php scripts,
 * images, captcha files and the icon font from the scripts folder into the html folder. Its steps
 * depend on order: folders are created before anything is copied into them, and InitFontArchive
 * runs only after the font archive folder exists.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;

namespace VisualTemplateDesigner.InternClasses
{
    public static class InitFolders
    {
        #region folders
        /// <summary>
        /// Scans the mobiles preset folder for ini files and turns each one into a HandyData entry
        /// in Settings.MyHandies, keyed by its ROOT name. It returns the names that were added.
        /// Because Directory.GetFiles sits outside the try, a missing folder raises to the caller
        /// instead of showing a message.
        /// </summary>
        public static ArrayList InitHandies()
        {
                string[] _handies = Directory.GetFiles(Settings.MyExePath + "\\presets\\mobiles\\", "*.ini");
                ArrayList names = new ArrayList();
                int diag = 0;
                for (int i=0;i<=_handies.Length-1;i++)
                {
                    // Each ini file is handled in its own try, so a bad file shows its exception
                    // message in a box and the loop moves on to the next one. A width, height or
                    // diagonal that is not a number, or that lies outside the Int16 range, throws
                    // here.
                    try
                    {
                        FileInfo iniFile = new FileInfo(_handies[i]);
                        HandyData hd = new HandyData();
                        IniReader _ini = new IniReader(iniFile.FullName);
                        hd.Width = Convert.ToInt16(_ini.GetSetting("ROOT", "width"));
                        hd.Height = Convert.ToInt16(_ini.GetSetting("ROOT", "height"));
                        diag = Convert.ToInt16(_ini.GetSetting("ROOT", "diagonal"));
                        // The 100f forces float division: a diagonal of 530 gives Diag 5.3, where
                        // integer division would give 5.
                        hd.Diag = diag / 100f;
                        // The preset is stored before its name is added to the list, so when this
                        // Add throws, the name stays out of the returned list as well.
                        Settings.MyHandies.Add(_ini.GetSetting("ROOT", "name"), hd);
                        names.Add(_ini.GetSetting("ROOT", "name"));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // Sort followed by Reverse gives descending order with the default comparer, e.g.
                // A, C, B comes back as C, B, A.
                names.Sort();
                names.Reverse();
                return names;
        }
        /// <summary>
        /// Folder creation and the gradient, palette, font index and icon-font copies are guarded
        /// by existence checks, so a repeat call only adds what is missing. The wipes, the font
        /// deletion, the log reset and the copies with overwrite set run on every call.
        /// </summary>
        public static void FolderFileCheck()
        {
            //flag folder
            if (!Directory.Exists(Settings.MyFlagPath)) Directory.CreateDirectory(Settings.MyFlagPath);

            //apache control folder ------------------------------
            if (!Directory.Exists(Settings.ApacheControlPath)) Directory.CreateDirectory(Settings.ApacheControlPath);

            // compiler projects --------------------------------
            if (!Directory.Exists(Settings.MyCompilePath)) Directory.CreateDirectory(Settings.MyCompilePath);

            //--------------------------------------------------
            //--------------------------------------------------
            if (!Directory.Exists(DataObjects.ProgramPathes.UserPresets)) Directory.CreateDirectory(DataObjects.ProgramPathes.UserPresets);
            //--------------------------------------------------
            if(!Directory.Exists(Settings.FontArchive)) Directory.CreateDirectory(Settings.FontArchive);
            
            // Called once the Settings.FontArchive folder exists; moving it above that
            // CreateDirectory call would run it before the folder is there.
            FontArchive.InitFontArchive();
            //--------------------------------------------------
            if (!Directory.Exists(DataObjects.ProgramPathes.UserGradient16)) Directory.CreateDirectory(DataObjects.ProgramPathes.UserGradient16);
            //--------------------------------------------------
            if (!Directory.Exists(DataObjects.ProgramPathes.UserModules)) Directory.CreateDirectory(DataObjects.ProgramPathes.UserModules);
            //--------------------------------------------------
            if (!Directory.Exists(DataObjects.ProgramPathes.UserGradientPro)) Directory.CreateDirectory(DataObjects.ProgramPathes.UserGradientPro);

            //copy first gradient
            if (!File.Exists(DataObjects.ProgramPathes.UserGradientPro + "\\user.grdx"))
            {
                // Copied without overwrite and only when missing, so a user.grdx already in the
                // user folder is kept. File.Copy throws if the system copy is absent, and that
                // exception is not caught here.
                File.Copy(DataObjects.ProgramPathes.SysGradientPro + "\\user.grdx", DataObjects.ProgramPathes.UserGradientPro + "\\user.grdx");
            }
            //--------------------------------------------------
            if (!Directory.Exists(DataObjects.ProgramPathes.UserHatch)) Directory.CreateDirectory(DataObjects.ProgramPathes.UserHatch);
            //--------------------------------------------------
            if (!Directory.Exists(DataObjects.ProgramPathes.UserRadius)) Directory.CreateDirectory(DataObjects.ProgramPathes.UserRadius);
            //--------------------------------------------------
            if (!Directory.Exists(DataObjects.ProgramPathes.UserShadow)) Directory.CreateDirectory(DataObjects.ProgramPathes.UserShadow);
            //--------------------------------------------------
            if (!Directory.Exists(DataObjects.ProgramPathes.UserPalettes)) Directory.CreateDirectory(DataObjects.ProgramPathes.UserPalettes);
            // Each system palette .dat is copied into the user palettes folder under the same name
            // unless a file with that name is already there, so existing user palettes are not
            // replaced by this loop.
            string[] _palettes = Directory.GetFiles(Settings.SysPalettes, "*.dat");
            for (int i = 0; i < _palettes.Length; i++)
            {
                FileInfo _fi = new FileInfo(_palettes[i]);
                if (!File.Exists(Settings.MyDocsFolder + "user-presets\\palettes\\" + _fi.Name))
                    File.Copy(_fi.FullName, Settings.MyDocsFolder + "user-presets\\palettes\\" + _fi.Name,true);
            }
            //--------------------------------------------------
            if (!Directory.Exists(DataObjects.ProgramPathes.UserCalendars)) Directory.CreateDirectory(DataObjects.ProgramPathes.UserCalendars);
            //--------------------------------------------------
            if (!Directory.Exists(DataObjects.ProgramPathes.UserImages))
            {
                Directory.CreateDirectory(DataObjects.ProgramPathes.UserImages);
            }

            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectSave)) Directory.CreateDirectory(Settings.MyProjectSave);
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjects)) Directory.CreateDirectory(Settings.MyProjects);
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath)) Directory.CreateDirectory(Settings.MyHtmlPath);
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectTempPath)) Directory.CreateDirectory(Settings.MyProjectTempPath);
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectHistory)) Directory.CreateDirectory(Settings.MyProjectHistory);
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectRender)) Directory.CreateDirectory(Settings.MyProjectRender);
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectStorage)) Directory.CreateDirectory(Settings.MyProjectStorage);
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyPagemillCache)) Directory.CreateDirectory(Settings.MyPagemillCache);
            // --------------------------------
            if (!Directory.Exists(Settings.MyProjectWorkPath)) Directory.CreateDirectory(Settings.MyProjectWorkPath);
            // The work folder is emptied on each call. Its paragraph.data, ti, css, js, fonts,
            // html and imported subfolders are created after this wipe, so they exist afterwards
            // whatever it removed.
            Functions.WipeFolderRecursive(Settings.MyProjectWorkPath);
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectPrototypes)) Directory.CreateDirectory(Settings.MyProjectPrototypes);
            
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectWorkPath + "\\paragraph.data")) Directory.CreateDirectory(Settings.MyProjectWorkPath + "\\paragraph.data");
            if (!Directory.Exists(Settings.MyProjectWorkPath + "\\ti")) Directory.CreateDirectory(Settings.MyProjectWorkPath + "\\ti");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectWorkPath + "\\css")) Directory.CreateDirectory(Settings.MyProjectWorkPath + "\\css");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectWorkPath + "\\js")) Directory.CreateDirectory(Settings.MyProjectWorkPath + "\\js");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectWorkPath + "\\fonts")) Directory.CreateDirectory(Settings.MyProjectWorkPath + "\\fonts");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectWorkPath + "\\html")) Directory.CreateDirectory(Settings.MyProjectWorkPath + "\\html");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectWorkPath + "\\imported")) Directory.CreateDirectory(Settings.MyProjectWorkPath + "\\imported");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath + "\\assets")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\assets");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath + "\\assets\\_captcha")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\assets\\_captcha");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath + "\\assets\\data")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\assets\\data");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath + "\\intern")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\intern");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath + "\\images")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\images");
            // Whatever the html images folder holds is cleared on each call, right after the
            // folder is ensured.
            Functions.WipeFolder(Settings.MyHtmlPath + "\\images");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath + "\\assets\\images")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\assets\\images");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath + "\\assets\\ti")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\assets\\ti");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath + "\\assets\\fonts")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\assets\\fonts");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath + "\\assets\\js")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\assets\\js");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyHtmlPath + "\\fonts")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\fonts");
            //__--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectTempPath + "\\open\\")) Directory.CreateDirectory(Settings.MyProjectTempPath + "\\open\\");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectTempPath + "\\migration\\")) Directory.CreateDirectory(Settings.MyProjectTempPath + "\\migration\\");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectTempPath + "\\presets\\")) Directory.CreateDirectory(Settings.MyProjectTempPath + "\\presets\\");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectTempPath + "\\presets.import\\")) Directory.CreateDirectory(Settings.MyProjectTempPath + "\\presets.import\\");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectTempPath + "\\presets\\images\\")) Directory.CreateDirectory(Settings.MyProjectTempPath + "\\presets\\images\\");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectTempPath + "\\presets\\dat.files\\")) Directory.CreateDirectory(Settings.MyProjectTempPath + "\\presets\\dat.files\\");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectTempPath + "\\presets\\work.files\\")) Directory.CreateDirectory(Settings.MyProjectTempPath + "\\presets\\work.files\\");
            //--------------------------------------------------
            if (!Directory.Exists(Settings.MyProjectTempPath + "\\presets\\imported.files\\")) Directory.CreateDirectory(Settings.MyProjectTempPath + "\\presets\\imported.files\\");


            //Delete all Fonts
            string[] _fonts = Directory.GetFiles(Settings.MyHtmlPath + "\\fonts\\", "*");
            // Only files directly in the html fonts folder are deleted. Each delete has its own
            // empty catch, so a file that cannot be removed is left in place and the rest are
            // still deleted.
            for (int i=0;i<=_fonts.Length-1;i++)
            {
                try
                {
                    File.Delete(_fonts[i]);
                }
                catch { }
            }
            

            // The project storage folder is cleared on each call, after it was ensured above.
            Functions.WipeFolder(Settings.MyProjectStorage);
            #endregion
            #region base files

            //Create font loader
            File.Copy("./scripts/assets/font.php", Settings.MyHtmlPath + "/font.php", true);
            // Unlike font.php and the php files below, which are overwritten on every call,
            // font.text.idx.dat is copied only when missing, so an index already in the html
            // folder is kept. The ./scripts source paths are relative, so they resolve against the
            // process's current directory, not Settings.MyExePath.
            if (!File.Exists(Settings.MyHtmlPath + "/font.text.idx.dat"))
            {
                File.Copy("./scripts/assets/font.text.idx.dat", Settings.MyHtmlPath + "/font.text.idx.dat", true);
            }

            //creaet base index files
            File.Copy("./scripts/assets/__index.php", Settings.MyHtmlPath + "/__index.php", true);
            File.Copy("./scripts/assets/___index.php", Settings.MyHtmlPath + "/___index.php", true);

            File.Copy("./scripts/assets/save.size.php", Settings.MyHtmlPath + "/save.size.php", true);
            File.Copy("./scripts/assets/_search.php", Settings.MyHtmlPath + "/_search.php", true);

            // size.dat is removed so the html folder is left without one after each call.
            if (File.Exists(Settings.MyHtmlPath + "/size.dat")) File.Delete(Settings.MyHtmlPath + "/size.dat");

            //copy base needden files
            string[] _x = Directory.GetFiles(".\\scripts\\assets\\images", "*.*");
            // Each file in scripts\assets\images is copied, overwriting, into html/intern, which
            // was created above. File.Copy needs the target folder to exist, so these copies
            // depend on the folder steps running first.
            for (int i=0;i<=_x.Length-1;i++)
            {
                FileInfo _info = new FileInfo(_x[i]);
                File.Copy(_info.FullName, Settings.MyHtmlPath + "/intern/" + _info.Name, true);
            }
            _x = Directory.GetFiles(".\\scripts\\assets\\captcha", "*.*");
            // The captcha files are handled the same way and go into assets/_captcha, which was
            // created earlier in this method.
            for (int i = 0; i <= _x.Length - 1; i++)
            {
                FileInfo _info = new FileInfo(_x[i]);
                File.Copy(_info.FullName, Settings.MyHtmlPath + "/assets/_captcha/" + _info.Name, true);
            }


            //log
            TextWriter _w;
            // Opening a StreamWriter on log.dat creates it or truncates it, so the log starts
            // empty on each call. The path is joined with no separator, so it relies on MyFlagPath
            // ending in one.
            _w = new StreamWriter(Settings.MyFlagPath + "log.dat");
            _w.Write("");
            _w.Close();
            _w.Dispose();

            //fonts
            if (!Directory.Exists(Settings.MyHtmlPath + "\\assets\\font-awesome-4.5.0"))
            {
                // The icon-font folder and its two files are set up only when the
                // font-awesome-4.5.0 folder is missing; once it exists, its contents are not
                // checked or recopied.
                Directory.CreateDirectory(Settings.MyHtmlPath + "\\assets\\font-awesome-4.5.0");
                if (!Directory.Exists(Settings.MyHtmlPath + "\\assets\\font-awesome-4.5.0\\css")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\assets\\font-awesome-4.5.0\\css");
                if (!Directory.Exists(Settings.MyHtmlPath + "\\assets\\font-awesome-4.5.0\\fonts")) Directory.CreateDirectory(Settings.MyHtmlPath + "\\assets\\font-awesome-4.5.0\\fonts");
                File.Copy("./scripts/assets/fonts/font-awesome-4.5.0/css/font-awesome.min.css", Settings.MyHtmlPath + "\\assets\\font-awesome-4.5.0\\css\\font-awesome.min.css", true);
                File.Copy("./scripts/assets/fonts/font-awesome-4.5.0/fonts/fontawesome-webfont.woff", Settings.MyHtmlPath + "\\assets\\font-awesome-4.5.0\\fonts\\fontawesome-webfont.woff", true);
            }

            #endregion
        }
    }
    /// <summary>
    /// Screen data of one mobile preset: width, height and a diagonal that InitHandies stores as
    /// the ini value divided by 100. The field initialisers give 320, 480 and 5.3 for an instance
    /// whose properties are never set.
    /// </summary>
    public class HandyData
    {
        #region properties
        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }
        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }
        public float Diag
        {
            get
            {
                return _diag;
            }
            set
            {
                _diag = value;
            }
        }
        #endregion
        #region variables
        private int _width=320;
        private int _height=480;
        private float _diag=5.3f;
        #endregion

    }
}
