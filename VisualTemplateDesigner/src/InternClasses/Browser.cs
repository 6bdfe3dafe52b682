using System.Drawing;

namespace VisualTemplateDesigner.InternClasses
{
    /// <summary>
    /// An installed browser the preview can be opened in (DetectBrowser.BrowserList).
    /// </summary>
    public class Browser
    {
        private string _name = "";
        private string _path = "";
        private string _iconpath = "";
        private Image _icon = null;

        public string Name { get { return _name; } set { _name = value; } }
        /// <summary>
        /// The browser's program file.
        /// </summary>
        public string Path { get { return _path; } set { _path = value; } }
        /// <summary>
        /// The registry's "path,index" of its icon.
        /// </summary>
        public string IconPath { get { return _iconpath; } set { _iconpath = value; } }
        /// <summary>
        /// 16 x 16 picture for the browser menu.
        /// </summary>
        public Image Icon { get { return _icon; } set { _icon = value; } }
    }
}
