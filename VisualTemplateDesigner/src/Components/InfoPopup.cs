/*
 * A small round help badge; each click opens a modal InfoForm filled with the current Caption and
 * Message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.Components
{
    /// <summary>
    /// A small "i" that shows Message under the title Caption when clicked.
    /// </summary>
    public class InfoPopup : UserControl
    {
        private string _caption = "";
        private string _message = "";

        public InfoPopup()
        {
            this.Size = new Size(18, 18);
            this.Cursor = Cursors.Help;
            this.Paint += new PaintEventHandler(InfoPopup_Paint);
            this.Click += new EventHandler(InfoPopup_Click);
        }

        public string Caption { get { return _caption; } set { _caption = value; } }
        public string Message { get { return _message; } set { _message = value; } }

        private void InfoPopup_Paint(object sender, PaintEventArgs e)
        {
            // The circle is inset by one pixel and drawn three pixels smaller than the control, so
            // its edge is not cut off at the right and bottom.
            e.Graphics.FillEllipse(Brushes.SteelBlue, 1, 1, this.Width - 3, this.Height - 3);
            TextRenderer.DrawText(e.Graphics, "i", this.Font, this.ClientRectangle, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private void InfoPopup_Click(object sender, EventArgs e)
        {
            MyDialogs.InfoForm info = new MyDialogs.InfoForm();
            // The texts are read at click time, so changing Caption or Message later shows on the
            // next click; the form is disposed once ShowDialog returns.
            info.Caption = _caption;
            info.Message = _message;
            info.ShowDialog();
            info.Dispose();
        }
    }
}
