/*
 * A label that opens a menu of CSS cursor names just below itself. Picking one shows the name,
 * previews it as the label's own mouse cursor, and then reports it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.Components
{
    /// <summary>
    /// Chooses a CSS mouse cursor ("pointer", "text", ...): a click lists them, the one picked is
    /// shown and reported by CursorSelectChanged.
    /// </summary>
    public class CursorSelector : UserControl
    {
        public delegate void CursorSelectChangedHandler(object sender, string e);
        public event CursorSelectChangedHandler CursorSelectChanged;

        /// <summary>
        /// The two arrays run in parallel: the name at index i is previewed with Shown[i], so
        /// "auto" and "default" both use the default cursor. A new name needs a cursor at the same
        /// index.
        /// </summary>
        private static readonly string[] CssCursors = { "auto", "default", "pointer", "text", "move", "help", "crosshair", "wait", "progress", "not-allowed" };
        private static readonly Cursor[] Shown = { Cursors.Default, Cursors.Default, Cursors.Hand, Cursors.IBeam, Cursors.SizeAll, Cursors.Help, Cursors.Cross, Cursors.WaitCursor, Cursors.AppStarting, Cursors.No };

        private Label label1;
        private ContextMenuStrip menu;

        public CursorSelector()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.menu = new ContextMenuStrip();
            this.label1.Dock = DockStyle.Fill;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Click += new EventHandler(label1_Click);
            for (int i = 0; i < CssCursors.Length; i++)
                this.menu.Items.Add(CssCursors[i]);
            this.menu.ItemClicked += new ToolStripItemClickedEventHandler(menu_ItemClicked);
            this.Controls.Add(this.label1);
            this.Size = new Size(41, 35);
        }

        /// <summary>
        /// Shows cursor as chosen, without raising CursorSelectChanged.
        /// </summary>
        public void SetCursor(string cursor)
        {
            label1.Text = cursor;
            int i = Array.IndexOf(CssCursors, cursor);
            // A name that is not in the list, or a null, is still shown as text but previews the
            // default cursor.
            label1.Cursor = i < 0 ? Cursors.Default : Shown[i];
        }

        private void label1_Click(object sender, EventArgs e)
        {
            menu.Show(label1, new Point(0, label1.Height));
        }

        private void menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The label is updated before the event, so handlers find the new choice already
            // shown.
            SetCursor(e.ClickedItem.Text);
            if (CursorSelectChanged != null) CursorSelectChanged(this, e.ClickedItem.Text);
        }
    }
}
