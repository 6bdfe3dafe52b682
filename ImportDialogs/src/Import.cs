/*
 * Import dialog for browsing folders and bringing image files into an import folder's image index.
 * Import_Load applies saved window settings and localized text, then starts timer1; its first tick
 * attaches the event handlers, opens the last folder, and loads images.xml into the static
 * ImagePool and img.cats.xml into Cats. button2_Click passes the selected files to a FileImport
 * dialog and records each imported file in the pool under a key hashed from its name, tagged with
 * the category picked in comboBox1. Back and forward buttons keep their own PIDL stacks, fed by
 * MakeHistory on every folder change. DoClose writes the pool, the categories and the window
 * settings back, and Ret reports whether anything was imported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using LogicNP.FileViewControl;
using System.Xml;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using LangCtrl;



using Pages;
namespace ImportDialogs { 
    public partial class Import : Form
    {
        #region Enum

        /// <summary>
        /// Selects which localized title Import_Load puts on the window.
        /// </summary>
        public enum ImpModes { Image=0,Download=1, Media=2 };
        #endregion

        #region Instance
        /// <summary>
        /// Static, so every Import instance in the process shares one pool. Keys are element names
        /// from images.xml and, for files added by button2_Click, the 'img_' keys from
        /// EncodePassword. ImageIdxRead clears and refills it, which discards entries not yet
        /// written.
        /// </summary>
        static Dictionary<string, ImportImages> ImagePool = new Dictionary<string, ImportImages>();
       /// <summary>
       /// A Dictionary KeyCollection is a live view of the shared pool's keys, so ImageIdxWrite
       /// iterates whatever keys the pool holds when it writes, not a snapshot taken at
       /// construction.
       /// </summary>
       private Dictionary<string, ImportImages>.KeyCollection ImagePoolId= ImagePool.Keys ;

        /// <summary>
        /// Category id to display name, ordered by name as ReadCats returns it; filled in
        /// timer1_Tick and replaced by the AddCat dialog's result in button1_Click_1.
        /// </summary>
        private NameValueCollection Cats=new NameValueCollection();

        /// <summary>
        /// Navigation history as fixed arrays of 50 PIDLs allocated in timer1_Tick; each pointer
        /// indexes the newest entry and -1 means empty. Entries are copies owned by this form and
        /// are released through PIDLFree.
        /// </summary>
        private LogicNP.FileViewControl.PIDL[] backHistory;
        private int backHistoryPtr;
        private LogicNP.FileViewControl.PIDL[] forwardHistory;
        private int forwardHistoryPtr;
        /// <summary>
        /// Copy of the folder currently shown, kept so MakeHistory can push it onto the back stack
        /// when the folder changes.
        /// </summary>
        private LogicNP.FileViewControl.PIDL currPIDL;
        /// <summary>
        /// False tells the next CurrentFolderChanged not to record history: it starts false so the
        /// first navigation only sets currPIDL, and back/forward clear it because they update both
        /// stacks themselves.
        /// </summary>
        private bool processCurrFolderChanged;
        #endregion

        #region Settings

        private string _languagefile = "";
        private string _imageimportsetupfile = "";

        /// <summary>
        /// Read by the caller through Ret; DoClose sets it to 'import' when Imported is set and to
        /// 'cancel' otherwise.
        /// </summary>
        private string _ret = "cancel";
        private string _imgimport = String.Empty;
        private string _importpath = String.Empty;

        
        /// <summary>
        /// Used with a count of 2 in GetDateFromImage, so only the first two colons of a string are
        /// replaced.
        /// </summary>
        private static Regex r = new Regex( ":" );
        private string FileSize="";
        private string FileWidth="";
        private string FileHeight="";
        private string FileName ="";
        private string FileType ="";
        private string FileLastUpdate ="";
        private string FileComment ="";
        private string FileFullSize ="";
        private string FileFreeMem ="";
        private string FileComp ="";
        private string FileNetPath="";
        private string AllImage="";
        /// <summary>
        /// Last folder selected in the tree; saved by DoClose and reopened by timer1_Tick, where
        /// empty means the Personal folder.
        /// </summary>
        private string MyPath = String.Empty;


      
        /// <summary>
        /// Last FirstSelectedItem of the file view; MakeViewStyles scrolls it back into view after
        /// a view change.
        /// </summary>
        private ListItem Selected=null;
        /// <summary>
        /// View index as a string from '0' to '4' in StyleModes order: Thumbnail, LargeIcon,
        /// SmallIcon, List, Detail. SelectView maps it to a ViewStyles value and DoClose saves it.
        /// </summary>
        private string viewsave = "0";
   
        
        /// <summary>
        /// Set when FileImport or AddCat reports Imported and never cleared, so it decides Ret for
        /// the whole session.
        /// </summary>
        private bool Imported = false;
        
        /// <summary>
        /// comboBox1 index of the chosen category: 0 is the none entry, 1 the separator line, and 2
        /// onward map to catitems[index - 2].
        /// </summary>
        private int cat_selected=0;

        /// <summary>
        /// Category ids in the same order as their names in comboBox1 from combo index 2 on;
        /// catcount is the next free slot, and the array has room for 999 ids.
        /// </summary>
        private string[] catitems = new string[999];
        private int catcount=0;
        private string none_cat = "";

        private ImpModes _mode=ImpModes.Image;


        #endregion

       

        public Import()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Language file handed to LangCtrl in Import_Load and to the FileImport and AddCat
        /// dialogs.
        /// </summary>
        public string LanguageFile
        {
            set { _languagefile = value; }
            get { return _languagefile; }
        }

        /// <summary>
        /// Settings file read in Import_Load and written by DoClose; when it does not exist, Load
        /// keeps the designer size, the default view and an empty MyPath.
        /// </summary>
        public string ImageImportSetupFile
        {
            set { _imageimportsetupfile = value; }
            get { return _imageimportsetupfile; }
        }

        public string Ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        public string ImgImport
        {
            set { _imgimport = value; }
            get { return _imgimport;  }
        }

        /// <summary>
        /// Folder holding images.xml and img.cats.xml. It is joined by plain string concatenation,
        /// so it needs a trailing path separator, and button2_Click looks for published copies in
        /// output\assets\images under its parent.
        /// </summary>
        public string Importpath
        {
            set { _importpath = value; }
            get { return _importpath; }
        }
        public ImpModes ImportMode
        {
            set { _mode = value; }
            get { return _mode; }
        }
        #endregion


        /// <summary>
        /// Localized names of the five view styles, indexed like viewsave; filled in Import_Load
        /// and used as menu text by MakeViewStyles.
        /// </summary>
        private string[] StyleModes = new string[5];

        #region Methods

        #region Helpers

        #region Pidl 

        /// <summary>
        /// Returns a separate PIDL the caller owns, or null for null, so history entries stay valid
        /// after the file view moves on.
        /// </summary>
        LogicNP.FileViewControl.PIDL PIDLCopy(LogicNP.FileViewControl.PIDL pidl)
        {
            if (pidl == null)
                return null;
            else
                return fileView1.Utilities.PIDLCopy(pidl);
        }
        /// <summary>
        /// Tolerates null, so empty history slots and an unset currPIDL can be released without
        /// checks.
        /// </summary>
        void PIDLFree(LogicNP.FileViewControl.PIDL pidl)
        {
            if (pidl != null)
                fileView1.Utilities.PIDLFree(pidl);
        }

        #endregion


        /// <summary>
        /// Uses the primary screen's full bounds: a 780-wide form on a 1920-wide screen gets Left
        /// (1920 - 780) / 2 = 570.
        /// </summary>
        void CenterModalDialog()
        {
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            this.Left = (screenWidth - this.Width) / 2;
            this.Top = (screenHeight - this.Height) / 2;


        }

        #endregion

        #region Events

        private void button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(_mode.ToString());

        }

        /// <summary>
        /// Runs before timer1_Tick; Load only applies settings and localized text, and the tick
        /// does the event wiring and data loading.
        /// </summary>
        private void Import_Load(object sender, EventArgs e)
        {
            // Without an images.xml index, every file directly in the import folder is deleted so
            // the folder starts empty; subfolders are left alone. Directory.GetFiles throws if the
            // folder itself does not exist.
            if (!File.Exists(_importpath + "images.xml"))
            {
                string[] files = Directory.GetFiles(_importpath);

                foreach (string file in files)
                {
                    File.Delete(file);

                }
            }

            if (File.Exists(_imageimportsetupfile))
            {
                ImportSettings setup = new ImportSettings();
                // DataRead fills static properties of ImportSettings, which is why the values
                // below are read from the class rather than from setup.
                setup.DataRead(_imageimportsetupfile);

                this.Width = ImportSettings.WindowWidth;
                this.Height = ImportSettings.WindowHeight;

                // A saved folder that no longer exists falls back to empty, which timer1_Tick
                // turns into the Personal folder.
                if (!Directory.Exists(ImportSettings.MyPath)) MyPath = String.Empty; else MyPath = ImportSettings.MyPath;


                viewsave = ImportSettings.ViewMode;
                // Centering comes after the saved size is applied, so the offsets use the restored
                // width and height.
                CenterModalDialog();
                splitContainer1.SplitterDistance = ImportSettings.Splitter;
                // A saved splitter position below 100 is raised to 100, the same as Panel1MinSize.
                if( splitContainer1.SplitterDistance <100) splitContainer1.SplitterDistance=100;

            }


            LangCtrl.LangCtrl lng = new LangCtrl.LangCtrl();
            lng.LangFile = _languagefile;
            lng.Init();

            comboBox1.Items.Clear();

            if (_mode == ImpModes.Image) this.Text = lng.GetMessages("_import_images");
            if (_mode == ImpModes.Download) this.Text = lng.GetMessages("_import_download");
            if (_mode == ImpModes.Media) this.Text = lng.GetMessages("_import_media");

            // Index 0 is the scaled option; button2_Click sets FileImport.AutoResize only when it
            // is selected, so the order of these two Add calls matters.
            toolStripComboBox2.Items.Add(lng.GetMessages("_scale_1200"));
            toolStripComboBox2.Items.Add(lng.GetMessages("_original"));
            toolStripComboBox2.SelectedIndex = 0;
            btnBack.Text = lng.GetMessages("_back");
            // Indexes follow viewsave, 0 thumbnails through 4 detail, not the order of the menu
            // items built in the designer.
            StyleModes[4] = lng.GetMessages("_detail");
            StyleModes[0] = lng.GetMessages("_thumbs");
            StyleModes[1] = lng.GetMessages("_large_icon");
            StyleModes[2] = lng.GetMessages("_small_icon");
            StyleModes[3] = lng.GetMessages("_list");
            FileSize = lng.GetMessages("_filesize");
            FileName = lng.GetMessages("_filename");
            FileType = lng.GetMessages("_filetype");
            FileLastUpdate = lng.GetMessages("_filelastupdate");
            FileComment = lng.GetMessages("_filecomment");
            FileFullSize = lng.GetMessages("_filefullsize");
            FileFreeMem = lng.GetMessages("_filefreemem");
            FileComp = lng.GetMessages("_filecomp");
            FileHeight = lng.GetMessages("_h");
            FileWidth = lng.GetMessages("_w");
            FileNetPath = lng.GetMessages("_filenetpath");
            // AllImage becomes the first filter entry in timer1_Tick, where index 0 stands for all
            // supported image patterns.
            AllImage = lng.GetMessages("_all_images");

            toolStripMenuItem6.Text = lng.GetMessages("_open");
            importToolStripMenuItem.Text = lng.GetMessages("_import");
            eigenschaftenToolStripMenuItem.Text = lng.GetMessages("_properties");

            // Kept in a field because button1_Click_1 rebuilds comboBox1 and needs the same first
            // entry.
            none_cat = lng.GetMessages("_none_cat");
            comboBox1.Items.Add(lng.GetMessages("_none_cat"));
            comboBox1.SelectedIndex = 0;

            button3.Text = lng.GetMessages("_exit");
            toolStripButton2.Text = lng.GetMessages("_folderup");
            toolStripButton1.Text = lng.GetMessages("_zoom");

            // This second assignment replaces the '_exit' text set above, so the cancel button
            // shows the '_close' message.
            button3.Text = lng.GetMessages("_close");
            button2.Text = lng.GetMessages("_import");
            button1.Text = lng.GetMessages("_new_cat");
            btnBack.Text = lng.GetMessages("_back");
            toolStripButton1.Text = lng.GetMessages("_zoom");
            toolStripSplitButton1.Text = lng.GetMessages("_views");
            
            lng.Dispose();


            Application.DoEvents();



           
            // The rest of the setup runs in timer1_Tick on the first tick after Load; the designer
            // sets no Interval, so the Timer default applies.
            timer1.Enabled = true;


           


        }

        private void fileView1_AfterItemAdd(object sender, FileViewEventArgs e)
        {

        }

        private void fileView1_AfterSelectionChange(object sender, FileViewEventArgs e)
        {
            // FirstSelectedItem can be null when the selection is cleared; MakeViewStyles checks
            // for that before using it.
            Selected = fileView1.FirstSelectedItem; 
        }

        private void fileView1_BeforeColumnSort(object sender, ColumnSortEventArgs e)
        {
            // Only in Detail view: columns 4 and 5 are compared as numbers, so 90 sorts before 100
            // instead of after it as in text order.
            if (fileView1.ViewStyle == ViewStyles.Detail)
            {
                if (e.ColumnIndex == 4)
                {
                    e.SortMethod = SortMethods.Numeric;
                }

                if (e.ColumnIndex == 5)
                {
                    e.SortMethod = SortMethods.Numeric;
                }
            }


        }

        private void fileView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            fileView1.ExecuteCmdForAllSelected(ShellCommands.Default);
        }
       
        private void fileView1_MouseUp(object sender, MouseEventArgs e)
        {
            // Counts selected items by walking every item; the menu appears only on a right-button
            // release with at least one item selected, placed at the cursor's screen position.
            int selitems = 0;
            foreach (ListItem li in fileView1.Items)
            {
                if (li.Selected) selitems++;
            }

            if (selitems > 0)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    contextMenuStrip1.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
                }
            }


        }
        /// <summary>
        /// Runs after each fill of the file view and once in timer1_Tick, passing each localized
        /// label with the header text it replaces, English and German header names alike.
        /// </summary>
        void DrawFileText()
        {

            fileView1.SetColumnName("Size",1, FileSize);
            fileView1.SetColumnName("Name",1, FileName);
            fileView1.SetColumnName("Type",1, FileType);
            fileView1.SetColumnName("Kommentare",1, FileComment);
            fileView1.SetColumnName("Date Modified",1, FileLastUpdate);
            fileView1.SetColumnName("Gesamtgröße", 1, FileFullSize);
            fileView1.SetColumnName("Freier Speicher", 1, FileFreeMem);
            fileView1.SetColumnName("Computer", 1, FileComp);
            fileView1.SetColumnName("Netzwerkpfad", 1, FileNetPath);
            fileView1.SetColumnName("Width", 1, FileWidth);
            fileView1.SetColumnName("Height", 1, FileHeight);


            // Sets display positions 2 and 3 for columns 4 and 5, the same two columns
            // BeforeColumnSort treats as numeric.
            fileView1.SetColumnDisplayIndex("", 4, 2);
            fileView1.SetColumnDisplayIndex("", 5, 3);

        }

        /// <summary>
        /// Rebuilds the split button's drop-down from StyleModes, replacing the five designer
        /// items. Each item's int Tag is its view index, which the DropDownItemClicked handler
        /// hands to SelectView; the item at select is checked in the indeterminate state. Alt+X
        /// goes to thumbnails (0) and Alt+Y to detail (4).
        /// </summary>
        void MakeViewStyles(int select)
        {
            toolStripSplitButton1.DropDownItems.Clear();

            for (int i = 0; i < 5; i++)
            {

                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Tag = i;
                item.Text = StyleModes[i];

                if (i == select)
                {
                    item.Checked = true;
                    item.CheckState = CheckState.Indeterminate;
                }



                if (i == 0) item.ShortcutKeys = Keys.X | Keys.Alt;
                if (i == 4) item.ShortcutKeys = Keys.Y | Keys.Alt;



                toolStripSplitButton1.DropDownItems.Add(item);
               // Runs on each loop pass, so the last selected file ends up scrolled into view
               // under the new view style.
               if (Selected != null) Selected.EnsureVisible();


            }

        }

        /// <summary>
        /// Frees the current PIDL and every filled slot of both stacks, indexes 0 through each
        /// pointer, then saves through DoClose.
        /// </summary>
        private void Import_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Free the PIDLs we've allocated to history
            //
            PIDLFree(currPIDL);
            int i = 0;
            for (; i <= backHistoryPtr; i++)
                PIDLFree(backHistory[i]);
            for (i = 0; i <= forwardHistoryPtr; i++)
                PIDLFree(forwardHistory[i]);

            DoClose();
        }

        private void folderView1_AfterSelect(object sender, LogicNP.FolderViewControl.FolderViewEventArgs e)
        {

            MyPath = e.Node.Path.ToString();

        }

        /// <summary>
        /// Replaces currPIDL with a copy of the new folder and decides what happens to the old one:
        /// when processCurrFolderChanged is false it is freed and the flag set, otherwise it is
        /// pushed onto the back stack and the forward stack is emptied.
        /// </summary>
        void MakeHistory()
        {
            // Make a backward history of the old folder
            //
            LogicNP.FileViewControl.PIDL pidl = currPIDL;
            currPIDL = PIDLCopy(fileView1.CurrentPIDL);
            if (!processCurrFolderChanged)
            {
                PIDLFree(pidl);
                processCurrFolderChanged = true;
            }
            else
            {
                // When the array is full, the oldest back entry is dropped to make room.
                if (backHistoryPtr >= backHistory.Length - 1)
                {
                    // Example: with 50 slots and backHistoryPtr at 49, slot 0 is freed, slots
                    // 1..49 move to 0..48, the pointer becomes 48, and the increment below stores
                    // the old folder at 49.
                    PIDLFree(backHistory[0]);
                    Array.Copy(backHistory, 1, backHistory, 0, backHistory.Length - 1);
                    backHistoryPtr = backHistory.Length - 2;
                }
                backHistoryPtr++;
                backHistory[backHistoryPtr] = pidl;
                btnBack.Enabled = true;
                // A new navigation invalidates every forward entry, so each is freed and the stack
                // reset to -1.
                for (int i = 0; i <= forwardHistoryPtr; i++)
                {
                    PIDLFree(forwardHistory[i]);
                }
                forwardHistoryPtr = -1;
                btnForward.Enabled = false;
            }
        }

        /// <summary>
        /// Raised for every folder change of the file view, including those coming from the linked
        /// folder tree and from back and forward.
        /// </summary>
        private void fileView1_CurrentFolderChanged(object sender, EventArgs e)
        {
            MakeHistory();

        }

        /// <summary>
        /// A string outside '0' to '4' leaves ViewStyle as it was but is still stored, and
        /// Convert.ToInt16 throws on a non-numeric one. The menu is rebuilt so its check mark
        /// follows the new view.
        /// </summary>
        void SelectView(string view)
        {
            if (view == "4") fileView1.ViewStyle = ViewStyles.Detail;
            if (view == "0") fileView1.ViewStyle = ViewStyles.Thumbnail;
            if (view == "1") fileView1.ViewStyle = ViewStyles.LargeIcon;
            if (view == "2") fileView1.ViewStyle = ViewStyles.SmallIcon;
            if (view == "3")  fileView1.ViewStyle = ViewStyles.List;
            viewsave = view;
            MakeViewStyles(Convert.ToInt16(viewsave));


        }
        private void toolStripSplitButton1_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The Tag is the int set in MakeViewStyles, so ToString gives '0' to '4'.
            string view = e.ClickedItem.Tag.ToString();
            SelectView(view);
        }

        /// <summary>
        /// Maps filter positions to FilePattern; index 0 combines the patterns of indexes 1 to 4.
        /// The handler is attached in timer1_Tick before the list is filled there, so the tick's
        /// SelectedIndex = 0 applies the first pattern.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (toolStripComboBox1.SelectedIndex == 0) fileView1.FilePattern = "*.jpeg;*.jpg;*.gif;*.png;*.bmp";
            if (toolStripComboBox1.SelectedIndex == 1) fileView1.FilePattern = "*.jpeg;*.jpg";
            if (toolStripComboBox1.SelectedIndex == 2) fileView1.FilePattern = "*.gif";
            if (toolStripComboBox1.SelectedIndex == 3) fileView1.FilePattern = "*.png";
            if (toolStripComboBox1.SelectedIndex == 4) fileView1.FilePattern = "*.bmp";
            if (toolStripComboBox1.SelectedIndex == 5) fileView1.FilePattern = "*.cur;*.ani";
           
        }

        private void fileView1_AfterFill(object sender, EventArgs e)
        {
          DrawFileText();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            folderView1.GoUp();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            folderView1.GoUp();
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            folderView1.GoUp();
        }

        /// <summary>
        /// Attached to the up button in the designer; moving the tree up also moves the linked file
        /// view.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            folderView1.GoUp();
        }

        /// <summary>
        /// Pops the newest back entry and pushes a copy of the current folder onto the forward
        /// stack before navigating. processCurrFolderChanged is cleared so the folder change raised
        /// by the assignment only refreshes currPIDL. Example: back stack [A, B] with pointer 1 and
        /// current C shows B, leaves [A] with pointer 0, and puts C at forward slot 0.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // No more items in the back history is left, return
            //
            if (backHistoryPtr < 0)
                return;


            LogicNP.FileViewControl.PIDL pidl = backHistory[backHistoryPtr];
            backHistoryPtr--;
            if (backHistoryPtr < 0)
                btnBack.Enabled = false;
            forwardHistoryPtr++;
            forwardHistory[forwardHistoryPtr] = PIDLCopy(fileView1.CurrentPIDL);
            btnForward.Enabled = true;
            processCurrFolderChanged = false;
            fileView1.CurrentPIDL = pidl;
            PIDLFree(pidl);
        }

        /// <summary>
        /// Mirror of btnBack_Click: pops the forward stack, pushes the current folder onto the back
        /// stack, and clears processCurrFolderChanged so the resulting folder change is not
        /// recorded again.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            // No more items in the forward history is left, return
            //
            if (forwardHistoryPtr < 0)
                return;

            LogicNP.FileViewControl.PIDL pidl = forwardHistory[forwardHistoryPtr];
            forwardHistoryPtr--;
            if (forwardHistoryPtr < 0)
                btnForward.Enabled = false;
            backHistoryPtr++;
            backHistory[backHistoryPtr] = PIDLCopy(fileView1.CurrentPIDL);
            btnBack.Enabled = true;
            processCurrFolderChanged = false;
            fileView1.CurrentPIDL = pidl;
            PIDLFree(pidl);
        }

        /// <summary>
        /// Runs the shell's default command for the selection, the same call as a double-click in
        /// the list.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            fileView1.ExecuteCmdForAllSelected(ShellCommands.Default);
        }

        /// <summary>
        /// Opens the shell properties for each selected item.
        /// </summary>
        private void eigenschaftenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileView1.ExecuteCmdForAllSelected(ShellCommands.Properties);
        }

        /// <summary>
        /// Writes the shared image pool and the categories into the import folder, sets Ret, and
        /// stores splitter, size, view and last folder through the static ImportSettings properties
        /// before DataWrite. It runs twice when the cancel button calls it and Close then raises
        /// FormClosing; each run rewrites the same files.
        /// </summary>
        void DoClose()
        {

            
            // Writing images.xml also deletes the render cache file next to the import folder, as
            // ImageIdxWrite shows.
            ImageIdxWrite(_importpath + "images.xml");
            WriteCats(_importpath + "img.cats.xml",Cats );

            _ret = "cancel";
            if (Imported) _ret = "import";

            ImportSettings settings = new ImportSettings();
            ImportSettings.Splitter = splitContainer1.SplitterDistance;
            ImportSettings.WindowWidth = this.Width;
            ImportSettings.WindowHeight = this.Height;
            ImportSettings.ViewMode = viewsave;
            ImportSettings.MyPath = MyPath;
            settings.DataWrite(_imageimportsetupfile);

        }
        private void button3_Click_1(object sender, EventArgs e)
        {
            DoClose();

            Close();
        }

       

        /// <summary>
        /// Builds the pool key for a file name: 'img_' followed by the MD5 digest of its bytes as
        /// 32 lowercase hex digits, with BitConverter's dashes removed. Only the name is hashed, so
        /// equal names from different folders give the same key.
        /// </summary>
        public  string   EncodePassword(string originalPassword)

        {
            Byte[] originalBytes;


            Byte[] encodedBytes;


            MD5 md5;


            //Instantiate MD5CryptoServiceProvider, get bytes for original password and compute hash (encoded password)


            md5 = new MD5CryptoServiceProvider();


            // ASCIIEncoding.Default is the Default property inherited from Encoding, so the bytes
            // follow the system default encoding.
            originalBytes = ASCIIEncoding.Default.GetBytes(originalPassword);


            encodedBytes = md5.ComputeHash(originalBytes);


            string pw = "img_" + BitConverter.ToString(encodedBytes);

            pw = pw.Replace("-", "");
            return pw.ToLower();
        }


        /// <summary>
        /// Seconds between the Unix epoch and the given value as a decimal string; DateTime.Kind is
        /// ignored, so a local time is counted as if it were UTC. One day after the epoch gives
        /// '86400'. Convert.ToInt32 rounds fractional seconds and throws OverflowException past
        /// Int32.MaxValue seconds.
        /// </summary>
        public static string Date2Timestamp(DateTime date2)
        {


            DateTime date1 = new DateTime(1970, 1, 1);


            System.TimeSpan diff1 = new TimeSpan(date2.Ticks - date1.Ticks);


            return Convert.ToInt32(diff1.TotalSeconds).ToString();


        }

        /// <summary>
        /// Reads a capture date from the image's property items, trying 36867 and falling back to
        /// 306 when the first is absent. Any failure in reading or parsing the property returns
        /// DateTime.Now, but the file is opened outside the try, so a missing file or a stream that
        /// is not an image throws to the caller.
        /// </summary>
        public static DateTime GetDateFromImage(string path)
        {
            // Exif 情報を取得したい画像ファイルを指定する
            using (var st = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (var img = Image.FromStream(st, false, false))
            {
                try
                {
                    PropertyItem pi;
                    try
                    {
                        pi = img.GetPropertyItem(36867);
                    }
                    catch 
                    
                    {
                        pi = img.GetPropertyItem(306 );
                    }
                    // The property bytes are decoded as UTF-8 and the first two colons turned into
                    // dashes, so a value shaped 'YYYY:MM:DD hh:mm:ss' becomes 'YYYY-MM-DD
                    // hh:mm:ss' for DateTime.Parse; the colons of the time stay.
                    string value = r.Replace( System.Text.Encoding.UTF8.GetString(pi.Value) , "-",2);
                    return  DateTime.Parse( value);

                  }
                catch 
                {
                    return DateTime.Now;
                }

            }
        }
        /// <summary>
        /// Make Image from Files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {

            // Collects the full paths of the selected items; with nothing selected the method
            // returns before any dialog opens.
            List<string> ImportFileArray = new List<string>();
            
            FileInfo fi;


               foreach (LogicNP.FileViewControl.ListItem item in fileView1.SelectedItems)
               {
                 
                   fi = new FileInfo(item.Path);
                   ImportFileArray.Add(fi.FullName);

               }

               if (ImportFileArray.Count == 0) return;
            
               // Restored at the end, so the process working directory is the same after the
               // import as before it.
               string StartPath = Directory.GetCurrentDirectory();




               // The FileImport dialog receives the selection and returns ImportedFiles, which
               // drive the loop below; AutoResize is set only for the scaled option at
               // toolStripComboBox2 index 0.
               FileImport Fimport = new FileImport();
               Fimport.ImportFiles = ImportFileArray.ToArray();
               Fimport.Importpath = _importpath;
               Fimport.LangFile = _languagefile;
               if (toolStripComboBox2.SelectedIndex == 0) Fimport.AutoResize=true;
               Fimport.ShowDialog();
               Application.DoEvents();
               this.Cursor = Cursors.WaitCursor;

               if (Fimport.Imported) Imported = true;

               string newImgName = string.Empty;
               string cat_selectedID = "";

               // Example: the third combo entry, index 2, is the first category, catitems[0];
               // index 0 stores '0' for no category.
               if (cat_selected==0 )   cat_selectedID="0"; else
               {
                   cat_selectedID = catitems[cat_selected - 2];
               }

               // Resolves to output\assets\images\ beside the import folder, where the update
               // branch below removes an earlier published copy.
               string imgPath_pu = Path.Combine(_importpath + "\\..\\output\\assets\\", "images\\");
               string pu_fn = "";

               for (int i = 0; i < Fimport.ImportedFiles.Length; i++)
               {
                   this.Cursor = Cursors.WaitCursor;
                   Application.DoEvents();

                   fi = new FileInfo(Fimport.ImportedFiles[i]);

                   // The key comes from the name alone, so importing a name again updates the
                   // existing entry instead of adding one.
                   newImgName =EncodePassword(fi.Name);

                   //Bestehendes Bild mit Bildern in der Poll überschreiben
 

                   if (!ImagePool.ContainsKey(newImgName))
                   {
                       Application.DoEvents();

                       // Bild hinzufügen 

                       ImportImages img_new = new ImportImages();
                       ImagePool.Add(newImgName, img_new);
                       ImagePool[newImgName].FileName = fi.Name;

                       // Source is built from the folder shown in the file view plus the name,
                       // while the size below is read from the path FileImport returned.
                       FileInfo goRelSrc = new FileInfo(fileView1.CurrentFolder + "\\" + fi.Name);

                       ImagePool[newImgName].Source = goRelSrc.FullName;
                       ImagePool[newImgName].Extension = fi.Extension;
                       ImagePool[newImgName].ImportStamp=Date2Timestamp( DateTime.Now);
                       // The date is read from Source; GetDateFromImage falls back to the current
                       // time but throws if that file cannot be opened.
                       ImagePool[newImgName].ExifStamp = Date2Timestamp(GetDateFromImage(goRelSrc.FullName));

                       FileInfo fotoInfo = new FileInfo(fi.FullName);
                       // Width and height come from PhysicalDimension with validation off, cast to
                       // int.
                       using (FileStream fotostream = new FileStream(fotoInfo.FullName, FileMode.Open, FileAccess.Read))
                       using (System.Drawing.Image foto = System.Drawing.Image.FromStream(fotostream, false, false))
                       {
                           ImagePool[newImgName].Width = (int)foto.PhysicalDimension.Width;
                           ImagePool[newImgName].Height = (int)foto.PhysicalDimension.Height;
                       }

                       ImagePool[newImgName].ImportMode = "fromfile";
                       ImagePool[newImgName].Category = cat_selectedID;

                   }
                   else
                   {

                       // Bild updaten

                       FileInfo fotoInfo = new FileInfo(fi.FullName);
                       // Update branch: refreshes the same fields as a new entry but leaves
                       // FileName, Caption, Description and the other fields read from images.xml
                       // unchanged.
                       using (FileStream fotostream = new FileStream(fotoInfo.FullName, FileMode.Open, FileAccess.Read))
                           using (System.Drawing.Image foto = System.Drawing.Image.FromStream(fotostream, false, false))
                           {
                           ImagePool[newImgName].Width = (int)foto.PhysicalDimension.Width;
                           ImagePool[newImgName].Height = (int)foto.PhysicalDimension.Height;
                       }

                       ImagePool[newImgName].Extension = fi.Extension;
                       FileInfo goRelSrc = new FileInfo(fileView1.CurrentFolder + "\\" + fi.Name);
                       ImagePool[newImgName].Source = goRelSrc.FullName;

                       ImagePool[newImgName].ImportMode = "fromfile";
                       ImagePool[newImgName].Category = cat_selectedID;

                       ImagePool[newImgName].ImportStamp = Date2Timestamp(DateTime.Now);
                       ImagePool[newImgName].ExifStamp = Date2Timestamp( GetDateFromImage(goRelSrc.FullName));

                       //löschen ersetzen

                       pu_fn = fi.Name.Replace(fi.Extension, "");
                       // Rebuilds the published file name from the base name: 'Äpfel Foto (2).JPG'
                       // gives base 'Äpfel Foto (2)', then 'aepfel-foto-2', then '.JPG' is
                       // appended. Replace removes every occurrence of the extension text, not
                       // only the trailing one.
                       pu_fn = MakeServerName(pu_fn)  +fi.Extension;

                       // Only the update branch removes a published copy; a newly added entry has
                       // none yet.
                       if (File.Exists(imgPath_pu + pu_fn))
                       {

                           File.Delete(imgPath_pu + pu_fn);
                       }


                   }
                   this.Cursor = Cursors.Default;
                   Application.DoEvents();
               }
           
               this.Cursor = Cursors.Default;

               Directory.SetCurrentDirectory(StartPath);
               fileView1.SelectItems(SelectTypes.All);
        }

        /// <summary>
        /// Lowercases first, so the umlaut replacements also cover uppercase letters, then
        /// IsValidAlphaNumeric turns anything outside a-z, digits, '-' and '_' into '-'. Trim
        /// removes the listed symbols only at the ends, and the two Replace calls shorten dash
        /// runs: two to four dashes become one, five become two.
        /// </summary>
        private string MakeServerName(string tmp)
        {
            tmp = tmp.ToLower();
            tmp = tmp.Replace("ä", "ae");
            tmp = tmp.Replace("ö", "oe");
            tmp = tmp.Replace("ü", "ue");
            tmp = tmp.Replace("ß", "ss");
            tmp = IsValidAlphaNumeric(tmp);
            string trimChars = "*;|@-";

            tmp = tmp.Trim(trimChars.ToCharArray());

            tmp = tmp.Replace("---", "-");
            tmp = tmp.Replace("--", "-");
            tmp = tmp.Trim();

            return tmp;
        }


        /// <summary>
        /// Returns a copy of the input of the same length with every character that neither
        /// AlphaCheck nor char.IsNumber accepts replaced by '-'. Uppercase letters count as
        /// disallowed, so MakeServerName lowercases first; char.IsNumber also lets non-ASCII
        /// numerals through.
        /// </summary>
        public string IsValidAlphaNumeric(string inputStr)
        {
            string returnStr = string.Empty;
            for (int i = 0; i < inputStr.Length; i++)
            {
                if (!AlphaCheck(inputStr[i].ToString()) && !char.IsNumber(inputStr[i]))
                {
                    returnStr = returnStr + "-";
                }
                else
                {
                    returnStr = returnStr + inputStr[i];
                }
            }
            return returnStr;
        }


        /// <summary>
        /// True when the string has no character outside lowercase a-z, '-' and '_'; the hyphen
        /// after the range is literal, and an empty string also returns true.
        /// </summary>
        public bool AlphaCheck(string strToCheck)
        {

            Regex Alpha = new Regex("[^a-z-_]");
            return !Alpha.IsMatch(strToCheck);

        }
        /// <summary>
        /// Reuses the import button's handler, so the context menu takes the same path, including
        /// the early return when nothing is selected.
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {

            button2.PerformClick();
      
        }



        /// <summary>
        /// Switches the folder tree between large and small shell icons. The selected path is read
        /// first and selected again afterwards so the tree stays on the same folder; a selected
        /// node is needed, since its Path is read before the toggle.
        /// </summary>
        private void toolStripButton1_Click_2(object sender, EventArgs e)
        {
            LogicNP.FolderViewControl.FOVTreeNode nn  = folderView1.SelectedNode;
            string fp = nn.Path;
            if (!toolStripButton1.Checked)
            {
                toolStripButton1.Checked = true;
                folderView1.ShellImageListType = LogicNP.FolderViewControl.ShellImageListType.Large;
            }
            else
            {
                toolStripButton1.Checked = false;
                folderView1.ShellImageListType = LogicNP.FolderViewControl.ShellImageListType.Small;
            }
   
            folderView1.SelectNode(fp, true);
        }

        /// <summary>
        /// Cycles the view on a plain button click, 0 to 4 and back to 0, so from Detail ('4') the
        /// next click shows Thumbnail ('0').
        /// </summary>
        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            int newview = Convert.ToInt16(viewsave);
            newview++;
            if (newview == 5)  newview = 0;
            viewsave = newview.ToString();
            SelectView(viewsave);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the separator line; choosing it sets the index back to the previous
            // category, which raises this handler again and stores that value. The separator
            // exists only when there are categories.
            if (comboBox1.SelectedIndex == 1) comboBox1.SelectedIndex = cat_selected;
            cat_selected = comboBox1.SelectedIndex;
        }

        /// <summary>
        /// Runs the AddCat dialog on the current categories and rebuilds comboBox1 from its result:
        /// none entry, separator if any exist, then names, with catitems refilled from 0 so combo
        /// index i + 2 matches catitems[i]. Setting the none entry raises SelectedIndexChanged,
        /// which resets cat_selected to 0.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {

            AddCat Acat = new AddCat();
            Acat.Cats = Cats;
            Acat.LanguageFile = _languagefile;
            Acat.ShowDialog();
            Cats = Acat.Cats;
            if (Acat.Imported) Imported = true;

            comboBox1.Items.Clear();
            comboBox1.Items.Add(none_cat);
            comboBox1.SelectedIndex = 0;
            if (Cats.Count > 0) comboBox1.Items.Add("--------------");
            catcount=0;

            foreach (string key in Cats.AllKeys)
            {
                comboBox1.Items.Add(Cats.Get(key));
                catitems[catcount] = key;
                catcount++;
            }
        }

        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disables itself so the setup runs once: attaches the handlers, fills the filter list,
        /// creates the 50-slot stacks, applies the saved view, navigates the tree, then loads
        /// images.xml and the categories. Navigation happens after CurrentFolderChanged is attached
        /// with processCurrFolderChanged still false, so the first folder only sets currPIDL.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.fileView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fileView1_MouseUp);
            this.fileView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.fileView1_MouseDoubleClick);
            // FormClosing is attached only here, so a close before the first tick skips
            // Import_FormClosing and its DoClose.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Import_FormClosing);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);

            toolStripComboBox1.Items.Clear();

            toolStripComboBox1.Items.Add(AllImage);
            toolStripComboBox1.Items.Add("JPEG (*.jpg)");
            toolStripComboBox1.Items.Add("GIF (*.gif)");
            toolStripComboBox1.Items.Add("PNG (*.png)");
            toolStripComboBox1.Items.Add("BMP (*.bmp)");


            toolStripComboBox1.SelectedIndex = 0;
            MakeViewStyles(Convert.ToInt16(viewsave));
            this.toolStripSplitButton1.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripSplitButton1_DropDownItemClicked);


            this.fileView1.CurrentFolderChanged += new LogicNP.FileViewControl.CurrentFolderChangedEventHandler(this.fileView1_CurrentFolderChanged);
            this.fileView1.BeforeColumnSort += new LogicNP.FileViewControl.BeforeColumnSortEventHandler(this.fileView1_BeforeColumnSort);
            this.fileView1.AfterSelectionChange += new LogicNP.FileViewControl.AfterSelectionChangeEventHandler(this.fileView1_AfterSelectionChange);
            this.fileView1.AfterFill += new LogicNP.FileViewControl.AfterFillEventHandler(this.fileView1_AfterFill);
            this.fileView1.AfterItemAdd += new LogicNP.FileViewControl.AfterItemAddEventHandler(this.fileView1_AfterItemAdd);

            forwardHistory = new LogicNP.FileViewControl.PIDL[50];
            backHistory = new LogicNP.FileViewControl.PIDL[50];
            // Both stacks start empty at -1; the SelectNode call below is what first raises
            // CurrentFolderChanged.
            forwardHistoryPtr = backHistoryPtr = -1;

            btnForward.Enabled = false;
            btnBack.Enabled = false;
            SelectView (viewsave);
            // An empty MyPath, from no settings file or a vanished folder, opens the user's
            // Personal folder.
            if (MyPath == String.Empty)
                folderView1.SelectNode(Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.Personal).ToString()), true);
            else
                folderView1.SelectNode(MyPath, true);

            // Attached after the initial SelectNode, so the startup selection does not overwrite
            // MyPath.
            this.folderView1.AfterSelect += new LogicNP.FolderViewControl.AfterSelectHandler(this.folderView1_AfterSelect);


            // Replaces the shared pool, including entries left by an earlier Import instance, with
            // the file's contents.
            ImageIdxRead(_importpath + "images.xml");

            Cats = ReadCats(_importpath + "img.cats.xml");
            // catcount is not reset here; it starts at 0 for a new form, so ids fill catitems[0]
            // onward, matching combo index 2 onward.
            if (Cats.Count>0) comboBox1.Items.Add("--------------");


            foreach (string key in Cats.AllKeys)
            {
                comboBox1.Items.Add(Cats.Get(key));
                catitems[catcount] = key;
                catcount++;
            }

            DrawFileText();
            folderView1.Visible = true;
            fileView1.Visible = true;

            // panel3 and panel4 fill the same areas as the two views; hiding them here reveals the
            // file and folder views.
            panel3.Visible = false;
            panel4.Visible = false;

        }

        #endregion

        /// <summary>
        /// Returns the id of the category called name in the given file, adding one when none
        /// matches: the new id is 'n' followed by the current DateTime.Ticks, a valid XML element
        /// name for WriteCats. A match returns without writing the file.
        /// </summary>
        public string AddCat2Name(string filename, string name)
        {
            NameValueCollection cats = ReadCats(filename);
            string newId = "n" + Convert.ToInt64(DateTime.Now.Ticks).ToString();

            foreach (string key in cats.AllKeys)
            {
                if (cats.Get(key) == name) return key;
            }

            cats.Add(newId, name);
            WriteCats(filename, cats);
            return newId;
        }

        /// <summary>
        /// Returns a new collection ordered by the input's keys with keys and values swapped.
        /// ReadCats builds name-to-id pairs, so {'Zoo': 'n2', 'Art': 'n1'} becomes n1 'Art', n2
        /// 'Zoo'. When two ids share a name, the indexer joins them with commas, so name 'A' for n1
        /// and n2 gives one key 'n1,n2'.
        /// </summary>
        public System.Collections.Specialized.NameValueCollection Sort(System.Collections.Specialized.NameValueCollection nVC)
        {
            NameValueCollection tmp = new NameValueCollection(nVC.Count);

            string[] keys = nVC.AllKeys;
            Array.Sort(keys);
            foreach (string key in keys)
            {
                tmp.Add(nVC[key], key);
            }
            return tmp;
        }

        /// <summary>
        /// Each child of the root is one category: its element name is the id and its 'Name' child
        /// the display name, while an 'ID' child is skipped. A missing file gives an empty
        /// collection; XmlResolver is null, so loading resolves no external resources.
        /// </summary>
        public NameValueCollection ReadCats(string filename)
        {

            NameValueCollection newcats = new NameValueCollection ();
                
            string NodeName;
            string NodeNextName;
            if (File.Exists(filename))
            {
     
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(filename);
                XmlNode root = xDoc.DocumentElement;

                foreach (XmlNode entry in root)
                {
                    NodeName = entry.Name;
                    XmlNodeList fields = entry.ChildNodes;
                    NodeNextName = entry.Name;
                    foreach (XmlNode field in fields)
                    {
                        switch (field.Name)
                        {
                            case "Name":
                                // Stored as name to id here; Sort below swaps the pairs to id to
                                // name.
                                newcats.Add(field.InnerText, NodeNextName);
                                Console.WriteLine(field.InnerText);
                                break;
                        }
                    }
                }
            }
            newcats = Sort(newcats);
            return newcats;
        }
    
        /// <summary>
        /// Overwrites the file with an 'array' root holding one element per category, named by its
        /// id, with 'ID' text and the name in CDATA; the newline and tab strings only format the
        /// output. Ids must be valid XML names, as the 'n'-prefixed ones from AddCat2Name are.
        /// </summary>
        public void WriteCats(string filename,NameValueCollection cats)
        {

            XmlTextWriter xtw;
            xtw = new XmlTextWriter(filename, System.Text.Encoding.UTF8);
            xtw.WriteStartDocument();
            xtw.WriteStartElement("array");
            xtw.WriteString("\n");

            

            foreach (string key in cats.AllKeys)
            {

                xtw.WriteString("\n");
                xtw.WriteStartElement(key);
                xtw.WriteString("\n");
                xtw.WriteString("\t");
                xtw.WriteStartElement("ID");
                xtw.WriteString( key);
                xtw.WriteEndElement();
                xtw.WriteString("\n");
                xtw.WriteString("\t");
                xtw.WriteStartElement("Name");
                xtw.WriteCData(cats.Get(key));
                xtw.WriteEndElement();
                xtw.WriteString("\n");
                xtw.WriteEndElement();
                xtw.WriteString("\n");
            }
            
            xtw.WriteString("\n");
            xtw.WriteEndElement();
            xtw.Close();
        }
        /// <summary>
        /// Rereads the file into the shared pool first, so in-memory entries not yet written are
        /// lost, then adds img under img.ID or updates the existing entry's size, extension,
        /// source, import mode and category, and writes the file back. An added entry is the img
        /// object itself, so later changes to img show in the pool.
        /// </summary>
        public void AddImage2Pool(string  file, ImportImages img)
        {
            ImageIdxRead(file);
            if (!ImagePool.ContainsKey(img.ID))
            {

                ImagePool.Add(img.ID, img);
                ImagePool[img.ID].Width = img.Width;
                ImagePool[img.ID].Height = img.Height;
                ImagePool[img.ID].Extension = img.Extension;

            }
            else
            {
                string newImgName = img.ID;
                ImagePool[newImgName].Width = img.Width;
                ImagePool[newImgName].Height = img.Height;
                ImagePool[newImgName].Extension = img.Extension;
                ImagePool[newImgName].Source = img.Source;
                ImagePool[newImgName].ImportMode = img.ImportMode;
                ImagePool[newImgName].Category = img.Category;
              

            }
            ImageIdxWrite(file);
        }


        /// <summary>
        /// Clears the shared pool and refills it: each child element of the root becomes an entry
        /// keyed by its element name, and known child elements set the matching fields while others
        /// are skipped. A missing file leaves the pool empty; the pool itself is returned.
        /// </summary>
        public Dictionary<string, ImportImages> ImageIdxRead(string filename)
        {

            ImagePool.Clear();

            string NodeName;
            string NodeNextName;
            if (File.Exists(filename))
            {
    

                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(filename);
                XmlNode root = xDoc.DocumentElement;

                foreach (XmlNode entry in root)
                {
                    NodeName = entry.Name;
                    // Two entries with the same element name make Dictionary.Add throw
                    // ArgumentException.
                    ImagePool.Add(NodeName, new ImportImages());
                    XmlNodeList fields = entry.ChildNodes;
                    NodeNextName = entry.Name;
                    foreach (XmlNode field in fields)
                    {
                        switch (field.Name)
                        {
                           case "ID":
                                ImagePool[NodeName].ID = field.InnerXml;
                                break;


                            case "FileName":
                                ImagePool[NodeName].FileName = field.InnerText;
                                break;
                            case "Extension":
                                ImagePool[NodeName].Extension = field.InnerXml;
                                break;
                            case "Caption":
                                ImagePool[NodeName].Caption = field.InnerText;
                                break;
                            case "Description":
                                ImagePool[NodeName].Description = field.InnerText;
                                break;
                            case "ImportStamp":
                                ImagePool[NodeName].ImportStamp = field.InnerText;
                                break;
                            case "ExifStamp":
                                ImagePool[NodeName].ExifStamp = field.InnerText;
                                break;
                            case "Source":
                                ImagePool[NodeName].Source = field.InnerText;
                                break;
                            case "ImportMode":
                                ImagePool[NodeName].ImportMode = field.InnerXml;
                                break;
                            case "Parent":
                                ImagePool[NodeName].Parent = field.InnerXml;
                                break;

                            case "Category":
                                ImagePool[NodeName].Category = field.InnerXml;
                                break;

                            case "ValidDate":
                                ImagePool[NodeName].ValidDate = field.InnerXml;
                                break;

                            case "Height":
                                // Numeric fields go through Convert.ToInt16, so values above
                                // 32767, empty or non-numeric text throw; boolean fields need
                                // 'True' or 'False' text, as ImageIdxWrite writes them.
                                ImagePool[NodeName].Height = Convert.ToInt16( field.InnerXml);
                                break;

                            case "Width":
                                ImagePool[NodeName].Width = Convert.ToInt16(field.InnerXml);
                                break;

                            case "InUse":
                                ImagePool[NodeName].InUse = Convert.ToInt16(field.InnerXml);
                                break;
                            case "NewUsed":
                                ImagePool[NodeName].NewUsed = Convert.ToInt16(field.InnerXml);
                                break;

                            case "Editable":
                                ImagePool[NodeName].Editable =Convert.ToBoolean( field.InnerXml);
                                break;

                            case "AutoRelease":
                                ImagePool[NodeName].AutoRelease = Convert.ToBoolean (field.InnerXml);
                                break;

                            case "EncryptFileName":
                                ImagePool[NodeName].EncryptFileName = Convert.ToBoolean(field.InnerXml);
                                break;
                            case "IsOriginal":
                                ImagePool[NodeName].IsOriginal = Convert.ToBoolean(field.InnerXml);
                                break;
                            case "HasChilds":
                                ImagePool[NodeName].HasChilds = Convert.ToInt16(field.InnerXml);
                                break;
                        }
                    }
                }
            }


           return ImagePool;
        }

        /// <summary>
        /// Overwrites the file with every entry of the shared pool as one element per key with the
        /// fields as children; ID is not written, since the element name carries the key. Caption
        /// and Description go out as CDATA, the rest as escaped text, and number and bool fields as
        /// ToString output that ImageIdxRead parses back.
        /// </summary>
        public  void ImageIdxWrite(string filename)
        {

            XmlTextWriter xtw;
            xtw = new XmlTextWriter(filename, System.Text.Encoding.UTF8);
            xtw.WriteStartDocument();
            xtw.WriteStartElement("array");
            xtw.WriteString("\n");


            foreach (string key in ImagePoolId)
            {
                xtw.WriteString("\n");
                xtw.WriteStartElement(key);
                xtw.WriteString("\n");
                
                xtw.WriteString("\t");
                xtw.WriteStartElement("FileName");
                xtw.WriteString(ImagePool[key].FileName);
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("ExifStamp");
                xtw.WriteString(ImagePool[key].ExifStamp);
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("ImportStamp");
                xtw.WriteString(ImagePool[key].ImportStamp);
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("Extension");
                xtw.WriteString(ImagePool[key].Extension);
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("ImportMode");
                xtw.WriteString(ImagePool[key].ImportMode);
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("Source");
                xtw.WriteString(ImagePool[key].Source);
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("Width");
                xtw.WriteString(ImagePool[key].Width.ToString());
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("NewUsed");
                xtw.WriteString(ImagePool[key].NewUsed.ToString());
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("Height");
                xtw.WriteString(ImagePool[key].Height.ToString());
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("HasChilds");
                xtw.WriteString(ImagePool[key].HasChilds.ToString());
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                    xtw.WriteStartElement("Editable");
                xtw.WriteString(ImagePool[key].Editable.ToString());
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("Caption");
                xtw.WriteCData(ImagePool[key].Caption);
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("Description");
                xtw.WriteCData(ImagePool[key].Description);
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("AutoRelease");
                xtw.WriteString(ImagePool[key].AutoRelease.ToString());
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("EncryptFileName");
                xtw.WriteString(ImagePool[key].EncryptFileName.ToString());
                xtw.WriteEndElement();
                xtw.WriteString("\n");

                xtw.WriteString("\t");
                xtw.WriteStartElement("IsOriginal");
                xtw.WriteString(ImagePool[key].IsOriginal.ToString());
                xtw.WriteEndElement();
                xtw.WriteString("\n");



                xtw.WriteString("\t");
                    xtw.WriteStartElement("Parent");
                xtw.WriteString(ImagePool[key].Parent);
                xtw.WriteEndElement();
                xtw.WriteString("\n");
                    xtw.WriteString("\t");
                    xtw.WriteStartElement("Category");
                    xtw.WriteString(ImagePool[key].Category);
                    xtw.WriteEndElement();
                    xtw.WriteString("\n");
                    xtw.WriteString("\t");
                    xtw.WriteStartElement("InUse");
                xtw.WriteString(ImagePool[key].InUse.ToString());
                xtw.WriteEndElement();
                xtw.WriteString("\n");
                    xtw.WriteString("\t");
                xtw.WriteStartElement("ValidDate");
                xtw.WriteString(ImagePool[key].ValidDate);
                xtw.WriteEndElement();
                xtw.WriteString("\n");
                xtw.WriteEndElement();
                xtw.WriteString("\n");
            }

 
            xtw.WriteString("\n");
            xtw.WriteEndElement();
            xtw.Close();




            // For an .xml index in a folder, the file images.xml.dat in render.cache next to that
            // folder is deleted when present; other extensions leave it alone.
            System.IO.FileInfo p = new System.IO.FileInfo(filename);


            if (p.Extension == ".xml")
            {
                string cacheFile = p.DirectoryName + "\\..\\render.cache\\images.xml.dat";
                if (File.Exists(cacheFile)) File.Delete(cacheFile);
            }

        }


        #endregion


    }
}
