using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;

namespace VisualTemplateDesigner.InternClasses
{
    /// <summary>
    /// The page structure of the site (structure.xml) and the page selected in it. The file holds
    /// one &lt;page&gt; element per Pages.Page under the root &lt;structure&gt;, each with one child
    /// element per property (&lt;ID&gt;n0&lt;/ID&gt;&lt;Caption&gt;Home&lt;/Caption&gt;...); the root
    /// page is "n0", the others name their parent in Parent.
    /// </summary>
    public static class Navigation
    {
        /// <summary>
        /// The pages by their ID.
        /// </summary>
        public static Dictionary<string, Pages.Page> MainPages = new Dictionary<string, Pages.Page>();
        public static string selectedPage = "";

        /// <summary>
        /// Reads the pages of file into MainPages (those before are dropped). Elements that name no
        /// property of a page are skipped.
        /// </summary>
        public static void XmlRead(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            MainPages.Clear();
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("page"))
            {
                Pages.Page page = new Pages.Page();
                foreach (XmlNode field in node.ChildNodes)
                {
                    PropertyInfo p = typeof(Pages.Page).GetProperty(field.Name);
                    if (p == null || !p.CanWrite) continue;
                    p.SetValue(page, Convert.ChangeType(field.InnerText, p.PropertyType, CultureInfo.InvariantCulture), null);
                }
                MainPages[page.ID] = page;
            }
        }

        /// <summary>
        /// Writes MainPages to file in the form XmlRead reads.
        /// </summary>
        public static void XmlWrite(string file)
        {
            XmlWriterSettings ws = new XmlWriterSettings();
            ws.Indent = true;
            using (XmlWriter w = XmlWriter.Create(file, ws))
            {
                w.WriteStartElement("structure");
                foreach (Pages.Page page in MainPages.Values)
                {
                    w.WriteStartElement("page");
                    foreach (PropertyInfo p in typeof(Pages.Page).GetProperties())
                    {
                        if (!p.CanRead || !p.CanWrite) continue;
                        object v = p.GetValue(page, null);
                        w.WriteElementString(p.Name, Convert.ToString(v, CultureInfo.InvariantCulture));
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
    }
}
