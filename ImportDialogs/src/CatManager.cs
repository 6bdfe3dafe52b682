/*
 * Lets the user sort the files of an import folder into categories and saves the result. On load
 * it reads an image index into the static ImagePool, keyed by a hash of each file name, and reads
 * the category names into Cats. It then localizes the UI and leaves the folder listing to a
 * one-shot timer. The left list picks a filter, and fileView1_AfterItemAdd checks each listed file
 * against it. Right-clicking selected thumbnails opens a combo that moves them to another
 * category. Combo and list positions map to category keys through catitems. OK writes both files
 * back, while Cancel writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LangCtrl;
using LogicNP.FileViewControl;
using Pages;
using ObroRa;
using System.Xml;

namespace ImportDialogs
{
    public class CatManager : System.Windows.Forms.Form
    {
        // Fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private LogicNP.FileViewControl.FileView fileView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem newcatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editcatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deletecatToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Timer timer2;

        /// <summary>
        /// Joined directly with the file names below, so it needs a trailing directory separator
        /// for those files to be found inside the import folder.
        /// </summary>
        private string _importpath = String.Empty;
        /// <summary>
        /// Category file name, relative to Importpath; read on load and written on OK.
        /// </summary>
        private string _catfile = "img.cats.xml";
        /// <summary>
        /// When true, index keys use the "dl_" prefix instead of "img_", and the view lists every
        /// file rather than only image extensions.
        /// </summary>
        private bool _dlmode = false;
        /// <summary>
        /// Index file name, relative to Importpath; read on load and rewritten by ImageIdxWrite on
        /// OK.
        /// </summary>
        private string _idxfile = "images.xml";
        /// <summary>
        /// Handed to every LangCtrl instance this form creates for message lookup.
        /// </summary>
        private string _languagefile = "";

        public string Importpath
        {
            get { return _importpath; }
            set { _importpath = value; }
        }
        public string CatFile
        {
            get { return _catfile; }
            set { _catfile = value; }
        }
        public bool DlMode
        {
            get { return _dlmode; }
            set { _dlmode = value; }
        }
        public string IdxFile
        {
            get { return _idxfile; }
            set { _idxfile = value; }
        }
        public string LanguageFile
        {
            get { return _languagefile; }
            set { _languagefile = value; }
        }
        // Methods
        public CatManager()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Static Fields

        private static Dictionary<string, ImportImages> ImagePool = new Dictionary<string,ImportImages>();

        // Instance Fields

        private Dictionary<string, ImportImages>.KeyCollection ImagePoolId = ImagePool.Keys;
        /// <summary>
        /// Category key to display name; the order of AllKeys fixes both the list rows and the
        /// move-to combo items.
        /// </summary>
        private NameValueCollection Cats = new NameValueCollection();
        /// <summary>
        /// Next free slot in catitems; starts at 2 because rows 0 (all) and 1 (none) are fixed.
        /// </summary>
        private int catcount = 2;
        private string NoneCat = "";
        private string AllCat = "";
        private string MoveTo = "";
        /// <summary>
        /// Empty shows every indexed file, "0" shows uncategorized files, anything else is a
        /// category key compared with ImportImages.Category.
        /// </summary>
        private string cat_filter = "";
        /// <summary>
        /// Indexed by list row; only slots 2 and up hold category keys, written by MakeCategories.
        /// </summary>
        private string[] catitems = new string[999];
        /// <summary>
        /// Last selected list row, used by timer1_Tick to restore a selection.
        /// </summary>
        private int current_cat = 0;
        #region Methods

        /// <summary>
        /// Rebuilds the category list from Cats. Example: keys "a","b" give rows All, None, name of
        /// "a" at 2, name of "b" at 3, with catitems[2]="a" and catitems[3]="b". Each row's Tag
        /// holds its key for edit and delete. Selecting row sel at the end raises
        /// listView1_SelectedIndexChanged, which resets the filter and refreshes the view; sel must
        /// be an existing row.
        /// </summary>
        private void MakeCategories(int sel)
        {
            // Reset so catitems is refilled from slot 2 on every rebuild and rows stay aligned
            // with it.
            this.catcount = 2;
            this.listView1.Items.Clear();
            this.listView1.Items.Add(this.AllCat);
            this.listView1.Items.Add(this.NoneCat);
            foreach (string key in this.Cats.AllKeys)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = this.Cats.Get(key);
                lvi.Tag = key;
                this.listView1.Items.Add(lvi);
                this.catitems[this.catcount] = key;
                this.catcount++;
            }
            this.listView1.Items[sel].Selected = true;
        }
        #endregion    


        #region Events

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newcatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editcatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.deletecatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileView1 = new LogicNP.FileViewControl.FileView(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.ContextMenuStrip = this.contextMenuStrip2;
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 30);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(185, 469);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 181;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newcatToolStripMenuItem,
            this.editcatToolStripMenuItem,
            this.toolStripSeparator2,
            this.deletecatToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(143, 76);
            // 
            // newcatToolStripMenuItem
            // 
            this.newcatToolStripMenuItem.Image = global::ImportDialogs.Properties.Resources.NewDocumentHS;
            this.newcatToolStripMenuItem.Name = "newcatToolStripMenuItem";
            this.newcatToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.newcatToolStripMenuItem.Text = "_new_cat";
            this.newcatToolStripMenuItem.Click += new System.EventHandler(this.newcatToolStripMenuItem_Click);
            // 
            // editcatToolStripMenuItem
            // 
            this.editcatToolStripMenuItem.Image = global::ImportDialogs.Properties.Resources.EditInformationHS;
            this.editcatToolStripMenuItem.Name = "editcatToolStripMenuItem";
            this.editcatToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.editcatToolStripMenuItem.Text = "_edit_cat";
            this.editcatToolStripMenuItem.Click += new System.EventHandler(this.editcatToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(139, 6);
            // 
            // deletecatToolStripMenuItem
            // 
            this.deletecatToolStripMenuItem.Image = global::ImportDialogs.Properties.Resources.delete;
            this.deletecatToolStripMenuItem.Name = "deletecatToolStripMenuItem";
            this.deletecatToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.deletecatToolStripMenuItem.Text = "_delete_cat";
            this.deletecatToolStripMenuItem.Click += new System.EventHandler(this.deletecatToolStripMenuItem_Click);
            // 
            // fileView1
            // 
            this.fileView1.AllowDragDrop = false;
            this.fileView1.AllowFileExecution = false;
            this.fileView1.AllowItemRenaming = false;
            this.fileView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fileView1.BorderStyle = LogicNP.FileViewControl.BorderStyles.FixedSingle;
            this.fileView1.ColumnHeadersClickable = false;
            this.fileView1.ContextMenuStrip = this.contextMenuStrip1;
            this.fileView1.DefaultKeyHandling = false;
            this.fileView1.Location = new System.Drawing.Point(191, 30);
            this.fileView1.Name = "fileView1";
            this.fileView1.ShowBackgroundMenu = false;
            this.fileView1.ShowContextMenus = false;
            this.fileView1.ShowFolders = false;
            this.fileView1.ShowSpecialFolders = false;
            this.fileView1.Size = new System.Drawing.Size(583, 470);
            this.fileView1.TabIndex = 1;
            this.fileView1.Text = "fileView1";
            this.fileView1.ViewStyle = LogicNP.FileViewControl.ViewStyles.Thumbnails;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(186, 29);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownHeight = 300;
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.IntegralHeight = false;
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(150, 21);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(12, 519);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(138, 25);
            this.button1.TabIndex = 3;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(616, 519);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(146, 25);
            this.button2.TabIndex = 4;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ImportDialogs.Properties.Resources._3;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(774, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::ImportDialogs.Properties.Resources.NewDocumentHS;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::ImportDialogs.Properties.Resources.EditInformationHS;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::ImportDialogs.Properties.Resources.delete;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // CatManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(774, 557);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fileView1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "CatManager";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CatManager";
            this.Load += new System.EventHandler(this.CatManager_Load);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Order matters: the index must be loaded before the file view is filled, because
        /// AfterItemAdd looks every file up in ImagePool. The file view, mouse and combo handlers
        /// are attached only here, after the data is read. Texts are then localized, and DoEvents
        /// lets the form paint before timer2 starts the folder listing.
        /// </summary>
        private void CatManager_Load(object sender, System.EventArgs e)
        {
            LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl();
            lc.LangFile = this._languagefile;
            lc.Init();
            Import imp = new Import();
            CatManager.ImagePool = imp.ImageIdxRead(this._importpath + this._idxfile);
            // Must follow the reassignment above, or ImagePoolId would still be the key view of
            // the discarded dictionary and ImageIdxWrite would save the old keys.
            this.ImagePoolId = CatManager.ImagePool.Keys;
            this.Cats = imp.ReadCats(this._importpath + this._catfile);
            this.fileView1.AfterItemAdd += new LogicNP.FileViewControl.AfterItemAddEventHandler(this.fileView1_AfterItemAdd);
            this.fileView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fileView1_MouseUp);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            this.NoneCat = lc.GetMessages("_none_cat");
            this.AllCat = lc.GetMessages("_all_cat");
            this.MoveTo = lc.GetMessages("_moveto");
            this.button1.Text = lc.GetMessages("_ok");
            this.button2.Text = lc.GetMessages("_cancel");
            this.toolStripButton2.Text = lc.GetMessages("_new_cat");
            this.toolStripButton1.Text = lc.GetMessages("_edit_cat");
            this.toolStripButton3.Text = lc.GetMessages("_delete_cat");
            this.newcatToolStripMenuItem.Text = lc.GetMessages("_new_cat");
            this.editcatToolStripMenuItem.Text = lc.GetMessages("_edit_cat");
            this.deletecatToolStripMenuItem.Text = lc.GetMessages("_delete_cat");
            this.Text = lc.GetMessages("_edit_cat_header");
            Application.DoEvents();
            this.timer2.Enabled = true;
        }

        /// <summary>
        /// Opens the move-to menu only on a right-button release with at least one thumbnail
        /// selected. Combo item 0 is the prompt and item 1 is "none". Items from 2 up follow
        /// Cats.AllKeys in the same order MakeCategories uses, so a combo index equals the list row
        /// whose key is in catitems.
        /// </summary>
        private void fileView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int selectedCount = 0;
            foreach (LogicNP.FileViewControl.ListItem item in this.fileView1.Items)
            {
                if (item.Selected)
                    selectedCount++;
            }
            if (selectedCount > 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.toolStripComboBox1.Items.Clear();
                    this.toolStripComboBox1.Items.Add(this.MoveTo);
                    this.toolStripComboBox1.Items.Add(this.NoneCat);
                    foreach (string key in this.Cats.AllKeys)
                    {
                        this.toolStripComboBox1.Items.Add(this.Cats.Get(key));
                    }
                    // Setting index 0 raises toolStripComboBox1_SelectedIndexChanged, which moves
                    // nothing for the prompt item.
                    this.toolStripComboBox1.SelectedIndex = 0;
                    this.contextMenuStrip1.Show(MousePosition.X - 20, MousePosition.Y);
                }
            }
        }
        /// <summary>
        /// Builds the index key for a file name. The name is turned into bytes with the system
        /// default encoding and hashed with MD5. BitConverter renders the bytes as dash-separated
        /// uppercase hex, e.g. "AB-01-…". The dashes are removed and the result is lowercased,
        /// giving "img_" followed by 32 hex digits.
        /// </summary>
        public string EncodePassword1(string originalPassword)
        {
            byte[] temp, hashData;
            System.Security.Cryptography.MD5 hashit = new System.Security.Cryptography.MD5CryptoServiceProvider();
            //Create encoded password.
            temp = System.Text.Encoding.Default.GetBytes(originalPassword);
            hashData = hashit.ComputeHash(temp);
            string returnPassword = "img_" + System.BitConverter.ToString(hashData);
            returnPassword = returnPassword.Replace("-", "");
            return returnPassword.ToLower();
        }

        /// <summary>
        /// Runs for every file the view adds. An item stays only if it is in ImagePool and matches
        /// cat_filter; otherwise Delete is called on it. Names ending in ".xxmll" are always
        /// dropped.
        /// </summary>
        private void fileView1_AfterItemAdd(object sender, LogicNP.FileViewControl.FileViewEventArgs e)
        {
            FileInfo fi = new FileInfo(e.Item.Path);
            string key = this.EncodePassword1(fi.Name);
            // Keys in download mode carry the "dl_" prefix, so the prefix is swapped to match the
            // index.
            if (this._dlmode)
                key = key.Replace("img_", "dl_");
            if(e.Item.DisplayName.EndsWith(".xxmll"))
            {
                e.Item.Delete();
            }
            else if (CatManager.ImagePool.ContainsKey(key))
            {
                // The "all" row keeps every indexed file.
                if (this.cat_filter == "") return;
                if(this.cat_filter == "0")
                {
                    if (CatManager.ImagePool[key].Category != "0")
                        e.Item.Delete();
                }
                else
                {
                if (this.cat_filter != CatManager.ImagePool[key].Category)
                    e.Item.Delete();
                }
            }
            else
                e.Item.Delete();
        }

        /// <summary>
        /// Maps the selected row to a filter: row 0 gives "", row 1 gives "0", and row 2 or higher
        /// gives that row's key from catitems. RefreshView lists the folder again, so
        /// fileView1_AfterItemAdd reapplies the new filter to each file.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection d = this.listView1.SelectedIndices;
            if (d.Count > 0)
            {
                int sel = this.listView1.SelectedIndices[0];
                if (this.listView1.SelectedIndices[0] == 0)
                {
                    this.cat_filter = "";
                }
                if (this.listView1.SelectedIndices[0] == 1)
                {
                    this.cat_filter = "0";
                }
                if (this.listView1.SelectedIndices[0] >= 2)
                    this.cat_filter = this.catitems[this.listView1.SelectedIndices[0]];
                this.current_cat = this.listView1.SelectedIndices[0];
                        this.fileView1.RefreshView();
            }

        }
      
        /// <summary>
        /// Moves the selected thumbnails into the chosen category. Index 0 (the prompt) does
        /// nothing, index 1 sets "0", and higher indexes use catitems at the same position. The
        /// change stays in ImagePool memory until OK saves it. Each selected file is expected to
        /// have an index entry, since AfterItemAdd drops unindexed files from the view.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.contextMenuStrip1.Hide();
            Application.DoEvents();
            if (this.toolStripComboBox1.SelectedIndex == 0)
                return;
            string catid = "0";
            if (this.toolStripComboBox1.SelectedIndex > 1)
            {
                catid = this.catitems[this.toolStripComboBox1.SelectedIndex];
            }
            foreach (ListItem item in this.fileView1.SelectedItems)
            {
                FileInfo fi = new FileInfo(item.Path);
                string key = this.EncodePassword1(fi.Name);
                if (this._dlmode)
                    key = key.Replace("img_", "dl_");
                CatManager.ImagePool[key].Category = catid;
            }
            this.fileView1.RefreshView();
            // Resetting to the prompt raises this handler again, which returns at the index-0
            // check.
            this.toolStripComboBox1.SelectedIndex = 0;
            this.contextMenuStrip1.Close();
        }

        /// <summary>
        /// Runs repeatedly while enabled. Edit and delete are enabled only for real category rows
        /// (index 2 and up), never for the fixed all/none rows. The timer is stopped during the
        /// body and restarted at the end, and current_cat is reselected when the list has no
        /// selection.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            this.timer1.Enabled = false;
            ListView.SelectedIndexCollection d = this.listView1.SelectedIndices;
            if (d.Count == 0)
            {
                this.listView1.Items[this.current_cat].Selected = true;
            }
            if (d[0] < 2)
            {
                this.toolStripButton1.Enabled = false;
                this.toolStripButton3.Enabled = false;
                this.editcatToolStripMenuItem.Enabled = false;
                this.deletecatToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.toolStripButton1.Enabled = true;
                this.toolStripButton3.Enabled = true;
                this.editcatToolStripMenuItem.Enabled = true;
                this.deletecatToolStripMenuItem.Enabled = true;
            }
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Renames the selected category through the EditLine dialog. Only a dialog result of "ok"
        /// writes the new name into Cats under the row's Tag key, then the list is rebuilt with the
        /// same row selected.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection d = this.listView1.SelectedIndices;
            if (d.Count > 0)
            {
                if(d[0] < 2)
                    return;
                EditLine myLine = new EditLine();
                LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl();
                lc.LangFile = this._languagefile;
                lc.Init();
                myLine.Message = this.listView1.Items[d[0]].Text;
                myLine.Header = lc.GetMessages("_edit");
                myLine.Yes = lc.GetMessages("_ok");
                myLine.No = lc.GetMessages("_cancel");
                myLine.ShowDialog();
                if (myLine.Ret == "ok")
                {
                    this.Cats[this.listView1.Items[d[0]].Tag.ToString()] = myLine.Message;
                    this.MakeCategories(d[0]);
                }
            }
        }

        /// <summary>
        /// AddCat receives this form's Cats collection itself, so categories it adds appear when
        /// MakeCategories rebuilds the list. The rebuild selects row 0 whatever the dialog
        /// returned.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            AddCat getCatname = new AddCat();
            getCatname.LanguageFile = this._languagefile;
            getCatname.Cats = this.Cats;
            getCatname.ShowDialog();
            this.MakeCategories(0);
        }

        /// <summary>
        /// Deletes the selected category: every indexed image in it is moved back to "0"
        /// (uncategorized), its key is removed from Cats, and the list is rebuilt with row 0
        /// selected. Only the Category property of each stored object changes while Keys is
        /// enumerated; the dictionary itself is not modified.
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection d = this.listView1.SelectedIndices;
            string catkey = this.listView1.Items[d[0]].Tag.ToString();
            if(d[0] < 2)
                return;
            if (d.Count > 0)
            {
                foreach (string key in CatManager.ImagePool.Keys)
                {
                    if (CatManager.ImagePool[key].Category == catkey)
                    {
                        CatManager.ImagePool[key].Category = "0";
                        this.listView1.Items[d[0]].Tag = "0";
                    }
                }
                this.Cats.Remove(catkey);
                this.MakeCategories(0);
            }
        }

        /// <summary>
        /// Saves the index first and the category file second, then closes. Cancel and Esc go
        /// through button2, which is the form's CancelButton, and save nothing.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            Import imp = new Import();
            this.ImageIdxWrite(this._importpath + this._idxfile);
            imp.WriteCats(this._importpath + this._catfile, this.Cats);
            this.Close();
        }

        #endregion

        /// <summary>
        /// Writes the index as an "array" root with one element per key, named by the key itself
        /// ("img_" or "dl_" plus hex). Each has fixed child elements in the order below. Caption
        /// and Description are written as CDATA, non-string fields through ToString, and the
        /// newlines and tabs are emitted as text nodes for layout.
        /// </summary>
        public void ImageIdxWrite(string filename)
        {
            XmlTextWriter X = new XmlTextWriter(filename, System.Text.Encoding.UTF8);
            X.WriteStartDocument();
            X.WriteStartElement("array");
            X.WriteString("\n");
            foreach (string key in this.ImagePoolId)
            {
                X.WriteString("\n");
                X.WriteStartElement(key);
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("FileName");
                X.WriteString(CatManager.ImagePool[key].FileName);
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("Caption");
                // XmlTextWriter.WriteCData raises an exception for text containing "]]>", so
                // captions and descriptions must not contain that sequence.
                X.WriteCData(CatManager.ImagePool[key].Caption);
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("Description");
                X.WriteCData(CatManager.ImagePool[key].Description);
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("Extension");
                X.WriteString(CatManager.ImagePool[key].Extension);
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("ImportMode");
                X.WriteString(CatManager.ImagePool[key].ImportMode);
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("Source");
                X.WriteString(CatManager.ImagePool[key].Source);
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("Width");
                X.WriteString(CatManager.ImagePool[key].Width.ToString());
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("NewUsed");
                X.WriteString(CatManager.ImagePool[key].NewUsed.ToString());
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("Height");
                X.WriteString(CatManager.ImagePool[key].Height.ToString());
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("HasChilds");
                X.WriteString(CatManager.ImagePool[key].HasChilds.ToString());
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("Editable");
                X.WriteString(CatManager.ImagePool[key].Editable.ToString());
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("AutoRelease");
                X.WriteString(CatManager.ImagePool[key].AutoRelease.ToString());
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("EncryptFileName");
                X.WriteString(CatManager.ImagePool[key].EncryptFileName.ToString());
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("IsOriginal");
                X.WriteString(CatManager.ImagePool[key].IsOriginal.ToString());
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("Parent");
                X.WriteString(CatManager.ImagePool[key].Parent);
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("Category");
                X.WriteString(CatManager.ImagePool[key].Category);
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteString("\t");
                X.WriteStartElement("InUse");
                X.WriteString(CatManager.ImagePool[key].InUse.ToString());
                X.WriteEndElement();
                X.WriteString("\n");
                // Validdate
                X.WriteString("\t");
                X.WriteStartElement("ValidDate");
                X.WriteString(CatManager.ImagePool[key].ValidDate);
                X.WriteEndElement();
                X.WriteString("\n");
                X.WriteEndElement();
                X.WriteString("\n");
            }
            X.WriteString("\n");
            X.WriteEndElement();
            // Closing flushes the buffered output and releases the file.
            X.Close();
        }

        /// <summary>
        /// Context-menu item that reuses the toolbar button's handler, so both paths run the same
        /// edit code.
        /// </summary>
        private void editcatToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.toolStripButton1.PerformClick();
        }

        /// <summary>
        /// Same as the toolbar's new-category button.
        /// </summary>
        private void newcatToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.toolStripButton2.PerformClick();
        }

        /// <summary>
        /// Same as the toolbar's delete button.
        /// </summary>
        private void deletecatToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.toolStripButton3.PerformClick();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// One-shot step after load. It sets the file pattern by mode and points the view at the
        /// import folder, which lists its files through AfterItemAdd. It then builds the category
        /// list, selects "all", focuses the list and starts the timer1 polling. FileInfo is used
        /// only to get the folder's full path.
        /// </summary>
        private void timer2_Tick(object sender, System.EventArgs e)
        {
            this.timer2.Enabled = false;
            FileInfo dirInfo = new FileInfo(this._importpath);
            if (this._dlmode)
                this.fileView1.FilePattern = "*.*";
            else
                this.fileView1.FilePattern = "*.jpeg;*.jpg;*.gif;*.png;*.bmp";
            this.fileView1.CurrentFolder = dirInfo.FullName;
            this.MakeCategories(0);
            this.listView1.Items[0].Selected = true;
            this.listView1.Select();
            this.timer1.Enabled = true;
        }
    }
}
