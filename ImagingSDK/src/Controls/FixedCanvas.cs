using System.Drawing;
using System.Windows.Forms;

namespace Imaging.SDK
{
    /// <summary>
    /// Preview surface of the dialogs: draws Image unscaled in its centre over the background.
    /// Image may be set from the ActionQueue's worker thread.
    /// </summary>
    public class FixedCanvas : Control
    {
        private Image _image = null;

        public FixedCanvas()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                if (this.InvokeRequired) this.BeginInvoke(new MethodInvoker(this.Invalidate));
                else this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image img = _image;
            if (img == null) return;
            e.Graphics.DrawImage(img, (this.Width - img.Width) / 2, (this.Height - img.Height) / 2, img.Width, img.Height);
        }
    }
}
