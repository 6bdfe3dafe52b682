/*
 * Tracks a selection rectangle dragged with the mouse and draws it on a TransparentPanel overlay.
 * A drag calls StartPoint on mouse down and TrackRubberBand on each move. The overlay's paint
 * handler calls DrawRubberBand, and EndPoint runs on mouse up. The X, Y, Width and Height
 * properties then report the last rectangle. Overlay must be set before StartPoint, because
 * StartPoint and TrackRubberBand repaint it. The rectangle, the anchor point and the pens are
 * static, so all instances share one selection.
 */
namespace VisualHelpers
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    /// <summary>
    /// The rubber band class for the selection area 
    /// </summary>
    public class RubberBand
    {
        /// <summary>
        /// Each value is a separate bit. DrawRubberBand tests only the DottedLine bit, so any other
        /// value draws a solid line.
        /// </summary>
        public enum RubberStyleModes
        {
            SolidLine = 8,
            DottedLine = 16,
        }

        static System.Drawing.Pen SelectRectPen;
        static System.Drawing.Pen SelectRectPenSolidLine;
        float[] SelectRectDashPattern;
        float SelectRectDashOffset;

        static System.Drawing.Rectangle SelectRect;
        static int SelectX0;
        static int SelectY0;

        public RubberStyleModes m_nStyle;
        private TransparentPanel _overlay;


        private void Destroy()
        {
            SelectRectPen.Dispose();
            SelectRectPenSolidLine.Dispose();
        }

        public void StartPoint(System.Windows.Forms.MouseEventArgs e, RubberStyleModes RubberStyle, Color RubberColor)
        {
            // Creates new pens on every press, and EndPoint disposes them again. The dotted pen
            // alternates one-unit dashes and gaps, and DrawRubberBand applies the offset of 5.
            SelectRectPenSolidLine = new System.Drawing.Pen(RubberColor);
            SelectRectDashPattern = new float [] { 1, 1 };
            SelectRectDashOffset = 5;
            SelectRectPen = new System.Drawing.Pen(RubberColor);
            SelectRectPen.DashPattern = SelectRectDashPattern;

            SelectRect = new Rectangle();
            m_nStyle = RubberStyle;
            _overlay.RefreshEx();

            SelectRect.Width = 0;
            SelectRect.Height = 0;

            // Sets the anchor corner; TrackRubberBand measures the rectangle from this point to
            // the cursor.
            SelectX0 = e.X;
            SelectY0 = e.Y;
        }

        public void StartPoint(MouseEventArgs e, Color RubberColor)
        {
            // Only the left button starts a band. This overload and the next default to the dotted
            // style, and the next one also defaults to black.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                StartPoint(e, RubberStyleModes.DottedLine, RubberColor);
            }
        }

        public void StartPoint(MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                StartPoint(e, RubberStyleModes.DottedLine, Color.Black);
            }
        }

        public void EndPoint(MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                _overlay.Refresh();
                _overlay.Invalidate(true);

                // Moves the anchor to the rectangle's top-left corner, where the final selection
                // begins.
                SelectX0 = SelectRect.X;
                SelectY0 = SelectRect.Y;
                Destroy();
            }
        }

        public void DrawRubberBand(TransparentPanel frm,PaintEventArgs e)
        {
            try
            {
                if ((m_nStyle & RubberStyleModes.DottedLine) != 0)
                {
                    SelectRectPen.DashOffset = SelectRectDashOffset;
                    e.Graphics.DrawRectangle(SelectRectPen, SelectRect);
                }
                else
                {
                    e.Graphics.DrawRectangle(SelectRectPenSolidLine, SelectRect);
                }
            }
            catch (Exception){}
        }

        public void TrackRubberBand(MouseEventArgs e)
        {
            // Repaints on every move, even with no button held. The repaint comes before the
            // rectangle is updated.
            _overlay.RefreshEx();

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                GenerateRectangle(ref SelectRect, SelectX0, SelectY0, e.X, e.Y);
            }
        }

        /// <summary>
        /// Sorts each axis so the width and height are never negative. Example: anchor (50,40) and
        /// cursor (20,70) give X 20, Width 30, Y 40, Height 30. Equal points give a zero-size
        /// rectangle.
        /// </summary>
        private void GenerateRectangle(ref Rectangle TempRectangle, int X0, int Y0, int X1, int Y1)
        {
            if (!(X0 >= X1))
            {
                TempRectangle.X = X0;
                TempRectangle.Width = X1 - X0;
            }
            else
            {
                TempRectangle.X = X1;
                TempRectangle.Width = X0 - X1;
            }

            if (!(Y0 >= Y1))
            {
                TempRectangle.Y = Y0;
                TempRectangle.Height = Y1 - Y0;
            }
            else
            {
                TempRectangle.Y = Y1;
                TempRectangle.Height = Y0 - Y1;
            }
        }

        public TransparentPanel Overlay
        {
            get { return _overlay; }
            set { _overlay = value; }
        }

        public int X
        {
            get { return SelectRect.X; }
        }

        public int Y
        {
            get { return SelectRect.Y; }
        }

        public int Width
        {
            get { return SelectRect.Width; }
        }

        public int Height
        {
            get { return SelectRect.Height; }
        }
    }
}
