/*
 * Builds a shared list of installed web browsers from the machine's StartMenuInternet registry
 * entries. Each entry gets a display name, a path taken from its DefaultIcon value and a 16 by 16
 * icon. ReadBrowser fills BrowserList and uses Checkdoubles to skip names already present. It then
 * adds a fixed Edge entry when FriendlyName, built from HKLM_GetString lookups, reports Windows
 * 10.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Management;
using Microsoft.Win32;
using Utilities;

namespace VisualTemplateDesigner.InternClasses
{
    public static class DetectBrowser
    {

        /// <summary>
        /// Static and never cleared here, so entries from every ReadBrowser call accumulate in this
        /// one list.
        /// </summary>
        public static List<Browser> BrowserList = new List<Browser>();

        /// <summary>
        /// Linear scan with exact, case-sensitive name comparison; an empty list gives false.
        /// </summary>
        private static bool Checkdoubles(List<Browser> browser, string name)
        {
            for (int l = 0; l < browser.Count; l++)
            {
                if (name == browser[l].Name) return true;
            }
            return false;

        }
        /// <summary>
        /// The 32-bit registry view is tried first and the native one is the fallback. If neither
        /// key exists, no browser is listed.
        /// </summary>
        public static void ReadBrowser()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Clients\\StartMenuInternet");
            if (rk == null) rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Clients\\StartMenuInternet");
            if (rk == null) return;
            string[] browserKeys = rk.GetSubKeyNames();

            int i = 0;
            while (i < browserKeys.Length)
            {
                Browser Br = new Browser();
                RegistryKey browserKey = rk.OpenSubKey(browserKeys[i]);
                Br.Name = (string)browserKey.GetValue(null);
                // A name already in the list is skipped, including one added by an earlier
                // ReadBrowser call.
                if (Checkdoubles(BrowserList, Br.Name)) { }
                else {
                    RegistryKey iconKey = browserKey.OpenSubKey("DefaultIcon");

                    // Entries without a DefaultIcon subkey are not listed at all.
                    if (iconKey != null)
                    {
                        Br.IconPath = (string)iconKey.GetValue(null);
                        // For a value like "C:\Apps\browser.exe",0 the part before the comma,
                        // quotes included, becomes Path; the quotes are trimmed only for icon
                        // extraction.
                        string[] res = Br.IconPath.Split(',');
                        Br.Path = res[0];
                        Icon fileIcon = Icon.ExtractAssociatedIcon(res[0].Trim('"'));
                        Bitmap b = fileIcon.ToBitmap();
                        b = Graphic.ResizeImage(b, new Size(16, 16));
                        Br.Icon = b;
                        BrowserList.Add(Br);
                    }
                }
                i++;

            }
            // For example FriendlyName yields "Microsoft Windows 10 Pro" here; this entry uses the
            // literal path "Edge" and a bundled resource image instead of registry data.
            if (FriendlyName().Contains("Windows 10"))
            {
                Browser Br = new Browser();
                Br.Name = "Edge (Win10)";
                Br.Path = "Edge";
                Br.Icon = new Bitmap(Properties.Resources.Edge);
                BrowserList.Add(Br);

            }

        }
        /// <summary>
        /// Returns the named value of an HKLM subkey cast to string; a subkey that can't be opened,
        /// or any exception, gives the empty string.
        /// </summary>
        public static string HKLM_GetString(string path, string key)
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(path);
                if (rk == null) return "";
                return (string)rk.GetValue(key);
            }
            catch { return ""; }
        }
        public static string FriendlyName()
        {
            string ProductName = HKLM_GetString(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName");
            string CSDVersion = HKLM_GetString(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "CSDVersion");
            if (ProductName != "")
            {
                // The prefix is added only when absent, and a service pack follows a space:
                // "Windows 7 Professional" with "Service Pack 1" gives "Microsoft Windows 7
                // Professional Service Pack 1".
                return (ProductName.StartsWith("Microsoft") ? "" : "Microsoft ") + ProductName + (CSDVersion != "" ? " " + CSDVersion : "");
            }
            else
                return "";
        }
    }
}
