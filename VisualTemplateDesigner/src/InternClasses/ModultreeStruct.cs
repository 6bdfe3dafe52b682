using System.Collections.Generic;

namespace VisualTemplateDesigner.InternClasses
{
    /// <summary>
    /// The Tag of a node in the structure tree (Functions.FillTree) and in the module tree: the
    /// container or module the node stands for, and the modules it holds.
    /// </summary>
    public class ModultreeStruct
    {
        private string _name = "";
        private string _parent = "";
        private string _text = "";
        private string _editor = "";
        private string _selector = "";
        private string _container = "";
        private string _category = "";
        private string _hash = "";
        private string _modulmode = "";
        private bool _fillable = false;
        private bool _enabled = true;
        private bool _disable = false;
        private bool _removeable = true;
        private bool _moveable = true;
        private List<ModultreeStruct> _modullist = new List<ModultreeStruct>();

        /// <summary>
        /// Node name in the structure tree; "0" is a root.
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }
        /// <summary>
        /// Name of the parent node in the structure tree.
        /// </summary>
        public string Parent { get { return _parent; } set { _parent = value; } }
        /// <summary>
        /// Language key of the node text.
        /// </summary>
        public string Text { get { return _text; } set { _text = value; } }
        /// <summary>
        /// "common" takes the text from common.ini, else from the structure's ini.
        /// </summary>
        public string Editor { get { return _editor; } set { _editor = value; } }
        public string Selector { get { return _selector; } set { _selector = value; } }
        public string Container { get { return _container; } set { _container = value; } }
        public string Category { get { return _category; } set { _category = value; } }
        public string Hash { get { return _hash; } set { _hash = value; } }
        public string ModulMode { get { return _modulmode; } set { _modulmode = value; } }
        /// <summary>
        /// Modules can be added to this container.
        /// </summary>
        public bool Fillable { get { return _fillable; } set { _fillable = value; } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; } }
        public bool Disable { get { return _disable; } set { _disable = value; } }
        public bool Removeable { get { return _removeable; } set { _removeable = value; } }
        public bool Moveable { get { return _moveable; } set { _moveable = value; } }
        public List<ModultreeStruct> ModulList { get { return _modullist; } set { _modullist = value; } }
    }

    /// <summary>
    /// Data of the tool boxes, kept for the main window.
    /// </summary>
    public class ToolBoxData
    {
    }
}
