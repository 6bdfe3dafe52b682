// Stand-in for LidorSystems IntegralUI (a bought WinForms control suite), written from its callers
// in this tree: the multi-column list view of the language editors (ObroRa LangEditor, UcpLangEditor),
// whose cells can host a control, built on the WinForms ListView in detail view. The style
// objects the designers set are kept as plain settings.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LidorSystems.IntegralUI
{
    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

    public class ObjectEventArgs : EventArgs { }

    public enum FadingEffect { AfterFade, Custom }
    public enum FadingSpeed { Slow, Faster }
}

namespace LidorSystems.IntegralUI.Style
{
    public enum LineStyle { None, Flat }
    public enum CornerShape { Straight, Round }

    public class BorderCornerShape
    {
        public CornerShape TopLeft { get; set; }
        public CornerShape TopRight { get; set; }
        public CornerShape BottomLeft { get; set; }
        public CornerShape BottomRight { get; set; }
    }

    public class ControlFormatStyle
    {
        public int BorderCornerRadius { get; set; }
        public BorderCornerShape BorderCornerShape { get; set; }
        public LineStyle BorderLineStyle { get; set; }
    }
}

namespace LidorSystems.IntegralUI.Lists.Style
{
    public class ListColumnFormatStyle
    {
        public int BorderCornerRadius { get; set; }
        public LidorSystems.IntegralUI.Style.LineStyle BorderLineStyle { get; set; }
    }

    public class ListColumnColorStyle
    {
        public Color BackFadeColor { get; set; }
    }
}

namespace LidorSystems.IntegralUI.Lists
{
    public enum ScrollMode { Regular, ShowAllItems }
    public enum ScrollStep { Regular, Smart }
    public enum ColumnFixedType { None, Left }
    public enum ColumnContentType { Control, CustomControl }
    /// <summary>When a cell's control shows: Regular always, None never, Selected and EditOnly on the selected row.</summary>
    public enum ContentControlVisibility { Selected, None, EditOnly, Regular }

    /// <summary>A column; its width and header live in the WinForms column header it wraps.</summary>
    public class ListBaseColumn
    {
        internal readonly ColumnHeader Header = new ColumnHeader();

        public string HeaderText { get { return Header.Text; } set { Header.Text = value; } }
        public int Width
        {
            get { return Header.Width; }
            set
            {
                // A width set by code raises no ColumnResized; that event is for the user's drag.
                ListView lv = Header.ListView as ListView;
                if (lv != null) lv.Quiet++;
                Header.Width = value;
                if (lv != null) { lv.Quiet--; lv.LayoutControls(); }
            }
        }
        public ColumnFixedType Fixed { get; set; }
        public bool FixedWidth { get; set; }
        public string FooterText { get; set; }
        public bool StyleFromParent { get; set; }
        public ColumnContentType ContentType { get; set; }
        public ContentControlVisibility ContentControlVisibility { get; set; }
    }

    public class ListViewColumn : ListBaseColumn { }

    /// <summary>A cell: its text and the control shown in it.</summary>
    public class ListBaseSubItem
    {
        string _text = "";
        internal ListViewItem Owner;

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; if (Owner != null) Owner.Sync(); }
        }
        public Control Control { get; set; }
    }

    public class ListViewSubItem : ListBaseSubItem { }

    /// <summary>A row. Its cells start empty: SubItems[0] is the first column.</summary>
    public class ListViewItem : System.Windows.Forms.ListViewItem
    {
        public ListViewItem() { SubItems = new SubItemCollection(this); }

        public new SubItemCollection SubItems { get; }

        internal int GetSubItemIndex(System.Windows.Forms.ListViewItem.ListViewSubItem s)
        {
            return base.SubItems.IndexOf(s);
        }

        internal void Sync()
        {
            while (base.SubItems.Count < SubItems.Count) base.SubItems.Add("");
            for (int i = 0; i < SubItems.Count; i++)
            {
                if (i == 0) Text = SubItems[0].Text;
                else base.SubItems[i].Text = SubItems[i].Text;
            }
        }

        public class SubItemCollection : Collection<LidorSystems.IntegralUI.Lists.ListViewSubItem>
        {
            readonly ListViewItem _owner;
            internal SubItemCollection(ListViewItem owner) { _owner = owner; }

            protected override void InsertItem(int index, LidorSystems.IntegralUI.Lists.ListViewSubItem item)
            {
                base.InsertItem(index, item);
                item.Owner = _owner;
                _owner.Sync();
            }
        }
    }

    public class ListView : System.Windows.Forms.ListView, ISupportInitialize
    {
        internal int Quiet;

        public ListView()
        {
            Items = new ItemCollection(this);
            Columns = new ColumnCollection(this);
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
            MultiSelect = false;
        }

        public new ItemCollection Items { get; }
        public new ColumnCollection Columns { get; }

        public event ObjectEventHandler ColumnResized;

        public ListViewItem SelectedItem
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0] as ListViewItem : null; }
        }

        /// <summary>The cell last clicked or whose control got the focus.</summary>
        public ListViewSubItem SelectedSubItem { get; private set; }

        public new ListViewItem GetItemAt(int x, int y)
        {
            return base.GetItemAt(x, y) as ListViewItem;
        }

        // Look settings the designers set.
        public Style.ListColumnFormatStyle ColumnFormatStyle { get; set; }
        /// <summary>
        /// ColumnSpacing, ItemSpacing, DragDropReorder and the fading settings are only stored, and
        /// nothing here reads them. So rows keep the WinForms spacing, can't be reordered by
        /// dragging and never fade, where IntegralUI applies these settings.
        /// </summary>
        public int ColumnSpacing { get; set; }
        public Panel ContentPanel { get; } = new Panel();
        public bool DragDropReorder { get; set; }
        public FadingEffect FadingEffect { get; set; }
        public FadingSpeed FadingSpeed { get; set; }
        public LidorSystems.IntegralUI.Style.ControlFormatStyle FormatStyle { get; set; }
        public int ItemSpacing { get; set; }
        public Style.ListColumnColorStyle NormalColumnStyle { get; set; }
        public bool ScrollBarUseTheme { get; set; }
        public ScrollMode ScrollMode { get; set; }
        public ScrollStep ScrollStep { get; set; }
        public bool ShowProcessProgress { get; set; }
        public bool ShowToolTips { get { return ShowItemToolTips; } set { ShowItemToolTips = value; } }
        public bool ShowWholeHeader { get; set; }
        public bool UseThemeForSubItems { get; set; }
        /// <summary>
        /// Both scroll settings read and write the single Scrollable flag of the WinForms ListView,
        /// so turning either off hides both bars. IntegralUI treats the two bars as separate
        /// settings.
        /// </summary>
        public bool ShowVerticalScroll { get { return Scrollable; } set { Scrollable = value; } }
        public bool ShowHorizontalScroll { get { return Scrollable; } set { Scrollable = value; } }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Places each cell's control over its cell, shown as its column's visibility says.</summary>
        internal void LayoutControls()
        {
            if (!IsHandleCreated) return;
            foreach (ListViewItem it in Items)
            {
                Rectangle row = it.Index >= 0 ? it.Bounds : Rectangle.Empty;
                int x = row.X;
                for (int i = 0; i < it.SubItems.Count && i < Columns.Count; i++)
                {
                    Control c = it.SubItems[i].Control;
                    int w = Columns[i].Width;
                    if (c != null)
                    {
                        ContentControlVisibility v = Columns[i].ContentControlVisibility;
                        bool show = v == ContentControlVisibility.Regular || (v != ContentControlVisibility.None && it.Selected);
                        show = show && row.Height > 0 && row.Bottom > 0 && row.Top < ClientSize.Height;
                        if (show) { c.SetBounds(x + 1, row.Y, 0, 0, BoundsSpecified.Location); c.BringToFront(); }
                        c.Visible = show;
                    }
                    x += w;
                }
            }
        }

        void Attach(ListViewItem it, bool add)
        {
            foreach (ListViewSubItem s in it.SubItems)
            {
                if (s.Control == null) continue;
                if (!add) { Controls.Remove(s.Control); continue; }
                ListViewSubItem cell = s;
                s.Control.Visible = false;
                s.Control.Enter += (o, e) => { SelectedSubItem = cell; if (!it.Selected) it.Selected = true; };
                Controls.Add(s.Control);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ListViewHitTestInfo hit = HitTest(e.Location);
            ListViewItem it = hit.Item as ListViewItem;
            int i = it == null || hit.SubItem == null ? -1 : it.GetSubItemIndex(hit.SubItem);
            if (i >= 0 && i < it.SubItems.Count) SelectedSubItem = it.SubItems[i];
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedSubItem != null && SelectedSubItem.Owner != SelectedItem) SelectedSubItem = null;
            LayoutControls();
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (Quiet == 0 && e.ColumnIndex < Columns.Count && ColumnResized != null) ColumnResized(this, new ObjectEventArgs());
            LayoutControls();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            LayoutControls();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutControls();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // WM_HSCROLL, WM_VSCROLL, WM_MOUSEWHEEL move the rows under the hosted controls.
            if (m.Msg == 0x114 || m.Msg == 0x115 || m.Msg == 0x20A) LayoutControls();
        }

        public class ItemCollection : Collection<ListViewItem>
        {
            readonly ListView _lv;
            internal ItemCollection(ListView lv) { _lv = lv; }

            protected override void InsertItem(int index, ListViewItem item)
            {
                base.InsertItem(index, item);
                _lv.BaseItems.Insert(index, item);
                _lv.Attach(item, true);
                _lv.LayoutControls();
            }

            protected override void RemoveItem(int index)
            {
                _lv.Attach(this[index], false);
                _lv.BaseItems.RemoveAt(index);
                base.RemoveItem(index);
            }

            protected override void ClearItems()
            {
                foreach (ListViewItem it in this) _lv.Attach(it, false);
                _lv.BaseItems.Clear();
                _lv.SelectedSubItem = null;
                base.ClearItems();
            }
        }

        public class ColumnCollection : Collection<ListViewColumn>
        {
            readonly ListView _lv;
            internal ColumnCollection(ListView lv) { _lv = lv; }

            protected override void InsertItem(int index, ListViewColumn item)
            {
                _lv.Quiet++;
                base.InsertItem(index, item);
                _lv.BaseColumns.Insert(index, item.Header);
                _lv.Quiet--;
            }

            protected override void ClearItems()
            {
                _lv.BaseColumns.Clear();
                base.ClearItems();
            }
        }

        ListViewItemCollection BaseItems { get { return base.Items; } }
        ColumnHeaderCollection BaseColumns { get { return base.Columns; } }
    }
}
