/*
 * A panel that lets the content beneath it show through, so it can hold overlays such as the
 * rubber band. It sets the extended window style WS_EX_TRANSPARENT and paints no background.
 * RefreshEx repaints the parent area under the panel and then refreshes the sibling controls,
 * using the repainting flag.
 */
namespace VisualHelpers
{
    using System.Windows.Forms;
    using System.Drawing;

    public class TransparentPanel : Panel
    {
        private bool repainting = false;
        private Timer Wriggler = new Timer();

        public TransparentPanel()
            : base()
        {
        }
        
        /// <summary>
        /// When repainting is already set, this clears it instead of repainting.
        /// </summary>
        public void RefreshEx()
        {
            if (repainting)
            { repainting = false; }
            else
                InvalidateEx();
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
        
      
        protected void InvalidateEx()
        {
            Rectangle rc; if (Parent == null) return;
            // Refreshes each sibling whose exact type is not Panel, and this panel is one of them,
            // since its type is a subclass. While the flag is true, a RefreshEx reached from these
            // refreshes only clears the flag.
            if (!repainting) { rc = new Rectangle(this.Location, this.Size); Parent.Invalidate(rc, true); repainting = true; for (int k = 0; k < Parent.Controls.Count; k++) if (Parent.Controls[k].GetType() != typeof(Panel)) { Parent.Controls[k].Invalidate(); Parent.Controls[k].Refresh(); } repainting = false; }
        }

        /// <summary>
        /// Left empty, so no background is painted over what lies beneath the panel.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }
    }
}
