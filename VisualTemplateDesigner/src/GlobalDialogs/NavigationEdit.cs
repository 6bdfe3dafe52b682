/*
 * Shows the navigation's page hierarchy from Navigation.MainPages as a tree and reports the user's
 * selection to NaviChanged subscribers. DrawNodes rebuilds the tree using GetPageID, which gathers
 * a page's visible children ordered by their Sort value. It runs on load and after a new structure
 * is loaded from a file or a preset. Selection changes are debounced by a 500 ms timer; then the
 * selected page name is stored in Navigation.selectedPage, written to selected.xml and announced.
 * The Loading flag must be set around any selection change made in code, so that it is not treated
 * as a user choice.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DataObjects;


using LangCtrl;

using Utilities;

using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Properties;


#endregion

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Dialog showing the page structure of the navigation.
    /// </summary>
    public class NavigationEdit : Form
    {
        #region Nested type: NaviChangedHandler

        public delegate void NaviChangedHandler(object sender, NaviChangedArgv e);

        #endregion

        /// <summary>
        /// Tree nodes are keyed by page id through Name, so Nodes.Find can locate a page at any
        /// depth.
        /// </summary>
        private TreeView PageStruct;
        /// <summary>
        /// Backing delegate for NaviChanged; it is null while nobody subscribes, and the code
        /// checks it before every call.
        /// </summary>
        private NaviChangedHandler naviChangedHandler;
        private ImageList imageList1;
        private Button button1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private OpenFileDialog openFileDialog1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        /// <summary>
        /// Starts as true so that the selection made by the first DrawNodes during Load does not
        /// start a change notification.
        /// </summary>
        private bool Loading = true;

        /// <summary>
        /// Created lazily on the first user selection and disposed after each tick, so at most one
        /// debounce timer exists at a time.
        /// </summary>
        private Timer changeDelayTimer = null;

        private IContainer components = null;

        public NavigationEdit()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Add and remove are synchronized on the instance, so subscribing from another thread
        /// cannot lose a handler during the delegate combine.
        /// </summary>
        public event NaviChangedHandler NaviChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { naviChangedHandler += value; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { naviChangedHandler -= value; }
        }

        #endregion

        #region Functions

        private void Navigation_Load(object sender, EventArgs e)
        {
            // With a manual start position the caller has placed the window itself, so only other
            // placements are moved back onto a visible screen area.
            if (StartPosition != FormStartPosition.Manual)
                Location = Utils.WinEnsureVisible(Location, Size);

            button1.Text = Language.GetComText("_close");
            var objLang = new LangCtrl.LangCtrl(Language.LanguagePath + "navigator.ini");
            Text = objLang.GetMessage("_navigator");
            // The buttons show only images, so their Text appears only as the tooltip; clearing it
            // removes the tooltips.
            if (ProgramSettings.Setup.ShowTooltips)
            {
                toolStripButton1.Text = objLang.GetMessage("_load_structure");
                toolStripButton2.Text = Language.GetComText("_presets");
                toolStripButton3.Text = Language.GetComText("_help");
            }
            else
            {
                toolStripButton1.Text = "";
                toolStripButton2.Text = "";
                toolStripButton3.Text = "";
            }

            // The filter pattern matches only files named exactly structure.xml.
            openFileDialog1.Filter = objLang.GetMessage("_structure") + "|structure.xml";
            DrawNodes();

            // Subscribed after the first draw, so position saving starts once the dialog is shown.
            FormClosing += NavigationEdit_FormClosing;
            ResizeEnd += NavigationEdit_ResizeEnd;

            Loading = false;
        }

        private void NavigationEdit_ResizeEnd(object sender, EventArgs e)
        {
            // Minimized or maximized coordinates are not stored, so the saved position is always
            // that of the normal window.
            if (WindowState == FormWindowState.Normal)
            {
                RunTimeSettings.WinSetup.Navigator.X = Left;
                RunTimeSettings.WinSetup.Navigator.Y = Top;
            }
        }

        private void NavigationEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                RunTimeSettings.WinSetup.Navigator.X = Left;
                RunTimeSettings.WinSetup.Navigator.Y = Top;
            }
        }

        /// <summary>
        /// Selects the node of Navigation.selectedPage without raising NaviChanged. If that page is
        /// not in the tree, the current selection stays as it is.
        /// </summary>
        public void UpdateSelection()
        {
            Loading = true;
            var found = PageStruct.Nodes.Find(Navigation.selectedPage, true);
            if (found.Length < 1)
            {
                Loading = false;
            }
            else
            {
                PageStruct.SelectedNode = found[0];
                Loading = false;
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch. The root is always page "n0", and MainPages must contain
        /// that key or the indexer throws. Up to four levels of children are added below the root.
        /// A group page or a page hidden from the navigation is skipped together with its whole
        /// subtree, because the loop continues before its children are read. Tag is "0" for the
        /// root and its direct children and "1" for every deeper node. Image 0 is the home icon, 2
        /// is used when Mode is "1", and 1 otherwise.
        /// </summary>
        public void DrawNodes()
        {
            PageStruct.BeginUpdate();
            PageStruct.Nodes.Clear();
            TreeNode n1;
            n1 = new TreeNode();
            n1.Text = Navigation.MainPages["n0"].Caption;
            n1.Tag = "0";
            n1.Name = "n0";
            n1.SelectedImageIndex = 0;
            n1.ImageIndex = 0;
            PageStruct.Nodes.Add(n1);
            NameValueCollection col0 = GetPageID("n0", Navigation.MainPages);

            TreeNode n2;
            int imageIndex = 1;
            // The loop runs over keys (Sort values), and col0[n] maps each key back to the page
            // id.
            foreach (string n in col0)
            {
                if (Navigation.MainPages[col0[n]].GroupPage)
                    continue;
                if (Navigation.MainPages[col0[n]].HideFromNavi)
                    continue;

                n2 = new TreeNode();
                n2.Text = Navigation.MainPages[col0[n]].Caption;
                n2.Tag = "0";
                n2.Name = col0[n];

                // imageIndex is reset for every node because the variable is shared across all levels.
                imageIndex = 1;
                if (Navigation.MainPages[col0[n]].Mode == "1")
                    imageIndex = 2;

                n2.SelectedImageIndex = imageIndex;
                n2.ImageIndex = imageIndex;

                n1.Nodes.Add(n2);
                NameValueCollection col1 = GetPageID(col0[n], Navigation.MainPages);
                foreach (string l in col1)
                {
                    if (Navigation.MainPages[col1[l]].GroupPage)
                        continue;

                    if (Navigation.MainPages[col1[l]].HideFromNavi)
                        continue;

                    TreeNode m3 = new TreeNode();
                    m3.Text = Navigation.MainPages[col1[l]].Caption;
                    m3.Tag = "1";
                    m3.Name = col1[l];
                    imageIndex = 1;
                    if (Navigation.MainPages[col1[l]].Mode == "1")
                        imageIndex = 2;
                    m3.SelectedImageIndex = imageIndex;
                    m3.ImageIndex = imageIndex;
                    n2.Nodes.Add(m3);
                    if (Navigation.MainPages[col0[n]].IsExpandend)
                        n2.Expand();

                    NameValueCollection col2 = GetPageID(col1[l], Navigation.MainPages);

                    if (col2.Count > 0)
                    {
                        foreach (string l2 in col2)
                        {
                            if (Navigation.MainPages[col2[l2]].GroupPage)
                                continue;

                            if (Navigation.MainPages[col2[l2]].HideFromNavi)
                                continue;

                            TreeNode m4 = new TreeNode();
                            m4.Text = Navigation.MainPages[col2[l2]].Caption;
                            m4.Tag = "1";
                            m4.Name = col2[l2];
                            imageIndex = 1;
                            if (Navigation.MainPages[col2[l2]].Mode == "1")
                                imageIndex = 2;
                            m4.SelectedImageIndex = imageIndex;
                            m4.ImageIndex = imageIndex;
                            m3.Nodes.Add(m4);
                            if (Navigation.MainPages[col2[l2]].IsExpandend)
                                m3.Expand();

                            NameValueCollection col3 = GetPageID(col2[l2], Navigation.MainPages);
                            foreach (string l3 in col3)
                            {
                                if (Navigation.MainPages[col3[l3]].GroupPage)
                                    continue;

                                if (Navigation.MainPages[col3[l3]].HideFromNavi)
                                    continue;

                                TreeNode m5 = new TreeNode();
                                m5.Text = Navigation.MainPages[col3[l3]].Caption;
                                m5.Tag = "1";
                                m5.Name = col3[l3];
                                imageIndex = 1;
                                if (Navigation.MainPages[col3[l3]].Mode == "1")
                                    imageIndex = 2;
                                m5.SelectedImageIndex = imageIndex;
                                m5.ImageIndex = imageIndex;
                                m4.Nodes.Add(m5);
                                if (Navigation.MainPages[col3[l3]].IsExpandend)
                                    m3.Expand();
                            }
                        }
                    }
                }
                col1.Clear();
            }

            PageStruct.EndUpdate();
            // Setting SelectedNode raises AfterSelect; callers outside Load set Loading first so
            // this does not start the debounce timer.
            var nodes = PageStruct.Nodes.Find(Navigation.selectedPage, true);
            if (nodes.Length < 1)
            {
                // Falls back to the root, which is always present, so nodes[0] below cannot be out
                // of range.
                nodes = PageStruct.Nodes.Find("n0", true);
            }
            PageStruct.SelectedNode = nodes[0];
            // Collapses everything, after which EnsureVisible expands only the ancestors of the
            // selected node.
            PageStruct.CollapseAll();
            nodes[0].EnsureVisible();
            PageStruct.SelectedNode = nodes[0];
            col0.Clear();
        }

        /// <summary>
        /// Returns the ids of the direct children of the given page whose State is "0". Each child
        /// is keyed by its Sort value and the result is sorted by that key.
        /// </summary>
        private NameValueCollection GetPageID(string id, Dictionary<string, Pages.Page> MainPages)
        {
            // Filter
            Dictionary<string, Pages.Page>.KeyCollection keyColl = MainPages.Keys;

            NameValueCollection topic = new NameValueCollection();
            foreach (string s in keyColl)
            {
                if (MainPages[s].Parent == id && MainPages[s].State == "0")
                {
                    // A page sharing a Sort value with an earlier sibling gets its own key, so
                    // each key holds exactly one page.
                    string key = MainPages[s].Sort;
                    // Example: pages p5 and p7 both have Sort "3". p5 gets key "3" and p7 gets key
                    // "3 p7", and after sorting "3" comes before "3 p7".
                    if (topic[key] != null)
                        key += " " + s;
                    topic.Add(key, s);
                }
            }
            if (topic.Count > 1)
                topic = TopicSort(topic);
            return topic;
        }

        /// <summary>
        /// Sorts by key using the default string comparer, not by number. Keys "2" and "10" come
        /// out as "10", "2". The sorted pairs are copied back into the same instance, which a
        /// NameValueCollection then enumerates in insertion order, and that instance is returned.
        /// </summary>
        private NameValueCollection TopicSort(NameValueCollection name)
        {
            NameValueCollection topic = new NameValueCollection(name.Count);
            string[] arr = name.AllKeys;
            Array.Sort(arr);
            foreach (string key in arr)
            {
                topic.Add(key, name[key]);
            }
            name.Clear();
            name.Add(topic);
            topic.Clear();
            return name;
        }

        #endregion

        private void PageStruct_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (Loading)
                return;
            try
            {
                // A selection change is only announced after 500 ms pass with no further
                // selection.
                var delay = 500;

                if (naviChangedHandler != null)
                {
                    // Only runs when someone subscribes, so without listeners selected.xml and
                    // Navigation.selectedPage are not updated from here.
                    if (changeDelayTimer == null)

                    {
                        changeDelayTimer = new Timer();
                        changeDelayTimer.Tick += changeDelayTimer_Tick;
                        changeDelayTimer.Interval = delay;
                    }
                    // Switching the timer off and on again restarts its interval. Rapid changes,
                    // such as arrowing through the tree, therefore give one notification 500 ms
                    // after the last change.
                    changeDelayTimer.Enabled = false;
                    changeDelayTimer.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs once per burst of selections. The timer is disposed and cleared here, so the next
        /// AfterSelect creates a fresh one.
        /// </summary>
        private void changeDelayTimer_Tick(object sender, EventArgs e)
        {
            changeDelayTimer.Enabled = false;
            changeDelayTimer.Dispose();
            changeDelayTimer = null;
            Navigation.selectedPage = PageStruct.SelectedNode.Name;
            // StreamWriter creates or overwrites the file, so selected.xml holds only the id of
            // the page selected last.
            TextWriter file = new StreamWriter(Settings.MyProjectWorkPath + "\\selected.xml");
            file.Write(Navigation.selectedPage);
            file.Close();
            file.Dispose();

            if (naviChangedHandler != null)
            {
                // Raised with StructChanged left false, which tells listeners that only the
                // selection changed.
                naviChangedHandler(this, new NaviChangedArgv());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Esc closes the dialog the same way, because button1 is also the form's CancelButton.
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Reads the chosen file into the in-memory navigation, saves it as the project's
                // working structure.xml, and then overwrites the copy under the html intern
                // folder.
                Navigation.XmlRead(openFileDialog1.FileName);
                Navigation.XmlWrite(Settings.MyProjectWorkPath + "\\structure.xml");
                File.Copy(Settings.MyProjectWorkPath + "\\structure.xml",
                    Settings.MyHtmlPath + "\\intern\\structure.xml", true);

                // The selection set inside DrawNodes must not be reported as a user choice, so
                // Loading is raised around the redraw.
                Loading = true;
                DrawNodes();
                Loading = false;
                if (naviChangedHandler != null)
                {
                    var args = new NaviChangedArgv();
                    // StructChanged tells listeners that the whole page structure was replaced,
                    // not just the selection.
                    args.StructChanged = true;
                    naviChangedHandler(this, args);
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            var f = new NaviFav();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                // Copies the current working structure.xml to the html folder, then reads the
                // chosen preset into the in-memory navigation.
                File.Copy(Settings.MyProjectWorkPath + "\\structure.xml",
                    Settings.MyHtmlPath + "\\intern\\structure.xml", true);

                Navigation.XmlRead(f.FileName);
                Loading = true;
                DrawNodes();
                Loading = false;
                if (naviChangedHandler != null)
                {
                    var args = new NaviChangedArgv();
                    args.StructChanged = true;
                    naviChangedHandler(this, args);
                }
            }
        }

        #region Code generated by the Windows Form Designer

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list, so disposing it also releases the tree's images.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (NavigationEdit));
            PageStruct = new TreeView();
            imageList1 = new ImageList(components);
            button1 = new Button();
            toolStrip1 = new ToolStrip();
            openFileDialog1 = new OpenFileDialog();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButton3 = new ToolStripButton();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // PageStruct
            // 
            PageStruct.BorderStyle = BorderStyle.FixedSingle;
            PageStruct.FullRowSelect = true;
            PageStruct.HideSelection = false;
            PageStruct.ImageIndex = 0;
            PageStruct.ImageList = imageList1;
            PageStruct.Location = new Point(-1, 28);
            PageStruct.Name = "PageStruct";
            PageStruct.SelectedImageIndex = 0;
            PageStruct.Size = new Size(359, 321);
            PageStruct.TabIndex = 0;
            PageStruct.AfterSelect += PageStruct_AfterSelect;
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((ImageListStreamer) (resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "HomeHS.png");
            imageList1.Images.SetKeyName(1, "Folder gelb.png");
            imageList1.Images.SetKeyName(2, "Subpage.png");
            // 
            // button1
            // 
            button1.DialogResult = DialogResult.Cancel;
            button1.Location = new Point(110, 368);
            button1.Name = "button1";
            button1.Size = new Size(130, 23);
            button1.TabIndex = 1;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] {toolStripButton2, toolStripSeparator1, toolStripButton1, toolStripButton3});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(358, 25);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // 
            // openFileDialog1
            // 
            openFileDialog1.Filter = "Structure|structure.xml";
            openFileDialog1.RestoreDirectory = true;
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = Resources.Tree;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(23, 22);
            toolStripButton1.Text = "toolStripButton1";
            toolStripButton1.Click += toolStripButton1_Click;
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = Resources.Dots;
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(23, 22);
            toolStripButton2.Text = "toolStripButton2";
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            toolStripButton3.Alignment = ToolStripItemAlignment.Right;
            toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = Resources.Question1;
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(23, 22);
            toolStripButton3.Text = "toolStripButton3";
            toolStripButton3.Visible = false;
            // 
            // NavigationEdit
            // 
            AutoScaleDimensions = new SizeF(6F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = button1;
            ClientSize = new Size(358, 412);
            Controls.Add(toolStrip1);
            Controls.Add(button1);
            Controls.Add(PageStruct);
            Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "NavigationEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Navigation";
            Load += Navigation_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #endregion
    }
}
