using System;
using System.Collections.Generic;
using System.IO;

namespace IniHandler
{
    /// <summary>
    /// Reads an ini file: "[Section]" lines open a section, "key=value" lines fill it; blank lines
    /// and lines starting with ';' are skipped. Section and key names match case-insensitively.
    /// </summary>
    public class IniParser
    {
        private Dictionary<string, string> _settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public IniParser(string iniPath)
        {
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
                _settings[section + "\n" + line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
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
    }
}
