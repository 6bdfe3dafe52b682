/*
 * Runs page-side jQuery in a Gecko browser to border one control's wrapper element, clear that
 * border, or hide and show the page header. Every method except ResetBorder calls it first. Script
 * errors are caught and discarded, so callers never learn whether a script ran.
 */
using Gecko;
using Gecko.JQuery;

namespace VisualTemplateDesigner.InternClasses
{
    public class JsInjector
    {
        private GeckoWebBrowser Browser;

        public JsInjector(GeckoWebBrowser browser)
        {
            Browser = browser;
        }

        public void ResetBorder()
        {
            // Clears the highlight and empties the 'selector' cookie that records the currently
            // bordered element.
            string js = "removeBorder();$.cookie('selector','');";
            JQueryExecutor executor = new JQueryExecutor(Browser.Window);
            try
            {
                executor.ExecuteJQuery(js);
            }
            catch { }
        }

        public void SetBorder(string selector)
        {
            ResetBorder();

            // For selector "5" the target is '#control5-wrapper'. The value is concatenated into
            // the script unescaped.
            string js = "setBorder('#control" + selector + "-wrapper');$.cookie('selector','#control" + selector + "-wrapper');";
            JQueryExecutor executor = new JQueryExecutor(Browser.Window);
            try
            {
                executor.ExecuteJQuery(js);
            }
            catch { }
        }

        public void DisableHeader()
        {
            // Hiding or showing the header also clears any control highlight.
            ResetBorder();
            string js = "$('header').css({'display':'none'});";
            JQueryExecutor executor = new JQueryExecutor(Browser.Window);
            try
            {
                executor.ExecuteJQuery(js);
            }
            catch { }
        }
        public void EnableHeader()
        {
            ResetBorder();
            string js = "$('header').css({'display':'block'});";
            JQueryExecutor executor = new JQueryExecutor(Browser.Window);
            try
            {
                executor.ExecuteJQuery(js);
            }
            catch { }
        }
    }
}
