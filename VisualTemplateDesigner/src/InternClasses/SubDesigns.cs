/*
 * Keeps several named sub-styles of one project, each stored as a numbered folder under
 * Settings.MyProjectSave, with folder 0 as the master, and mirrors their names in
 * toolStripComboBox3. The names are persisted pipe-separated in havesub.ini and loaded into the
 * shared static SubNames list, whose positions match both the combo box items and the folder
 * numbers. The style being edited lives in Settings.MyProjectWorkPath: switching styles saves the
 * work folder back into its numbered folder, then copies the chosen folder in. The shared
 * project.dat and webFonts.ser are always taken from the master folder.
 */
using DataObjects;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VisualTemplateDesigner.InternClasses
{
    public static class SubDesigns
    {
        /// <summary>
        /// Index of the loaded style, used as list position, combo item and folder name alike; -1
        /// means none is loaded yet, so LoadSubStyle skips saving.
        /// </summary>
        public static int SubDesignIndex = -1;
        public static bool SubDesignMode = false;
        /// <summary>
        /// True only while folder 0 is loaded; it drives whether toolStripButton17 is enabled.
        /// </summary>
        public static bool SubDesignMaster = true;
        /// <summary>
        /// Null until InitSubNames runs; every other method indexes it directly, so InitSubNames
        /// must be called first.
        /// </summary>
        public static List<string> SubNames = null;
        /// <summary>
        /// A static initializer, so it captures Settings.MyProjectSave once, when the class is
        /// first used; later changes to that setting don't reach it.
        /// </summary>
        public static string MasterPath = Settings.MyProjectSave + "\\" + "0" + "\\";

        /// <summary>
        /// Overwrites the flag file with the index as plain text, for example "2".
        /// </summary>
        public static void WriteSubStyleMode(int index)
        {
            File.WriteAllText(Settings.MyFlagPath + "\\" + "substylemode", "" + index + "");
        }

        public static void WipeSubStyles()
        {
            // Clears the whole save root, which holds every numbered style folder and havesub.ini.
            Functions.WipeFolderRecursive(Settings.MyProjectSave);
        }
        /// <summary>
        /// Loads SubNames from havesub.ini but shows only the given master name in the combo box,
        /// without the " [Master]" suffix.
        /// </summary>
        public static void InitSubSelector(string master)
        {
            InitSubNames();

            SubDesignIndex = 0;
            InitLanguage.DesignForm.toolStripComboBox3.Items.Clear();
            InitLanguage.DesignForm.toolStripComboBox3.Items.Add(master);
            InitLanguage.DesignForm.toolStripComboBox3.SelectedIndex = 0;
            InitLanguage.DesignForm.toolStripComboBox3.Visible = true;
            InitLanguage.DesignForm.toolStripSeparator12.Visible = true;
            InitLanguage.DesignForm.toolStripButton17.Visible = true;
        }
        public static void SetSubSelector(int Index)
        {
            InitLanguage.DesignForm.toolStripComboBox3.SelectedIndex = Index;
        }

        /// <summary>
        /// Rebuilds the combo box from havesub.ini; it needs at least one name, because setting
        /// SelectedIndex to 0 on an empty list throws.
        /// </summary>
        public static void LoadSubSelector()
        {
            InitSubNames();

            InitLanguage.DesignForm.toolStripComboBox3.Items.Clear();
            for (int i = 0; i < SubNames.Count; i++)
            {
                InitLanguage.DesignForm.toolStripComboBox3.Items.Add(SubNames[i]);
            }
            InitLanguage.DesignForm.toolStripComboBox3.Visible = true;
            InitLanguage.DesignForm.toolStripComboBox3.SelectedIndex = 0;
            InitLanguage.DesignForm.toolStripSeparator12.Visible = true;
            InitLanguage.DesignForm.toolStripButton17.Visible = true;
            // The suffix is added to the displayed item only; SubNames[0] keeps the plain name, so
            // the name lookups still match it.
            InitLanguage.DesignForm.toolStripComboBox3.Items[0] = InitLanguage.DesignForm.toolStripComboBox3.Items[0] + " [Master]";
        }

        /// <summary>
        /// Gives every style folder the work folder's project.dat and project.idat. With three
        /// names, folders 0, 1 and 2 are overwritten.
        /// </summary>
        public static void UpdateAllSubstyles()
        {
            if (!SubDesignMode) return;

            for (int i = 0; i < SubNames.Count; i++)
            {
                File.Copy(Settings.MyProjectWorkPath + "project.dat", Settings.MyProjectSave + "\\" + i + "\\project.dat", true);
                File.Copy(Settings.MyProjectWorkPath + "project.idat", Settings.MyProjectSave + "\\" + i + "\\project.idat", true);
            }
        }
        public static void UpdateSubNames(string text)
        {
            if (!SubDesignMode) return;

            SubNames[SubDesignIndex] = text;
            InitLanguage.DesignForm.toolStripComboBox3.Items[SubDesignIndex] = text;
            if (SubDesignIndex == 0)
            {
                // Assigning the new text dropped the suffix, so it is added again for the master.
                InitLanguage.DesignForm.toolStripComboBox3.Items[0] = InitLanguage.DesignForm.toolStripComboBox3.Items[0] + " [Master]";
            }
        }
        /// <summary>
        /// Uses a case-sensitive linear search; a name that isn't found yields the last index. For
        /// example, with [A, B, C] the name "X" gives 2, and an empty list gives 0.
        /// </summary>
        public static int GetStyleIndex(string Name)
        {
            int index = 0;
            for (int i = 0; i < SubNames.Count; i++)
            {
                index = i;
                if (Name == SubNames[i])
                {
                    break;
                }
            }
            return (index);
        }
        public static void SaveSubNames()
        {
            if (!SubDesignMode) return;

            string names = "";
            for (int i = 0; i < SubNames.Count; i++)
            {
                names = names + SubNames[i] + "|";
            }
            // Drops the trailing '|', so [Main, Dark] is written as "Main|Dark"; an empty list
            // makes Substring throw. A name containing '|' would split into two names on reload.
            names = names.Substring(0, names.Length - 1);
            File.WriteAllText(Settings.MyProjectSave + "\\havesub.ini", names);
        }

        public static void InitSubNames()
        {
            // Reuses the existing list instance rather than replacing it.
            if (SubNames == null) SubNames = new List<string>();

            SubNames.Clear();
            if (File.Exists(Settings.MyProjectSave + "\\havesub.ini"))
            {
                string content;
                content = File.ReadAllText(Settings.MyProjectSave + "\\havesub.ini");
                // An empty file still yields one empty name, because Split returns a single empty
                // string.
                string[] values = content.Split('|');
                for (int i = 0; i < values.Length; i++)
                {
                    SubNames.Add(values[i].Trim());
                }
            }
        }

        public static Boolean ExistsSubStyle(String Name)
        {
            // Compares case-insensitively, unlike RenameSubStyle, whose Contains check is
            // case-sensitive.
            return SubNames.Contains(Name, StringComparer.OrdinalIgnoreCase);
        }

        public static void DeleteSubStyle(int index)
        {
            int count = SubNames.Count;
            SubNames.RemoveAt(index);
            SaveSubNames();
            InitLanguage.DesignForm.toolStripComboBox3.Items.RemoveAt(index);
            // Deleting the folder leaves a gap in the numbering; the loop below closes it so the
            // folder numbers match the list positions again.
            Directory.Delete(Settings.MyProjectSave + "\\" + index, true);
            // Sorting by name length first puts "2" before "10", so lower folders move down first
            // and never collide. Deleting 1 from folders 0 to 3 moves 2 to 1, then 3 to 2.
            string[] folders = Directory.GetDirectories(Settings.MyProjectSave).OrderBy(f => Path.GetFileName(f).Length).ThenBy(f => Path.GetFileName(f), StringComparer.Ordinal).ToArray();
            for (int i = 0; i < folders.Length; i++)
            {
                DirectoryInfo info = new DirectoryInfo(folders[i]);
                try
                {
                    // A non-numeric folder name makes the conversion throw; the empty catch skips
                    // that folder. The check below also skips folder 0.
                    int folderIndex = Convert.ToInt16(info.Name);
                    if (folderIndex < 1) continue;
                    if (folderIndex > index)
                    {
                        Directory.Move(Settings.MyProjectSave + "\\" + folderIndex, Settings.MyProjectSave + "\\" + (folderIndex - 1));
                    }
                }
                catch
                {
                }

            }
        }

        public static bool RenameSubStyle(string Name, int index)
        {
            // Returns false if the exact name is already present, including the style's own
            // current name.
            if (!SubNames.Contains(Name))
            {
                SubNames[index] = Name;
                InitLanguage.DesignForm.toolStripComboBox3.Items[index] = Name;
                SaveSubNames();
                return (true);
            }
            else
            {
                return (false);
            }
        }
        public static bool AddSubStyle(string Name)
        {
            if (!SubNames.Contains(Name, StringComparer.OrdinalIgnoreCase))
            {
                SubNames.Add(Name);
                // The new style's folder number equals its list position, for example 3 when three
                // names existed before.
                int CurrentIndex = SubNames.Count - 1;
                if (Directory.Exists(Settings.MyProjectSave + "\\" + CurrentIndex)) Functions.WipeFolderRecursive(Settings.MyProjectSave + "\\" + CurrentIndex);
                else Directory.CreateDirectory(Settings.MyProjectSave + "\\" + CurrentIndex);

                // The new style starts as a copy of whatever is currently in the work folder.
                Functions.CopyFolder(Settings.MyProjectWorkPath, Settings.MyProjectSave + "\\" + CurrentIndex);
                InitLanguage.DesignForm.toolStripComboBox3.Items.Add(Name);
                SaveSubNames();
                return (true);
            }
            else return (false);
        }

        public static void SaveSubStyle()
        {
            // PerformClick runs the cleanup menu's Click handler before the files are copied.
            InitLanguage.DesignForm.cleanupToolStripMenuItem.PerformClick();

            // Refreshes the work folder's ti subfolder from the HTML assets before it is saved.
            Functions.WipeFolder(Settings.MyProjectWorkPath + Settings.SubDesignPath + "\\ti\\");
            Functions.CopyStructFiles("", Settings.MyHtmlPath + "\\assets\\ti\\", Settings.MyProjectWorkPath + Settings.SubDesignPath + "\\ti\\");

            // Replaces the style's folder wholesale with the work folder's contents.
            Functions.WipeFolderRecursive(Settings.MyProjectSave + "\\" + SubDesignIndex);
            Functions.CopyFolder(Settings.MyProjectWorkPath, Settings.MyProjectSave + "\\" + SubDesignIndex);

            File.Copy(Settings.MyHtmlPath + "\\assets\\images\\calender.png", Settings.MyProjectSave + "\\" + SubDesignIndex + "\\ti\\calender.png", true);
        }

        public static void LoadSubStyle(int index)
        {
            if (Directory.Exists(Settings.MyProjectSave + "\\" + index))
            {
                if (index == SubDesignIndex) return;
                if (SubDesignIndex != -1)
                {
                    SaveSubStyle();
                }
                // This must follow SaveSubStyle, which copies from the work folder that is about
                // to be wiped.
                Functions.WipeWorkFolder();
                Functions.CopyFolder(Settings.MyProjectSave + "\\" + index, Settings.MyProjectWorkPath);
                // The master's project.dat and webFonts.ser overwrite the style's copies, so every
                // style uses the master's versions.
                File.Copy(Settings.MyProjectSave + "\\" + "0" + "\\project.dat", Settings.MyProjectWorkPath + "project.dat", true);
                if (File.Exists(Settings.MyProjectSave + "\\" + "0" + "\\webFonts.ser")) File.Copy(Settings.MyProjectSave + "\\" + "0" + "\\webFonts.ser", Settings.MyProjectWorkPath + "webFonts.ser", true);


                SubDesignIndex = index;
                SubDesignMaster = false;
                if (index == 0) SubDesignMaster = true;

                InitLanguage.DesignForm.toolStripButton17.Enabled = SubDesignMaster;

                // Restores this style's calendar image into the HTML assets; any exception, such
                // as a missing source file, is swallowed.
                try
                {
                    File.Copy(Settings.MyProjectSave + "\\" + SubDesignIndex + "\\ti\\calender.png", Settings.MyHtmlPath + "\\assets\\images\\calender.png", true);

                }
                catch (Exception ex)
                {
                }
            }
        }
    }
}
