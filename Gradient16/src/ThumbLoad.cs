/*
 * Builds the preset list when the form loads. Read deserialises each *.xml file in the system
 * folder and then in the user folder, and every file that parses becomes a large-icon item tagged
 * with its ThumbData. A preset with a Base64 picture gets that image appended to imageList1, and
 * the item takes its index. Confirming copies the chosen item's tag into Gradient, which stays
 * null after Cancel.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using LangCtrl;

namespace Gradient16
{
    /// <summary>
    /// Lists the gradient presets (name.xml, as ThumbSave writes them) of the system and the user
    /// folder with their pictures; OK or a double click loads the one selected into Gradient.
    /// </summary>
    public class ThumbLoad : Form
    {
        private ThumbData _gradient = null;
        private string _userpreset = string.Empty;
        private string _systempreset = string.Empty;

        public ThumbData Gradient
        {
            get { return _gradient; }
        }
        public string UserPreset
        {
            get { return _userpreset; }
            set { _userpreset = value; }
        }
        public string SystemPreset
        {
            get { return _systempreset; }
            set { _systempreset = value; }
        }

        public ThumbLoad()
        {
            InitializeComponent();
        }

        private void ThumbLoad_Load(object sender, EventArgs e)
        {
            Text = Language.GetComText("_load");
            button1.Text = Language.GetComText("_ok");
            button2.Text = Language.GetComText("_cancel");
            // System presets come first, so a name present in both folders is listed twice, with
            // the system one ahead.
            foreach (string dir in new string[] { _systempreset, _userpreset })
            {
                // An unset or missing folder is passed over, since Directory.GetFiles would throw
                // on it.
                if (dir == "" || !Directory.Exists(dir)) continue;
                foreach (string file in Directory.GetFiles(dir, "*.xml"))
                {
                    ThumbData td = Read(file);
                    if (td == null) continue;
                    ListViewItem it = listView1.Items.Add(Path.GetFileNameWithoutExtension(file));
                    it.Tag = td;
                    if (td.Base64 != "")
                    {
                        imageList1.Images.Add(Utilities.Graphic.GetImageFromString(td.Base64));
                        // The new image is the last one in imageList1, hence Count - 1; items
                        // without a picture keep the default ImageIndex.
                        it.ImageIndex = imageList1.Images.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// The preset in file, or null where it is no preset.
        /// </summary>
        private static ThumbData Read(string file)
        {
            try
            {
                using (StreamReader r = new StreamReader(file))
                    return (ThumbData)new XmlSerializer(typeof(ThumbData)).Deserialize(r);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0) return;
            _gradient = (ThumbData)listView1.SelectedItems[0].Tag;
            // Setting DialogResult closes the modal form. The double click and the Enter key,
            // through AcceptButton, take this same path.
            DialogResult = DialogResult.OK;
        }

        private ListView listView1;
        private ImageList imageList1;
        private Button button1;
        private Button button2;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(48, 48);
            // 
            // listView1
            // 
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(12, 12);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(360, 220);
            this.listView1.TabIndex = 0;
            this.listView1.DoubleClick += new System.EventHandler(this.button1_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(216, 242);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(297, 242);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            // 
            // ThumbLoad
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(384, 277);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ThumbLoad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ThumbLoad_Load);
            this.ResumeLayout(false);
        }
    }
}
