using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IniHandler
{
    /// <summary>
    /// Reads an ini file: "[Section]" lines open a section, "key=value" lines fill it; blank lines
    /// and lines starting with ';' are skipped. Section and key names match case-insensitively.
    /// A missing file reads as empty; AddSetting and SaveSettings write the settings back.
    /// </summary>
    public class IniParser
    {
        private string _path;
        private Dictionary<string, string> _settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>The keys of each section in file order, for EnumSection and SaveSettings.</summary>
        private Dictionary<string, List<string>> _keys = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        public IniParser(string iniPath)
        {
            _path = iniPath;
            if (!File.Exists(iniPath)) return;
            string section = "ROOT";
            foreach (string raw in File.ReadAllLines(iniPath))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                AddSetting(section, line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
            }
        }

        /// <summary>
        /// The value of key in section, or null where the file has none.
        /// </summary>
        public string GetSetting(string sectionName, string settingName)
        {
            string value;
            return _settings.TryGetValue(sectionName + "\n" + settingName, out value) ? value : null;
        }

        /// <summary>
        /// The keys of a section, none where the file has no such section.
        /// </summary>
        public string[] EnumSection(string sectionName)
        {
            List<string> keys;
            return _keys.TryGetValue(sectionName, out keys) ? keys.ToArray() : new string[0];
        }

        /// <summary>
        /// Sets key in section, adding either where they are new; SaveSettings writes it to the file.
        /// </summary>
        public void AddSetting(string sectionName, string settingName, string settingValue)
        {
            List<string> keys;
            if (!_keys.TryGetValue(sectionName, out keys)) _keys[sectionName] = keys = new List<string>();
            if (!_settings.ContainsKey(sectionName + "\n" + settingName)) keys.Add(settingName);
            _settings[sectionName + "\n" + settingName] = settingValue;
        }

        /// <summary>
        /// Writes every section with its keys to the file read; comments are not kept.
        /// </summary>
        public void SaveSettings()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, List<string>> section in _keys)
            {
                if (section.Key != "ROOT") sb.AppendLine("[" + section.Key + "]");
                foreach (string key in section.Value) sb.AppendLine(key + "=" + _settings[section.Key + "\n" + key]);
                sb.AppendLine();
            }
            File.WriteAllText(_path, sb.ToString());
        }
    }
}
