/*
 * Hosts a two-column editor in which each row pairs a default message text, read from a language
 * .ini file, with a user text edited in a TextBox inside the second column. FillOriginal builds
 * the rows, using each message key as the row Tag. FillUser and UpdateOriginal then change rows by
 * finding that tag, and GetUserData and GetOriginalData read the rows back into key/text tables.
 * Presets, export and import serialize both tables into a DataClass, either as an ini section or
 * as a password-protected zip. Resize handling keeps the second column and its TextBoxes filling
 * the space left beside the first column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ImportDialogs;
using Utilities;

namespace ObroRa
{
    public partial class LangEditor : UserControl
    {
        #region My Vars

        /// <summary>
        /// Handed unchanged to the preset and ini writers when saving or exporting.
        /// </summary>
        PluginIF.PluginData _data = null;
        string _usemessagekey = "";
        /// <summary>
        /// Replaced through PreseFile; also the base of the temporary file name used for export and
        /// import.
        /// </summary>
        string _presetfile = "xxx.ini";
        /// <summary>
        /// Supplies the editor's own captions and prompts once SetLanguage has given it a file.
        /// </summary>
        LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl();
        string MyLangFile = "";
        public string LanguageCode = "de";
        string MyMessagePath = "";
        /// <summary>
        /// Maps each language caption to its .ini path; filled by EnableMultiLang and read by the
        /// combo handler, so captions must differ for Get to return a single path.
        /// </summary>
        System.Collections.Specialized.NameValueCollection MyLangKeys = new System.Collections.Specialized.NameValueCollection();
        /// <summary>
        /// Last list width seen by listView1_Resize; each resize adds the difference from it to the
        /// second column.
        /// </summary>
        int ListWidth = 200;
        /// <summary>
        /// When true, listView1_Resize does nothing.
        /// </summary>
        bool Ignore = false;
        /// <summary>
        /// Last width of the first column, used by listView1_ColumnResized to work out how far it
        /// moved.
        /// </summary>
        int LeftWidth = 20;
        /// <summary>
        /// Used both to write exported archives and to open imported ones, so both sides must use
        /// the same value.
        /// </summary>
        const string Passw = "ARCHIVE_PASSWORD_PLACEHOLDER";

        #endregion

        #region Getter/Setter

        public PluginIF.PluginData Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Message key for the confirmation shown when switching language; when empty,
        /// "_youaresure" is used.
        /// </summary>
        public string UseMessageKey
        {
            set { _usemessagekey = value; }
            get { return _usemessagekey; }
        }

        /// <summary>
        /// The setter derives a sibling file name: "C:\p\job.cfg" becomes "C:\p\job_langs.ini",
        /// with the extension swapped for "_langs.ini".
        /// </summary>
        public string PreseFile
        {
            set 
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(value);
                _presetfile = fi.FullName.Substring(0, fi.FullName.Length - fi.Extension.Length)+ "_langs.ini";
            }
            get { return _presetfile; }
        }

        #endregion
        
        public LangEditor()
        {
            InitializeComponent();
            // Columns are built here, before SetLanguage has run, so their header texts are
            // replaced later by SetLanguage.
            InsertColumns();
        }


        /// <summary>
        /// Splits the list evenly between the columns, e.g. a width of 427 gives 427/2-15 = 198 for
        /// each column, and records these widths as the baseline for the resize handlers.
        /// </summary>
        private void LangEditor_Load(object sender, EventArgs e)
        {
            listView1.ScrollMode = LidorSystems.IntegralUI.Lists.ScrollMode.Regular;
            listView1.ColumnResized += new LidorSystems.IntegralUI.ObjectEventHandler(listView1_ColumnResized);
            listView1.Resize += new EventHandler(listView1_Resize);
            listView1.Columns[0].Width = listView1.Width / 2 - 15;
            listView1.Columns[1].Width = listView1.Columns[0].Width;
            Ignore = false;
            ListWidth = listView1.Width;
            LeftWidth = listView1.Columns[0].Width;
            this.Resize+=new EventHandler(LangEditor_Resize);
        }

        /// <summary>
        /// Runs the resize pass at once and starts the timer so that one more pass runs 800 ms
        /// later, after layout has settled.
        /// </summary>
        void LangEditor_Resize(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            listView1_Resize(null, null);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Turning the timer off makes each tick a one-time follow-up pass.
            timer1.Enabled = false;
            listView1_Resize(null, null);
        }

        public void SetDesignerMode()
        {
            // Only turns off the presets menu; column edit behaviour is fixed in InsertColumns.
            toolStripDropDownButton1.Enabled = false;
        }

        /// <summary>
        /// Must run before the menus show real captions, because the designer sets placeholder
        /// texts.
        /// </summary>
        public void SetLanguage( string LangFile)
        {
            Lg.LangFile = LangFile;
            MyLangFile = LangFile;
            Lg.Init();
            listView1.Columns[0].HeaderText = Lg.GetMessages("_default_messages");
            listView1.Columns[1].HeaderText = Lg.GetMessages("_user_messages");
            toolStripDropDownButton1.Text = Lg.GetMessages("_presets");
            loadToolStripMenuItem.Text = Lg.GetMessages("_load");
            saveToolStripMenuItem.Text = Lg.GetMessages("_save");
            exportToolStripMenuItem.Text = Lg.GetMessages("_export");
            importToolStripMenuItem.Text = Lg.GetMessages("_import");
            restoredefaultToolStripMenuItem.Text = Lg.GetMessages("_restore_2_standard");
        }
        
        /// <summary>
        /// Lists every .ini file in path by its "Language-Caption" value and shows the caption of
        /// the file whose name without ".ini" equals Code, e.g. Code "en" matches "en.ini". Any
        /// exception in the scan, such as a missing directory, shows the path in a message box, and
        /// the TextBox widths are still refreshed afterwards.
        /// </summary>
        public void EnableMultiLang(string path, string Code)
        {
            try
            {
                MyMessagePath = path;
                List<string> MyLangList = new List<string>();
                string[] files = System.IO.Directory.GetFiles(path, "*.ini");
                LangCtrl.LangCtrl Lg1 = new LangCtrl.LangCtrl();
                LanguageCode = Code;
                foreach (string s in files)
                {
                    Lg1.LangFile = s;
                    MyLangList.Add(Lg1.GetMessages("Language-Caption"));
                    System.IO.FileInfo fi = new System.IO.FileInfo(s);
                    MyLangKeys.Add(Lg1.GetMessages("Language-Caption"), s);
                    if (Code == fi.Name.Replace(".ini", "")) toolStripLabel1.Text=Lg1.GetMessages("Language-Caption");
                }
                MyLangList.Sort();
                toolStripComboBox1.Visible = true;
                toolStripComboBox1.Items.Clear();
                // Index 0 is a prompt entry, and the handler ignores it.
                toolStripComboBox1.Items.Add(Lg.GetMessages("_please_select"));
                foreach (string s in MyLangList)
                {
                    ComboboxItem Ci = new ComboboxItem();
                    Ci.Text = s;
                    Ci.Value = "de";
                    toolStripComboBox1.Items.Add(Ci);
                }
                toolStripLabel1.Visible = true;

                // Selecting the prompt before subscribing keeps this initial selection from
                // opening the confirmation.
                toolStripComboBox1.SelectedIndex = 0;
                toolStripComboBox1.SelectedIndexChanged += new EventHandler(toolStripComboBox1_SelectedIndexChanged);
            }
            catch
            {
                MessageBox.Show("Path not found: " + path);
            }
            UpdateTextbox(listView1.Columns[1].Width);
        }

        /// <summary>
        /// Only a real language choice (index above 0) acts; after confirmation the whole list is
        /// rebuilt from that file, which replaces both columns, user edits included.
        /// </summary>
        void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolStripComboBox1.SelectedIndex > 0)
            {
                ObroRa.Confirm C = new ObroRa.Confirm();
                C.Header = Lg.GetMessages("_info");
                C.Yes = Lg.GetMessages("_yes");
                C.No = Lg.GetMessages("_no");
                if (_usemessagekey == "") C.Message = Lg.GetMessages("_youaresure");
                else C.Message = Lg.GetMessages(_usemessagekey);
                C.ShowDialog();
                if (C.Ret == "yes")
                {
                    ComboboxItem ci = (ComboboxItem)toolStripComboBox1.SelectedItem;
                    string file = MyLangKeys.Get(ci.Text);
                    toolStripLabel1.Text = ci.Text;
                    LangCtrl.LangCtrl Langs = new LangCtrl.LangCtrl();
                    Langs.LangFile = file;
                    System.IO.FileInfo fi = new System.IO.FileInfo(file);
                    // The language code is the file name without ".ini", e.g. "fr.ini" gives "fr".
                    LanguageCode = fi.Name.Replace(".ini", "");
                    FillOriginal(Langs.GetAll());
                    this.Focus();
                }
                // Going back to the prompt raises this handler again, which returns at once
                // because the index is 0.
                toolStripComboBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds all rows from the given language file and releases the reader afterwards.
        /// </summary>
        public void ForceLoad(string Langfile)
        {
            LangCtrl.LangCtrl Langs = new LangCtrl.LangCtrl();
            Langs.LangFile = Langfile;
            FillOriginal(Langs.GetAll());
            Langs.Dispose();
        }

        /// <summary>
        /// Linear search for the first row whose Tag equals tag; -1 means no row has that key.
        /// </summary>
        public int FindItemByTag(string tag)
        {
            int i = -1;
            for (int ii = 0; ii < listView1.Items.Count; ii++)
            {
                if ((string)listView1.Items[ii].Tag == tag)
                {
                    i = ii;
                    break;
                }
            }
            return i;
        }

        /// <summary>
        /// Writes stored user texts into rows whose key already exists; keys with no row are
        /// skipped, so FillOriginal must have built the rows first.
        /// </summary>
        public void FillUser(System.Collections.Hashtable orgdata)
        {
            System.Collections.Specialized.NameValueCollection MyHt = HtToNvc(orgdata);
            foreach (string s in MyHt)
            {
                // Keeps the UI responsive while many rows are updated.
                Application.DoEvents();
                int pos = FindItemByTag(s);
                if (pos == -1) continue;
                // The subitem text is set here directly, because tb_TextChanged copies text only
                // for the selected subitem.
                listView1.Items[pos].SubItems[1].Text = MyHt[s];
                TextBox TB =(TextBox) listView1.Items[pos].SubItems[1].Control;
                TB.Text = MyHt[s];
                TB.Width = listView1.Columns[1].Width - 3;
            }
            UpdateTextbox(listView1.Columns[1].Width);
        }

        /// <summary>
        /// Changes only the default column of rows that already exist; the user TextBoxes keep
        /// their text.
        /// </summary>
        public void UpdateOriginal(System.Collections.Hashtable orgdata)
        {
            System.Collections.Specialized.NameValueCollection MyHt = HtToNvc(orgdata);
            foreach (string s in MyHt)
            {
                Application.DoEvents();
                int pos = FindItemByTag(s);
                if (pos == -1) continue;
                listView1.Items[pos].SubItems[0].Text = MyHt[s];
            }
        }

        /// <summary>
        /// Reads the subitem text, not the TextBox, so it depends on tb_TextChanged, FillUser and
        /// restore keeping both in step.
        /// </summary>
        public System.Collections.Hashtable GetUserData()
        {
            System.Collections.Specialized.NameValueCollection MyNvc = new System.Collections.Specialized.NameValueCollection();
            MyNvc.Clear();
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                MyNvc.Add((string)listView1.Items[i].Tag, listView1.Items[i].SubItems[1].Text);
            }
            System.Collections.Hashtable MyHt = NvcToHt(MyNvc);
            return MyHt;
        }

        #region convert

        public System.Collections.Hashtable NvcToHt(System.Collections.Specialized.NameValueCollection data)
        {
            System.Collections.Hashtable Ht = new System.Collections.Hashtable();
            // Hashtable.Add throws on a duplicate key, but keys taken from a NameValueCollection
            // are already unique.
            foreach (string s in data) Ht.Add(s, data[s]);
            return Ht;
        }

        public System.Collections.Specialized.NameValueCollection HtToNvc(System.Collections.Hashtable data)
        {
            System.Collections.Specialized.NameValueCollection Nvc = new System.Collections.Specialized.NameValueCollection();
            foreach (System.Collections.DictionaryEntry de in data) Nvc.Add((string)de.Key, (string)de.Value);
            return Nvc;
        }

        #endregion

        #region sort
        /// <summary>
        /// Returns the keys ordered by their values' strings, e.g. {a:"Zeta", b:"Alpha"} gives
        /// ["b","a"], so rows appear sorted by default text.
        /// </summary>
        private string[] getKeysInValueOrder(System.Collections.Hashtable arrayToSort)
        {
            string[] keys;
            keys = new string[arrayToSort.Count];
            arrayToSort.Keys.CopyTo(keys, 0);
            Array.Sort(keys,
                (x, y) => arrayToSort[x].ToString().CompareTo(arrayToSort[y].ToString()));
            return keys;
        }
        #endregion

        /// <summary>
        /// Clears the list and builds one row per key, with both columns starting at the default
        /// text.
        /// </summary>
        public void FillOriginal(System.Collections.Hashtable orgdata)
        {
            listView1.Items.Clear();
            LidorSystems.IntegralUI.Lists.ListViewItem li = null;
            LidorSystems.IntegralUI.Lists.ListViewSubItem si = null;
            TextBox tb = null;
            // This removes the entry from the caller's table as well, so the caption never shows
            // as a message row.
            orgdata.Remove("Language-Caption");
            string[] key = getKeysInValueOrder(orgdata);
            foreach (string s in key)
            {
                li=new LidorSystems.IntegralUI.Lists.ListViewItem();
                li.Tag=s;
                si=new LidorSystems.IntegralUI.Lists.ListViewSubItem();
                si.Text=orgdata[s].ToString();
                li.SubItems.Add(si);
                si=new LidorSystems.IntegralUI.Lists.ListViewSubItem();
                tb = new TextBox();
                tb.Text = orgdata[s].ToString();
                tb.Width = listView1.Columns[1].Width - 3;
                si.Text = orgdata[s].ToString();
                tb.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                // Removing before adding leaves the TextBox with exactly one TextChanged
                // subscription.
                tb.TextChanged -= new EventHandler(tb_TextChanged);
                tb.TextChanged += new EventHandler(tb_TextChanged); 
                si.Control = tb;
                li.SubItems.Add(si);
                listView1.Items.Add(li);
            }
            listView1.ShowVerticalScroll = true;
            listView1.ShowHorizontalScroll = true;
            listView1.ScrollMode = LidorSystems.IntegralUI.Lists.ScrollMode.Regular;
        }

        /// <summary>
        /// Restores the default text in both the subitem and its TextBox of the selected row.
        /// </summary>
        private void restoredefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LidorSystems.IntegralUI.Lists.ListViewItem li = listView1.SelectedItem;
            if (li != null)
            {
                li.SubItems[1].Text = li.SubItems[0].Text;
                TextBox tb = (TextBox)li.SubItems[1].Control;
                tb.Text = li.SubItems[0].Text;
            }
        }

        void tb_TextChanged(object sender, EventArgs e)
        {
            // The text goes to the selected subitem only when that subitem hosts this TextBox (the
            // user edits it). Texts set by code (FillUser, restore) set their subitem themselves.
            LidorSystems.IntegralUI.Lists.ListViewSubItem si = listView1.SelectedSubItem;
            TextBox tb = (TextBox)sender;
            if (si != null && si.Control == tb)
            {
                si.Text = tb.Text;
                tb.Focus();
            }
            UpdateTextbox(listView1.Columns[1].Width);
        }

        /// <summary>
        /// Builds a fixed left column for defaults and a right column that hosts custom controls,
        /// each half the list width minus 15.
        /// </summary>
        public void InsertColumns()
        {
            listView1.Columns.Clear();
            LidorSystems.IntegralUI.Lists.ListViewColumn lc = new LidorSystems.IntegralUI.Lists.ListViewColumn();
            lc.Fixed = LidorSystems.IntegralUI.Lists.ColumnFixedType.Left;
            lc.HeaderText = Lg.GetMessages("_default_messages");
            lc.Width = listView1.Width / 2-15;
            lc.FixedWidth = false;
            lc.FooterText = " ";
            lc.StyleFromParent = false;
            listView1.Columns.Add(lc);
            LidorSystems.IntegralUI.Lists.ListViewColumn lc1 = new LidorSystems.IntegralUI.Lists.ListViewColumn();
            lc1.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.CustomControl;
            // This choice depends on the menu's state at the time the columns are built; a later
            // SetDesignerMode does not rebuild them.
            if (toolStripDropDownButton1.Enabled) lc1.ContentControlVisibility = LidorSystems.IntegralUI.Lists.ContentControlVisibility.EditOnly;
            else lc1.ContentControlVisibility = LidorSystems.IntegralUI.Lists.ContentControlVisibility.Regular;
            lc1.HeaderText = Lg.GetMessages("_user_messages");
            lc1.Width = listView1.Width/2-15;
            lc1.FixedWidth = false;
            lc1.FooterText = " ";
            lc1.StyleFromParent = false;
            listView1.Columns.Add(lc1);
            listView1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right);
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip1_Opening);
            ListWidth = listView1.Width;
            LeftWidth = listView1.Columns[0].Width;
        }

        /// <summary>
        /// Gives the width the first column lost or gained to the second one, so the total stays
        /// the same: left 198→178 gives newl = 20, right 198→218.
        /// </summary>
        void listView1_ColumnResized(object sender, LidorSystems.IntegralUI.ObjectEventArgs e)
        {
            int newl=LeftWidth - listView1.Columns[0].Width;
            Console.WriteLine("test: " + newl.ToString());
            listView1.Columns[1].Width = listView1.Columns[1].Width + newl;
            LeftWidth = listView1.Columns[0].Width;
            UpdateTextbox(listView1.Columns[1].Width);
        }

        public void UpdateTextbox()
        {
            UpdateTextbox(listView1.Columns[1].Width);
        }

        /// <summary>
        /// Sets every row's TextBox to the column width minus 3; rows whose second-column control
        /// isn't a TextBox are skipped by the empty catch.
        /// </summary>
        private void UpdateTextbox(int w)
        {
            int i = 0;
            while (i < listView1.Items.Count)
            {
                try
                {
                    TextBox MyTb = (TextBox)listView1.Items[i].SubItems[1].Control;
                    MyTb.Width = w - 3;
                }
                catch{}
                i++;
            }
        }

        /// <summary>
        /// Has three cases: if the left column is wider than the control minus 40, both columns go
        /// back to equal halves; if both columns minus 30 are wider than the control, the right one
        /// shrinks to fit; otherwise the right one takes the whole width change, e.g. 427→527 adds
        /// 100.
        /// </summary>
        void listView1_Resize(object sender, EventArgs e)
        {
            if (Ignore) return;
            int delta = listView1.Width - ListWidth;
            if (listView1.Columns[0].Width > this.Width - 40)
            {

                listView1.Columns[0].Width = listView1.Width / 2 - 15;
                listView1.Columns[1].Width = listView1.Columns[0].Width;
                Console.WriteLine("right" + listView1.Columns[1].Width.ToString());
                ListWidth = listView1.Width;
                LeftWidth = listView1.Columns[0].Width;
                UpdateTextbox(listView1.Columns[1].Width);
            }
            else if (listView1.Columns[0].Width + listView1.Columns[1].Width - 30> this.Width )
            {
                listView1.Columns[1].Width = this.Width - listView1.Columns[0].Width - 30;
                Console.WriteLine("this " + listView1.Columns[1].Width.ToString());
                Console.WriteLine("all " + listView1.Columns[1].Width.ToString());
                ListWidth = listView1.Width;
                UpdateTextbox(listView1.Columns[1].Width);
            }
            else
            {

                listView1.Columns[1].Width = listView1.Columns[1].Width + delta;
                ListWidth = listView1.Width;
                UpdateTextbox(listView1.Columns[1].Width);
            }
        }

        #region context
        /// <summary>
        /// Converts screen coordinates to list coordinates before hit-testing.
        /// </summary>
        LidorSystems.IntegralUI.Lists.ListViewItem GetItemFromPoint(LidorSystems.IntegralUI.Lists.ListView listView, Point mousePosition)
        {
            Point pt = listView.PointToClient(mousePosition);
            return listView.GetItemAt(pt.X, pt.Y);
        }

        /// <summary>
        /// Opens the menu only when the row under the cursor is the selected row, so "restore"
        /// always acts on the row that was right-clicked.
        /// </summary>
        void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (listView1.SelectedItems.Count < 1)
            {
                e.Cancel = true;
                return;
            }
            LidorSystems.IntegralUI.Lists.ListViewItem selected = GetItemFromPoint(listView1, Cursor.Position);
            if ((selected == null) || (!selected.Selected))
            {
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// On "ok" from the dialog, serializes the user and default tables with the language code
        /// into the preset file, under the section the dialog chose.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PresetSave PS = new PresetSave();
            PS.LangFile = MyLangFile;
            PS.PresetFile = _presetfile;
            PS.ShowDialog();
            if (PS.Ret == "ok")
            {
                ObroRa.DataClass MyData = new ObroRa.DataClass();
                PHPserializer MyP = new PHPserializer();
                System.Collections.Hashtable MyMap = GetUserData();
                MyData.Data = MyP.Serialize(MyMap);
                MyMap.Clear();
                MyMap = GetOriginalData();
                MyData.OrgData = MyP.Serialize(MyMap);
                MyData.LangTag = LanguageCode;
                PluginIF.WritePreset2Ini wp2i = new PluginIF.WritePreset2Ini(_presetfile, PS.Selected.ToString());
                wp2i.StartWrite(MyData, Data);
            }
        }

        public string GetLangCode()
        {
            return LanguageCode;
        }

        /// <summary>
        /// Loads a preset and applies defaults before user texts. The caption lookup uses
        /// MyMessagePath, which only EnableMultiLang sets, so that method must have run first.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadPreset MP = new LoadPreset();
            MP.PresetFile = _presetfile;
            MP.LangFile = MyLangFile;
            MP.ShowDialog();
            if (MP.Ret == "ok")
            {
                ObroRa.DataClass MyData = new ObroRa.DataClass();
                PluginIF.ReadPreset2Data rp2d = new PluginIF.ReadPreset2Data(_presetfile, MP.Selected.ToString());
                rp2d.StartRead(MyData);
                LanguageCode = MyData.LangTag;
                PHPserializer MyP = new PHPserializer();
                // The serializer returns an object that is cast to Hashtable, because
                // UpdateOriginal and FillUser take Hashtables.
                System.Collections.Hashtable MyMap = (System.Collections.Hashtable)MyP.Deserialize(MyData.OrgData);
                UpdateOriginal(MyMap);
                MyMap.Clear();
                MyMap = (System.Collections.Hashtable)MyP.Deserialize(MyData.Data);
                FillUser(MyMap);
                string[] files = System.IO.Directory.GetFiles(MyMessagePath, "*.ini");
                LangCtrl.LangCtrl Lg1 = new LangCtrl.LangCtrl();
                foreach (string s in files)
                {
                    Lg1.LangFile = s;
                    System.IO.FileInfo fi = new System.IO.FileInfo(s);
                    if (LanguageCode == fi.Name.Replace(".ini", "")) toolStripLabel1.Text = Lg1.GetMessages("Language-Caption");
                }
                Lg1.Dispose();
            }
        }

        /// <summary>
        /// Mirror of GetUserData for the first column.
        /// </summary>
        public System.Collections.Hashtable GetOriginalData()
        {
            System.Collections.Specialized.NameValueCollection MyNvc = new System.Collections.Specialized.NameValueCollection();
            MyNvc.Clear();
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                MyNvc.Add((string)listView1.Items[i].Tag, listView1.Items[i].SubItems[0].Text);
            }
            System.Collections.Hashtable MyHt = NvcToHt(MyNvc);
            return MyHt;
        }

        /// <summary>
        /// Writes the data to a temporary file beside the preset file, zips it with a password into
        /// the chosen file, and then deletes the temporary file.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // With PreseFile "job_langs.ini", the temporary file is
                // "job_langs.ini.langctrfile".
                string MyPath = _presetfile + ".langctrfile";
                ObroRa.DataClass MyData = new ObroRa.DataClass();
                PHPserializer MyP = new PHPserializer();
                System.Collections.Hashtable MyMap = GetUserData();
                MyData.Data = MyP.Serialize(MyMap);
                MyMap.Clear();
                MyMap = GetOriginalData();
                MyData.OrgData = MyP.Serialize(MyMap);
                MyData.LangTag = LanguageCode;
                System.IO.FileInfo fi = new System.IO.FileInfo(MyPath);
                MyData.MyLangID = fi.Name;
                PluginIF.WriteData2Ini wd2i = new PluginIF.WriteData2Ini(MyPath);
                wd2i.StartWrite(MyData, Data);
                // pack it all
                ComponentAce.Compression.ZipForge.ZipForge zf = new ComponentAce.Compression.ZipForge.ZipForge();
                zf.Password = Passw;
                zf.FileName = saveFileDialog1.FileName;
                zf.OpenArchive(System.IO.FileMode.OpenOrCreate);
                // The archive comment stores the temporary file name, and import checks it to
                // reject archives of another type.
                zf.Comment = fi.Name;
                zf.BaseDir = System.IO.Path.GetDirectoryName(MyPath);
                // Adds every .langctrfile file found in the preset directory, not only the one
                // written here.
                zf.AddFiles("*.langctrfile");
                zf.Password = Passw;
                zf.CloseArchive();
                zf.Dispose();
                System.IO.File.Delete(MyPath);
            }
        }

        /// <summary>
        /// Accepts only archives whose comment equals this editor's temporary file name, so the
        /// preset file name must match the one used for export. It then extracts the archive,
        /// applies defaults before user texts, and deletes the extracted file.
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // unpack it first
                string MyPath = _presetfile + ".langctrfile";
                System.IO.FileInfo fi = new System.IO.FileInfo(MyPath);
                ComponentAce.Compression.ZipForge.ZipForge zf = new ComponentAce.Compression.ZipForge.ZipForge();
                zf.Password = Passw;
                zf.FileName = openFileDialog1.FileName;
                zf.OpenArchive(System.IO.FileMode.OpenOrCreate);
                zf.Password = Passw;
                if (zf.Comment == fi.Name)
                {
                    zf.BaseDir = System.IO.Path.GetDirectoryName(MyPath);
                    zf.ExtractFiles("*.langctrfile");
                }
                else
                {
                    InfoForm I = new InfoForm();
                    I.Header = Lg.GetMessages("_info");
                    I.OK = Lg.GetMessages("_ok");
                    I.Message = Lg.GetMessages("_invalid_type");
                    I.ShowDialog();
                    // The archive is closed and released on this early return as well.
                    zf.CloseArchive();
                    zf.Dispose();
                    return;
                }
                zf.CloseArchive();
                zf.Dispose();
                ObroRa.DataClass MyData = new ObroRa.DataClass();
                PluginIF.ReadIni2Data ri2d = new PluginIF.ReadIni2Data(MyPath);
                ri2d.StartRead(MyData);
                LanguageCode = MyData.LangTag;
                PHPserializer MyP = new PHPserializer();
                System.Collections.Hashtable MyMap = (System.Collections.Hashtable)MyP.Deserialize(MyData.OrgData);
                UpdateOriginal(MyMap);
                MyMap.Clear();
                MyMap = (System.Collections.Hashtable)MyP.Deserialize(MyData.Data);
                FillUser(MyMap);
                System.IO.File.Delete(MyPath);
            }
        }
    }
}
