/*
 * Carries three identifier strings that the constructor sets and that only getters expose, so the
 * values a handler reads stay fixed after the event is raised.
 */
namespace Structures
{
    /// <summary>
    /// Arguments of ParagraphSelektor.ParaChange: the page, paragraph and plug-in of the paragraph
    /// just selected.
    /// </summary>
    public class ParagraphChangeArgs : System.EventArgs
    {
        private string _pageid = "";
        private string _paragraphid = "";
        private string _plugid = "";

        /// <summary>
        /// The constructor overwrites each empty-string default, so a null argument is stored and
        /// returned as null.
        /// </summary>
        public ParagraphChangeArgs(string pageid, string paragraphid, string plugid)
        {
            _pageid = pageid;
            _paragraphid = paragraphid;
            _plugid = plugid;
        }

        public string PageId
        {
            get { return _pageid; }
        }

        public string ParagraphId
        {
            get { return _paragraphid; }
        }

        public string PlugId
        {
            get { return _plugid; }
        }
    }
}
