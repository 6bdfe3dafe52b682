using System.Drawing;
using System.Windows.Forms;
using Gecko;

namespace HtmlViewer
{
    /// <summary>
    /// Tool window with its own browser showing one preview page (Url) of the local server.
    /// </summary>
    public class HtmlViewer : Form
    {
        private string _url = "";
        private GeckoWebBrowser geckoWebBrowser1;

        public HtmlViewer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.geckoWebBrowser1 = new GeckoWebBrowser();
            this.geckoWebBrowser1.Dock = DockStyle.Fill;
            this.Controls.Add(this.geckoWebBrowser1);
            this.ClientSize = new Size(640, 480);
            this.ShowInTaskbar = false;
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Text = "Html";
        }

        /// <summary>
        /// Setting it loads the page.
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; geckoWebBrowser1.Navigate(value, GeckoLoadFlags.BypassCache); }
        }

        /// <summary>
        /// Loads the page again, e.g. after an edit was sent to the preview.
        /// </summary>
        public void UrlReload()
        {
            geckoWebBrowser1.Navigate(_url, GeckoLoadFlags.BypassCache);
        }
    }
}
