/*
 * Holds the settings for an overlay that names a module and a file, places it at an X and Y
 * position, and carries a Zindex object. Clone copies Zindex apart from the original, and FillData
 * builds a new object from a key table.
 */
using System.Collections;
using DataObjects;
using static VisualTemplateDesigner.InternClasses.Instances;
using Utilities;

namespace VisualTemplateDesigner.Structures.Modules.EyeCatcher
{
    /// <summary>
    /// UpdateHtml is excluded from serialization, although this class has no such property.
    /// </summary>
    [SerializableWithIgnore(new string[] { "UpdateHtml" })]
    public class ModulOverlayData
    {
        // Modul and File start with the values shown and keep them unless the table passed to
        // FillData supplies others. X and Y start at 10 and 30.
        private string _modul = "empty";
        private string _file = "empty.dummy.php";
        private int _y = 30;
        private int _x = 10;
        private Advanced _zindex = new Advanced();

        #region public

        public string Modul
        {
            get { return _modul; }
            set { _modul = value; }
        }
        public string File
        {
            get { return _file; }
            set { _file = value; }
        }
        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }
        public int X
        {
            get { return _x; }
            set { _x = value; }
        }
        public Advanced Zindex
        {
            get { return _zindex; }
            set { _zindex = value; }
        }
        #endregion

        #region public/methods

        public ModulOverlayData Clone()
        {
            // Modul and File are strings, so a shallow copy is enough for them. Only Zindex needs
            // its own copy.
            ModulOverlayData c = (ModulOverlayData)this.MemberwiseClone();
            c.Zindex = this.Zindex.Clone();
            return c;
        }

        /// <summary>
        /// fill data to ModulOverlayData
        /// </summary>
        public ModulOverlayData FillData(Hashtable ht)
        {
            ModulOverlayData c = new ModulOverlayData();
            c = (ModulOverlayData)Utils.HashtableToObject(ht, c);

            foreach (string e in ht.Keys)
            {
                // Zindex is the only nested key, so it is the only one rebuilt here. Its value
                // must be a Hashtable, and it is filled by the generic Utils.HashtableToObject
                // copy before being cloned.
                if (e == "Zindex")
                {
                    Advanced br = new Advanced();
                    br = (Advanced)Utils.HashtableToObject((Hashtable)ht[e], br);
                    c.Zindex = br.Clone();
                }
            }

            return c;
        }
        #endregion
    }
}
