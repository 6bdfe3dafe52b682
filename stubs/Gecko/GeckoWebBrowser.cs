// Stand-in for the Gecko embedded browser (GeckoFx, namespace Gecko): a renderer, so a plain
// Control that keeps what it was told to load and holds an empty page (html with a body) that
// its callers can style and query. Nothing is loaded, laid out or rendered, and no page events
// are raised.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Gecko
{
    public static class Xpcom
    {
        /// <summary>
        /// Both calls do nothing here, and the folder is ignored. In GeckoFx, Initialize loads the
        /// Gecko runtime from that folder and must run before any browser is made.
        /// </summary>
        public static void Initialize(string binDirectory) { }
        public static void Shutdown() { }
    }

    public class GeckoPreferences
    {
        public static readonly GeckoPreferences User = new GeckoPreferences();
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public object this[string name]
        {
            get { object v; return _values.TryGetValue(name, out v) ? v : null; }
            // A value set here is only kept and read back. GeckoFx hands it to Gecko's preference
            // service, where it changes how pages load and show.
            set { _values[name] = value; }
        }
    }

    public enum GeckoLoadFlags { None, BypassCache }

    public enum GeckoMouseButton { Left, Middle, Right }

    public class GeckoWebBrowser : Control
    {
        private readonly MarkupDocumentViewer _viewer = new MarkupDocumentViewer();

        public GeckoWebBrowser()
        {
            Document = new GeckoDocument();
            Window = new GeckoWindow();
        }

#pragma warning disable CS0067 // no page, so no page events
        public event EventHandler<DomMouseEventArgs> DomMouseUp;
        public event EventHandler<GeckoContextMenuEventArgs> ShowContextMenu;
#pragma warning restore CS0067

        public string Url { get; private set; }
        public GeckoLoadFlags LoadFlags { get; private set; }
        public bool UseHttpActivityObserver { get; set; }
        // Nothing loads, so the browser is never busy.
        public bool IsBusy { get { return false; } }
        public GeckoDocument Document { get; private set; }
        public GeckoWindow Window { get; private set; }

        public void Navigate(string url) { Navigate(url, GeckoLoadFlags.None); }

        public void Navigate(string url, GeckoLoadFlags flags)
        {
            Url = url;
            LoadFlags = flags;
            // The document is replaced at once, so elements taken from the old one are dropped,
            // including those GetHtmlElementById made. In GeckoFx the document changes only once
            // the new page has loaded.
            Document = new GeckoDocument();
        }

        public void Reload() { Reload(GeckoLoadFlags.None); }

        public void Reload(GeckoLoadFlags flags) { Navigate(Url, flags); }

        public void ViewSource() { Navigate("view-source:" + Url); }

        public MarkupDocumentViewer GetMarkupDocumentViewer() { return _viewer; }
    }

    public class MarkupDocumentViewer
    {
        public float FullZoom { get; private set; } = 1.0f;
        public void SetFullZoomAttribute(float value) { FullZoom = value; }
    }

    public class GeckoWindow { }

    public class GeckoDocument
    {
        private readonly GeckoHtmlElement _html = new GeckoHtmlElement("html");

        public GeckoDocument()
        {
            Body = new GeckoHtmlElement("body");
            _html.AppendChild(Body);
        }

        public GeckoHtmlElement Body { get; private set; }

        public GeckoElementCollection GetElementsByTagName(string tagName)
        {
            List<GeckoElement> found = new List<GeckoElement>();
            _html.Collect(e => string.Equals(e.TagName, tagName, StringComparison.OrdinalIgnoreCase), found);
            return new GeckoElementCollection(found);
        }

        /// <summary>
        /// For an id that is not on the page, GeckoFx gives null, but this stub makes the element.
        /// </summary>
        public GeckoHtmlElement GetHtmlElementById(string id)
        {
            List<GeckoElement> found = new List<GeckoElement>();
            _html.Collect(e => e.GetAttribute("id") == id, found);
            if (found.Count > 0) return (GeckoHtmlElement)found[0];
            // Nothing is loaded, so the page cannot say which ids it holds: an id asked for is
            // taken to be an element of the body.
            GeckoHtmlElement element = new GeckoHtmlElement("div");
            element.SetAttribute("id", id);
            Body.AppendChild(element);
            return element;
        }
    }

    public class GeckoElementCollection
    {
        private readonly List<GeckoElement> _items;
        public GeckoElementCollection(List<GeckoElement> items) { _items = items; }
        public int Length { get { return _items.Count; } }
        public GeckoElement this[int index] { get { return _items[index]; } }
    }

    public class GeckoElement
    {
        private readonly Dictionary<string, string> _attributes = new Dictionary<string, string>();
        private readonly List<GeckoElement> _children = new List<GeckoElement>();

        public GeckoElement(string tagName) { TagName = tagName; }

        public string TagName { get; private set; }
        public GeckoElement ParentElement { get; private set; }

        public bool HasAttribute(string name) { return _attributes.ContainsKey(name); }
        public string GetAttribute(string name) { string v; return _attributes.TryGetValue(name, out v) ? v : null; }
        public void SetAttribute(string name, string value) { _attributes[name] = value; }

        public void AppendChild(GeckoElement child)
        {
            child.ParentElement = this;
            _children.Add(child);
        }

        internal void Collect(Predicate<GeckoElement> match, List<GeckoElement> found)
        {
            if (match(this)) found.Add(this);
            foreach (GeckoElement c in _children) c.Collect(match, found);
        }
    }

    public class GeckoHtmlElement : GeckoElement
    {
        public GeckoHtmlElement(string tagName) : base(tagName) { }

        public CssStyle Style { get; } = new CssStyle();
        // No layout: every element is one empty box at the page origin.
        public Rectangle[] ClientRects { get { return new Rectangle[] { Rectangle.Empty }; } }
    }

    public class CssStyle
    {
        public string CssText { get; set; } = "";
    }

    public class DomEventTarget
    {
        private readonly GeckoElement _element;
        public DomEventTarget(GeckoElement element) { _element = element; }
        public GeckoElement CastToGeckoElement() { return _element; }
    }

    public class DomMouseEventArgs : EventArgs
    {
        public GeckoMouseButton Button { get; set; }
        public DomEventTarget Target { get; set; }
    }

    public class GeckoContextMenuEventArgs : EventArgs { }
}
