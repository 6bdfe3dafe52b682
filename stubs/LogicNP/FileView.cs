// Stand-in for LogicNP FileView (a bought shell file-list control), written from its callers in
// this tree (ImportDialogs Import, CatManager): a WinForms ListView that lists the files of a real folder
// (name, size, type, date, picture width and height, thumbnails), filtered by a pattern, with the
// events, sorting and selection the callers use. A PIDL here is just the folder's path.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LogicNP.FileViewControl
{
    public enum ViewStyles { LargeIcon, SmallIcon, List, Detail, Thumbnail, Thumbnails = Thumbnail }
    public enum SortMethods { Text, Numeric }
    public enum ShellCommands { Default, Properties }
    public enum SelectTypes { All }
    public enum FileViewDrawMode { Themed }
    public enum AutoBoolean { True }
    public enum BorderStyles { FixedSingle }

    public delegate void AfterItemAddEventHandler(object sender, FileViewEventArgs e);
    public delegate void AfterSelectionChangeEventHandler(object sender, FileViewEventArgs e);
    public delegate void BeforeColumnSortEventHandler(object sender, ColumnSortEventArgs e);
    public delegate void CurrentFolderChangedEventHandler(object sender, EventArgs e);
    public delegate void AfterFillEventHandler(object sender, EventArgs e);

    /// <summary>A shell item id; here the full path of the folder.</summary>
    public class PIDL
    {
        internal readonly string Path;
        internal PIDL(string path) { Path = path; }
    }

    public class PIDLUtilities
    {
        public PIDL PIDLCopy(PIDL pidl) { return new PIDL(pidl.Path); }
        /// <summary>A path holds no shell memory, so there is nothing to give back.</summary>
        public void PIDLFree(PIDL pidl) { }
    }

    public class ListItem : ListViewItem
    {
        internal ListItem(FileSystemInfo fsi) : base(fsi.Name) { Path = fsi.FullName; }

        public string Path { get; }
        public string DisplayName { get { return Text; } }
        public void Delete() { Remove(); }
    }

    public class FileViewEventArgs : EventArgs
    {
        internal FileViewEventArgs(ListItem item) { Item = item; }
        public ListItem Item { get; }
    }

    public class ColumnSortEventArgs : EventArgs
    {
        internal ColumnSortEventArgs(int column) { ColumnIndex = column; }
        public int ColumnIndex { get; }
        public SortMethods SortMethod { get; set; }
    }

    public class FileView : ListView
    {
        static readonly string[] Pictures = { ".jpg", ".jpeg", ".gif", ".png", ".bmp" };
        readonly ImageList _thumbs = new ImageList { ImageSize = new Size(96, 96), ColorDepth = ColorDepth.Depth32Bit };
        string _folder, _pattern = "*.*";
        ViewStyles _style;
        int _sortColumn = -1;
        bool _descending;

        public FileView(IContainer container)
        {
            if (container != null) container.Add(this);
            foreach (string c in new[] { "Name", "Size", "Type", "Date Modified", "Width", "Height" }) Columns.Add(c, c == "Name" ? 200 : 90);
            Columns[1].TextAlign = Columns[4].TextAlign = Columns[5].TextAlign = HorizontalAlignment.Right;
            ViewStyle = ViewStyles.Detail;
        }

        public event AfterItemAddEventHandler AfterItemAdd;
        public event AfterSelectionChangeEventHandler AfterSelectionChange;
        public event BeforeColumnSortEventHandler BeforeColumnSort;
        public event CurrentFolderChangedEventHandler CurrentFolderChanged;
        public event AfterFillEventHandler AfterFill;

        public bool AllowDiveIntoFolders { get; set; }
        public bool AllowDragDrop { get; set; }
        public bool AllowDragDropItemOrdering { get; set; }
        public bool AllowFileExecution { get; set; }
        /// <summary>
        /// Renaming edits only the item's label. Nothing here renames the file on disk, which the
        /// shell control does when an item is renamed.
        /// </summary>
        public bool AllowItemRenaming { get { return LabelEdit; } set { LabelEdit = value; } }
        public bool ColumnHeadersClickable
        {
            get { return HeaderStyle == ColumnHeaderStyle.Clickable; }
            set { HeaderStyle = value ? ColumnHeaderStyle.Clickable : ColumnHeaderStyle.Nonclickable; }
        }
        public bool DefaultKeyHandling { get; set; }
        public FileViewDrawMode DrawMode { get; set; }
        public AutoBoolean SelectedItemHasBorder { get; set; }
        /// <summary>
        /// Only stored: no shell context menu ever shows. The shell control shows the file's or
        /// folder's shell menu on a right-click.
        /// </summary>
        public bool ShowBackgroundMenu { get; set; }
        public bool ShowContextMenus { get; set; }
        public bool ShowFolders { get; set; }
        public bool ShowGridLines { get { return GridLines; } set { GridLines = value; } }
        public bool ShowHiddenItems { get; set; }
        public bool ShowSortColumnShaded { get; set; }
        public bool ShowSpecialFolders { get; set; }
        public bool ShowUIDialogs { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return BorderStyles.FixedSingle; }
            // The value given is ignored, and the border is always a single line, whereas the
            // library control applies the style it is given.
            set { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public PIDLUtilities Utilities { get; } = new PIDLUtilities();

        public ViewStyles ViewStyle
        {
            get { return _style; }
            set
            {
                _style = value;
                View = value == ViewStyles.Detail ? View.Details : value == ViewStyles.List ? View.List
                    : value == ViewStyles.SmallIcon ? View.SmallIcon : View.LargeIcon;
                // Only Thumbnail view gets images, and only for the five picture types in
                // Pictures. The other views, and all other files, show no icon, where the shell
                // control shows each item's system icon or shell thumbnail.
                LargeImageList = value == ViewStyles.Thumbnail ? _thumbs : null;
            }
        }

        /// <summary>One or more patterns joined by ';', e.g. "*.jpeg;*.jpg".</summary>
        public string FilePattern
        {
            get { return _pattern; }
            set { _pattern = value; if (_folder != null) RefreshView(); }
        }

        /// <summary>Setting it lists that folder and raises CurrentFolderChanged.</summary>
        public string CurrentFolder
        {
            get { return _folder; }
            set
            {
                _folder = System.IO.Path.GetFullPath(value);
                RefreshView();
                if (CurrentFolderChanged != null) CurrentFolderChanged(this, EventArgs.Empty);
            }
        }

        public PIDL CurrentPIDL
        {
            get { return _folder == null ? null : new PIDL(_folder); }
            set { CurrentFolder = value.Path; }
        }

        public ListItem FirstSelectedItem
        {
            get { return SelectedItems.Count > 0 ? (ListItem)SelectedItems[0] : null; }
        }

        /// <summary>Lists the folder again; AfterItemAdd may drop each item, then AfterFill follows.</summary>
        public void RefreshView()
        {
            BeginUpdate();
            Items.Clear();
            _thumbs.Images.Clear();
            DirectoryInfo dir = _folder == null ? null : new DirectoryInfo(_folder);
            List<FileSystemInfo> found = new List<FileSystemInfo>();
            HashSet<string> seen = new HashSet<string>();
            if (dir != null && dir.Exists)
            {
                if (ShowFolders) found.AddRange(dir.GetDirectories());
                foreach (string p in _pattern.Split(';'))
                    foreach (FileInfo f in dir.GetFiles(p.Trim()))
                        if (seen.Add(f.FullName)) found.Add(f);
            }
            foreach (FileSystemInfo fsi in found)
            {
                if (!ShowHiddenItems && (fsi.Attributes & FileAttributes.Hidden) != 0) continue;
                ListItem li = new ListItem(fsi);
                Describe(li, fsi as FileInfo);
                Items.Add(li);
                if (AfterItemAdd != null) AfterItemAdd(this, new FileViewEventArgs(li));
            }
            EndUpdate();
            if (AfterFill != null) AfterFill(this, EventArgs.Empty);
        }

        void Describe(ListItem li, FileInfo f)
        {
            string w = "", h = "";
            if (f != null && Array.IndexOf(Pictures, f.Extension.ToLowerInvariant()) >= 0)
            {
                try
                {
                    using (Image img = Image.FromFile(f.FullName))
                    {
                        w = img.Width.ToString();
                        h = img.Height.ToString();
                        float s = Math.Min(96f / img.Width, 96f / img.Height);
                        Bitmap t = new Bitmap(96, 96);
                        using (Graphics g = Graphics.FromImage(t))
                            g.DrawImage(img, (96 - img.Width * s) / 2, (96 - img.Height * s) / 2, img.Width * s, img.Height * s);
                        _thumbs.Images.Add(f.FullName, t);
                        li.ImageKey = f.FullName;
                    }
                }
                catch (Exception) { }
            }
            li.SubItems.Add(f == null ? "" : ((f.Length + 1023) / 1024).ToString("N0") + " KB");
            li.SubItems.Add(f == null ? "" : f.Extension.TrimStart('.').ToUpperInvariant());
            li.SubItems.Add(li.Path == null ? "" : File.GetLastWriteTime(li.Path).ToString("g"));
            li.SubItems.Add(w);
            li.SubItems.Add(h);
        }

        /// <summary>Default opens each selected file with its program, Properties shows its data.</summary>
        public void ExecuteCmdForAllSelected(ShellCommands cmd)
        {
            foreach (ListItem li in SelectedItems)
            {
                if (cmd == ShellCommands.Properties)
                    MessageBox.Show(li.Path + "\n" + li.SubItems[1].Text + "\n" + li.SubItems[3].Text, li.Text);
                else if (Directory.Exists(li.Path))
                    CurrentFolder = li.Path;
                else
                    try { Process.Start(new ProcessStartInfo(li.Path) { UseShellExecute = true }); } catch (Exception) { }
            }
        }

        /// <summary>Renames the column whose header is name, or the one at index when name is "".</summary>
        public void SetColumnName(string name, int index, string newName)
        {
            ColumnHeader c = FindColumn(name, index);
            if (c != null) c.Text = newName;
        }

        public void SetColumnDisplayIndex(string name, int index, int displayIndex)
        {
            ColumnHeader c = FindColumn(name, index);
            if (c != null && displayIndex < Columns.Count) c.DisplayIndex = displayIndex;
        }

        ColumnHeader FindColumn(string name, int index)
        {
            if (name != "")
            {
                foreach (ColumnHeader c in Columns) if (c.Text == name) return c;
                return null;
            }
            return index >= 0 && index < Columns.Count ? Columns[index] : null;
        }

        public void SelectItems(SelectTypes type)
        {
            // The type is ignored and every item is selected; here the enum offers only All.
            foreach (ListViewItem li in Items) li.Selected = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (AfterSelectionChange != null) AfterSelectionChange(this, new FileViewEventArgs(FirstSelectedItem));
        }

        protected override void OnItemActivate(EventArgs e)
        {
            base.OnItemActivate(e);
            ListItem li = FirstSelectedItem;
            if (li == null) return;
            if (Directory.Exists(li.Path) ? AllowDiveIntoFolders : AllowFileExecution) ExecuteCmdForAllSelected(ShellCommands.Default);
        }

        /// <summary>BeforeColumnSort may switch a column to numeric order; a second click reverses.</summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            ColumnSortEventArgs a = new ColumnSortEventArgs(e.Column);
            if (BeforeColumnSort != null) BeforeColumnSort(this, a);
            _descending = _sortColumn == e.Column && !_descending;
            _sortColumn = e.Column;
            ListViewItemSorter = new Sorter(e.Column, a.SortMethod == SortMethods.Numeric, _descending);
        }

        class Sorter : IComparer
        {
            readonly int _col, _sign;
            readonly bool _numeric;
            public Sorter(int col, bool numeric, bool descending) { _col = col; _numeric = numeric; _sign = descending ? -1 : 1; }

            public int Compare(object x, object y)
            {
                string a = Cell(x), b = Cell(y);
                return _sign * (_numeric ? Number(a).CompareTo(Number(b)) : string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase));
            }

            string Cell(object o)
            {
                ListViewItem li = (ListViewItem)o;
                return _col < li.SubItems.Count ? li.SubItems[_col].Text : "";
            }

            static long Number(string s)
            {
                long n = 0;
                foreach (char c in s) if (c >= '0' && c <= '9') n = n * 10 + (c - '0');
                return n;
            }
        }
    }
}
