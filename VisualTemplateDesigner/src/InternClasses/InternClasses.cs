/*
 * Keeps program-wide preferences and a static in-memory catalogue of web fonts, keyed by font name
 * and saved to an index file in the font archive folder. FontArchive.Add either registers a new
 * entry or merges extra style file names into an existing one. Save flattens each entry to a
 * Hashtable and writes the table in PHP serialized form, and Load rebuilds it while dropping
 * entries whose main .woff file is gone. InitFontArchive calls Load, copies the bundled fonts into
 * the archive where they are absent, registers them through Add and ends with Save, so the merged
 * table reaches disk.
 */
using LangCtrl;
using Utilities;
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.IO;


namespace VisualTemplateDesigner.InternClasses {
    //=====================================================================

    public class ProgramProperties {
        /// <summary>
        /// Plain settings holder whose defaults are no beep, language "de", grid step 2 and monitor
        /// width 0; no setter checks a range.
        /// </summary>
        bool _beep = false;
        string _language = "de";
        int _gridpixel = 2;
        decimal _monitorwidth = 0;

        public ProgramProperties() {
        }
        //
        public bool Beep {
            get { return _beep; }
            set { _beep = value; }
        }
        public string Language {
            get { return _language; }
            set { _language = value; }
        }
        public int GridPixel {
            get { return _gridpixel; }
            set { _gridpixel = value; }
        }
        public decimal MonitorWidth {
            get { return _monitorwidth; }
            set { _monitorwidth = value; }
        }

    }

    public static class FontArchive {
        /// <summary>
        /// Shared by every caller and keyed by font name; a new name stores the very
        /// FontArchiveItem the caller passed in, so later changes to that object show in the table.
        /// </summary>
        public static Hashtable FontArchiveList = new Hashtable();
        /// <summary>
        /// Built once when the class is first used, so a later change to Settings.FontArchive does
        /// not move this path.
        /// </summary>
        public static string DataFile = Settings.FontArchive + @"\webFonts.idx";

        public static void Clear() {
            FontArchiveList.Clear();
        }
        public static bool FontExists(string name) {
            return FontArchiveList.ContainsKey(name);
        }
        /// <summary>
        /// A name that is not present leaves the table unchanged; like Clear, this changes memory
        /// only until Save writes the file.
        /// </summary>
        public static void Remove(string fontName) {
            FontArchiveList.Remove(fontName);
        }
        /// <summary>
        /// A new name is stored with Type Single. For a known name, the italic, bold and
        /// bold-italic file names are taken over only when they differ from the empty string,
        /// WoffOnly and Description are always overwritten, FileName is never touched, and Type
        /// becomes Multi.
        /// </summary>
        public static void Add(FontArchiveItem data) {
            if (!FontExists(data.FontName)) {
                data.Type = "Single";
                FontArchiveList.Add(data.FontName, data);
            } else {
                // The stored item is edited, and a clone of it then replaces the table entry.
                FontArchiveItem fai = (FontArchiveItem)FontArchiveList[data.FontName];
                if (data.FileNameI != "") fai.FileNameI = data.FileNameI;
                if (data.FileNameB != "") fai.FileNameB = data.FileNameB;
                if (data.FileNameBI != "") fai.FileNameBI = data.FileNameBI;
                fai.Type = "Multi";
                fai.WoffOnly = data.WoffOnly;
                fai.Description = data.Description;
                FontArchiveList[data.FontName] = fai.Clone();
            }
        }
        /// <summary>
        /// Each item becomes a Hashtable through Utils.ObjectToHashtable under its existing key,
        /// and the nested table is written to DataFile in PHP serialized form.
        /// </summary>
        public static void Save() {
            Hashtable ht = new Hashtable();
            Hashtable htt;
            foreach (DictionaryEntry de in FontArchiveList) {
                htt = Utils.ObjectToHashtable(de.Value);
                ht.Add(de.Key,htt);
            }
            Utils.SavePhpSerialized(ht, DataFile);
        }
        public static void Load() {
            // Clearing first means a missing index file leaves the archive empty instead of
            // keeping earlier entries.
            FontArchiveList.Clear();
            if (File.Exists(DataFile)) {
                Hashtable ht = Utils.ReadFile(DataFile);
                FontArchiveItem fai;
                foreach (DictionaryEntry de in ht) {
                    fai = (FontArchiveItem)Utils.HashtableToObject((Hashtable)de.Value, new FontArchiveItem());
                    // An entry survives only if its FileName plus .woff exists in the archive
                    // folder; the style files of a Multi entry are not checked.
                    if(File.Exists(Settings.FontArchive + fai.FileName + ".woff")) {
                        // The key is the FontName read from the item, not the stored key; if two
                        // items share a name, Hashtable.Add throws and the catch drops the later
                        // one.
                        try {
                            FontArchiveList.Add(fai.FontName, fai);
                        } catch {
                        }
                    }
                }
            }
        }
        public static void InitFontArchive() {
            // Loading first lets the Add calls below merge into entries already on disk; for a
            // name Load restored, Add takes the merge branch, so even the single-file fonts here
            // get Type Multi.
            Load();

            // The .woff file marks the whole set: when it is missing, all four formats are copied
            // from the bundled folder, overwriting any of them already present.
            if (!File.Exists(Settings.FontArchive + "opensans-regular-webfont.woff")) {
                File.Copy(Settings.SysFontBase + @"OpenSans\opensans-regular-webfont.woff", Settings.FontArchive + @"opensans-regular-webfont.woff",true);
                File.Copy(Settings.SysFontBase + @"OpenSans\opensans-regular-webfont.svg", Settings.FontArchive + @"opensans-regular-webfont.svg",true);
                File.Copy(Settings.SysFontBase + @"OpenSans\opensans-regular-webfont.eot", Settings.FontArchive + @"opensans-regular-webfont.eot",true);
                File.Copy(Settings.SysFontBase + @"OpenSans\opensans-regular-webfont.ttf", Settings.FontArchive + @"opensans-regular-webfont.ttf",true);
            }
            
            FontArchiveItem fai = new FontArchiveItem();
            fai.SysFont = true;
            fai.FontName = "OpenSans";
            fai.FileName = "opensans-regular-webfont";
            Add(fai);

            if (!File.Exists(Settings.FontArchive + "PTS55F_W.woff")) {
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS55F_W.woff", Settings.FontArchive + @"PTS55F_W.woff",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS55F_W.svg", Settings.FontArchive + @"PTS55F_W.svg",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS55F_W.eot", Settings.FontArchive + @"PTS55F_W.eot",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS55F_W.ttf", Settings.FontArchive + @"PTS55F_W.ttf",true);
            }
            // The PTSans item carrying FileName must come before the italic, bold and bold-italic
            // ones, because on an empty table it creates the entry and the merge branch used by
            // the next three calls never sets FileName, which Load needs to keep the entry.
            fai = new FontArchiveItem();
            fai.SysFont = true;
            fai.FontName = "PTSans";
            fai.FileName = "PTS55F_W";
            Add(fai);
            if (!File.Exists(Settings.FontArchive + "PTS56F_W.woff")) {
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS56F_W.woff", Settings.FontArchive + @"PTS56F_W.woff",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS56F_W.svg", Settings.FontArchive + @"PTS56F_W.svg",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS56F_W.eot", Settings.FontArchive + @"PTS56F_W.eot",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS56F_W.ttf", Settings.FontArchive + @"PTS56F_W.ttf",true);
            }
            fai = new FontArchiveItem();
            fai.SysFont = true;
            fai.FontName = "PTSans";
            fai.FileNameI = "PTS56F_W";
            Add(fai);
            if (!File.Exists(Settings.FontArchive + "PTS75F_W.woff")) {
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS75F_W.woff", Settings.FontArchive + @"PTS75F_W.woff",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS75F_W.svg", Settings.FontArchive + @"PTS75F_W.svg",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS75F_W.eot", Settings.FontArchive + @"PTS75F_W.eot",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS75F_W.ttf", Settings.FontArchive + @"PTS75F_W.ttf",true);
            }
            fai = new FontArchiveItem();
            fai.SysFont = true;
            fai.FontName = "PTSans";
            fai.FileNameB = "PTS75F_W";
            Add(fai);
            if (!File.Exists(Settings.FontArchive + "PTS76F_W.woff")) {
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS76F_W.woff", Settings.FontArchive + @"PTS76F_W.woff",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS76F_W.svg", Settings.FontArchive + @"PTS76F_W.svg",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS76F_W.eot", Settings.FontArchive + @"PTS76F_W.eot",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTS76F_W.ttf", Settings.FontArchive + @"PTS76F_W.ttf",true);
            }
            fai = new FontArchiveItem();
            fai.SysFont = true;
            fai.FontName = "PTSans";
            fai.FileNameBI = "PTS76F_W";
            Add(fai);
            if (!File.Exists(Settings.FontArchive + "PTN57F_W.woff")) {
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTN57F_W.woff", Settings.FontArchive + @"PTN57F_W.woff",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTN57F_W.svg", Settings.FontArchive + @"PTN57F_W.svg",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTN57F_W.eot", Settings.FontArchive + @"PTN57F_W.eot",true);
                File.Copy(Settings.SysFontBase + @"PTSansWeb\PTN57F_W.ttf", Settings.FontArchive + @"PTN57F_W.ttf",true);
            }
            fai = new FontArchiveItem();
            fai.SysFont = true;
            fai.FontName = "PTSansNarrow";
            fai.FileName = "PTN57F_W";
            fai.Description = "Narrow";
            Add(fai);
            
            // Only the .woff file is copied for Roboto, and the item is flagged WoffOnly to match;
            // the explicit empty Description matters when the entry exists, since merging always
            // overwrites Description.
            if (!File.Exists(Settings.FontArchive + "Roboto-Regular-webfont.woff")) {
                File.Copy(Settings.SysFontBase + @"RobotoWeb\Roboto-Regular-webfont.woff", Settings.FontArchive + @"Roboto-Regular-webfont.woff",true);
            }
            fai = new FontArchiveItem();
            fai.SysFont = true;
            fai.WoffOnly = true;
            fai.FontName = "Roboto";
            fai.FileName = "Roboto-Regular-webfont";
            fai.Description = "";
            Add(fai);
            
            // The saved table also holds entries restored by Load, so fonts added earlier stay in
            // the index as long as their .woff file exists.
            Save();
        }
    }
}
