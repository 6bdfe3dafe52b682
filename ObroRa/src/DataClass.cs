namespace ObroRa
{
    /// <summary>
    /// What the language editors save in a preset or an exported archive: the user and default
    /// texts (PHP-serialized), the language code and the name of the export file. PluginIF writes
    /// and reads its public properties by name.
    /// </summary>
    public class DataClass
    {
        private string _data = "";
        private string _orgdata = "";
        private string _langtag = "";
        private string _mylangid = "";

        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public string OrgData
        {
            get { return _orgdata; }
            set { _orgdata = value; }
        }

        public string LangTag
        {
            get { return _langtag; }
            set { _langtag = value; }
        }

        public string MyLangID
        {
            get { return _mylangid; }
            set { _mylangid = value; }
        }
    }
}
