// Stand-in for the jQuery helper of the Gecko embedded browser (Gecko.JQuery): there is no page
// and no script engine, so a script handed to it runs nowhere.
namespace Gecko.JQuery
{
    public class JQueryExecutor
    {
        public JQueryExecutor(GeckoWindow window) { }

        public void ExecuteJQuery(string script) { }
    }
}
