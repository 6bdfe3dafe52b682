/*
 * Plain mutable data holders with no logic beyond the properties. Projects carries a project's
 * file, caption, description, date and image. PresetData carries a preset's category, module, zip
 * file and visibility flags, plus one arbitrary payload object, and can copy itself with Clone.
 */
using System.Drawing;

namespace VisualTemplateDesigner.Structures.Modules {
    /// <summary>
    /// No setter checks its value, so any string property can become null even though every field
    /// starts non-null.
    /// </summary>
    public class Projects {

        #region Fields (8)

        private string _filename = string.Empty;
        private string _caption = string.Empty;
        private string _structure = "";
        private string _description = "";
        /// <summary>
        /// Unlike the string fields, the image starts as null, so readers of Image must handle null
        /// until a caller assigns one.
        /// </summary>
        private Image _image = null;
        private string _date = "";
        private string _substyles = "";
        /// <summary>
        /// Nothing ties this count to SubStyles, so a caller that changes one must update the other
        /// itself.
        /// </summary>
        private int _substylecount = 0;

        #endregion Fields

        #region Properties (8)


        public string FileName {
            get { return _filename; }
            set { _filename = value; }
        }

        public string Caption {
            get { return _caption; }
            set { _caption = value; }
        }

        public string Structure {
            get { return _structure; }
            set { _structure = value; }
        }

        public string Description {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Getter and setter pass the same Image reference through, so disposing it elsewhere also
        /// affects this object.
        /// </summary>
        public Image Image {
            get { return _image; }
            set { _image = value; }
        }

        public string Date {
            get { return _date; }
            set { _date = value; }
        }

        public string SubStyles {
            get { return _substyles; }
            set { _substyles = value; }
        }

        public int SubStyleCount {
            get { return _substylecount; }
            set { _substylecount = value; }
        }

        #endregion Properties

    }

    public class PresetData {

        #region Fields (12)

        private string _category = string.Empty;
        private string _id = string.Empty;
        private string _realcategory = string.Empty;
        private string _zipfile = string.Empty;
        /// <summary>
        /// New presets are visible and non-system by default until a caller changes these flags.
        /// </summary>
        private bool _visible = true;
        private bool _system = false;
        private string _modul = string.Empty;
        private string _realmodul = string.Empty;
        private string _description = string.Empty;
        private string _name = string.Empty;
        private string _image = string.Empty;
        /// <summary>
        /// Data starts as a fresh empty object rather than null, so it is non-null until a caller
        /// assigns null.
        /// </summary>
        private object _data = new object();

        #endregion Fields

        #region Properties (12)

        public string Category {
            get { return _category; }
            set { _category = value; }
        }

        public string ID {
            get { return _id; }
            set { _id = value; }
        }

        public string RealCategory {
            get { return _realcategory; }
            set { _realcategory = value; }
        }

        public string ZipFile {
            get { return _zipfile; }
            set { _zipfile = value; }
        }

        public bool Visible {
            get { return _visible; }
            set { _visible = value; }
        }

        public bool System {
            get { return _system; }
            set { _system = value; }
        }

        public string Modul {
            get { return _modul; }
            set { _modul = value; }
        }

        public string RealModul {
            get { return _realmodul; }
            set { _realmodul = value; }
        }

        public string Description {
            get { return _description; }
            set { _description = value; }
        }

        public string Name {
            get { return _name; }
            set { _name = value; }
        }

        public string Image {
            get { return _image; }
            set { _image = value; }
        }

        public object Data {
            get { return _data; }
            set { _data = value; }
        }

        #endregion Properties

        #region Methods (1)

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The strings and flags are fully independent, since
        /// strings are immutable. The clone shares the same Data object as the original, so changes
        /// made inside that object appear in both, while assigning a new Data to one leaves the
        /// other unchanged.
        /// </summary>
        public PresetData Clone() {

            return (PresetData)this.MemberwiseClone();

        }

        #endregion Methods

    }
}
