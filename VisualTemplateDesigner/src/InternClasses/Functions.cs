/*
 * Gathers static helpers for the designer window: enabling menus and toolbars on
 * InitLanguage.DesignForm, moving preset and asset files between the temp, work, html and imported
 * folders, loading project (.vtd) and module preset (.zip) archives into the Instances lists, and
 * building CommandData objects for Instances.PHP_Procedure. Most state is shared through Instances
 * (SaveRequired, MustSave, objToSave, ProjectData, CurrentEditor) and the folder paths in
 * Settings. UpdatePreview queues commands in the private oBuffer, and DoSend drains that buffer
 * one job at a time, recording each job's data in Instances.objToSave. CheckSaveRequired and
 * CheckEditSave later either commit that object into ProjectData or discard it, depending on the
 * user's answer. CreateModulHash reads, increments and rewrites project.dat on every call, so it
 * needs a loaded work folder.
 */
#pragma warning disable RECS0165 // Asynchronous methods should return a Task instead of void

namespace VisualTemplateDesigner.InternClasses
{
    using Gecko;
    using Structures;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using IOPath = System.IO.Path;
    using ZipForge = ComponentAce.Compression.ZipForge.ZipForge;
    using AwesomeSelector;
    using LangCtrl;
    using System.Drawing;
    using global::MyDialogs;
    using Settings = VisualTemplateDesigner.Settings;

    /// <summary>
    /// Klasse mit verschiedenen Methoden.
    /// </summary>
    public static class Functions
    {

        /// <summary>
        /// Static form reference kept on the class; the menu methods below do not read it and go
        /// through InitLanguage.DesignForm instead.
        /// </summary>
        public static Form1 DesignForm;

        /// <summary>
        /// Load language to buttons
        /// </summary>
        /// <param name="g">.</param>
        public static void LoadGlyphButton(GlyphButton g)
        {
            // Reads the captions for the glyph selector dialog from awesome.ini in the current
            // language folder; each key fills one label of g.Messages, so changing a label means
            // editing the matching key in that ini file.
            LangCtrl c = new LangCtrl(global::LangCtrl.Language.LanguagePath + "awesome.ini");
            g.Messages.CatDirections = c.GetMessage("_directions");
            g.Messages.CatGender = c.GetMessage("_gender");
            g.Messages.CatAll = c.GetMessage("_all");
            g.Messages.CatFile = c.GetMessage("_file");
            g.Messages.CatSearch = c.GetMessage("_search");
            g.Messages.CatTransport = c.GetMessage("_transport");
            g.Messages.OK = c.GetMessage("_ok");
            g.Messages.SelectHeader = c.GetMessage("_header");
            g.Messages.Cancel = c.GetMessage("_cancel");
        }

        /// <summary>
        /// Sets Save button/menu
        /// </summary>
        /// <param name="state"></param>
        public static void SetSave(bool state)
        {
            // The save menu item and toolbar button 24 are switched together. SaveRequired is also
            // stored so that SetMenu can later combine it with its own state. Every call clears
            // SkipSaveDialog, whatever the new state is.
            InitLanguage.DesignForm.saveToolStripMenuItem.Enabled = state;
            InitLanguage.DesignForm.toolStripButton24.Enabled = state;
            Instances.SaveRequired = state;
            Instances.SkipSaveDialog = false;
        }

        /// <summary>
        /// Sets enabled state of menus.
        /// </summary>
        /// <param name="state">true if enabled.</param>
        public static void SetMenu(bool state)
        {
            InitLanguage.DesignForm.rToolStripMenuItem.Enabled = state;
            // Save is enabled only when both flags hold: with state true but SaveRequired false
            // the item stays disabled, and with state false it is disabled regardless.
            InitLanguage.DesignForm.saveToolStripMenuItem.Enabled = Instances.SaveRequired & state;
            InitLanguage.DesignForm.saveasToolStripMenuItem.Enabled = state;
            InitLanguage.DesignForm.cleanupToolStripMenuItem.Enabled = state;
            InitLanguage.DesignForm.renderToolStripMenuItem.Enabled = state;
            InitLanguage.DesignForm.toolStripButton20.Enabled = state;
            InitLanguage.DesignForm.columnSelectorToolStripMenuItem.Enabled = state;
            InitLanguage.DesignForm.fensterToolStripMenuItem.Enabled = state;
            InitLanguage.DesignForm.toolStrip4.Enabled = state;
            InitLanguage.DesignForm.toolStrip3.Enabled = state;
            InitLanguage.DesignForm.dateiToolStripMenuItem.Enabled = state;
            InitLanguage.DesignForm.toolStrip1.Enabled = state;
            InitLanguage.DesignForm.converttoToolStripMenuItem.Enabled = state;
            InitLanguage.DesignForm.einstellungenToolStripMenuItem.Enabled = state;
            InitLanguage.DesignForm.toolStripButton25.Enabled = state;
            // The all-previews item ignores state and follows SubDesignMode alone, so it can stay
            // enabled while the rest of the menus are switched off.
            InitLanguage.DesignForm.allpreviewsToolStripMenuItem.Enabled = SubDesigns.SubDesignMode;
        }

        /// <summary>
        /// Initial disable of Menus.
        /// </summary>
        public static void InitMenu()
        {
            // Only part of the controls touched by SetMenu are disabled here; toolStrip1,
            // toolStrip3, toolStrip4, dateiToolStripMenuItem and einstellungenToolStripMenuItem
            // keep their designer state. propertiesToolStripMenuItem is disabled here, and SetMenu
            // does not switch it back on.
            InitLanguage.DesignForm.rToolStripMenuItem.Enabled = false;
            InitLanguage.DesignForm.converttoToolStripMenuItem.Enabled = false;
            InitLanguage.DesignForm.saveToolStripMenuItem.Enabled = false;
            InitLanguage.DesignForm.saveasToolStripMenuItem.Enabled = false;
            InitLanguage.DesignForm.cleanupToolStripMenuItem.Enabled = false;
            InitLanguage.DesignForm.renderToolStripMenuItem.Enabled = false;
            InitLanguage.DesignForm.columnSelectorToolStripMenuItem.Enabled = false;
            InitLanguage.DesignForm.fensterToolStripMenuItem.Enabled = false;
            InitLanguage.DesignForm.allpreviewsToolStripMenuItem.Enabled = false;
            InitLanguage.DesignForm.propertiesToolStripMenuItem.Enabled = false;
            InitLanguage.DesignForm.toolStripButton25.Enabled = false;
            InitLanguage.DesignForm.toolStripButton24.Enabled = false;
        }

        /// <summary>
        /// Calculate md5 hash string from file contents.
        /// </summary>
        /// <param name="filePath">Filename.</param>
        /// <returns>Hash.</returns>
        public static string GetMd5Hash(string filePath)
        {
            // The file is streamed straight into the MD5 computation, so large files are not
            // loaded into memory at once; a missing file throws from File.OpenRead.
            using (FileStream fileStream = File.OpenRead(filePath))
            {
                MD5 mD5 = new MD5CryptoServiceProvider();
                string hash = BitConverter.ToString(mD5.ComputeHash(fileStream));
                // BitConverter gives upper-case pairs joined by dashes, for example bytes 0xA1
                // 0x0F become "A1-0F". Removing the dashes and lower-casing gives "a10f", so the
                // full result is always 32 hex characters.
                return hash.Replace("-", string.Empty).ToLower();
            }
        }

        /// <summary>
        /// Make actual screenshot for modul icon.
        /// </summary>
        public static void MakeScreenShot()
        {
            // The bitmap size fixes the capture size: the browser is hidden and undocked so that
            // it can be resized to exactly 1920 by 900 before drawing.
            System.Drawing.Bitmap preview = new System.Drawing.Bitmap(1920, 900);
            Rectangle rect = new Rectangle(0, 0, preview.Width, preview.Height);
            Instances.myBrowser.Visible = false;
            Instances.myBrowser.Width = preview.Width;
            Instances.myBrowser.Height = preview.Height;
            Instances.myBrowser.Dock = DockStyle.None;
            // Scrollbars are hidden on both body and html so they do not appear in the captured
            // image. After the capture, only the html element gets overflow:scroll back.
            Instances.myBrowser.Document.Body.Style.CssText = "overflow: hidden ! important;";
            GeckoElementCollection html = Instances.myBrowser.Document.GetElementsByTagName("html");
            html[0].SetAttribute("style", "overflow:hidden !important");
            Instances.myBrowser.DrawToBitmap(preview, rect);
            html[0].SetAttribute("style", "overflow:scroll");
            Instances.myBrowser.Dock = DockStyle.Fill;
            // The capture is written as temp.png in the project temp folder; docking is restored
            // before saving and visibility after it.
            Utilities.Graphic.SaveImage(Settings.MyProjectTempPath + @"temp.png", preview);
            Instances.myBrowser.Visible = true;
        }

        /// <summary>
        /// Copy from other docroot to actual.
        /// </summary>
        /// <param name="basic">Docroot path.</param>
        public static void CopyPresetFromOther(string basic)
        {
            // All three listings are made before any copying. If the imported or ti subfolder is
            // missing, Directory.GetFiles throws DirectoryNotFoundException and nothing is copied.
            string[] files = Directory.GetFiles(basic + @"\imported\", "*.*");
            string[] files2 = Directory.GetFiles(basic + @"\ti\", "Pagination*.*");
            string[] files3 = Directory.GetFiles(basic, "Pagination*.dat");
            // Pagination assets from the source ti folder go into the html assets\ti folder and
            // overwrite existing files of the same name.
            for (int t = 0; t < files2.Length; t++)
            {
                FileInfo fi = new FileInfo(files2[t]);
                File.Copy(fi.FullName, Settings.MyHtmlPath + @"\assets\ti\" + fi.Name, true);
            }
            // Every file in the source imported folder is copied flat into the project imported
            // folder, with overwrite.
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fi = new FileInfo(files[i]);
                File.Copy(fi.FullName, Settings.MyProjectImportedPath + fi.Name, true);
            }
            // Pagination .dat files from the source root go into the work folder, so the copied
            // presets also carry their pagination settings.
            for (int t = 0; t < files3.Length; t++)
            {
                FileInfo fi = new FileInfo(files3[t]);
                File.Copy(fi.FullName, Settings.MyProjectWorkPath + @"\" + fi.Name, true);
            }
        }

        /// <summary>
        /// Copy preset images from temp folder.
        /// </summary>
        /// <param name="hash">Hash.</param>
        public static void CopyPresetImages(string hash)
        {
            // Files are moved, not copied: each one is copied with overwrite and then deleted from
            // the presets temp folder. This leaves the four source folders empty for the next
            // preset.
            string[] files = Directory.GetFiles(Settings.MyProjectTempPath + @"\presets\imported.files\", "*.*");
            string[] files2 = Directory.GetFiles(Settings.MyProjectTempPath + @"\presets\images\", "*.*");
            string[] files3 = Directory.GetFiles(Settings.MyProjectTempPath + @"\presets\dat.files\", "*.*");
            string[] files4 = Directory.GetFiles(Settings.MyProjectTempPath + @"\presets\work.files\", "*.*");

            for (int i = 0; i < files2.Length; i++)
            {
                FileInfo fi = new FileInfo(files2[i]);
                // The placeholder ___HASH___ in a file name is replaced by the given hash. For
                // example, "grad___HASH___.png" with hash "c0123456789" becomes
                // "gradc0123456789.png". Only images and dat.files are renamed this way.
                File.Copy(fi.FullName, Settings.MyHtmlPath + @"\assets\ti\" + fi.Name.Replace("___HASH___", hash), true);
                File.Delete(fi.FullName);
            }

            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fi = new FileInfo(files[i]);
                // Imported files keep their names and go to the project imported folder.
                File.Copy(fi.FullName, Settings.MyProjectImportedPath + fi.Name, true);
                File.Delete(fi.FullName);
            }

            for (int t = 0; t < files3.Length; t++)
            {
                FileInfo fi = new FileInfo(files3[t]);
                // Dat files get the same ___HASH___ substitution as the images, but land in the
                // work folder instead of assets\ti.
                File.Copy(fi.FullName, Settings.MyProjectWorkPath + @"\" + fi.Name.Replace("___HASH___", hash), true);
                File.Delete(fi.FullName);
            }

            for (int t = 0; t < files4.Length; t++)
            {
                FileInfo fi = new FileInfo(files4[t]);
                // Work files are moved into the work folder under their own names, without hash
                // substitution.
                File.Copy(fi.FullName, Settings.MyProjectWorkPath + @"\" + fi.Name, true);
                File.Delete(fi.FullName);
            }
        }

        /// <summary>
        /// Get old hash value.
        /// </summary>
        /// <returns>Old hash value.</returns>
        public static string GetOldHash()
        {
            // Reads the whole of presets\hash.dat and trims surrounding whitespace and line
            // breaks; a missing file throws from the StreamReader constructor.
            TextReader rd = new StreamReader(Settings.MyProjectTempPath + @"\presets\hash.dat");
            string HashOld = rd.ReadToEnd().Trim();
            rd.Close();
            rd.Dispose();
            return HashOld;
        }

        /// <summary>
        /// Make unix timestamp from date object.
        /// </summary>
        /// <param name="date2">Date.</param>
        /// <returns>Unix timestamp.</returns>
        public static string Date2TimestampUTC(DateTime date2)
        {
            // The base date has no time zone kind, and the ticks are subtracted directly, so no
            // UTC conversion happens. A local time is counted as local seconds since 1970-01-01
            // 00:00.
            System.DateTime UTCbaseTime = new System.DateTime(1970, 1, 1, 0, 0, 0);
            TimeSpan span = new TimeSpan(date2.Ticks - UTCbaseTime.Ticks);
            // For example, 1970-01-02 00:00 gives 86400 seconds and the string "86400".
            // Convert.ToInt32 rounds fractional seconds to the nearest integer and throws
            // OverflowException when the value does not fit an Int32.
            return Convert.ToInt32(span.TotalSeconds).ToString();
        }

        /// <summary>
        /// Load and save project presets.
        /// </summary>
        public static void LoadProjects()
        {
            // System projects are loaded only while the list is empty, so later calls reuse them;
            // user projects below are cleared and reloaded on every call.
            if (Instances.SystemProjects.Count < 1)
            {
                DirectoryInfo di = new DirectoryInfo(Settings.SysProjects);
                di.Refresh();

                string[] files = Directory.GetFiles(Settings.SysProjects, @"*.vtd");

                for (int i = 0; i < files.Length; i++)
                {
                    try
                    {
                        ComponentAce.Compression.ZipForge.ZipForge zip = new ComponentAce.Compression.ZipForge.ZipForge();
                        FileInfo fi = new FileInfo(files[i]);
                        zip.FileName = fi.FullName;
                        zip.OpenArchive(FileMode.Open);

                        string hasSubStyles = "";
                        try
                        {
                            // ExtractToString throws when havesub.ini is not in the archive. The
                            // exception is swallowed and hasSubStyles stays empty, so the project
                            // is kept.
                            zip.ExtractToString("havesub.ini", out hasSubStyles);
                        }
                        catch { }
                        // System archives whose havesub.ini holds any non-blank text are skipped
                        // and never appear in SystemProjects.
                        if (hasSubStyles.Trim() != "")
                            continue;

                        Structures.Modules.Projects prj = new Structures.Modules.Projects();
                        // The caption is the file name with the extension text removed, for
                        // example "Shop.vtd" becomes "Shop". For system projects FileName is this
                        // bare caption, which is used to find the optional .rtf description beside
                        // the archive.
                        prj.Caption = fi.Name.Replace(fi.Extension, "");
                        prj.FileName = prj.Caption;
                        if (File.Exists(Settings.SysProjects + prj.FileName + ".rtf"))
                        {
#pragma warning disable RECS0165 // Asynchronous methods should return a Task instead of void
                            prj.Description = File.ReadAllText(Settings.SysProjects + prj.FileName + ".rtf");
                        }

                        // Only the Structure field of the parsed project.dat is kept for the
                        // project list entry.
                        Stream datStream = new MemoryStream();
                        zip.ExtractToStream(@"project.dat", datStream);
                        DataObjects.ProjectSettings s = new DataObjects.ProjectSettings();
                        s = s.FillData(datStream);
#pragma warning restore RECS0165 // Asynchronous methods should return a Task instead of void
                        prj.Structure = s.Structure;
                        datStream.Close();
                        datStream.Dispose();

                                    // The list date is the archive's last write time, converted
                                    // with Date2TimestampUTC into a seconds string.
                                    DateTime Date = fi.LastWriteTime;
                        prj.Date = Date2TimestampUTC(Date);

                        Stream imgStream = new MemoryStream();
                        // preview.jpg is extracted to memory and decoded as the project's
                        // thumbnail. A missing entry or a bad image throws, and the outer catch
                        // then drops this project.
                        zip.ExtractToStream("preview.jpg", imgStream);
#pragma warning disable RECS0165 // Asynchronous methods should return a Task instead of void
                        prj.Image = Image.FromStream(imgStream);
                        imgStream.Close();
                        imgStream.Dispose();
#pragma warning restore RECS0165 // Asynchronous methods should return a Task instead of void

                        // The archive is closed only on the success path; any exception before it
                        // ends the handling of this file through the empty catch, and the loop
                        // goes on with the next archive.
                        zip.CloseArchive();

                        Instances.SystemProjects.Add(prj);
                    }
                    catch { }
                }
            }

            // The user list is rebuilt from scratch so that deleted or renamed archives disappear
            // from it.
            Instances.UserProjects.Clear();
            DirectoryInfo di2 = new DirectoryInfo(Settings.MyProjects);
            di2.Refresh();

            string[] files2 = Directory.GetFiles(Settings.MyProjects, @"*.vtd");

            for (int i = 0; i < files2.Length; i++)
            {
                try
                {
                    ComponentAce.Compression.ZipForge.ZipForge zip2 = new ComponentAce.Compression.ZipForge.ZipForge();
                    FileInfo fi2 = new FileInfo(files2[i]);
                    zip2.FileName = fi2.FullName;
                    zip2.OpenArchive(FileMode.Open);

                    Structures.Modules.Projects prj = new Structures.Modules.Projects();
                    prj.Caption = fi2.Name.Replace(fi2.Extension, "");
                    // Unlike system projects, user projects store the full archive path in
                    // FileName.
                    prj.FileName = fi2.FullName;
                                    DateTime Date = fi2.LastWriteTime;
                    prj.Date = Date2TimestampUTC(Date);

                    Stream datStream = new MemoryStream();
                    zip2.ExtractToStream(@"project.dat", datStream);
                    DataObjects.ProjectSettings s = new DataObjects.ProjectSettings();
                    s = s.FillData(datStream);
                    prj.Structure = s.Structure;
                    datStream.Close();
                    datStream.Dispose();

                                    Stream imgStream = new MemoryStream();
                    zip2.ExtractToStream("preview.jpg", imgStream);
                    string hasSubStyles = "";
                    try
                    {
                        zip2.ExtractToString("havesub.ini", out hasSubStyles);
                        // SubStyles keeps the raw havesub.ini text. A missing entry leaves both
                        // SubStyles and hasSubStyles at their defaults, which gives a count of 0.
                        prj.SubStyles = hasSubStyles;
                    }
                    catch { }
                    if (hasSubStyles.Trim() == "")
                        prj.SubStyleCount = 0;
                    else
                    {
                        // The count is the number of pipe-separated parts. For example,
                        // "red|blue|green" gives 3, while a blank text gives 0.
                        string[] styles = hasSubStyles.Split('|');
                        prj.SubStyleCount = styles.Length;
                    }

#pragma warning disable RECS0165 // Asynchronous methods should return a Task instead of void
                                    prj.Image = Image.FromStream(imgStream);
                    imgStream.Close();
                    imgStream.Dispose();

                    zip2.CloseArchive();

                    Instances.UserProjects.Add(prj);
                }
                catch { }
                        }
        }

        /// <summary>
        /// Load uploaded module presets files.
        /// </summary>
        public static void LoadModulPresets()
        {
            // This single language object is reused for every preset; its LangFile is reassigned
            // inside the loop before each lookup.
            LangCtrl lg = new LangCtrl();

            string[] sysFiles = Directory.GetFiles(DataObjects.ProgramPathes.SysUserModules, @"*.zip");

            string[] files = Directory.GetFiles(DataObjects.ProgramPathes.UserModules, @"*.zip");

            // Union drops duplicate paths by exact string match. System files come first, so they
            // are processed before the user files.
            string[] all = sysFiles.Union(files).ToArray<string>();
            LangCtrl cl = new LangCtrl(Settings.LanguageFullPath + "categories.ini");

            // The preset list is cleared first, so after the call it holds only visible presets
            // from archives that could be extracted.
            Instances.ModulPresetData.Clear();

            for (int t = 0; t < all.Length; t++)
            {
                FileInfo fi2 = new FileInfo(all[t]);
                // The images, dat.files and imported.files folders are cleared before each
                // extraction so that files from the previous archive do not mix with this one.
                // work.files is not included in this wipe.
                WipePresetWorkFolder();
                ComponentAce.Compression.ZipForge.ZipForge zip = new ComponentAce.Compression.ZipForge.ZipForge();
                zip.FileName = fi2.FullName;
                try
                {
                    zip.OpenArchive(FileMode.Open);
                    // Every entry is extracted into temp\presets. If opening or extracting fails,
                    // the archive is skipped, and preset.dat is not read for it.
                    zip.BaseDir = Settings.MyProjectTempPath + @"\presets\";
                    zip.ExtractFiles("*.*");
                    zip.CloseArchive();
                }
                catch
                {
                    continue;
                }

                // preset.dat is read as a key/value table, and HashtableToObject maps those keys
                // onto a new PresetData.
                Hashtable h = Utilities.Utils.ReadFile(Settings.MyProjectTempPath + @"\presets\preset.dat");

                VisualTemplateDesigner.Structures.Modules.PresetData dt = (VisualTemplateDesigner.Structures.Modules.PresetData)Utilities.Utils.HashtableToObject(h, new VisualTemplateDesigner.Structures.Modules.PresetData());
                // Presets whose zip lies below the program folder, compared by path prefix, are
                // marked as system presets.
                if (fi2.FullName.StartsWith(Settings.MyExePath))
                    dt.System = true;

                // Presets flagged as not visible are extracted and then left out of the list.
                if (dt.Visible)
                {
                    dt.ZipFile = fi2.FullName;
                    // The ID is the zip file name including its extension.
                    dt.ID = fi2.Name;
                    dt.RealCategory = cl.GetMessage(dt.Category);
                    lg.LangFile = (Settings.LanguageFullPath + dt.Modul + ".ini");
                    // Normal presets take the module caption from "<Modul>.ini" under the key "_"
                    // plus the module name. Paragraph presets instead read both category and
                    // module captions from paragraphs.ini with the raw keys, replacing the
                    // category text from categories.ini.
                    if (dt.Category != "Paragraphs")
                    {
                        dt.RealModul = lg.GetMessage("_" + dt.Modul);
                    }
                    else
                    {
                        lg.LangFile = (Settings.LanguageFullPath + "paragraphs.ini");
                        dt.RealCategory = lg.GetMessage(dt.Category);
                        dt.RealModul = lg.GetMessage(dt.Modul);
                    }
                    Instances.ModulPresetData.Add(dt);
                }
            }

            // After the loop, only the loose files in work.files and in the presets root are
            // deleted. The files from the last archive in images, dat.files and imported.files
            // stay until the next WipePresetWorkFolder call.
            WipeFolder(Settings.MyProjectTempPath + @"\presets\work.files");
            WipeFolder(Settings.MyProjectTempPath + @"\presets");
        }

        /// <summary>
        /// Clean folder.
        /// </summary>
        /// <param name="dir">Folder path.</param>
        public static void WipeFolder(string dir)
        {
            // Only files directly in dir are deleted and subfolders are left in place; a folder
            // that does not exist is a no-op.
            if (Directory.Exists(dir))
            {
                string[] files = Directory.GetFiles(dir, @"*");
                for (int i = 0; i < files.Length; i++)
                {
                    FileInfo fi = new FileInfo(files[i]);
                    File.Delete(fi.FullName);
                }
            }
        }

        /// <summary>
        /// Update the datetime stamp from a file.
        /// </summary>
        /// <param name="fsi">File.</param>
        public static void touchFile(System.IO.FileSystemInfo fsi)
        {
            try
            {
                // The chained assignment evaluates DateTime.Now once and writes the same value to
                // all three times. Failures such as a missing or locked file are only written to
                // the console and are not rethrown.
                fsi.LastAccessTime = fsi.LastWriteTime = fsi.CreationTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Remove folder recursive.
        /// </summary>
        /// <param name="folder">Folder.</param>
        /// <returns>true if success.</returns>
        public static bool WipeFolderRecursive(string folder)
        {
            // Files in the folder itself are deleted first, and an error here propagates to the
            // caller. Each subfolder is then deleted with all its contents, while the folder
            // passed in is kept.
            string[] files = Directory.GetFiles(folder);
            foreach (string f in files)
            {
                FileInfo fi = new FileInfo(f);
                File.Delete(fi.FullName);
            }
            string[] folders = Directory.GetDirectories(folder);
            foreach (string f in folders)
            {
                // A subfolder that cannot be deleted shows a message box, and the loop continues
                // with the remaining folders. The method returns true whenever it gets past the
                // file deletion.
                try
                {
                    DirectoryInfo di = new DirectoryInfo(f);
                    Directory.Delete(di.FullName, true);
                }
                catch
                {
                    MessageBox.Show("WIPE");
                }
            }
            return true;
        }

        /// <summary>
        /// Clear HTML folder.
        /// </summary>
        public static void WipeHTMLFolder()
        {
            // Clears the loose files of assets and its js, fonts and ti subfolders. In
            // assets\images only calender.png is removed, and other images stay.
            WipeFolder(Settings.MyHtmlPath + @"\assets\");
            WipeFolder(Settings.MyHtmlPath + @"\assets\js\");
            WipeFolder(Settings.MyHtmlPath + @"\assets\fonts\");
            WipeFolder(Settings.MyHtmlPath + @"\assets\ti\");
            if (File.Exists(Settings.MyHtmlPath + @"\assets\images\calender.png"))
                File.Delete(Settings.MyHtmlPath + @"\assets\images\calender.png");
        }

        /// <summary>
        /// Clear work folder.
        /// </summary>
        public static void WipeWorkFolder()
        {
            // Clears the loose files of the work folder and its fixed set of subfolders; files in
            // any other subfolders are kept.
            WipeFolder(Settings.MyProjectWorkPath);
            WipeFolder(Settings.MyProjectWorkPath + @"\js\");
            WipeFolder(Settings.MyProjectWorkPath + @"\fonts\");
            WipeFolder(Settings.MyProjectWorkPath + @"\ti\");
            WipeFolder(Settings.MyProjectWorkPath + @"\html\");
            WipeFolder(Settings.MyProjectWorkPath + @"\css\");
            WipeFolder(Settings.MyProjectWorkPath + @"\imported\");
            WipeFolder(Settings.MyProjectWorkPath + @"\paragraph.data\");
        }

        /// <summary>
        /// Clear presets work folder.
        /// </summary>
        public static void WipePresetWorkFolder()
        {
            // Clears the three preset folders that LoadModulPresets refills per archive;
            // work.files and hash.dat in the presets root are not touched here.
            WipeFolder(Settings.MyProjectTempPath + @"\presets\images\");
            WipeFolder(Settings.MyProjectTempPath + @"\presets\dat.files\");
            WipeFolder(Settings.MyProjectTempPath + @"\presets\imported.files\");
        }

        /// <summary>
        /// Read and init positions and sizes of forms.
        /// </summary>
        public static void InitWindows()
        {
            DataObjects.WindowSettings ws = new DataObjects.WindowSettings();
            // Reading and applying the saved form positions and sizes happens inside
            // WindowSettings.Read; the instance is not kept afterwards.
            ws.Read();
        }

        /// <summary>
        /// Reset htmlHandler.
        /// </summary>
        public static void ResetHtmlHandler()
        {
            // Unlike SendCommand, the PHP command buffer is not cleared first. Commands already
            // queued, for example by UpdateSlaves, run in the same CmdBufferExec call, which gets
            // false, the value SendCommand exposes as NoReload.
            CommandData cmd = new CommandData();
            cmd.Mode = CommandMode.simple;
            cmd.Command = "ResetHtmlHandler";
            Instances.PHP_Procedure.CmdBufferAdd(cmd);
            Instances.PHP_Procedure.CmdBufferExec(false);
        }

        /// <summary>
        /// Copy background javascript and overlay files.
        /// </summary>
        /// <param name="src">Source path.</param>
        /// <param name="dest">Destination path.</param>
        public static void CopyBackgroundAssets(string src, string dest)
        {
            // Copying is skipped when source and destination are equal, so a file is never copied
            // onto itself.
            if (src != dest)
            {
                // src and dest are joined directly in front of the file name, so they act as name
                // prefixes or subfolders with a trailing backslash. For example, src "top\" reads
                // "top\grad16.dat" below the work path. Each of the three files is copied only if
                // it exists, with overwrite.
                if (File.Exists(Settings.MyProjectWorkPath + src + @"grad16.dat"))
                    File.Copy(Settings.MyProjectWorkPath + src + @"grad16.dat", Settings.MyProjectWorkPath + dest + @"grad16.dat", true);
                if (File.Exists(Settings.MyProjectWorkPath + src + @"hatch.dat"))
                    File.Copy(Settings.MyProjectWorkPath + src + @"hatch.dat", Settings.MyProjectWorkPath + dest + @"hatch.dat", true);
                if (File.Exists(Settings.MyProjectWorkPath + src + @"g.pro.dat"))
                    File.Copy(Settings.MyProjectWorkPath + src + @"g.pro.dat", Settings.MyProjectWorkPath + dest + @"g.pro.dat", true);
            }
        }

        /// <summary>
        /// Get container name from file.
        /// </summary>
        /// <param name="f">File.</param>
        /// <returns>Name.</returns>
        public static string FileToContainer(string f)
        {
            // Strips the list prefix and the ini extension, so "modullist.header.ini" becomes
            // "header". Replace removes those texts anywhere in the string, not only at the ends.
            f = f.Replace("modullist.", "");
            f = f.Replace(".ini", "");
            return f;
        }

        /// <summary>
        /// Copy structure files.
        /// </summary>
        /// <param name="structName">Structure name.</param>
        /// <param name="srcPath">Source path.</param>
        /// <param name="destPath">Destination path.</param>
        public static void CopyStructFiles(string structName, string srcPath, string destPath)
        {
            // The pattern matches every file whose name starts with structName. For example, "box"
            // also matches "boxed.dat", so all such files are copied with overwrite.
            string[] files = Directory.GetFiles(srcPath, structName + "*");
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fi = new FileInfo(files[i]);
                File.Copy(srcPath + @"\" + fi.Name, destPath + @"\" + fi.Name, true);
            }
        }

        /// <summary>
        /// Delete structure files.
        /// </summary>
        /// <param name="structName">Structure name.</param>
        /// <param name="path">Path.</param>
        public static void DeleteStructFiles(string structName, string path)
        {
            // Uses the same prefix match as CopyStructFiles, so every file starting with
            // structName in path is deleted.
            string[] files = Directory.GetFiles(path, structName + "*");
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fi = new FileInfo(files[i]);
                File.Delete(path + @"\" + fi.Name);
            }
        }

        /// <summary>
        /// Write modul list to file.
        /// </summary>
        /// <param name="list">Modullist.</param>
        /// <param name="name">Name of container.</param>
        public static void ModulsToFile(List<ModultreeStruct> list, string name)
        {
            Hashtable hs = new Hashtable();
            for (int j = 0; j < list.Count; j++)
            {
                // Each module becomes one entry keyed by its list index:
                // "Selector|Category|Hash|Enabled". For example, entry "0" could be
                // ".nav|Menus|c0123456789|True", where Enabled is written by bool.ToString.
                hs.Add(j.ToString(), list[j].Selector + "|" + list[j].Category + "|" + list[j].Hash + "|" + list[j].Enabled.ToString());
            }
            if (hs.Count > 0)
            {
                // The table is PHP-serialized and overwrites modullist.<name> in the current
                // sub-design folder of the work path.
                string ser = Instances.PHP_Serializer.Serialize(hs);
                // create a writer and open the file
                TextWriter tw = new StreamWriter(Settings.MyProjectWorkPath + Settings.SubDesignPath + @"\modullist." + name);

                // write a line of text to the file
                tw.Write(ser);

                // close the stream
                tw.Close();
                tw.Dispose();
            }
            else
            {
                // An empty list removes the list file instead of writing an empty one.
                if (File.Exists(Settings.MyProjectWorkPath + Settings.SubDesignPath + @"\modullist." + name))
                    File.Delete(Settings.MyProjectWorkPath + Settings.SubDesignPath + @"\modullist." + name);
            }
            // In sub-design mode, every numbered save folder from 0 to SubNames.Count-1 also gets
            // the list: copied with overwrite when modules exist, or deleted when the list is
            // empty. Deletion errors are ignored.
            if (SubDesigns.SubDesignMode)
            {
                if (hs.Count > 0)
                {
                    for (int j = 0; j < SubDesigns.SubNames.Count; j++)
                    {
                        File.Copy(Settings.MyProjectWorkPath + @"\modullist." + name, Settings.MyProjectSave + @"\\" + j.ToString() + @"\modullist." + name, true);
                    }
                }
                else
                {
                    for (int j = 0; j < SubDesigns.SubNames.Count; j++)
                    {
                        try
                        {
                            File.Delete(Settings.MyProjectSave + @"\\" + j.ToString() + @"\modullist." + name);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Check status of data to be saved.
        /// </summary>
        /// <param name="treeView1">TreeView.</param>
        /// <returns>true if actual data are saved.</returns>
        public static bool CheckSaveRequired(TreeView treeView1)
        {
            // The dialog appears only while edits are pending. It offers three answers and shows
            // the selected tree node's text, so treeView1 must have a selected node here.
            if (Instances.MustSave)
            {
                System.Windows.Forms.DialogResult res = MyDialogs.cForm.TriState(global::LangCtrl.Language.GetComText("_already_changed_info"), treeView1.SelectedNode.Text, MyDialogs.ConfirmIcons.INFORM, true);
                // Processes pending window messages so that the form repaints after the dialog
                // closes and before the follow-up updates.
                Application.DoEvents();

                if (res == DialogResult.Cancel)
                {
                    // Cancel returns false so the caller can stay where it is, for example by not
                    // switching to another node. MustSave stays true.
                    return false;
                }
                else
                {
                    if (res == DialogResult.No)
                    {
                        // No discards the edit: the editor is flagged as cancelled, and the stored
                        // ProjectData for the current control is sent again as a structure update,
                        // so the preview shows the saved state again. The PHP buffer is cleared
                        // first so that only this command runs.
                        UpdateInfo info = (UpdateInfo)Instances.CurrentEditor.Tag;
                        info.Cancel = true;
                        Instances.CurrentEditor.Invalidate();
                        CommandData cmd = new CommandData();
                        cmd.Command = UpdateCmds.CssStructureUpdate.ToString();
                        cmd.Modul = Settings.PrjStructure;
                        cmd.Container = Instances.currentControl;
                        cmd.Data = Instances.ProjectData[Instances.currentControl];
                        cmd.Mode = CommandMode.advanced;
                        cmd.Copy2Work = true;
                        Instances.PHP_Procedure.CmdBufferClear();
                        Instances.PHP_Procedure.CmdBufferAdd(cmd);
                        Instances.PHP_Procedure.CmdBufferExec();
                        Instances.MustSave = false;
                        return true;
                    }
                    else
                    {
                        if (res == DialogResult.Yes)
                        {
                            // Yes commits the last data sent by DoSend into ProjectData for the
                            // current control and clears the pending flag.
                            UpdateInfo info = (UpdateInfo)Instances.CurrentEditor.Tag;
                            info.Ok = true;
                            Instances.CurrentEditor.Invalidate();
                            Instances.ProjectData[Instances.currentControl] = Instances.objToSave;
                            Instances.MustSave = false;
                            return true;
                        }
                    }
                }
            }
            // Reached when nothing was pending, or when the dialog returned something other than
            // the three handled results, in which case MustSave is still true and this block is
            // skipped. With an editor present, its flags are reset and objToSave is written into
            // ProjectData again.
            if (!Instances.MustSave)
            {
                if (Instances.CurrentEditor != null)
                {
                    UpdateInfo info = (UpdateInfo)Instances.CurrentEditor.Tag;
                    info.Ok = false;
                    info.Cancel = false;
                    Instances.CurrentEditor.Invalidate();
                    Instances.ProjectData[Instances.currentControl] = Instances.objToSave;
                    Instances.MustSave = false;
                }
            }
            // Every path except Cancel reports true.
            return true;
        }

        /// <summary>
        /// Check status of edited data to be saved.
        /// </summary>
        /// <param name="treeView1">TreeView.</param>
        /// <param name="treeView2">TreeView als Modulliste.</param>
        /// <returns>true if actual data are saved.</returns>
        public static bool CheckEditSave(TreeView treeView1, TreeView treeView2)
        {
            // This is the module-editing version of the save check. It commits into ProjectData
            // under currentHash instead of currentControl, and its dialog takes the text from the
            // module tree's selected node.
            if ((Instances.isModulEdit) && (Instances.MustSave))
            {
                System.Windows.Forms.DialogResult res = MyDialogs.cForm.TriState(global::LangCtrl.Language.GetComText("_already_changed_info"), treeView2.SelectedNode.Text, MyDialogs.ConfirmIcons.INFORM, true);
                if (res == DialogResult.Cancel)
                {
                    // Cancel returns focus to the module tree, so the user stays on the module
                    // whose edits are unsaved.
                    treeView2.Focus();
                    return false;
                }
                else
                {
                    if (res == DialogResult.No)
                    {
                        // Discarding a module edit only flags the editor; unlike
                        // CheckSaveRequired, no command is sent to restore the preview.
                        UpdateInfo info = (UpdateInfo)Instances.CurrentEditor.Tag;
                        info.Cancel = true;
                        Instances.CurrentEditor.Invalidate();
                        Instances.MustSave = false;
                        return true;
                    }
                    else
                    {
                        if (res == DialogResult.Yes)
                        {
                            UpdateInfo info = (UpdateInfo)Instances.CurrentEditor.Tag;
                            info.Ok = true;
                            Instances.CurrentEditor.Invalidate();
                            Instances.ProjectData[Instances.currentHash] = Instances.objToSave;
                            Instances.MustSave = false;
                            return true;
                        }
                    }
                }
            }
            // With no pending module edit, the editor flags are reset. Exceptions, for example
            // from a missing editor or a Tag of another type, are swallowed.
            if ((Instances.isModulEdit) && (!Instances.MustSave))
            {
                try
                {
                    UpdateInfo info = (UpdateInfo)Instances.CurrentEditor.Tag;
                    info.Ok = false;
                    info.Cancel = false;
                    Instances.CurrentEditor.Invalidate();
                }
                catch { }
            }
            // The structure-level check runs after the module check, but only when no module
            // answer returned earlier. Its Cancel result also stops the caller.
            if (!Functions.CheckSaveRequired(treeView1))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Code the password string.
        /// </summary>
        /// <param name="originalPassword">Password.</param>
        /// <returns>Coded password.</returns>
        public static string EncodePassword(string originalPassword)
        {
            //Declarations
            Byte[] originalBytes;
            Byte[] encodedBytes;
            MD5 md5;
            //Instantiate MD5CryptoServiceProvider, get bytes for original password and compute hash (encoded password)
            md5 = new MD5CryptoServiceProvider();
            originalBytes = ASCIIEncoding.Default.GetBytes(originalPassword);
            encodedBytes = md5.ComputeHash(originalBytes);
            //Convert encoded bytes back to a 'readable' string
            string res = BitConverter.ToString(encodedBytes);
            res = res.Replace("-", ""); // remove the minus symbols
            // The result is "c" followed by 10 lowercase hex characters taken from offset 2 of the
            // MD5 hex string, 11 characters in all; for example a hash starting
            // "a1b2c3d4e5f6a7..." gives "cb2c3d4e5f6". Bytes come from the system default ANSI
            // code page, so characters outside it change the result.
            return "c" + res.ToLower().Substring(2, 10);
        }

        /// <summary>
        /// Create hash from modul (= Container + CSS-Structure-Name + number).
        /// </summary>
        /// <param name="modulName">Name.</param>
        /// <returns>Hash.</returns>
        public static string CreateModulHash(string modulName)
        {
            // The running project index is appended before hashing. For example, "headerbox" with
            // AutoID 7 is hashed as "headerbox7" into an 11-character id starting with "c". Since
            // GetIndex persists the increment, the next call hashes "headerbox8".
            modulName += GetIndex();
            modulName = EncodePassword(modulName);
            return modulName;
        }

        /// <summary>
        /// Creat number for modul name.
        /// </summary>
        /// <returns>Number.</returns>
        private static string GetIndex()
        {
            // A read, increment and write cycle on project.dat: with AutoID 7 the method returns
            // "7" and the file then stores 8.
            DataObjects.ProjectSettings s = LoadProjectSettings();
            int id = s.AutoID;
            s.AutoID += 1;
            SaveProjectSettings(s);
            return id.ToString();
        }

        /// <summary>
        /// Load project file.
        /// </summary>
        /// <returns>Projectdata.</returns>
        public static DataObjects.ProjectSettings LoadProjectSettings()
        {
            DataObjects.ProjectSettings s = new DataObjects.ProjectSettings();
            // The file is parsed and then written straight back in PHP-serialized form, so every
            // load also rewrites project.dat.
            s = s.FillData(Settings.MyProjectWorkPath + "project.dat");
            Utilities.Utils.SavePhpSerialized(s, Settings.MyProjectWorkPath + "project.dat");
            return s;
        }

        /// <summary>
        /// Save project file.
        /// </summary>
        /// <param name="s">Data.</param>
        public static void SaveProjectSettings(DataObjects.ProjectSettings s)
        {
            // The whole settings object is PHP-serialized and fully replaces project.dat in the
            // work folder.
            string ser = Instances.PHP_Serializer.Serialize(s);
            TextWriter tw = new StreamWriter(Settings.MyProjectWorkPath + "project.dat");
            // write a line of text to the file
            tw.Write(ser);
            // close the stream
            tw.Close();
            tw.Dispose();
        }

        /// <summary>
        /// Update saved structures of all modules.
        /// </summary>
        /// <param name="data">data to save.</param>
        /// <param name="Container">Container to save.</param>
        public static void UpdateSlaves(object data, string Container)
        {
            // Only queues a structure update for the given container with the project structure as
            // module; nothing runs until a later CmdBufferExec, and SendCommand clears the buffer
            // before adding its own command.
            CommandData cmd = new CommandData();
            cmd.Command = UpdateCmds.CssStructureUpdate.ToString();
            cmd.Modul = Settings.PrjStructure;
            cmd.Container = Container;
            cmd.Data = data;
            cmd.Mode = CommandMode.advanced;
            cmd.Copy2Work = true;
            Instances.PHP_Procedure.CmdBufferAdd(cmd);
        }

        /// <summary>
        /// Update modul structure file.
        /// </summary>
        /// <param name="data">data.</param>
        /// <param name="Container">Container.</param>
        /// <param name="cat">Category.</param>
        /// <param name="hash">Hash.</param>
        public static void UpdateModulSlaves(object data, string Container, string cat, string hash)
        {
            // Queues a CSS update in which the container name serves as both module and container;
            // like UpdateSlaves, it waits for a later CmdBufferExec.
            CommandData cmd = new CommandData();
            cmd.Command = UpdateCmds.CssUpdate.ToString();
            cmd.Modul = Container;
            cmd.Category = cat;
            cmd.Hash = hash;
            cmd.Container = Container;
            cmd.Data = data;
            cmd.Mode = CommandMode.advanced;
            cmd.Copy2Work = true;
            Instances.PHP_Procedure.CmdBufferAdd(cmd);
        }

        /// <summary>
        /// Update preview and save data at same time.
        /// </summary>
        /// <param name="data">Data to send.</param>
        /// <param name="cmd">Action.</param>
        public static void UpdatePreview(object data, UpdateCmds cmd)
        {
            // A new empty object is passed as subdata, so SubData is set even when the caller has
            // none.
            UpdatePreview(data, new object(), cmd);
        }

        /// <summary>
        /// Update preview and save data at same time.
        /// </summary>
        /// <param name="data">Data to send.</param>
        /// <param name="subdata">Subdata to send.</param>
        /// <param name="cmd">Action.</param>
        public static void UpdatePreview(object data, object subdata, UpdateCmds cmd)
        {
            CommandData cmdData = new CommandData();
            cmdData.Command = cmd.ToString();
            // For a structure update, the target container is the name of the editor currently
            // shown.
            if (cmd == UpdateCmds.CssStructureUpdate)
            {
                cmdData.Modul = Settings.PrjStructure;
                cmdData.Container = Instances.CurrentEditor.Name;
            }
            if (cmd == UpdateCmds.CssUpdate)
            {
                try
                {
                    // For a CSS update, the target comes from the ModultreeStruct in the selected
                    // module node's Tag. The editors named "top" and "bottom" both map to module
                    // "tcs". If this fails, a message box is shown and the command is still queued
                    // without those fields.
                    ModultreeStruct ms = (ModultreeStruct)Instances.SelectedModulNode.Tag;
                    cmdData.Container = ms.Container;
                    cmdData.Category = ms.Category;
                    cmdData.Hash = ms.Hash;
                    if ((Instances.CurrentEditor.Name == "top") || (Instances.CurrentEditor.Name == "bottom"))
                        cmdData.Modul = "tcs";
                    else
                        cmdData.Modul = Instances.CurrentEditor.Name;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            // Commands other than the two update kinds are sent without Modul or Container set.
            cmdData.Data = data;
            cmdData.SubData = subdata;
            cmdData.Mode = CommandMode.advanced;
            cmdData.Copy2Work = true;

            // The command and its data are buffered together so that DoSend can record exactly the
            // data it sent as objToSave.
            DataObjects.BufferData dt = new DataObjects.BufferData();
            dt.Cmd = cmdData;
            dt.Data = data;
            // add command to buffer
            oBuffer.Add(dt);
            DoSend();
        }

        /// <summary>
        /// Add imported images from background dialog.
        /// </summary>
        /// <param name="Bg">Background dialog data.</param>
        /// <param name="ImgList">List of file names.</param>
        public static void AddImportedImages(DataObjects.BackgroundData Bg, List<string> ImgList)
        {
            // An image is recorded only in "Image" mode with a non-empty hash name; the list is
            // not checked for duplicates.
            if (Bg.BackGroundMode == "Image")
                if (Bg.BackGroundImage.HashName != "")
                    ImgList.Add(Bg.BackGroundImage.HashName);
        }

        /// <summary>
        /// Functioon to work off the send and update bufer.
        /// </summary>
        private static void DoSend()
        {
            // Acts as a re-entry guard. The job just added makes the count 1, which starts the
            // drain. A count above 1 means an outer DoSend is still inside its loop, pumping
            // messages through DoEvents or CmdBufferExec, and that loop will pick up the new job.
            if (oBuffer.Count > 1) // there are commands in the buffer
                return; // already busy
            // Waits for the preview browser to finish loading before sending, while keeping the UI
            // responsive.
            while (Instances.previewBrowser.IsBusy)
                Application.DoEvents();
            // send to browser edit window
            while (oBuffer.Count > 0)
            {
                DataObjects.BufferData dt = oBuffer[0];
                CommandData cmd = dt.Cmd;
                Instances.PHP_Procedure.CmdBufferClear();
                Instances.PHP_Procedure.CmdBufferAdd(cmd);
                Instances.PHP_Procedure.CmdBufferExec();
                // The data of the last job sent becomes objToSave, which is what CheckSaveRequired
                // and CheckEditSave commit when the user chooses Yes.
                Instances.objToSave = dt.Data;
                // The job is removed only after it has executed, so the count stays at least 1
                // during execution and the guard above holds.
                oBuffer.RemoveAt(0); // remove this job
            }
        }

        /// <summary>
        /// Get local IPv4 adress.
        /// </summary>
        /// <param name="_type">Network type.</param>
        /// <returns>IPv4 adress.</returns>
        public static string GetLocalIPv4(NetworkInterfaceType _type)
        {
            // The returned address is the last IPv4 unicast address found on an interface of the
            // given type that is up. When several such interfaces exist, the one enumerated last
            // wins.
            string output = "";
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == _type && item.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            output = ip.Address.ToString();
                        }
                    }
                }
            }
            // If nothing matched, the host name is resolved through DNS and the last IPv4 address
            // returned is used. If that also gives none, the result is an empty string.
            if (output.Trim() == "")
            {
                IPAddress[] ipv4Addresses = Array.FindAll(Dns.GetHostAddresses(Dns.GetHostName()), a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
                foreach (IPAddress ip in ipv4Addresses)
                {
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        output = ip.ToString();
                }
            }

            return output;
        }

        /// <summary>
        /// Copy folder recursively.
        /// </summary>
        /// <param name="sourceFolder">Source path.</param>
        /// <param name="destFolder">Destination path.</param>
        public static void CopyFolder(string sourceFolder, string destFolder)
        {
            // The destination is created when missing. Files are copied with overwrite before the
            // subfolders are handled recursively, so the whole tree under sourceFolder is
            // reproduced.
            if (!Directory.Exists(destFolder)) Directory.CreateDirectory(destFolder);
            string[] files = Directory.GetFiles(sourceFolder);
            foreach (string file in files)
            {
                // Pumps window messages between files so that the UI stays responsive during long
                // copies.
                Application.DoEvents();
                string name = IOPath.GetFileName(file);
                string dest = IOPath.Combine(destFolder, name);
                // A file that fails to copy shows a message box and is skipped; the rest of the
                // tree is still copied.
                try
                {
                    File.Copy(file, dest, true);
                }
                catch
                {
                    MessageBox.Show("www");
                }
            }
            string[] folders = Directory.GetDirectories(sourceFolder);
            foreach (string folder in folders)
            {
                Application.DoEvents();
                string name = IOPath.GetFileName(folder);
                string dest = IOPath.Combine(destFolder, name);
                CopyFolder(folder, dest);
            }
        }

        /// <summary>
        /// Send command to preview.
        /// </summary>
        /// <param name="data">Data to send.</param>
        /// <param name="container">Container.</param>
        /// <param name="cmd">Command.</param>
        /// <param name="NoReload">prevent reload</param>
        public static void SendCommand(object data, string container, string cmd, bool NoReload)
        {
            CommandData cmdData = new CommandData();
            cmdData.Mode = CommandMode.advanced;
            cmdData.Command = cmd;
            cmdData.Modul = container;
            cmdData.Container = container;
            cmdData.Data = data;
            // The buffer is cleared before adding, so any commands queued earlier by UpdateSlaves
            // or UpdateModulSlaves are dropped and only this one runs. NoReload is passed to
            // CmdBufferExec unchanged.
            Instances.PHP_Procedure.CmdBufferClear();
            Instances.PHP_Procedure.CmdBufferAdd(cmdData);
            Instances.PHP_Procedure.CmdBufferExec(NoReload);
            Application.DoEvents();
        }

        /// <summary>
        /// More central container enabling/disabling.
        /// </summary>
        /// <param name="Mode">true for enabled.</param>
        public static void SetContainers(bool Mode)
        {
            // Applies the same enabled state to every control registered in HideControls, then
            // pumps messages so the change is painted at once.
            for (int n = 0; n < Instances.HideControls.Count; n++)
            {
                Instances.HideControls[n].Enabled = Mode;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Fill TreeView from LinkPane list.
        /// </summary>
        /// <param name="tree">Empty TreeView.</param>
        /// <param name="data">Data to fill.</param>
        public static void FillTree(TreeView tree, List<ModultreeStruct> data)
        {
            // Redraw is suspended while the tree is rebuilt and resumed at the end.
            tree.BeginUpdate();
            tree.Nodes.Clear();
            LangCtrl Lg = new LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\" + Settings.PrjStructure + ".ini");
            LangCtrl Lgc = new LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\common.ini");
            for (int i = 0; i < data.Count; i++)
            {
                TreeNode child = new TreeNode();
                // Entries whose Editor is "common" take their caption from common.ini; all others
                // take it from the ini file of the current project structure.
                if (data[i].Editor == "common")
                    child.Text = Lgc.GetMessage(data[i].Text);
                else
                    child.Text = Lg.GetMessage(data[i].Text);
                child.Name = data[i].Name;
                child.Tag = data[i];
                // A node named "0" is a root. Any other node is attached to the first node,
                // anywhere in the tree, whose Name equals its Parent. The data must therefore list
                // parents before their children, or Find returns nothing and parent[0] throws.
                if (child.Name == "0")
                {
                    tree.Nodes.Add(child);
                }
                else
                {
                    TreeNode[] parent = tree.Nodes.Find(data[i].Parent, true);
                    parent[0].Nodes.Add(child);
                }
            }
            // Expands the first root and the first child on each of the next two levels. The data
            // must nest at least three levels deep under the first root, or the indexing throws.
            // The first root becomes the selected node.
            tree.Nodes[0].Expand();
            tree.Nodes[0].Nodes[0].Expand();
            tree.Nodes[0].Nodes[0].Nodes[0].Expand();
            tree.SelectedNode = tree.Nodes[0];
            tree.EndUpdate();
        }

        /// <summary>
        /// Update language of nodes.
        /// </summary>
        /// <param name="treeNode">Node.</param>
        /// <param name="Lg">LangCtrl.</param>
        private static void UpdateTextRecursive(TreeNode treeNode, LangCtrl Lg, LangCtrl Lgc)
        {
            // Update the node's own text.
            ModultreeStruct tree = (ModultreeStruct)treeNode.Tag;
            // Every node's Tag must be a ModultreeStruct, and the caption is chosen by the same
            // common/structure rule as in FillTree.
            if (tree.Editor == "common")
                treeNode.Text = Lgc.GetMessage(tree.Text);
            else
                treeNode.Text = Lg.GetMessage(tree.Text);

            // Then each child node recursively.
            foreach (TreeNode tn in treeNode.Nodes)
            {
                UpdateTextRecursive(tn, Lg, Lgc);
            }
        }

        /// <summary>
        /// Update language
        /// </summary>
        /// <param name="treeView">TreeView.</param>
        public static void UpdateText(TreeView treeView)
        {
            // Reopens both language files for the current Settings.Language and relabels every
            // node, so a language change is applied without rebuilding the tree.
            LangCtrl Lg = new LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\" + Settings.PrjStructure + ".ini");
            LangCtrl Lgc = new LangCtrl(Settings.MyExePath + "\\language\\" + Settings.Language + "\\common.ini");
            TreeNodeCollection nodes = treeView.Nodes;
            foreach (TreeNode node in nodes)
            {
                UpdateTextRecursive(node, Lg, Lgc);
            }
        }

        /// <summary>
        /// Var buffer des to send commands.
        /// </summary>
        private static List<DataObjects.BufferData> oBuffer = new List<DataObjects.BufferData>();
    }
}
