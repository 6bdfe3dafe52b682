namespace VisualTemplateDesigner.InternClasses
{
    /// <summary>
    /// How the PHP side reads a command: simple commands carry only their names and Index,
    /// advanced ones also a data object (and its sub data).
    /// </summary>
    public enum CommandMode
    {
        simple,
        advanced
    }

    /// <summary>
    /// The update commands of Functions.UpdatePreview; their names are sent as Command.
    /// </summary>
    public enum UpdateCmds
    {
        CssUpdate,
        CssStructureUpdate
    }

    /// <summary>
    /// One command for the PHP side of the preview, queued with PhpProcessHandler.CmdBufferAdd.
    /// Its public properties are what the PHP side gets (PHP-serialized).
    /// </summary>
    public class CommandData
    {
        private CommandMode _mode = CommandMode.simple;
        private string _command = "";
        private string _modul = "";
        private string _container = "";
        private string _category = "";
        private string _hash = "";
        private int _index = 0;
        private object _data = new object();
        private object _subdata = new object();
        private bool _copy2work = false;

        public CommandMode Mode { get { return _mode; } set { _mode = value; } }
        public string Command { get { return _command; } set { _command = value; } }
        public string Modul { get { return _modul; } set { _modul = value; } }
        public string Container { get { return _container; } set { _container = value; } }
        public string Category { get { return _category; } set { _category = value; } }
        public string Hash { get { return _hash; } set { _hash = value; } }
        /// <summary>
        /// Position of a module in its container (MoveModul, AddModul).
        /// </summary>
        public int Index { get { return _index; } set { _index = value; } }
        public object Data { get { return _data; } set { _data = value; } }
        public object SubData { get { return _subdata; } set { _subdata = value; } }
        /// <summary>
        /// True: Data is also stored in the project's work folder (PhpProcessHandler.CmdBufferExec).
        /// </summary>
        public bool Copy2Work { get { return _copy2work; } set { _copy2work = value; } }
    }
}
