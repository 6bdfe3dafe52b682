using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AwesomeSelector
{
    /// <summary>
    /// What a click on a GlyphButton does. Select and ShowSelector are the designer files' names
    /// for opening the select dialog.
    /// </summary>
    public enum GlyphButtonActions
    {
        OpenSelectDialog, JustSendEvent,
        Select = OpenSelectDialog, ShowSelector = OpenSelectDialog
    }

    /// <summary>
    /// One glyph: its name (fa-search), its code as hex text (f002) and its category.
    /// </summary>
    [Serializable]
    public class GlyphData
    {
        private string _name = "";
        private string _code = "";
        private string _cat = "";

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Cat
        {
            get { return _cat; }
            set { _cat = value; }
        }

        public GlyphData Clone()
        {
            return (GlyphData)this.MemberwiseClone();
        }
    }

    /// <summary>
    /// The texts the select dialog shows: its header, its buttons and the category names.
    /// </summary>
    [Serializable]
    public class MessageData
    {
        private string _selectheader = "Font Awesome Selector";
        private string _ok = "Ok";
        private string _cancel = "Cancel";
        private string _catall = "All";
        private string _catdirections = "Directions";
        private string _catgender = "Gender";
        private string _catfile = "File";
        private string _catsearch = "Search";
        private string _cattransport = "Transport";

        public string SelectHeader { get { return _selectheader; } set { _selectheader = value; } }
        public string OK { get { return _ok; } set { _ok = value; } }
        public string Cancel { get { return _cancel; } set { _cancel = value; } }
        public string CatAll { get { return _catall; } set { _catall = value; } }
        public string CatDirections { get { return _catdirections; } set { _catdirections = value; } }
        public string CatGender { get { return _catgender; } set { _catgender = value; } }
        public string CatFile { get { return _catfile; } set { _catfile = value; } }
        public string CatSearch { get { return _catsearch; } set { _catsearch = value; } }
        public string CatTransport { get { return _cattransport; } set { _cattransport = value; } }
    }

    public static class Extensions
    {
        /// <summary>
        /// True inside the forms designer; DesignMode is set only on the control the designer
        /// hosts, so its parents are asked too.
        /// </summary>
        public static bool IsInDesignMode(this Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
                if (c.Site != null && c.Site.DesignMode) return true;
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }
    }
}
