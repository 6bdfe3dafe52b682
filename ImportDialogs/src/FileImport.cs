/*
 * Copies a list of source files into a target folder on the UI thread, asks what to do when a
 * target name already exists, and can shrink large images afterwards. The caller sets the
 * properties, shows the form, and reads Ret, State, ImportedFiles and OverWrittenFiles after it
 * closes. Load reads the localized texts and starts a timer whose single tick runs the whole
 * import. Application.DoEvents keeps the Cancel button and both progress bars live during that
 * tick. Each file is streamed by CopyStream into a fixed temporary file in the target folder and
 * only moved to its target name after a complete copy.
 */
namespace ImportDialogs
{
    using System;
    using System.IO;
    using System.Text;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Security.Cryptography;
    using ObroRa;
    using Pathes;

    public class FileImport : Form
    {
        /// <summary>
        /// Fixed name of the temporary file each copy is written to inside Importpath; it is
        /// renamed to the target name only after a finished copy, so the target name only ever
        /// receives a fully copied file.
        /// </summary>
        private const string tempfile = "7B9D2A3A-CE37-48C6-8D45-8B2B47808AB1";
        private ProgressBar progressBar1;
        private ProgressBar progressBar2;
        private Button button1;
        private Label label2;
        private Label label3;
        private Timer timer1;
        private Label label1;
        private bool _imagemode = true;
        private string _importpath = string.Empty;
        private string _langfile = string.Empty;
        private bool _autoresize = false;
        private bool _hideButtons = false;
        /// <summary>
        /// Full target paths of files moved into place, in import order; ConvertArray copies this
        /// list into _importedfiles, which the caller reads through ImportedFiles.
        /// </summary>
        private List<string> inputFiles = new List<string>();
        private string[] _importedfiles = new string[0];
        private string[] _importfiles = new string[0];
        private string[] _renamefiles = new string[0];
        private List<string> _overwrittenfiles = new List<string>();
        /// <summary>
        /// Result for the caller: stays "cancel" until the timer run finishes or a copy is aborted;
        /// it is set to "ok" at the end even when the overwrite dialog was cancelled, which only
        /// State reveals.
        /// </summary>
        private string _ret = "cancel";
        private bool _rename = false;
        private bool _imported = false;
        /// <summary>
        /// Last choice made in the overwrite dialog ("overwrite", "overwriteall", "skip", "rename"
        /// or "cancel"); it carries over to later files, which is why the overwrite check before
        /// copying also tests that the target exists.
        /// </summary>
        private string _state = "import";
        /// <summary>
        /// Total bytes of all readable source files; CompleteSizeWork counts copied chunks plus
        /// skipped files, and their ratio drives progressBar1.
        /// </summary>
        private long CompleteSize = 0;
        private long CompleteSizeWork = 0;
        private bool SilentMode = true;
        /// <summary>
        /// Set by the Cancel button and polled by CopyStream on every chunk.
        /// </summary>
        private bool breaking = false;
        /// <summary>
        /// Sticky answers from the overwrite dialog: once set, later name clashes are skipped or
        /// overwritten without asking.
        /// </summary>
        private bool skipall = false;
        private bool overwriteall = false;
        private string Copied = "";
        private string _oktext = "";
        private string _canceltext = "";
        private string _renamediagtext = "";
        private string _confirmdiagtext = "";
        private string _headertext = "";
        private string _overwritetext = "";
        private string _overwritealltext = "";
        private string _skiptext = "";
        private string _skipalltext = "";
        private string _availablefile = "";
        private string _newfile = "";
        private string _closetooltip = "";
        private string _zoomtooltip = "";
        private string _noimagefile = "";
        private string _infotext = "";
        private string FileIsLocked = "";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FileImport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// When true, each source must load as an Image before it is copied and the asset file
        /// named by EncodePassword is deleted; when false the overwrite dialog runs in its Download
        /// mode.
        /// </summary>
        public bool ImageMode
        {
            get
            {
                return _imagemode;
            }
            set
            {
                _imagemode = value;
            }
        }

        /// <summary>
        /// Target folder; file names are appended to it by plain string concatenation, so it must
        /// end with a directory separator.
        /// </summary>
        public string Importpath
        {
            get
            {
                return _importpath;
            }
            set
            {
                _importpath = value;
            }
        }

        public string LangFile
        {
            get
            {
                return _langfile;
            }
            set
            {
                _langfile = value;
            }
        }

        /// <summary>
        /// When true, imported files wider or taller than 1920 pixels are scaled down after all
        /// copies finish.
        /// </summary>
        public bool AutoResize
        {
            get
            {
                return _autoresize;
            }
            set
            {
                _autoresize = value;
            }
        }

        public bool HideButtons
        {
            get
            {
                return _hideButtons;
            }
            set
            {
                _hideButtons = value;
            }
        }

        /// <summary>
        /// Full paths of the files actually imported; filled when the import finishes or a copy is
        /// cancelled.
        /// </summary>
        public string[] ImportedFiles
        {
            get
            {
                return _importedfiles;
            }
            set
            {
                _importedfiles = value;
            }
        }

        /// <summary>
        /// Source paths to import, set by the caller before the form is shown.
        /// </summary>
        public string[] ImportFiles
        {
            get
            {
                return _importfiles;
            }
            set
            {
                _importfiles = value;
            }
        }

        public string[] RenameFiles
        {
            get
            {
                return _renamefiles;
            }
            set
            {
                _renamefiles = value;
            }
        }

        /// <summary>
        /// Target names, not full paths, that existed and were replaced after an overwrite choice;
        /// cleared on Load.
        /// </summary>
        public List<string> OverWrittenFiles
        {
            get
            {
                return _overwrittenfiles;
            }
            set
            {
                _overwrittenfiles = value;
            }
        }

        public string Ret
        {
            get
            {
                return _ret;
            }
            set
            {
                _ret = value;
            }
        }

        public bool Rename
        {
            get
            {
                return _rename;
            }
            set
            {
                _rename = value;
            }
        }

        /// <summary>
        /// True once at least one file has been moved into the target folder.
        /// </summary>
        public bool Imported
        {
            get
            {
                return _imported;
            }
        }

        public string State
        {
            get
            {
                return _state;
            }
        }

        #endregion
        /// <summary>
        /// Loads every user-visible string from the language file and enables the timer last, so
        /// the import in timer1_Tick starts from the message loop only after these texts are in
        /// place.
        /// </summary>
        private void FileImport_Load(object sender, EventArgs e)
        {
            // The designer starts the form at Opacity 0; it is made fully visible here.
            Opacity = 1;

            LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl();
            lc.LangFile = _langfile;
            lc.Init();

            _oktext = lc.GetMessages("_ok");

            _headertext = lc.GetMessages("_copyheader");
            _canceltext = lc.GetMessages("_cancel");

            _confirmdiagtext = lc.GetMessages("_confirmheader");
            _overwritetext = lc.GetMessages("_overwrite");
            _overwritealltext = lc.GetMessages("_overwriteall");
            _skiptext = lc.GetMessages("_skip");
            _skipalltext = lc.GetMessages("_skipall");
            _renamediagtext = lc.GetMessages("_rename_import");

            _availablefile = lc.GetMessages("_avail_file");
            _newfile = lc.GetMessages("_new_file");
            _closetooltip = lc.GetMessages("_close_tooltip");
            _zoomtooltip = lc.GetMessages("_zoom_tooltip");

            _noimagefile = lc.GetMessages("_noimagefile");
            _infotext = lc.GetMessages("_info");
            label2.Text = lc.GetMessages("_total");

            FileIsLocked = lc.GetMessages("_fileislocked");

            Text = _headertext;
            button1.Text = _canceltext;

            lc.Dispose();

            // Cleared so a form shown again does not report overwrites from an earlier run.
            _overwrittenfiles.Clear();

            timer1.Enabled = true;
        }

        /// <summary>
        /// Copies input to output in 32 KB chunks, updating the overall bar from CompleteSizeWork
        /// against CompleteSize and the per-file bar from bytes done against fsize; returns false
        /// as soon as the Cancel flag is seen, resetting the per-file bar, and true when Read
        /// returns 0 at the end of input.
        /// </summary>
        private bool CopyStream(Stream input, Stream output, long fsize)
        {
            // Sizes under 110 are raised to 120 as the per-file base; for such a file the first 32
            // KB chunk gives 32768 / 120 * 100, about 27306 percent, which the clamp below turns
            // into a full bar.
            if (fsize < 110)
                fsize = 120;

            long currentSize = 0;

            byte[] buffer = new byte[32*1024];
            while (true)
            {
                if (breaking)
                {
                    progressBar2.Value = 0;
                    return false;
                }

                int read = input.Read(buffer, 0, buffer.Length);
                if (read <= 0)
                    return true;
                output.Write(buffer, 0, read);
                currentSize += buffer.Length;
                CompleteSizeWork += buffer.Length;

                // Page 1
                decimal xp = FileImport.GetPercentage(CompleteSizeWork, CompleteSize);
                long thevalue = Convert.ToInt64(xp);

                int ix;

                // ProgressBar.Value throws when set above its default Maximum of 100, so the
                // percentage is clamped; Convert.ToInt64 rounds, so 99.6 becomes 100.
                if (thevalue > 100)
                    ix = 100;
                else
                    ix = Convert.ToInt16(thevalue);

                progressBar1.Value = ix;

                Text = ix.ToString() + "% " + _headertext;

                // Page 2
                decimal xx = FileImport.GetPercentage(currentSize, fsize);
                long thevaluex = Convert.ToInt64(xx);

                int ixx;

                if (thevaluex > 100)
                    ixx = 100;
                else
                    ixx = Convert.ToInt16(thevaluex);

                progressBar2.Value = ixx;

                // Lets the Cancel click and repaints through during the copy, since the whole
                // import runs on the UI thread.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Refreshes only the overall bar and the title after a file is skipped, using the same
        /// clamp as CopyStream.
        /// </summary>
        private void UpdateProgress()
        {
            decimal xp = FileImport.GetPercentage(CompleteSizeWork, CompleteSize);
            long thevalue = Convert.ToInt64(xp);

            int ix;

            if (thevalue > 100)
                ix = 100;
            else 
                ix = Convert.ToInt16(thevalue);

            progressBar1.Value = ix;

            Text = ix.ToString() + "% " + _headertext;

        }

        /// <summary>
        /// Returns value as a percentage of total, or 0 when either is 0 so a zero total never
        /// divides; e.g. 250 of 1000 gives 25.
        /// </summary>
        public static decimal GetPercentage(long value, long total)
        {
            decimal output = new decimal(0);

            if (value == 0 || total == 0)
            {
                output = new decimal(0);
            }
            else
            {
                output = (decimal.Divide(value, total) * 100);
            }

            return output;
        }

        /// <summary>
        /// Runs the entire import once; the timer is disabled first so no later tick restarts it
        /// while DoEvents pumps messages.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Let's stop timer
            timer1.Enabled = false;

            // The current directory is restored to this value before each exit from the import.
            string curpath = Directory.GetCurrentDirectory();

            int i = 0;

            FileInfo info;

            // Totals the sizes for the overall bar; files whose length can't be read are left out
            // rather than stopping the import.
            while (i < _importfiles.Length)
            {
                try
                {
                    info = new FileInfo(_importfiles[i]);
                    CompleteSize += info.Length;
                }
                catch
                {
                }

                i++;
            }

            // More than 1,000,000 bytes in total switches SilentMode off and keeps the form
            // visible.
            if (CompleteSize > 1000000)
            {
                SilentMode = false;
                Opacity = 1;
            }

            i = 0;

            for (; i < _importfiles.Length; i++)
            {
                Application.DoEvents();

                info = new FileInfo(_importfiles[i]);
                label3.Text = info.Name;

                string orgFile = info.FullName;
                // The target name is the source name with every & replaced by -, so "a&b.jpg" is
                // stored as "a-b.jpg".
                string newFile = info.Name.Replace("&", "-");

                ConfirmOverwrite col;
                Rename rn;

                bool skipFile = false;
                bool cancelled = false;

                // Loops only so a cancelled rename can ask again: every other path ends in a
                // break, while the continue after a cancelled Rename dialog re-tests the name and
                // reopens the overwrite dialog.
                while (File.Exists(_importpath + newFile))
                {
                    if (skipall)
                    {
                        // Skipped bytes still count as done so the overall bar can reach 100
                        // percent.
                        CompleteSizeWork += info.Length;

                        skipFile = true;
                        break;
                    }

                    if (!overwriteall)
                    {
                        col = new ConfirmOverwrite();
                        Opacity = 1;
                        col.HideButtons = _hideButtons;
                        // ExistingImg is the clashing target and ImportImg the source, so the
                        // dialog can show both files.
                        col.ExistingImg = _importpath + newFile;
                        col.ImportImg = orgFile;
                        col.TxtCancel = _canceltext;
                        col.TxtDialogHead = _confirmdiagtext;
                        col.TxtOver = _overwritetext;
                        col.TxtOverAll = _overwritealltext;
                        col.TxtSkip = _skiptext;
                        col.TxtSkipAll = _skipalltext;
                        col.TxtRename = _renamediagtext;
                        col.TxtAvailFile = _availablefile;
                        col.TxtNewFile = _newfile;
                        col.TxtToolTip = _zoomtooltip;
                        col.TxtCloseToolTip = _closetooltip;
                        col.TxtDialogHead = _confirmdiagtext;

                        if (!ImageMode)
                            col.ImportMode = ConfirmOverwrite.ImpModes.Download;

                        col.ShowDialog();

                        Application.DoEvents();

                        if (col.Ret == "cancel")
                        {
                            col.Dispose();
                            _state = "cancel";
                            cancelled = true;
                            break;
                        }

                        if (col.Ret == "skip")
                        {
                            CompleteSizeWork += info.Length;
                            
                            col.Dispose();
                            _state = "skip";
                            UpdateProgress();

                            skipFile = true;
                            break;
                        }

                        if (col.Ret == "skipall")
                        {
                            CompleteSizeWork += info.Length;

                            col.Dispose();
                            skipall = true;
                            UpdateProgress();

                            skipFile = true;
                            break;
                        }

                        // Overwrite choices keep newFile and reach the break below; the copy step
                        // then replaces the existing file.
                        if (col.Ret == "overwrite")
                        {
                            _state = "overwrite";
                            col.Dispose();
                        }

                        if (col.Ret == "overwriteall")
                        {
                            _state = "overwriteall";
                            overwriteall = true;
                            col.Dispose();
                        }

                        // A name chosen in the Rename dialog replaces newFile and becomes the
                        // target of the copy.
                        if (col.Ret == "rename")
                        {
                            col.Dispose();
                            rn = new Rename();
                            rn.ImportPath = _importpath;
                            rn.Filename = info.Name;
                            rn.Acceptbutton = _oktext;
                            rn.Cancelbutton = _canceltext;
                            rn.HeaderText = _renamediagtext;
                            rn.ShowDialog();
                            rn.Dispose();

                            if (rn.Ret == "cancel")
                                continue;
                            
                            newFile = rn.Filename;

                            _state = "rename";
                        }
                    }

                    break;
                }

                // Cancel in the overwrite dialog stops the file loop but still runs the final
                // steps, so files imported earlier are kept and Ret ends as "ok".
                if (cancelled)
                    break;

                if (skipFile)
                    continue;

                // In image mode a file that GDI+ cannot open as an image is reported and skipped;
                // the loaded image is disposed at once because only the load test matters.
                if (_imagemode)
                {
                    try
                    {
                        Image im = Image.FromFile(info.FullName);
                        im.Dispose();
                    }
                    catch
                    {
                        // The localized text marks its line breaks as [br].
                        System.Windows.Forms.MessageBox.Show(info.Name + _noimagefile.Replace("[br]", System.Environment.NewLine), _infotext, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }
                }

                long sourceSize = info.Length;

                Application.DoEvents();

                // Copy the file
                FileStream input = null;
                FileStream output = null;
                try
                {
                    // _state may still hold an overwrite choice from an earlier file, so the
                    // target is only listed when it exists right now.
                    if (_state == "overwrite" || _state == "overwriteall")
                    {
                        if (File.Exists(_importpath + newFile))
                        {
                            _overwrittenfiles.Add(newFile);
                        }

                    }

                    input = new FileStream(orgFile, FileMode.Open, FileAccess.Read);
                    // The copy goes to the temporary name first; FileMode.Create truncates any
                    // leftover temporary file.
                    output = new FileStream(_importpath + tempfile, FileMode.Create);

                    Application.DoEvents();

                    progressBar2.Value = 0;
                    Copied = _importpath + info.Name;

                    Cursor = Cursors.WaitCursor;

                    // Delete old Image cache

                    if (_imagemode)
                    {
                        // Asset file for this target: EncodePassword of the target name plus the
                        // source extension, looked up in ProjectPathes.AssetImages.
                        string thename = EncodePassword(newFile) + info.Extension;

                        if (File.Exists(ProjectPathes.AssetImages + thename))
                        {
                            File.Delete(ProjectPathes.AssetImages + thename);
                        }
                    }

                    // Do the copying
                    if (CopyStream(input, output, sourceSize))
                    {
                        input.Close();
                        output.Close();

                        // The old target is deleted before the move because File.Move fails when
                        // the destination already exists.
                        if (File.Exists(_importpath + newFile))
                        {
                            File.Delete(_importpath + newFile);
                        }

                        if (File.Exists(_importpath + tempfile))
                        {
                            File.Move(_importpath + tempfile, _importpath + newFile);
                            File.SetAttributes(_importpath + newFile, FileAttributes.Normal);
                            inputFiles.Add(_importpath + newFile);
                            _imported = true;
                        }
                    }
                    else
                    {
                        // A cancel during a copy ends the dialog at once: the partial temporary
                        // file is removed and Ret is "cancel", while files finished earlier are
                        // still returned through ImportedFiles.
                        input.Close();
                        output.Close();

                        if (File.Exists(_importpath + tempfile))
                        {
                            File.Delete(_importpath + tempfile);
                        }

                        _ret = "cancel";
                        Directory.SetCurrentDirectory(curpath);
                        ConvertArray();
                        Close();
                        return;
                    }
                }
                catch
                {
                    // Any failure while opening, copying or moving closes whatever stream was
                    // opened, reports the file as locked and moves on to the next file.
                    if (input != null)
                        input.Close();
                    if (output != null)
                        output.Close();
                    InfoForm ifo = new InfoForm();
                    ifo.OK = _oktext;
                    ifo.Header = _infotext;

                    FileInfo inf1 = new FileInfo(orgFile);

                    ifo.Message = inf1.Name + System.Environment.NewLine + FileIsLocked;

                    ifo.ShowDialog();
                }
            }

            Application.DoEvents();
            Cursor = Cursors.WaitCursor;

            Application.DoEvents();
            Directory.SetCurrentDirectory(curpath);

            // Publishes the list before resizing, which walks _importedfiles.
            ConvertArray();

            // Resize to max 1920 * 1920 
            if (_autoresize)
            {
                LangCtrl.LangCtrl lc = new LangCtrl.LangCtrl(_langfile);
                label1.Text = lc.GetMessages("_auto_resize");

                Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                i = 0;

                while (i < _importedfiles.Length)
                {
                    Application.DoEvents();

                    // Reading the bytes into a MemoryStream keeps the file itself from being held
                    // open by the Image, so the same path can be written back below.
                    Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(_importedfiles[i])));
                    info = new FileInfo(_importedfiles[i]);

                    // GIF files are never resized.
                    if (info.Extension.ToLower() == ".gif")
                    {
                        // skip
                    }
                    else
                    {
                        // Only images over 1920 pixels on either side are scaled; ScaleImage keeps
                        // the aspect ratio.
                        if (img.Width > 1920 || img.Height > 1920)
                        {
                            // Resize
                            Image newImage = ScaleImage(img, 1920, 1920);
                            img.Dispose();

                            // SaveImage takes the format from the extension; other types are not saved.
                            string ext = info.Extension.ToLower();
                            if (ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".bmp")
                                Utilities.Graphic.SaveImage(_importedfiles[i], newImage);
 
                            newImage.Dispose();

                        }
                    }

                    img.Dispose();
                    i++;
                }
            }

            _ret = "ok";
            Close();
        }

        /// <summary>
        /// Maps a name to "img_" plus the 32 lowercase hex digits of its MD5 hash, taking the bytes
        /// from the system default encoding; BitConverter's dashes are removed, so bytes shown as
        /// 0A-1B become "0a1b".
        /// </summary>
        public string EncodePassword(string originalPassword)
        {
            Byte[] originalBytes;
            Byte[] encodedBytes;
            MD5 md5;

            // Create the original and new byte arrays.
            md5 = new MD5CryptoServiceProvider();
            originalBytes = ASCIIEncoding.Default.GetBytes(originalPassword);
            encodedBytes = md5.ComputeHash(originalBytes);

            string xx =  "img_" + BitConverter.ToString(encodedBytes);

            xx = xx.Replace("-", "");
            return xx.ToLower();
        }

        /// <summary>
        /// Scales by the smaller of the two ratios so both sides fit and the aspect ratio holds;
        /// e.g. 3840 x 2160 into 1920 x 1920 gives factors 0.5 and 0.889, uses 0.5 and returns 1920
        /// x 1080. A factor above 1 would enlarge, so the caller here only passes oversized images,
        /// and it disposes both images.
        /// </summary>
        public static Image ScaleImage(Image image, int maxWidth, int maxHeight)
        {
            double factorWidth = (double)maxWidth / image.Width;
            double factorHeight = (double)maxHeight / image.Height;
            double factor = Math.Min(factorWidth, factorHeight);

            int outputWidth = (int)(image.Width * factor);
            int outputHeight = (int)(image.Height * factor);

            // new width and height are used to define the rectangle to scale the image
            var newImage = new Bitmap(outputWidth, outputHeight);
            Graphics graphics = Graphics.FromImage(newImage);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.DrawImage(image, 0, 0, outputWidth, outputHeight);
            return newImage;
        }

        /// <summary>
        /// Copies the import list into the array exposed by ImportedFiles.
        /// </summary>
        private void ConvertArray()
        {
            _importedfiles = inputFiles.ToArray();
        }

        /// <summary>
        /// Only raises the flag; CopyStream sees it at its next chunk, after which the import
        /// deletes the temporary file and closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            breaking = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            progressBar1 = new ProgressBar();
            progressBar2 = new ProgressBar();
            button1 = new Button();
            label2 = new Label();
            label3 = new Label();
            timer1 = new Timer(components);
            label1 = new Label();
            SuspendLayout();
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(42, 102);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(267, 17);
            progressBar1.TabIndex = 0;
            // 
            // progressBar2
            // 
            progressBar2.Location = new Point(42, 43);
            progressBar2.Name = "progressBar2";
            progressBar2.Size = new Size(267, 18);
            progressBar2.TabIndex = 1;
            // 
            // button1
            // 
            button1.Location = new Point(113, 151);
            button1.Name = "button1";
            button1.Size = new Size(113, 25);
            button1.TabIndex = 2;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            label2.Location = new Point(39, 75);
            label2.Name = "label2";
            label2.Size = new Size(0, 14);
            label2.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            label3.Location = new Point(39, 16);
            label3.Name = "label3";
            label3.Size = new Size(0, 14);
            label3.TabIndex = 5;
            // 
            // timer1
            // 
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            label1.Location = new Point(185, 75);
            label1.Name = "label1";
            label1.Size = new Size(0, 14);
            label1.TabIndex = 6;
            // 
            // FileImport
            // 
            AutoScaleDimensions = new SizeF(6F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(348, 198);
            ControlBox = false;
            Controls.Add(label1);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(button1);
            Controls.Add(progressBar2);
            Controls.Add(progressBar1);
            Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FileImport";
            Opacity = 0;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FileImport";
            Load += new EventHandler(FileImport_Load);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

    }
}
