using System;
using System.Drawing;
using System.Windows.Forms;

namespace PopUps
{
    /// <summary>
    /// Reports every move of the mouse pointer in screen coordinates, wherever it is, so a popup
    /// can tell when the pointer has left it. It polls the pointer only while someone listens.
    /// </summary>
    public class MouseDetector
    {
        public delegate void MouseMoveDLG(object sender, Point p);
        private MouseMoveDLG mouseMove;
        public event MouseMoveDLG MouseMove
        {
            add
            {
                mouseMove += value;
                timer.Enabled = mouseMove != null;
            }
            remove
            {
                mouseMove -= value;
                timer.Enabled = mouseMove != null;
            }
        }

        private Timer timer = new Timer();
        private Point last;

        public MouseDetector()
        {
            timer.Interval = 50;
            timer.Tick += new EventHandler(timer_Tick);
            last = Control.MousePosition;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            Point p = Control.MousePosition;
            if (p == last) return;
            last = p;
            if (mouseMove != null) mouseMove(this, p);
        }
    }
}
