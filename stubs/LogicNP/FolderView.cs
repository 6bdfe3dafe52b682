// Stand-in for LogicNP FolderView and ShComboBox (bought shell folder-tree and folder-combo
// controls), written from their callers in this tree (ImportDialogs Import): a WinForms TreeView of the real
// folders, filled as nodes open, that shows the selected folder in the FileView linked to it, and a
// WinForms ComboBox listing the path of the folder selected in its FolderView.
using System;
using System.IO;
using System.Windows.Forms;
using LogicNP.FileViewControl;

namespace LogicNP.FolderViewControl
{
    public enum ShellImageListType { Small, Large }

    public delegate void AfterSelectHandler(object sender, FolderViewEventArgs e);

    public class FolderViewEventArgs : EventArgs
    {
        internal FolderViewEventArgs(FOVTreeNode node) { Node = node; }
        public FOVTreeNode Node { get; }
    }

    /// <summary>A folder node; it gets its subfolders when it is first opened.</summary>
    public class FOVTreeNode : TreeNode
    {
        internal bool Filled;

        internal FOVTreeNode(string path, string text) : base(text)
        {
            Path = path;
            Nodes.Add(new TreeNode());
        }

        public string Path { get; }
    }

    public class FolderView : TreeView
    {
        FileView _fileView;
        ShellImageListType _imageType;

        public FolderView()
        {
            HideSelection = false;
            string[] roots = Path.DirectorySeparatorChar == '/' ? new[] { "/" } : Directory.GetLogicalDrives();
            foreach (string r in roots) Nodes.Add(new FOVTreeNode(r, r));
        }

        public new event AfterSelectHandler AfterSelect;

        public bool AllowDragDrop { get; set; }
        public bool AllowNodeRenaming { get { return LabelEdit; } set { LabelEdit = value; } }
        public bool DefaultKeyHandling { get; set; }
        public bool ExpandSelectedNode { get; set; }
        public bool FastModeSynchronization { get; set; }
        public bool ShowHiddenObjects { get; set; }
        public bool ShowInfoTips { get { return ShowNodeToolTips; } set { ShowNodeToolTips = value; } }
        public bool ShowSpecialFolders { get; set; }
        public bool ShowUIDialogs { get; set; }

        public ShellImageListType ShellImageListType
        {
            get { return _imageType; }
            set { _imageType = value; ItemHeight = value == ShellImageListType.Large ? 34 : 18; }
        }

        /// <summary>The file view that lists the selected folder and whose folder changes select here.</summary>
        public FileView FileView
        {
            get { return _fileView; }
            set
            {
                if (_fileView != null) _fileView.CurrentFolderChanged -= FileView_CurrentFolderChanged;
                _fileView = value;
                if (_fileView != null) _fileView.CurrentFolderChanged += FileView_CurrentFolderChanged;
            }
        }

        public new FOVTreeNode SelectedNode { get { return base.SelectedNode as FOVTreeNode; } }

        /// <summary>Opens the tree down to path and selects its node.</summary>
        public void SelectNode(string path, bool expand)
        {
            string full = Path.GetFullPath(path).TrimEnd('/', '\\');
            FOVTreeNode found = null;
            TreeNodeCollection level = Nodes;
            while (true)
            {
                FOVTreeNode next = null;
                foreach (TreeNode n in level)
                {
                    FOVTreeNode f = n as FOVTreeNode;
                    if (f != null && (Same(f.Path, full) || full.StartsWith(f.Path.TrimEnd('/', '\\') + Path.DirectorySeparatorChar, Compare))) { next = f; break; }
                }
                if (next == null) break;
                found = next;
                if (Same(found.Path, full)) break;
                Fill(found);
                level = found.Nodes;
            }
            if (found == null) return;
            base.SelectedNode = found;
            if (expand) found.Expand();
        }

        static StringComparison Compare
        {
            get { return Path.DirectorySeparatorChar == '/' ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase; }
        }

        static bool Same(string a, string b)
        {
            return string.Equals(a.TrimEnd('/', '\\'), b.TrimEnd('/', '\\'), Compare);
        }

        public void GoUp()
        {
            FOVTreeNode parent = SelectedNode == null ? null : SelectedNode.Parent as FOVTreeNode;
            if (parent != null) base.SelectedNode = parent;
        }

        void Fill(FOVTreeNode node)
        {
            if (node.Filled) return;
            node.Filled = true;
            node.Nodes.Clear();
            try
            {
                DirectoryInfo[] dirs = new DirectoryInfo(node.Path).GetDirectories();
                Array.Sort(dirs, (a, b) => string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase));
                foreach (DirectoryInfo d in dirs)
                    if (ShowHiddenObjects || (d.Attributes & FileAttributes.Hidden) == 0 && !d.Name.StartsWith("."))
                        node.Nodes.Add(new FOVTreeNode(d.FullName, d.Name));
            }
            catch (Exception) { }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            FOVTreeNode n = e.Node as FOVTreeNode;
            if (n != null) Fill(n);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            FOVTreeNode n = e.Node as FOVTreeNode;
            if (n == null) return;
            if (ExpandSelectedNode) n.Expand();
            if (_fileView != null && (_fileView.CurrentFolder == null || !Same(_fileView.CurrentFolder, n.Path))) _fileView.CurrentFolder = n.Path;
            if (AfterSelect != null) AfterSelect(this, new FolderViewEventArgs(n));
        }

        void FileView_CurrentFolderChanged(object sender, EventArgs e)
        {
            if (SelectedNode == null || !Same(SelectedNode.Path, _fileView.CurrentFolder)) SelectNode(_fileView.CurrentFolder, false);
        }
    }
}

namespace LogicNP.ShComboBoxControl
{
    using LogicNP.FolderViewControl;

    /// <summary>Lists the selected folder and the folders above it; picking one selects it in the tree.</summary>
    public class ShComboBox : ComboBox
    {
        FolderView _folderView;

        public ShComboBox() { DropDownStyle = ComboBoxStyle.DropDownList; }

        public int DropDownLines { get { return MaxDropDownItems; } set { MaxDropDownItems = value; } }
        public bool IncludeUrls { get; set; }
        public bool ShowVirtualFolders { get; set; }

        public FolderView FolderView
        {
            get { return _folderView; }
            set
            {
                if (_folderView != null) _folderView.AfterSelect -= FolderView_AfterSelect;
                _folderView = value;
                if (_folderView != null) _folderView.AfterSelect += FolderView_AfterSelect;
            }
        }

        void FolderView_AfterSelect(object sender, FolderViewEventArgs e)
        {
            Items.Clear();
            for (TreeNode n = e.Node; n != null; n = n.Parent) Items.Insert(0, ((FOVTreeNode)n).Path);
            SelectedIndex = Items.Count - 1;
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (_folderView != null && SelectedItem != null) _folderView.SelectNode((string)SelectedItem, true);
        }
    }
}
