/*
 * Holds an HTML string and an integer z-index, and builds a new instance from a file read into a
 * Hashtable by the Utilities helpers.
 */
using Utilities;


namespace VisualTemplateDesigner
{
    public class htmlUpdate
    {
        private string _html = "";
        public string Html
        {
            get { return _html; }
            set { _html = value; }
        }

        private int _zindex = 0;
        public int zIndex
        {
            get { return _zindex; }
            set { _zindex = value; }
        }

        /// <summary>
        /// Leaves the current instance untouched and returns a new one; the cast throws
        /// InvalidCastException if HashtableToObject returns a non-null object of another type.
        /// </summary>
        public htmlUpdate Fill(string file)
        {
            htmlUpdate h = new htmlUpdate();

            System.Collections.Hashtable ht = Utils.ReadFile(file);

            h = (htmlUpdate)Utils.HashtableToObject(ht, h);
            return h;
        }
    }
}
