/*
 * Shows or hides a page element selector by queuing container commands on a PhpProcessHandler and
 * running each group as one batch. Each public method clears the command buffer, queues commands
 * for the selector1 and selector2 modules of the selector container, then executes the buffer.
 * Enabling writes a script holding the inline flag and pixel value, plus the selector script and
 * stylesheet. Disabling clears both modules, and updating repeats the clear-and-add only while the
 * selector is enabled.
 */
using System.Windows.Forms;

namespace VisualTemplateDesigner.InternClasses
{
    public class HandleSelector
    {
        /// <summary>
        /// Starts null and must be assigned before any method below is called, since each of them
        /// uses it.
        /// </summary>
        public PhpProcessHandler PHP_Procedure = null;
        
        /// <summary>
        /// True after EnableSelector and false after DisableSelector; UpdateSelector returns at
        /// once while it is false.
        /// </summary>
        private bool selActive = false;
        private bool _inlineselect = false;
        public bool InlineSelect
        {
        get { return _inlineselect; }
        set { _inlineselect = value; }
        }
        /// <summary>
        /// Written into the page script as Pixel, so the default 2 yields "var Pixel=2". Changes to
        /// this or InlineSelect reach the page only on the next Enable or Update call.
        /// </summary>
        private int _gridpixel = 2;
        public int GridPixel
        {
        get { return _gridpixel; }
        set { _gridpixel = value; }
        }
        /// <summary>
        /// Queues one advanced-mode command; nothing is sent until CmdBufferExec runs.
        /// </summary>
        private void SendContent(string Command,string Container,string Modul,string Content)
        {
            CommandData c = new CommandData();
            c.Mode = CommandMode.advanced;
            c.Command = Command;
            c.Modul = Modul;
            c.Container = Container;
            ContentData cdata = new ContentData();
            cdata.Content = Content;
            c.Data = cdata;
            PHP_Procedure.CmdBufferAdd(c);
        }
        public void DisableSelector()
        {
            PHP_Procedure.CmdBufferClear();
            SendContent("Clear-Container","selector","selector1", "");
            SendContent("Clear-Container", "selector", "selector2", "");
            PHP_Procedure.CmdBufferExec();
            selActive = false;
        }
        public void EnableSelector()
        {
            PHP_Procedure.CmdBufferClear();
            if (this._inlineselect)
            {
                SendContent("Add-Content", "selector", "selector1", "<script>var showInlineSelect=true;var Pixel=" + this._gridpixel.ToString() + " </script>");
            }
            else
            {
                SendContent("Add-Content", "selector", "selector1", "<script>var showInlineSelect=false;var Pixel=" + this._gridpixel.ToString() + " </script>");
            }
            SendContent("Add-Content", "selector", "selector2", "<script src='./intern/selector.js'></script><link rel='stylesheet' type='text/css' href='./intern/selector.css' />");
            PHP_Procedure.CmdBufferExec();
            selActive = true;
        }
        /// <summary>
        /// Clears both modules first, then re-adds the content EnableSelector writes, using the
        /// current InlineSelect and GridPixel values.
        /// </summary>
        public void UpdateSelector()
        {
            if (selActive == false) return;
            PHP_Procedure.CmdBufferClear();
            SendContent("Clear-Container", "selector", "selector1", "");
            SendContent("Clear-Container", "selector", "selector2", "");
            if (this._inlineselect)
            {
                SendContent("Add-Content", "selector", "selector1", "<script>var showInlineSelect=true;var Pixel=" + this._gridpixel.ToString() + " </script>");
            }
            else
            {
                SendContent("Add-Content", "selector", "selector1", "<script>var showInlineSelect=false;var Pixel=" + this._gridpixel.ToString() + " </script>");
            }
            SendContent("Add-Content", "selector", "selector2", "<script src='./intern/selector.js'></script><link rel='stylesheet' type='text/css' href='./intern/selector.css' />");
            PHP_Procedure.CmdBufferExec();
        }
        

    }
}
