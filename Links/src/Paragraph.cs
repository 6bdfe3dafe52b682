/*
 * Holds one paragraph's values as plain strings plus one boolean flag, with no behaviour of its
 * own. Each property reads or writes its backing field directly, so callers can fill an instance
 * in any order and read the values back unchanged. Nothing here parses or validates values, so the
 * formats used for sorting, times and parent references are kept exactly as given.
 */
using System.Windows.Forms;


namespace Links
{
    /// <summary>
    /// Provides the datastore for one single paragraph in the link-management-view. A paragraph is a chapter
    /// with its caption, ordering, state, parent reference and timing information.
    /// </summary>
    public class Paragraph
    {
        private bool _isserver                      = false;
        /// <summary>
        /// Every string field starts as an empty string rather than null, so a paragraph that was
        /// never filled in reads back empty values. A getter returns null only after null is
        /// explicitly assigned.
        /// </summary>
        private string _id                          = string.Empty;
        private string _caption                     = string.Empty;
        private string _sort                        = string.Empty;
        private string _state                       = string.Empty;
        private string _parent                      = string.Empty;
        private string _modulid                     = string.Empty;
        private string _timecontrol                 = string.Empty;
        private string _creationtime                = string.Empty;
        private string _lastupdate                  = string.Empty;
        private string _deletetime                  = string.Empty;
        private string _contentmode                 = string.Empty;
        private string _htmltitle                   = string.Empty;
        private string _datatrash                   = string.Empty;
        /// <summary>
        /// HighLight is the one string with a non-empty default, so a fresh paragraph reports "00"
        /// rather than an empty string.
        /// </summary>
        private string _highlight                   = "00";
        private string _plugid                      = string.Empty;

        /// <summary>
        /// Leaves every field at its initializer; an instance is populated afterwards through the
        /// setters.
        /// </summary>
        public Paragraph()
        {
            
        }

        public string ID {
            get { return _id; }
            set { _id = value; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        /// <summary>
        /// Sort is held as text, so ordinal string comparison of two values puts "10" before "9"
        /// unless the values are padded to equal length.
        /// </summary>
        public string Sort {
            get {return _sort;}
            set {_sort = value;}
        }

        public string State {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Parent is stored as given; nothing here checks that it matches another paragraph's ID.
        /// </summary>
        public string Parent {
            get { return _parent; }
            set { _parent = value; }
        }

        public string ModulID {
            get { return _modulid; }
            set { _modulid = value; }
        }

        public string TimeControl {
            get { return _timecontrol; }
            set { _timecontrol = value; }
        }

        public string CreationTime {
            get { return _creationtime; }
            set { _creationtime = value; }
        }

        public string LastUpdate {
            get { return _lastupdate; }
            set { _lastupdate = value; }
        }

        public string DeleteTime {
            get { return _deletetime; }
            set { _deletetime = value; }
        }

        public string ContentMode {
            get { return _contentmode; }
            set { _contentmode = value; }
        }

        public string HtmlTitle
        {
            get { return _htmltitle; }
            set { _htmltitle = value; }
        }

        public string DataTrash
        {
            get { return _datatrash; }
            set { _datatrash = value; }
        }

        public string HighLight
        {
            get { return _highlight; }
            set { _highlight = value; }
        }

        public string PlugId {
            get { return _plugid; }
            set { _plugid = value; }
        }

        public bool IsServer
        {
            get { return _isserver; }
            set { _isserver = value; }
        }
    }
}
