using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.Components
{
    /// <summary>
    /// The upright partner of LineSeparator: a dark and a white column, 2 pixels wide.
    /// </summary>
    public class RowSeparator : UserControl
    {
        public RowSeparator()
        {
            this.MaximumSize = new Size(2, 2000);
            this.MinimumSize = new Size(2, 0);
            this.Height = 100;
            this.Paint += new PaintEventHandler(RowSeparator_Paint);
        }

        private void RowSeparator_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.DarkGray, new Point(0, 0), new Point(0, this.Height));
            e.Graphics.DrawLine(Pens.White, new Point(1, 0), new Point(1, this.Height));
        }
    }
}
