/*
 * A WinForms slider for integers between Min and Max. A 12 px thumb moves along a gradient bar.
 * Dragging the thumb sets the value from the mouse position, while a click away from it steps by
 * 10, or by 1 with Shift. The paint and mouse handlers call GetAdornPosition, which maps the value
 * to a thumb x position and clamps it to Min-Max, so an out-of-range value is pulled back the next
 * time one of them runs. The mouse handlers raise ValueChanged; the Value setter only repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Imaging.SDK.Controls
{
    public class IntegerSlider : UserControl
    {
        public delegate void ValueChangedHandler(object sender, int e);
        private event ValueChangedHandler ValueChangedEvent;
        /// <summary>
        /// Explicit add/remove over a private event, so only this class can raise it; handlers
        /// receive the new value as an int.
        /// </summary>
        public event ValueChangedHandler ValueChanged
        {
            add
            {
                ValueChangedEvent += value;
            }

            remove
            {
                ValueChangedEvent -= value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // IntegerSlider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(0, 20);
            this.Name = "IntegerSlider";
            this.Size = new System.Drawing.Size(433, 26);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IntegerSlider_Paint);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// dragging stays true from a press on the thumb until the next MouseUp; CurrentMouse keeps
        /// the last mouse X.
        /// </summary>
        bool dragging = false;
        int CurrentMouse = 0;
        int _value = 0;
        int _min = -100;
        int _max = 100;
        Color _ColorGradientLeft = Color.Gainsboro;
        Color _ColorGradientRight = Color.DarkGray;

        public IntegerSlider()
        {
            InitializeComponent();

            this.MouseDown += IntegerSlider_MouseDown;
            this.MouseUp += IntegerSlider_MouseUp;
            this.MouseMove += IntegerSlider_MouseMove;
            this.Resize += IntegerSlider_Resize;
        }

        void IntegerSlider_Resize(object sender, EventArgs e)
        {
            // Repaints so the thumb moves to its position for the new width.
            this.Invalidate();
        }

        void IntegerSlider_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        void IntegerSlider_MouseDown(object sender, MouseEventArgs e)
        {
            int ax = GetAdornPosition();
            int move = 10; // a presset

            // The thumb's hit area is 12x12 at the top of the control, starting at the mapped x.
            Rectangle r = new Rectangle(ax, 0, 12, 12);
            if (r.Contains(e.Location))
            {
                dragging = true;
            }
            else
            {
                // ModifierKeys must equal Shift alone; Shift held with Ctrl keeps the step at 10.
                if (ModifierKeys == Keys.Shift) move = 1;
                // A click within 20 px of the thumb changes nothing, but ValueChanged is still
                // raised. The stepped value is not clamped here; GetAdornPosition clamps it on the
                // next paint.
                if (e.Location.X < ax - 20) _value -= move;
                else if (e.Location.X > ax + 20) _value += move;
                this.Invalidate();
                if (ValueChangedEvent != null)
                {
                    ValueChangedEvent(this, _value);
                }
            }

            CurrentMouse = e.X;
        }

        public int Value
        {
            get { return _value; }
            set { _value = value; this.Invalidate(); }
        }

        public int Min
        {
            get { return _min; }
            set { _min = value; }
        }

        public int Max
        {
            get { return _max; }
            set { _max = value; }
        }

        public Color ColorGradientLeft
        {
            get
            {
                return _ColorGradientLeft;
            }
            set
            {
                _ColorGradientLeft = value;
            }
        }

        public Color ColorGradientRight
        {
            get
            {
                return _ColorGradientRight;
            }
            set
            {
                _ColorGradientRight = value;
            }
        }

        private int GetAdornPosition()
        {
            // Clamping writes back to _value, so reading Value after a repaint gives the clamped
            // number.
            if (_value < _min) _value = _min;
            if (_value > _max) _value = _max;
            float w = this.Width - 12;
            float z = (float)_max - _min;
            float x = (float)_value - _min;
            // Example: Min -100, Max 100, Value 0 and Width 212 give w = 200, z = 200 and x = 100
            // / 200 * 200 = 100, so the thumb starts at x 100.
            x = x / z * w;
            return (int)x;
        }

        void IntegerSlider_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                this.Cursor = Cursors.Hand;

                int move = CurrentMouse - e.X;

                // Subtracting 6 centres the 12 px thumb under the cursor. Example with Width 212:
                // e.X 106 gives ax 100, z = 50 percent and v = 200 / 100 * 50 - 100 = 0.
                int ax = e.X - 6;
                if (ax < 0) ax = 0;
                if (ax > this.Width - 12) ax = this.Width - 12;
                float z = (float)ax / (this.Width - 12) * 100;
                float x = _max - _min;
                float v = x / 100 * z;
                v += _min;
                // The cast truncates toward zero, so a negative value moves up toward zero.
                _value = (int)v;
                if (ValueChangedEvent != null)
                {
                    ValueChangedEvent(this, _value);
                }
                this.Invalidate();
            }
            else
            {
                int ax = GetAdornPosition();
                Rectangle r = new Rectangle(ax, 0, 12, 12);
                if (r.Contains(e.Location))
                {
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }

            CurrentMouse = e.X;
        }

        private void IntegerSlider_Paint(object sender, PaintEventArgs e)
        {
            int ax = GetAdornPosition();
            Rectangle r = new Rectangle(2, this.Height - 2, this.Width - 4, this.Height - 4);
            // The 180-degree angle runs the gradient right to left, so ColorGradientRight sits at
            // the right end and ColorGradientLeft at the left.
            LinearGradientBrush brdr = new LinearGradientBrush(r, this._ColorGradientRight, this._ColorGradientLeft, 180f);

            // RECTANGLE
            using (SolidBrush whiteBrush = new SolidBrush(Color.White)) e.Graphics.FillRectangle(whiteBrush, 4, 0, this.Width - 8, 12);
            using (Pen borderPen = new Pen(Color.Gainsboro, 1)) e.Graphics.DrawRectangle(borderPen, 4, 0, this.Width - 9, 11);

            // SLIDER
            e.Graphics.FillRectangle(brdr, new Rectangle(6, 2, this.Width - 12, 8));

            // ARROW
            GraphicsPath myPath = new GraphicsPath();
            Point[] myArrow = new Point[5];
            // A five-point arrow from x ax+1 to ax+11 and y 5 to 13, matching the thumb's hit
            // area.
            myArrow[0].X = 6 + ax;
            myArrow[0].Y = 5;
            myArrow[1].X = 11 + ax;
            myArrow[1].Y = 10;
            myArrow[2].X = 10 + ax;
            myArrow[2].Y = 13;
            myArrow[3].X = 2 + ax;
            myArrow[3].Y = 13;
            myArrow[4].X = 1 + ax;
            myArrow[4].Y = 10;
            myPath.AddPolygon(myArrow);
            myPath.CloseFigure();

            using (SolidBrush arrowBrush = new SolidBrush(Color.Gainsboro)) e.Graphics.FillPath(arrowBrush, myPath);
            using (Pen arrowPen = new Pen(Color.Gray, 1)) e.Graphics.DrawPath(arrowPen, myPath);
            myPath.Dispose();
            brdr.Dispose();
        }

    }
}
