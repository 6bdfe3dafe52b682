/*
 * Lets the user pick, import or delete the files listed in the import folder's images.xml index,
 * and keeps their use counts. Load applies the saved window size and the language texts, then Fill
 * rebuilds the list from the index. Import and Delete change the folder or the index and call Fill
 * again, so the list always matches them. Every change to the index is read, changed in place and
 * written back through a new Import object.
 */
namespace ImportDialogs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Pages;

    /// <summary>
    /// Shows the files of the import folder's index (Importpath + "images.xml") and lets the user
    /// choose one or, with MultipleSelect, more. On OK, Ret is "ok", FileNameOrg holds the names of
    /// the chosen files in Importpath and FileNameEncrypt the names the project keeps them under
    /// (index key + extension). Import opens the import dialog for the folder; Delete, shown with
    /// EnableDelete, removes the chosen files and their index entries.
    /// </summary>
    public class ImageBrowser : Form
    {
        private ListView listView1;
        private ImageList imageList1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;

        private string _importpath = string.Empty;
        private string _languagefile = "";
        private string _imagebrowsersetupfile = "";
        private string _imageimportsetupfile = "";
        private string _ret = "cancel";
        private string _deletetext = "";
        private bool _multipleselect = false;
        private bool _enabledelete = false;
        private List<string> _filenameorg = new List<string>();
        private List<string> _filenameencrypt = new List<string>();
        private DataObjects.ImageObject _imagekey = new DataObjects.ImageObject();
        /// <summary>Pictures get thumbnails; DlBrowser lists its files by name.</summary>
        protected bool Thumbnails = true;

        public ImageBrowser()
        {
            InitializeComponent();
        }

        #region Properties
        public string Importpath { get { return _importpath; } set { _importpath = value; } }
        public string LanguageFile { get { return _languagefile; } set { _languagefile = value; } }
        public string ImageBrowserSetupFile { get { return _imagebrowsersetupfile; } set { _imagebrowsersetupfile = value; } }
        public string ImageImportSetupFile { get { return _imageimportsetupfile; } set { _imageimportsetupfile = value; } }
        public bool MultipleSelect { get { return _multipleselect; } set { _multipleselect = value; } }
        public bool EnableDelete { get { return _enabledelete; } set { _enabledelete = value; } }
        public string Ret { get { return _ret; } }
        public List<string> FileNameOrg { get { return _filenameorg; } }
        public List<string> FileNameEncrypt { get { return _filenameencrypt; } }
        /// <summary>
        /// The first chosen file on OK: its name in Importpath (FileName, OrgName), the name the
        /// project keeps it under (HashName) and, for pictures, the picture as Base64 text.
        /// </summary>
        public DataObjects.ImageObject ImageKey { get { return _imagekey; } }
        #endregion

        /// <summary>
        /// Counts one more use of the picture (InUse in the index); img is its path in the import
        /// folder or the project's copy under its encrypted name.
        /// </summary>
        public void IncrementUsedImage(string img)
        {
            CountUse(img, 1);
        }

        /// <summary>
        /// Counts one use less; the count does not go below 0.
        /// </summary>
        public void DecrementUsedImage(string img)
        {
            CountUse(img, -1);
        }

        /// <summary>
        /// Matches entries by the bare file name, either against the original FileName or against
        /// key plus extension, so both kinds of path hit, and every match is changed. A negative
        /// step applies only while InUse is above 0: 2 with step -1 becomes 1, and 0 stays 0. The
        /// index is written only when something matched.
        /// </summary>
        protected void CountUse(string file, int step)
        {
            string name = new FileInfo(file).Name;
            string idx = _importpath + "images.xml";
            using (Import imp = new Import())
            {
                Dictionary<string, ImportImages> pool = imp.ImageIdxRead(idx);
                bool found = false;
                foreach (KeyValuePair<string, ImportImages> e in pool)
                {
                    if (e.Value.FileName != name && e.Key + e.Value.Extension != name) continue;
                    if (step > 0 || e.Value.InUse > 0) e.Value.InUse += step;
                    found = true;
                }
                if (found) imp.ImageIdxWrite(idx);
            }
        }

        /// <summary>
        /// A stored size of 0 or less keeps the designer size. MultiSelect and View are set before
        /// Fill builds the items.
        /// </summary>
        private void ImageBrowser_Load(object sender, EventArgs e)
        {
            if (File.Exists(_imagebrowsersetupfile))
            {
                new ImageBrowserSettings().DataRead(_imagebrowsersetupfile);
                if (ImageBrowserSettings.WindowWidth > 0) Width = ImageBrowserSettings.WindowWidth;
                if (ImageBrowserSettings.WindowHeight > 0) Height = ImageBrowserSettings.WindowHeight;
            }
            // A missing language file falls back to imageedits.ini in the shared language folder.
            if (!File.Exists(_languagefile)) _languagefile = LangCtrl.Language.LanguagePath + "imageedits.ini";
            LangCtrl.LangCtrl lng = new LangCtrl.LangCtrl(_languagefile);
            Text = lng.GetMessages(Thumbnails ? "_image_browser" : "_download_browser");
            button1.Text = lng.GetMessages("_ok");
            button2.Text = lng.GetMessages("_cancel");
            button3.Text = lng.GetMessages("_import");
            button4.Text = lng.GetMessages("_delete");
            _deletetext = lng.GetMessages("_delete_files");
            lng.Dispose();
            listView1.MultiSelect = _multipleselect;
            listView1.View = Thumbnails ? View.LargeIcon : View.List;
            button4.Visible = _enabledelete;
            Fill();
        }

        /// <summary>
        /// Lists the index entries whose files are in the import folder, sorted by name.
        /// </summary>
        private void Fill()
        {
            // The image list is cleared together with the items because thumbnails are keyed by
            // full path and would otherwise pile up across refills.
            listView1.BeginUpdate();
            listView1.Items.Clear();
            imageList1.Images.Clear();
            using (Import imp = new Import())
            {
                foreach (KeyValuePair<string, ImportImages> e in imp.ImageIdxRead(_importpath + "images.xml"))
                {
                    string file = _importpath + e.Value.FileName;
                    // Index entries whose file is gone from the folder are not listed.
                    if (!File.Exists(file)) continue;
                    ListViewItem li = new ListViewItem(e.Value.FileName);
                    // Tag keeps the index key for Delete, and Name keeps key plus extension, the
                    // name read back on OK.
                    li.Tag = e.Key;
                    li.Name = e.Key + e.Value.Extension;
                    if (Thumbnails) AddThumbnail(li, file);
                    listView1.Items.Add(li);
                }
            }
            listView1.Sorting = SortOrder.Ascending;
            listView1.EndUpdate();
        }

        private void AddThumbnail(ListViewItem li, string file)
        {
            try
            {
                // The bytes are read into memory first, so the picture does not keep the file open
                // and Delete can remove it later.
                using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(file))))
                {
                    Bitmap t = new Bitmap(96, 96);
                    // The picture is scaled to fit 96 by 96 and then centred. A 300 by 150 picture
                    // gives s = 0.32, so it is drawn 96 by 48 at x 0, y 24.
                    float s = Math.Min(96f / img.Width, 96f / img.Height);
                    using (Graphics g = Graphics.FromImage(t))
                        g.DrawImage(img, (96 - img.Width * s) / 2, (96 - img.Height * s) / 2, img.Width * s, img.Height * s);
                    imageList1.Images.Add(file, t);
                    li.ImageKey = file;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on OK and on item activation such as a double click; with nothing selected the
        /// dialog stays open. The lists are cleared first so a second OK does not append to the
        /// first, and both keep the selection order index for index. Setting DialogResult closes
        /// the modal dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            _filenameorg.Clear();
            _filenameencrypt.Clear();
            foreach (ListViewItem li in listView1.SelectedItems)
            {
                _filenameorg.Add(li.Text);
                _filenameencrypt.Add(li.Name);
            }
            ListViewItem first = listView1.SelectedItems[0];
            _imagekey = new DataObjects.ImageObject();
            _imagekey.FileName = first.Text;
            _imagekey.OrgName = first.Text;
            _imagekey.HashName = first.Name;
            // Only in picture mode is the first file read again and turned into text for
            // ImageKey.Image.
            if (Thumbnails)
                using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(_importpath + first.Text))))
                    _imagekey.Image = Utilities.Graphic.GetStringFromImage(img);
            _ret = "ok";
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens the import dialog on the same folder, language and setup file, in download mode
        /// when Thumbnails is false, then refills the list so new files appear.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            using (Import imp = new Import())
            {
                imp.Importpath = _importpath;
                imp.LanguageFile = _languagefile;
                imp.ImageImportSetupFile = _imageimportsetupfile;
                if (!Thumbnails) imp.ImportMode = Import.ImpModes.Download;
                imp.ShowDialog();
            }
            Fill();
        }

        /// <summary>
        /// Nothing changes unless the user answers Yes to the loaded delete text. Each chosen file
        /// is deleted and its entry removed by the key held in Tag; the index is then written once
        /// and the list is rebuilt.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            if (MessageBox.Show(_deletetext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            string idx = _importpath + "images.xml";
            using (Import imp = new Import())
            {
                Dictionary<string, ImportImages> pool = imp.ImageIdxRead(idx);
                foreach (ListViewItem li in listView1.SelectedItems)
                {
                    File.Delete(_importpath + li.Text);
                    pool.Remove((string)li.Tag);
                }
                imp.ImageIdxWrite(idx);
            }
            Fill();
        }

        private void ImageBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty setup file name means the size is not kept.
            if (_imagebrowsersetupfile == "") return;
            ImageBrowserSettings.WindowWidth = Width;
            ImageBrowserSettings.WindowHeight = Height;
            new ImageBrowserSettings().DataWrite(_imagebrowsersetupfile);
        }

        private void InitializeComponent()
        {
            listView1 = new ListView();
            imageList1 = new ImageList();
            button1 = new Button();
            button2 = new Button();
            button3 = new Button();
            button4 = new Button();
            SuspendLayout();
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(96, 96);
            listView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listView1.HideSelection = false;
            listView1.LargeImageList = imageList1;
            listView1.Location = new Point(8, 8);
            listView1.Name = "listView1";
            listView1.Size = new Size(624, 424);
            listView1.ItemActivate += new EventHandler(button1_Click);
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.Location = new Point(426, 444);
            button1.Name = "button1";
            button1.Size = new Size(100, 25);
            button1.Click += new EventHandler(button1_Click);
            button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button2.DialogResult = DialogResult.Cancel;
            button2.Location = new Point(532, 444);
            button2.Name = "button2";
            button2.Size = new Size(100, 25);
            button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button3.Location = new Point(8, 444);
            button3.Name = "button3";
            button3.Size = new Size(100, 25);
            button3.Click += new EventHandler(button3_Click);
            button4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button4.Location = new Point(114, 444);
            button4.Name = "button4";
            button4.Size = new Size(100, 25);
            button4.Click += new EventHandler(button4_Click);
            CancelButton = button2;
            ClientSize = new Size(640, 480);
            Controls.Add(listView1);
            Controls.Add(button1);
            Controls.Add(button2);
            Controls.Add(button3);
            Controls.Add(button4);
            Font = new Font("Arial", 8.25F);
            MinimizeBox = false;
            Name = "ImageBrowser";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(ImageBrowser_Load);
            FormClosing += new FormClosingEventHandler(ImageBrowser_FormClosing);
            ResumeLayout(false);
        }
    }
}
