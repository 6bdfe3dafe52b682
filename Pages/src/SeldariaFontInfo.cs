namespace Pages
{
    /// <summary>
    /// Mutable holder for one font's name, folder, four per-format strings and a flag. Setters
    /// store values as given with no checks, and nothing here ties the fields to each other.
    /// </summary>
    public class SeldariaFontInfo
    {
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Folder
        {
            get { return _folder; }
            set { _folder = value; }
        }
        public string TTF
        {
            get { return _ttf; }
            set { _ttf = value; }
        }
        public string WOFF
        {
            get { return _woff; }
            set { _woff = value; }
        }
        public string EOT
        {
            get { return _eot; }
            set { _eot = value; }
        }
        public string SVG
        {
            get { return _svg; }
            set { _svg = value; }
        }
        public bool ProjectFont
        {
            get { return _projectfont; }
            set { _projectfont = value; }
        }

        /// <summary>
        /// Each string starts as empty rather than null, so a new instance reads "" from every
        /// property until set. A setter given null still stores null.
        /// </summary>
        private string _name = string.Empty;
        private string _folder = string.Empty;
        private string _ttf = string.Empty;
        private string _woff = string.Empty;
        private string _eot = string.Empty;
        private string _svg = string.Empty;
        /// <summary>
        /// Stays false unless set explicitly.
        /// </summary>
        private bool _projectfont = false;
    }
}
