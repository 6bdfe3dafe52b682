/*
 * Lets the user pick a paragraph of a page. A tree on the left shows the page hierarchy taken from
 * a page dictionary, and a grouped list on the right shows the paragraphs of the selected page,
 * read from an XML file named after the page id. DrawPages or DrawNodes builds the tree and
 * selects a node. The AfterSelect handler attached in Load then reads that page's file into
 * Paragraphs and fills the list. Picking a list item stores the page, paragraph and plug ids and
 * raises ParaChange. The page dictionary and Paragraphs are static, so every instance of the
 * control shares them, and GetParaInfo refills the same Paragraphs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.IO;

using Structures;
using Links;
using Pages;

namespace ObroRa
{
    public partial class ParagraphSelektor : UserControl
    {
        /// <summary>
        /// Signature for ParaChange subscribers; the args are built from page id, paragraph id and
        /// plug id, in that order, in listView1_SelectedIndexChanged.
        /// </summary>
        public delegate void ParaChangeHandler(object sender, ParagraphChangeArgs par);
        /// <summary>
        /// Static, so one page dictionary serves every instance: setting PageStructure on one
        /// control changes what DrawPages draws on all of them.
        /// </summary>
        private static Dictionary<string, Page> _pagestructure = new Dictionary<string, Page>();
        /// <summary>
        /// Static and never reassigned, only cleared and refilled by ReadParagraphData; ParaId
        /// depends on that, because it is a live view of these keys.
        /// </summary>
        private static Dictionary<string, Links.Paragraph> Paragraphs = new Dictionary<string, Links.Paragraph>();
        private string _path2paragraphs = "";
        private string _pageid = "";
        private string _paragraphid = "";
        private string _plugid = "";
        private bool _justcontent = false;
        private int _columnwidth = 230;
        private string Paragraph = string.Empty;
        /// <summary>
        /// Key view taken once at construction; because it is live, it always lists whatever the
        /// last ReadParagraphData call loaded.
        /// </summary>
        private Dictionary<string, Links.Paragraph>.KeyCollection ParaId = Paragraphs.Keys;
        private short current_sel = 0;
        /// <summary>
        /// Index of the list item last found selected; it keeps its value between events.
        /// </summary>
        private int ParaSelected = 0;

        public ParagraphSelektor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; DrawPages reads it, and DrawNodes needs it to hold a page under the key n0.
        /// </summary>
        public Dictionary<string, Page> PageStructure
        {
            set { _pagestructure = value; }
        }

        /// <summary>
        /// Folder with one XML file per page, named page id plus .xml; for example, folder data and
        /// page n12 give data\n12.xml.
        /// </summary>
        public string Path2Paragraphs
        {
            get { return _path2paragraphs; }
            set { _path2paragraphs = value; }
        }

        /// <summary>
        /// Page that DrawPages selects; after a list pick it holds the selected tree node's Name.
        /// DrawPages empties it when no tree node has that name.
        /// </summary>
        public string PageId
        {
            get { return _pageid; }
            set { _pageid = value; }
        }

        /// <summary>
        /// Paragraph that DrawPages selects in the list; after a list pick it holds the chosen
        /// item's Name, which is the paragraph id.
        /// </summary>
        public string ParagraphId
        {
            get { return _paragraphid; }
            set { _paragraphid = value; }
        }

        /// <summary>
        /// Plug id of the picked paragraph, read back from the list item's Tag, where the
        /// paragraph's PlugId is stored.
        /// </summary>
        public string PlugId
        {
            get { return _plugid; }
            set { _plugid = value; }
        }

        /// <summary>
        /// When true, only the content group is filled on each tree selection; otherwise the four
        /// bar groups follow it.
        /// </summary>
        public bool JustContent
        {
            get { return _justcontent; }
            set { _justcontent = value; }
        }

        public int ColumnWidth
        {
            get { return _columnwidth; }
            set
            {
                // Writes through to the list's single column; columnHeader1 exists only once
                // InitializeComponent has run, which the constructor does.
                _columnwidth = value;
                columnHeader1.Width = _columnwidth;
            }
        }

        /// <summary>
        /// Raised only from listView1_SelectedIndexChanged when an item is selected, and that
        /// includes the selection DrawPages makes.
        /// </summary>
        public event ParaChangeHandler ParaChange;

        /// <summary>
        /// Rebuilds the tree, then restores the selection held in PageId and ParagraphId. Selecting
        /// the tree node fires AfterSelect, which refills the list at once, so the list can be
        /// searched right after. When the paragraph is found, selecting it raises ParaChange.
        /// </summary>
        public void DrawPages()
        {

            DrawNodes(_pagestructure);

            // Nodes are named by page id, and Find with true searches every level of the tree.
            TreeNode[] pagen = string.IsNullOrEmpty(_pageid) ? new TreeNode[0] : PageStruct.Nodes.Find(_pageid, true);
            bool found = false;
            int zaehler = 0;

            if (pagen.Length > 0)
            {
                PageStruct.SelectedNode = pagen[0];
                zaehler = 0;
                for (; zaehler < listView1.Items.Count; zaehler++)
                {
                    if (listView1.Items[zaehler].Name == _paragraphid)
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    listView1.Items[zaehler].Selected = true;
                    listView1.Items[zaehler].EnsureVisible();
                }
                else
                {
                    // The page exists but the paragraph is not in its list, so only the paragraph
                    // id is dropped.
                    _paragraphid = "";
                }
            }
            else
            {
                // No matching page: both ids are reset, and the tree keeps the root node that
                // DrawNodes selected.
                _paragraphid = "";
                _pageid = "";
            }
        }

        /// <summary>
        /// Builds the tree from root page n0 down to four levels below it. A page whose GroupPage
        /// is true is left out together with its whole subtree, because the loop continues before
        /// its children are read. MainPages must hold the key n0, or the first lookup throws
        /// KeyNotFoundException. It ends by selecting the root, which fires AfterSelect.
        /// </summary>
        public void DrawNodes(Dictionary<string, Page> MainPages)
        {
            PageStruct.BeginUpdate();
            PageStruct.Nodes.Clear();

            TreeNode mainnode = new TreeNode();
            mainnode.Text = MainPages["n0"].Caption;
            // Tag "0" marks the root and first-level nodes; deeper nodes get "1".
            mainnode.Tag = "0";
            mainnode.Name = "n0";
            mainnode.SelectedImageIndex = 0;
            mainnode.ImageIndex = 0;
            PageStruct.Nodes.Add(mainnode);

            // Children of n0, keyed by sort value, with page ids as values, in key order.
            NameValueCollection n1 = new NameValueCollection(GetPageID("n0", MainPages));
            int imgIndex = 1;
            foreach (string p1 in n1)
            {
                if (MainPages[n1[p1]].GroupPage) continue;
                TreeNode node1 = new TreeNode();
                node1.Text = MainPages[n1[p1]].Caption;
                node1.Tag = "0";
                node1.Name = n1[p1];
                // Image index: 1 by default, 2 when State is "1", plus 2 when Mode is "1"; for
                // example, State "1" with Mode "1" gives 4. The root uses 0.
                imgIndex = (MainPages[n1[p1]].State == "1" ? 2 : 1);
                if (MainPages[n1[p1]].Mode == "1") imgIndex += 2;
                node1.SelectedImageIndex = imgIndex;
                node1.ImageIndex = imgIndex;
                mainnode.Nodes.Add(node1);
                NameValueCollection n2 = new NameValueCollection(GetPageID(n1[p1], MainPages));
                foreach (string p2 in n2)
                {
                    if (MainPages[n2[p2]].GroupPage) continue;
                    TreeNode node2 = new TreeNode();
                    node2.Text = MainPages[n2[p2]].Caption;
                    node2.Tag = "1";
                    node2.Name = n2[p2];
                    imgIndex = (MainPages[n2[p2]].State == "1" ? 2 : 1);
                    if (MainPages[n2[p2]].Mode == "1") imgIndex += 2;
                    node2.SelectedImageIndex = imgIndex;
                    node2.ImageIndex = imgIndex;

                    node1.Nodes.Add(node2);
                    // This runs only inside the child loop, so a first-level page with no listed
                    // children is never expanded.
                    if (MainPages[n1[p1]].IsExpandend) node1.Expand();
                    NameValueCollection n3 = new NameValueCollection(GetPageID(n2[p2], MainPages));
                    if (n3.Count > 0)
                    {
                        foreach (string p3 in n3)
                        {

                            if (MainPages[n3[p3]].GroupPage) continue;
                            TreeNode node3 = new TreeNode();
                            node3.Text = MainPages[n3[p3]].Caption;
                            node3.Tag = "1";
                            node3.Name = n3[p3];
                            imgIndex = (MainPages[n3[p3]].State == "1" ? 2 : 1);
                            if (MainPages[n3[p3]].Mode == "1") imgIndex += 2;
                            node3.SelectedImageIndex = imgIndex;
                            node3.ImageIndex = imgIndex;

                            node2.Nodes.Add(node3);
                            // The flag read here belongs to the third-level page, while the node
                            // expanded is its parent, node2.
                            if (MainPages[n3[p3]].IsExpandend) node2.Expand();
                            NameValueCollection n4 = GetPageID(n3[p3], MainPages);
                            foreach (string p4 in n4)
                            {
                                if (MainPages[n4[p4]].GroupPage) continue;
                                TreeNode node4 = new TreeNode();
                                node4.Text = MainPages[n4[p4]].Caption;
                                node4.Tag = "1";
                                node4.Name = n4[p4];
                                imgIndex = (MainPages[n4[p4]].State == "1" ? 2 : 1);
                                if (MainPages[n4[p4]].Mode == "1") imgIndex += 2;
                                node4.SelectedImageIndex = imgIndex;
                                node4.ImageIndex = imgIndex;

                                node3.Nodes.Add(node4);
                                if (MainPages[n4[p4]].IsExpandend) node2.Expand();
                            }
                        }
                    }
                }
                n2.Clear();
            }
            PageStruct.EndUpdate();
            TreeNode[] pagen = PageStruct.Nodes.Find("n0", true);
            // Setting SelectedNode fires AfterSelect, which loads the root page's paragraphs into
            // the list.
            PageStruct.SelectedNode = pagen[0];
            n1.Clear();
        }

        /// <summary>
        /// Returns the direct children of id whose State is "0" or "1", as sort value to page id in
        /// key order. Pages with any other State, and so their subtrees, stay out of the tree. The
        /// result is empty when no child matches.
        /// </summary>
        NameValueCollection GetPageID(string id, Dictionary<string, Page> MainPages)
        {
            Dictionary<string, Page>.KeyCollection pageid = MainPages.Keys;
            NameValueCollection reg = new NameValueCollection();
            foreach (string pid in pageid)
            {
                if ((MainPages[pid].Parent == id) && (MainPages[pid].State == "0" || MainPages[pid].State == "1"))
                {
                    AddBySort(reg, MainPages[pid].Sort, pid);
                }
            }

            // A single entry needs no sorting.
            if (reg.Count > 1)
                reg = TopicSort(reg);
            return reg;
        }

        /// <summary>
        /// Adds id under its sort value; an id whose sort value an earlier entry already holds gets
        /// the id appended to its key, so each key holds one id.
        /// </summary>
        void AddBySort(NameValueCollection list, string sort, string id)
        {
            // The NameValueCollection indexer yields null for a missing key. For example, sort 10
            // for p5 and then for p7 gives the keys "10" and "10 p7".
            list.Add(list[sort] == null ? sort : sort + " " + id, id);
        }

        /// <summary>
        /// Keys are sort values and values are page ids; an entry sharing its sort value with an
        /// earlier one has the id appended to its key, so each key holds one id. The same instance
        /// is returned, refilled in key order.
        /// </summary>
        NameValueCollection TopicSort(NameValueCollection name)
        {
            NameValueCollection result = new NameValueCollection(name.Count);
            string[] keys = name.AllKeys;
            // Keys compare as culture-aware strings, not as numbers, so sort values 9 and 10 come
            // out as 10 then 9, and "10 p7" lands between "10" and "11".
            Array.Sort(keys);
            foreach (string key in keys)
            {
                result.Add(key, name[key]);
            }

            name.Clear();
            name.Add(result);
            result.Clear();
            return name;
        }

        /// <summary>
        /// Same steps as TopicSort, applied to paragraph sort keys: the keys are sorted as strings
        /// and the same instance comes back refilled.
        /// </summary>
        NameValueCollection ParaSort(NameValueCollection name)
        {
            NameValueCollection result = new NameValueCollection(name.Count);
            string[] keys = name.AllKeys;
            Array.Sort(keys);
            foreach (string key in keys)
            {
                result.Add(key, name[key]);
            }

            name.Clear();
            name.Add(result);
            result.Clear();
            return name;
        }

        /// <summary>
        /// Returns the caption of paraid from pageid's file, or "__Error__" when that file does not
        /// exist. Loading goes through ReadParagraphData, so the shared Paragraphs then holds this
        /// page's paragraphs. A paraid missing from the file makes the lookup throw
        /// KeyNotFoundException.
        /// </summary>
        public string GetParaInfo(string pageid, string paraid)
        {
            string path2file = _path2paragraphs + "\\" + pageid + ".xml";
            string caption = "__Error__";
            if (File.Exists(path2file))
            {
                ReadParagraphData(path2file);
                caption = Paragraphs[paraid].Caption;
            }
            return caption;
        }

        /// <summary>
        /// Runs on each tree selection once Load has attached it. It loads the node's paragraph
        /// file, then fills the list group by group: content, topbar, topicbar, sidebar and
        /// bottombar. Each group lists the paragraphs with State "0" and that ContentMode, in
        /// sort-key order.
        /// </summary>
        void PageStruct_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode current = PageStruct.SelectedNode;

            // The page's paragraph file is named after the tree node's Name, which is the page id.
            // When the file does not exist, Paragraphs is emptied and no paragraph is listed.
            string path2file = _path2paragraphs + "\\" + current.Name + ".xml";
            if (File.Exists(path2file))
            {
                ReadParagraphData(path2file);
            }
            else
            {
                Paragraphs.Clear();
            }

            NameValueCollection key_value = new NameValueCollection();
            string paraid;
            // Re-sorting on each pass once two keys exist leaves key_value in key order when the
            // loop ends. Enumerating it later yields keys, whose values are paragraph ids.
            foreach (string id2inc in ParaId)
            {
                paraid = id2inc;
                if (Paragraphs[paraid].State == "0" && Paragraphs[paraid].ContentMode == "content")
                {
                    AddBySort(key_value, Paragraphs[paraid].Sort, paraid);
                }

                if (key_value.Count > 1)
                    key_value = ParaSort(key_value);
            }

            // The list is cleared after the file read, so old items go even when the new page has
            // no file.
            listView1.Items.Clear();

            string one = string.Empty;

            if (Paragraphs.Count > 0)
            {
                foreach (string pa in key_value)
                {
                    paraid = pa;
                    one = key_value[paraid];
                    // ModulID 100, 101 or 102 keeps a paragraph out of the content group; the bar
                    // groups below skip only 100 and 101.
                    if (Paragraphs[one].ModulID == "100" || Paragraphs[one].ModulID == "101" || Paragraphs[one].ModulID == "102") continue;
                    {
                        ListViewItem temp = new ListViewItem();
                        temp.Name = one;
                        temp.Text = Paragraphs[one].Caption;
                        temp.SubItems[0].Text = Paragraphs[one].Caption;
                        // PlugId rides in Tag so that the selection handler can read it without a
                        // Paragraphs lookup.
                        temp.Tag = Paragraphs[one].PlugId;
                        listView1.Items.Add(temp);
                        // Groups[0] is Contentbar. The designer adds the groups in the order
                        // Contentbar, Topbar, Topicbar, Sidebar, Bottombar, and indices 1 to 4
                        // below follow that order.
                        listView1.Items[listView1.Items.Count - 1].Group = listView1.Groups[0];
                    }
                }
            }

            if (!_justcontent)
            {
                // key_value is reused for each bar; clearing it keeps the previous group's entries
                // from being listed again.
                key_value.Clear();
                foreach (string id2inc in ParaId)
                {
                    paraid = id2inc;
                    if (Paragraphs[paraid].State == "0" && Paragraphs[paraid].ContentMode == "topbar")
                    {
                        AddBySort(key_value, Paragraphs[paraid].Sort, paraid);
                    }

                    if (key_value.Count > 1)
                        key_value = ParaSort(key_value);
                }

                one = string.Empty;

                if (Paragraphs.Count > 0)
                {
                    foreach (string pa in key_value)
                    {
                        paraid = pa;
                        one = key_value[paraid];
                        if (Paragraphs[one].ModulID == "100" || Paragraphs[one].ModulID == "101") continue;
                        {
                            ListViewItem temp = new ListViewItem();
                            temp.Name = one;
                            temp.Text = Paragraphs[one].Caption;
                            temp.SubItems[0].Text = Paragraphs[one].Caption;
                            temp.Tag = Paragraphs[one].PlugId;
                            listView1.Items.Add(temp);
                            // Groups[1], the Topbar group.
                            listView1.Items[listView1.Items.Count - 1].Group = listView1.Groups[1];
                        }
                    }
                }

                key_value.Clear();
                foreach (string id2inc in ParaId)
                {
                    paraid = id2inc;
                    if (Paragraphs[paraid].State == "0" && Paragraphs[paraid].ContentMode == "topicbar")
                    {
                        AddBySort(key_value, Paragraphs[paraid].Sort, paraid);
                    }

                    if (key_value.Count > 1)
                        key_value = ParaSort(key_value);
                }

                one = string.Empty;

                if (Paragraphs.Count > 0)
                {
                    foreach (string pa in key_value)
                    {
                        paraid = pa;
                        one = key_value[paraid];
                        if (Paragraphs[one].ModulID == "100" || Paragraphs[one].ModulID == "101") continue;
                        {
                            ListViewItem temp = new ListViewItem();
                            temp.Name = one;
                            temp.Text = Paragraphs[one].Caption;
                            temp.SubItems[0].Text = Paragraphs[one].Caption;
                            temp.Tag = Paragraphs[one].PlugId;
                            listView1.Items.Add(temp);
                            // Groups[2], the Topicbar group.
                            listView1.Items[listView1.Items.Count - 1].Group = listView1.Groups[2];
                        }
                    }
                }

                key_value.Clear();
                foreach (string id2inc in ParaId)
                {
                    paraid = id2inc;
                    if (Paragraphs[paraid].State == "0" && Paragraphs[paraid].ContentMode == "sidebar")
                    {
                        AddBySort(key_value, Paragraphs[paraid].Sort, paraid);
                    }

                    if (key_value.Count > 1)
                        key_value = ParaSort(key_value);
                }

                one = string.Empty;

                if (Paragraphs.Count > 0)
                {
                    foreach (string pa in key_value)
                    {
                        paraid = pa;
                        one = key_value[paraid];
                        if (Paragraphs[one].ModulID == "100" || Paragraphs[one].ModulID == "101") continue;
                        {
                            ListViewItem temp = new ListViewItem();
                            temp.Name = one;
                            temp.Text = Paragraphs[one].Caption;
                            temp.SubItems[0].Text = Paragraphs[one].Caption;
                            temp.Tag = Paragraphs[one].PlugId;
                            listView1.Items.Add(temp);
                            // Groups[3], the Sidebar group.
                            listView1.Items[listView1.Items.Count - 1].Group = listView1.Groups[3];
                        }
                    }
                }

                key_value.Clear();
                foreach (string id2inc in ParaId)
                {
                    paraid = id2inc;
                    if (Paragraphs[paraid].State == "0" && Paragraphs[paraid].ContentMode == "bottombar")
                    {
                        AddBySort(key_value, Paragraphs[paraid].Sort, paraid);
                    }

                    if (key_value.Count > 1)
                        key_value = ParaSort(key_value);
                }

                one = string.Empty;
                if (Paragraphs.Count > 0)
                {
                    foreach (string pa in key_value)
                    {
                        paraid = pa;
                        one = key_value[paraid];
                        if (Paragraphs[one].ModulID == "100" || Paragraphs[one].ModulID == "101") continue;
                        {
                            ListViewItem temp = new ListViewItem();
                            temp.Name = one;
                            temp.Text = Paragraphs[one].Caption;
                            temp.SubItems[0].Text = Paragraphs[one].Caption;
                            temp.Tag = Paragraphs[one].PlugId;
                            listView1.Items.Add(temp);
                            // Groups[4], the Bottombar group.
                            listView1.Items[listView1.Items.Count - 1].Group = listView1.Groups[4];
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Clears Paragraphs, then, when the file exists, adds one entry per child of the root
        /// element, keyed by that child's element name. Each of its children with a known name sets
        /// the matching field from InnerXml; unknown names are ignored. Two children with the same
        /// element name make Add throw ArgumentException. When the file is missing, Paragraphs
        /// stays empty.
        /// </summary>
        public void ReadParagraphData(string file)
        {
            Paragraphs.Clear();
            if (File.Exists(file))
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With no resolver, external resources that the document refers to, such as a DTD,
                // are not fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(file);
                XmlNode paranode = xmlDoc.DocumentElement;
                foreach (XmlNode xmlnode in paranode)
                {
                    string a = xmlnode.Name;
                    XmlNodeList childnodes = xmlnode.ChildNodes;
                    Paragraphs.Add(a, new Links.Paragraph());
                    foreach (XmlNode childnode in childnodes)
                    {
                        Paragraphs[a].IsServer = false;
                        switch (childnode.Name)
                        {
                            case "id":
                                // InnerXml keeps markup escaping. A caption stored as "A &amp; B"
                                // stays in that form, not "A & B".
                                Paragraphs[a].ID = childnode.InnerXml;
                                break;
                            case "plugid":
                                Paragraphs[a].PlugId = childnode.InnerXml;
                                break;
                            case "caption":
                                Paragraphs[a].Caption = childnode.InnerXml;
                                break;
                            case "sort":
                                Paragraphs[a].Sort = childnode.InnerXml;
                                break;
                            case "state":
                                Paragraphs[a].State = childnode.InnerXml;
                                break;
                            case "parent":
                                Paragraphs[a].Parent = childnode.InnerXml;
                                break;
                            case "modulid":
                                Paragraphs[a].ModulID = childnode.InnerXml;
                                break;
                            case "creationtime":
                                Paragraphs[a].CreationTime = childnode.InnerXml;
                                break;
                            case "isserver":
                                // Convert.ToBoolean accepts only "true" or "false", ignoring case
                                // and surrounding whitespace; any other text throws
                                // FormatException.
                                Paragraphs[a].IsServer = Convert.ToBoolean(childnode.InnerXml);
                                break;
                            case "deletetime":
                                Paragraphs[a].DeleteTime = childnode.InnerXml;
                                break;
                            case "lastupdate":
                                Paragraphs[a].LastUpdate = childnode.InnerXml;
                                break;
                            case "htmltitle":
                                Paragraphs[a].HtmlTitle = childnode.InnerXml;
                                break;
                            case "timecontrol":
                                Paragraphs[a].TimeControl = childnode.InnerXml;
                                break;
                            case "contentmode":
                                Paragraphs[a].ContentMode = childnode.InnerXml;
                                break;
                            case "highlight":
                                Paragraphs[a].HighLight = childnode.InnerXml;
                                break;
                            case "datatrash":
                                Paragraphs[a].DataTrash = childnode.InnerXml;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the placeholder label texts and attaches the handler that fills the list, so a
        /// tree selection made before Load does not fill it.
        /// </summary>
        private void ParagraphSelektor_Load(object sender, EventArgs e)
        {
            label1.Text = "";
            label2.Text = "";
            // The designer also wires PageStruct_AfterSelect_1, whose body is empty; the list is
            // filled only through this subscription.
            PageStruct.AfterSelect += new TreeViewEventHandler(PageStruct_AfterSelect);
        }

        private void PageStruct_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This event also fires while the old item is deselected. With nothing selected,
            // nothing is stored or raised.
            int zaehler = 0;
            for (; zaehler < listView1.Items.Count; zaehler++)
            {
                if (listView1.Items[zaehler].Selected)
                {
                    ParaSelected = zaehler;
                    break;
                }
            }
            if (zaehler == listView1.Items.Count) return;
            // label2 shows the paragraph caption and label1 the page caption, so both labels show
            // the last pick.
            label2.Text = listView1.Items[ParaSelected].Text;
            _paragraphid = listView1.Items[ParaSelected].Name;
            // Tag holds the PlugId stored by PageStruct_AfterSelect.
            _plugid = listView1.Items[ParaSelected].Tag.ToString();
            TreeNode current = PageStruct.SelectedNode;
            label1.Text = current.Text;
            _pageid = current.Name;
            // The ids go to subscribers in the order page, paragraph, plug.
            if (ParaChange != null) ParaChange(this, new ParagraphChangeArgs(_pageid, _paragraphid, _plugid));
        }

    }

}
