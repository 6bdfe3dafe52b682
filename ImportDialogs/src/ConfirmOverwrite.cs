/*
 * A dialog that compares an existing file with the one being imported and records the user's
 * choice. The caller sets the file paths, the mode and all texts through properties before showing
 * it. Load fills the labels and, only in Image mode, the pictures, which a click can open in a
 * larger window. Each choice button carries its result string in Tag, and one shared handler
 * copies that string to Ret and closes. Dispose frees the loaded pictures and the tooltip.
 */
namespace ImportDialogs
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Asked when a file to import is in the import folder already: shows the existing and the
    /// new file (pictures in image mode, name, size and date in download mode) and hands back
    /// the choice in Ret: "overwrite", "overwriteall", "skip", "skipall", "rename" or "cancel".
    /// HideButtons hides the choices for all further files.
    /// </summary>
    public class ConfirmOverwrite : Form
    {
        public enum ImpModes { Image = 0, Download = 1 };

        private Label label1;
        private Label label2;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private FlowLayoutPanel panel1;
        private Button btnOver;
        private Button btnOverAll;
        private Button btnSkip;
        private Button btnSkipAll;
        private Button btnRename;
        private Button btnCancel;
        private ToolTip toolTip1;
        /// <summary>
        /// Stays "cancel" when the window is closed without a button, for example by its close box.
        /// </summary>
        private string _ret = "cancel";
        private bool _hidebuttons = false;
        private string _existingimg = "";
        private string _importimg = "";
        private string _txtavailfile = "";
        private string _txtnewfile = "";
        private string _txttooltip = "";
        private string _txtclosetooltip = "";
        private ImpModes _mode = ImpModes.Image;

        public ConfirmOverwrite()
        {
            InitializeComponent();
        }

        public string Ret { get { return _ret; } }
        public bool HideButtons { get { return _hidebuttons; } set { _hidebuttons = value; } }
        public string ExistingImg { get { return _existingimg; } set { _existingimg = value; } }
        public string ImportImg { get { return _importimg; } set { _importimg = value; } }
        public ImpModes ImportMode { get { return _mode; } set { _mode = value; } }
        public string TxtDialogHead { get { return Text; } set { Text = value; } }
        public string TxtOver { get { return btnOver.Text; } set { btnOver.Text = value; } }
        public string TxtOverAll { get { return btnOverAll.Text; } set { btnOverAll.Text = value; } }
        public string TxtSkip { get { return btnSkip.Text; } set { btnSkip.Text = value; } }
        public string TxtSkipAll { get { return btnSkipAll.Text; } set { btnSkipAll.Text = value; } }
        public string TxtRename { get { return btnRename.Text; } set { btnRename.Text = value; } }
        public string TxtCancel { get { return btnCancel.Text; } set { btnCancel.Text = value; } }
        public string TxtAvailFile { get { return _txtavailfile; } set { _txtavailfile = value; } }
        public string TxtNewFile { get { return _txtnewfile; } set { _txtnewfile = value; } }
        /// <summary>Tooltip of the pictures: a click shows the picture in its own window.</summary>
        public string TxtToolTip { get { return _txttooltip; } set { _txttooltip = value; } }
        /// <summary>Tooltip of that window: a click closes it.</summary>
        public string TxtCloseToolTip { get { return _txtclosetooltip; } set { _txtclosetooltip = value; } }

        private void ConfirmOverwrite_Load(object sender, EventArgs e)
        {
            // With HideButtons set, only the single-file choices and cancel remain.
            btnOverAll.Visible = btnSkipAll.Visible = !_hidebuttons;
            label1.Text = _txtavailfile + Environment.NewLine + Describe(_existingimg);
            label2.Text = _txtnewfile + Environment.NewLine + Describe(_importimg);
            // Download mode hides the pictures and returns before any image is read.
            pictureBox1.Visible = pictureBox2.Visible = _mode == ImpModes.Image;
            if (_mode != ImpModes.Image) return;
            pictureBox1.Image = Picture(_existingimg);
            pictureBox2.Image = Picture(_importimg);
            toolTip1.SetToolTip(pictureBox1, _txttooltip);
            toolTip1.SetToolTip(pictureBox2, _txttooltip);
        }

        private static string Describe(string file)
        {
            FileInfo fi = new FileInfo(file);
            // A missing file shows only its name, with no size or date.
            if (!fi.Exists) return fi.Name;
            // Size is rounded up to whole KB: 1 byte gives 1, 1024 gives 1, 1025 gives 2, and 0
            // gives 0; N0 and g follow the current culture.
            return fi.Name + Environment.NewLine + ((fi.Length + 1023) / 1024).ToString("N0") + " KB, " + fi.LastWriteTime.ToString("g");
        }

        /// <summary>
        /// Read through memory, so neither file stays locked while the dialog is open.
        /// </summary>
        private static Image Picture(string file)
        {
            try
            {
                // The MemoryStream holds no file handle and stays referenced by the image for its
                // lifetime.
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
            }
            catch
            {
                // Any read or decode failure leaves the box empty, and a click on it then does
                // nothing.
                return null;
            }
        }

        private void picture_Click(object sender, EventArgs e)
        {
            Image img = ((PictureBox)sender).Image;
            if (img == null) return;
            Form zoom = new Form();
            PictureBox pb = new PictureBox();
            pb.Dock = DockStyle.Fill;
            pb.Image = img;
            pb.SizeMode = PictureBoxSizeMode.Zoom;
            pb.Click += delegate { zoom.Close(); };
            toolTip1.SetToolTip(pb, _txtclosetooltip);
            zoom.Controls.Add(pb);
            // The window takes the picture's size up to 1000×700; larger pictures are scaled down
            // by Zoom.
            zoom.ClientSize = new Size(Math.Min(img.Width, 1000), Math.Min(img.Height, 700));
            zoom.StartPosition = FormStartPosition.CenterParent;
            // Modal, so the cleanup below runs only after the zoom window closes.
            zoom.ShowDialog(this);
            // The image still belongs to the dialog's picture box and is freed in Dispose, so it
            // is detached before the zoom window is torn down.
            pb.Image = null;
            zoom.Dispose();
        }

        private void button_Click(object sender, EventArgs e)
        {
            // Tag holds the result string given to MakeButton.
            _ret = (string)((Button)sender).Tag;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // These images come from Picture and are owned by this dialog alone.
                if (pictureBox1.Image != null) pictureBox1.Image.Dispose();
                if (pictureBox2.Image != null) pictureBox2.Image.Dispose();
                toolTip1.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons flow left to right in call order and start with no text; the Txt properties
        /// supply it.
        /// </summary>
        private Button MakeButton(string name, string ret)
        {
            Button b = new Button();
            b.Name = name;
            b.Size = new Size(92, 25);
            b.Tag = ret;
            b.Click += new EventHandler(button_Click);
            panel1.Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            pictureBox1 = new PictureBox();
            pictureBox2 = new PictureBox();
            panel1 = new FlowLayoutPanel();
            toolTip1 = new ToolTip();
            SuspendLayout();
            label1.Location = new Point(12, 12);
            label1.Size = new Size(290, 44);
            label2.Location = new Point(318, 12);
            label2.Size = new Size(290, 44);
            pictureBox1.Location = new Point(12, 60);
            pictureBox1.Size = new Size(290, 200);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.Click += new EventHandler(picture_Click);
            pictureBox2.Location = new Point(318, 60);
            pictureBox2.Size = new Size(290, 200);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.Click += new EventHandler(picture_Click);
            panel1.Location = new Point(12, 270);
            panel1.Size = new Size(596, 31);
            btnOver = MakeButton("btnOver", "overwrite");
            btnOverAll = MakeButton("btnOverAll", "overwriteall");
            btnSkip = MakeButton("btnSkip", "skip");
            btnSkipAll = MakeButton("btnSkipAll", "skipall");
            btnRename = MakeButton("btnRename", "rename");
            btnCancel = MakeButton("btnCancel", "cancel");
            CancelButton = btnCancel;
            ClientSize = new Size(620, 310);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(pictureBox1);
            Controls.Add(pictureBox2);
            Controls.Add(panel1);
            Font = new Font("Arial", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConfirmOverwrite";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(ConfirmOverwrite_Load);
            ResumeLayout(false);
        }
    }
}
