/*
 * Hosts a one-line font preview: a check box that toggles the font on or off, an icon that opens a
 * FontEditor dialog, and a label that draws the caption and shows a tooltip summarising the font.
 * It holds three FontData objects: _data is what Data returns, myWork is the live copy sent with
 * every FontDataChanged event, and mySave is the last committed copy given to the editor and
 * restored on cancel. The HideSend flag keeps change events quiet while values are loaded in code.
 * Copy and paste move a FontData through the clipboard under the "FontData" format.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataObjects;
namespace UserControls
{
    public partial class FontPreview : UserControl
    {
        public FontPreview()
        {
            InitializeComponent();
        }
        #region "Variables"
        /// <summary>
        /// Declared here because the designer part creates it in InitializeComponent but does not
        /// declare it; Dispose releases the tooltip, image list and menu through it.
        /// </summary>
        private IContainer components = null;
        private FontData _data = new FontData();
        private string _caption = "";
        /// <summary>
        /// Image list slot used by pictureBox1_Paint for the greyed icon; FontIcon and Load set it
        /// to 1 or 2 for the link icons.
        /// </summary>
        private int ImageIndex = 0;
        private FontData myWork = new FontData();
        private FontData mySave = new FontData();
        private bool ToolEnabled = true;
        private LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl();
        /// <summary>
        /// Starts true, so no FontDataChanged event fires until Load or a Data assignment has
        /// finished.
        /// </summary>
        private bool HideSend = true;
        /// <summary>
        /// Passed to each FontEditor; Load adds one entry to it.
        /// </summary>
        Hashtable webFonts = new Hashtable();
        #endregion

        #region "New"
        [System.ComponentModel.Browsable(false)]
        public FontData Data
        {
            get
            {
                return _data;
            }
            // HideSend stays true while the check box is synced, so LoadControls does not raise
            // FontDataChanged for a value the caller just supplied. myWork and mySave are separate
            // clones, so edits to one leave the other and the caller's object as they were.
            set
            {
                _data = value;
                HideSend = true;
                _data.TextShadow.ShadowColor.AllowTransparent = true;
                myWork = _data.Clone();
                mySave = _data.Clone();
                LoadControls();
                if (ToolEnabled == true)
                {
                    CreateToolTitle();
                    toolTip1.ToolTipTitle = ToolTipData.Caption;
                    toolTip1.SetToolTip(label1, ToolTipData.Text);
                }
                HideSend = false;
            }
        }

        public string Caption
        {
            get
            {
                return _caption;
            }
            // Only the tooltip is rebuilt here; label1_Paint reads _caption directly on its next
            // repaint.
            set
            {
                _caption = value;
                if (ToolEnabled == true)
                {
                    CreateToolTitle();
                    toolTip1.ToolTipTitle = ToolTipData.Caption;
                    toolTip1.SetToolTip(label1, ToolTipData.Text);
                }
            }
        }

        public delegate void FontChangedHandler(object sender,FontData e);
        public event FontChangedHandler FontDataChanged;

        [Description("Set a useful Icon"), DisplayName("FontIcons")]
        public FontIcons FontIcon
        {
            get { return _fonticon;  }
            // Link and LinkHover also record ImageIndex so the greyed icon drawn in
            // pictureBox1_Paint matches the shown one.
            set
            {
                _fonticon = value;
                if (_fonticon == FontIcons.Text) pictureBox1.Image = imageList1.Images[0];
                if (_fonticon == FontIcons.Link)
                {
                    pictureBox1.Image = imageList1.Images[1];
                    ImageIndex = 1;
                }
                if (_fonticon == FontIcons.LinkHover)
                {
                    pictureBox1.Image = imageList1.Images[2];
                    ImageIndex = 2;
                }
            }
        }
        #endregion
       
        /// <summary>
        /// Raises FontDataChanged with myWork itself, not a copy, and only when HideSend is false
        /// and a handler is attached.
        /// </summary>
        private void SendEvent()
        {
            if (HideSend == false)
            {
                if (!(FontDataChanged == null))
                {
                    this.FontDataChanged(this, myWork);
                }
            }
        }
        /// <summary>
        /// The icon and tooltip are reapplied here because FontIcon or Caption may have been set
        /// before the control was loaded. The paint and Opened handlers are attached here, not in
        /// the designer part, and HideSend is cleared last so the check box sync above sends no
        /// event.
        /// </summary>
        private void FontPreview_Load(object sender, EventArgs e)
        {
            Lg.LangFile = LangCtrl.Language.LanguagePath + "font.ini";
            copyToolStripMenuItem.Text = LangCtrl.Language.GetComText("_copy");
            pasteToolStripMenuItem.Text = LangCtrl.Language.GetComText("_paste");
            webFonts.Add("Amaranth-Webfont",0);
            if (_fonticon == FontIcons.Text) pictureBox1.Image = imageList1.Images[0];
            if (_fonticon == FontIcons.Link)
            {
                pictureBox1.Image = imageList1.Images[1];
                ImageIndex = 1;
            }
            if (_fonticon == FontIcons.LinkHover)
            {
                pictureBox1.Image = imageList1.Images[2];
                ImageIndex = 2;
            }
            if (ToolEnabled == true)
            {
                CreateToolTitle();
                toolTip1.ToolTipTitle = ToolTipData.Caption;
                toolTip1.SetToolTip(label1, ToolTipData.Text);
            }
            checkBox1.Checked = myWork.Active;
            label1.Paint += new PaintEventHandler(label1_Paint);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            contextMenuStrip1.Opened += new EventHandler(contextMenuStrip1_Opened);
            HideSend = false;
        }

        /// <summary>
        /// Paste is enabled only when the clipboard holds data in the "FontData" format, which
        /// guards the cast in pasteToolStripMenuItem_Click.
        /// </summary>
        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            if (Clipboard.GetData("FontData") == null) pasteToolStripMenuItem.Enabled = false;
            else pasteToolStripMenuItem.Enabled = true;
        }

        private void LoadControls()
        {
            checkBox1.Checked = myWork.Active;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after the picture box has drawn its own image, so when the control is disabled or
        /// the check box is cleared, the greyed copy at ImageIndex is drawn over it.
        /// </summary>
        private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (!this.Enabled || checkBox1.Checked == false )
            {
                ControlPaint.DrawImageDisabled(e.Graphics, imageList1.Images[ImageIndex],
                0, 0, Color.Gainsboro);
            }
        }

        /// <summary>
        /// label1.Text is never set, so this handler draws _caption over the label's area:
        /// ForeColor when enabled, light gray when disabled. Both brushes are disposed on every
        /// paint.
        /// </summary>
        private void label1_Paint(object sender, PaintEventArgs e)
        {
            Brush b1 = new SolidBrush(this.ForeColor);
            Brush b2 = new SolidBrush(Color.LightGray);
            Rectangle rect = new Rectangle(0, 0, label1.Width, label1.Height);
            if (!this.Enabled) e.Graphics.DrawString(this._caption, this.Font, b2, rect);
            else e.Graphics.DrawString(this._caption, this.Font, b1, rect);
            b1.Dispose();
            b2.Dispose();

        }

        /// <summary>
        /// The editor starts from mySave, the last committed state, and reports live changes
        /// through ed_FontDataChanged. ed_FormClosed runs as the dialog closes, before ShowDialog
        /// returns, so the same commit or revert logic below runs after it.
        /// </summary>
        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            FontEditor ed = new FontEditor();
            ed.Data = mySave;
            ed.WebFonts = this.webFonts;
            ed.Caption = _caption;
            ed.FontDataChanged -= new FontEditor.FontChangedHandler(ed_FontDataChanged);
            ed.FontDataChanged += new FontEditor.FontChangedHandler(ed_FontDataChanged);
            ed.FormClosed += new FormClosedEventHandler(ed_FormClosed);
            ed.ShowDialog(this);
            // On OK, _data and mySave get clones while myWork takes the editor's object. On
            // cancel, myWork is restored from mySave and an event is sent, so listeners drop any
            // previewed edits.
            if (ed.DialogResult == DialogResult.OK)
            {
                _data = ed.Data.Clone();
                mySave = ed.Data.Clone();
                myWork = ed.Data;
                checkBox1.Checked = myWork.Active;
            }
            else
            {
                myWork = mySave.Clone();
                SendEvent();
            }
            if (ToolEnabled == true)
            {
                CreateToolTitle();
                toolTip1.ToolTipTitle = ToolTipData.Caption;
                toolTip1.SetToolTip(label1, ToolTipData.Text);
            }            
        }

        private void ed_FormClosed(object sender, FormClosedEventArgs e)
        {
            FontEditor ed = (FontEditor)sender;
            if (ed.DialogResult == DialogResult.OK)
            {
                _data = ed.Data.Clone();
                mySave = ed.Data.Clone();
                myWork = ed.Data;
                checkBox1.Checked = myWork.Active;
            }
            else
            {
                myWork = mySave.Clone();
                SendEvent();
            }
            if (ToolEnabled == true)
            {
                CreateToolTitle();
                toolTip1.ToolTipTitle = ToolTipData.Caption;
                toolTip1.SetToolTip(label1, ToolTipData.Text);
            }    
        }

        /// <summary>
        /// Live edits from the open editor. HideSend is raised while the check box is synced, so
        /// checkBox1_CheckedChanged sends nothing, and then exactly one event goes out with the new
        /// data.
        /// </summary>
        private void ed_FontDataChanged(object sender, FontData e)
        {
            myWork = e;
            HideSend = true;
            checkBox1.Checked = e.Active; 
            HideSend = false;
            SendEvent();            
        }

        /// <summary>
        /// Fills ToolTipData.Caption and ToolTipData.Text, which the callers then pass to toolTip1.
        /// </summary>
        private void CreateToolTitle()
        {
            // && binds tighter than ||, so the short text is used either when every field is "-"
            // with LetterSpacing 0, or whenever the check box is cleared.
            if ((myWork.FontFamily == "-") && (myWork.FontSize.Unit == "-") &&
                (myWork.FontStyle == "-") && (myWork.FontVariant == "-") &&
                (myWork.FontWeight == "-") && (myWork.LineHeight.Unit == "-") &&
                 (myWork.TextDecoration == "-") && (myWork.LetterSpacing == 0)
                && (myWork.TextTransform == "-") || checkBox1.Checked == false)
            {
                ToolTipData.Caption = _caption;
                ToolTipData.Text = Lg.GetMessage("-");
            }
            else
            {
                ToolTipData.Caption = _caption;
                ToolTipData.Text = Lg.GetMessage("_fontfamily") + ": ";
                // "-" and "inherit" are passed through GetMessage; any other family name is shown
                // as stored.
                if ((myWork.FontFamily == "-")|| (myWork.FontFamily == "inherit")) ToolTipData.Text += Lg.GetMessage(myWork.FontFamily);
                else ToolTipData.Text += myWork.FontFamily;
                ToolTipData.Text += Environment.NewLine;
                ToolTipData.Text += Lg.GetMessage("_fontcolor") + ": " + myWork.Color;
                ToolTipData.Text += Environment.NewLine;
                ToolTipData.Text += Lg.GetMessage("_fontweight") + ": " + Lg.GetMessage(myWork.FontWeight);
                ToolTipData.Text += Environment.NewLine;
                ToolTipData.Text += Lg.GetMessage("_fontsize")  + ": " + GetSizeData(myWork.FontSize);
                ToolTipData.Text += Environment.NewLine;
                ToolTipData.Text += Lg.GetMessage("_lineheight") + ": " + GetSizeData(myWork.LineHeight);
                ToolTipData.Text += Environment.NewLine;
                ToolTipData.Text += Lg.GetMessage("_fontstyle") + ": " + Lg.GetMessage(myWork.FontStyle);
                ToolTipData.Text += Environment.NewLine;
                ToolTipData.Text += Lg.GetMessage("_fontvariant") + ": " + Lg.GetMessage(myWork.FontVariant);
                ToolTipData.Text += Environment.NewLine;
                ToolTipData.Text += Lg.GetMessage("_textdecoration") + ": " + Lg.GetMessage(myWork.TextDecoration);
                ToolTipData.Text += Environment.NewLine;
                ToolTipData.Text += Lg.GetMessage("_letterspacing")+ ": " + myWork.LetterSpacing.ToString() + "px";
                ToolTipData.Text += Environment.NewLine;
                ToolTipData.Text += Lg.GetMessage("_texttransform")+ ": " + Lg.GetMessage(myWork.TextTransform);           
            }
        }

        /// <summary>
        /// Picks the size field that matches the unit. For example, Unit "em" with SizeEm 1.5 gives
        /// "1.5em". An unknown unit gives an empty string.
        /// </summary>
        private string GetSizeData(FontSizeData size)
        {
            if (size.Unit == "-") return Lg.GetMessage("-");
            if (size.Unit == "px") return size.SizePx.ToString()+size.Unit;
            if (size.Unit == "em") return size.SizeEm.ToString()+size.Unit;
            if (size.Unit == "%") return size.SizePercent.ToString()+size.Unit;
            if (size.Unit == "vw") return size.SizeVw.ToString()+size.Unit;
            return "";
        }

        private FontIcons _fonticon;
        public enum FontIcons
        {

            Text,Link,LinkHover
               
        }

        /// <summary>
        /// The click handler ignores its arguments, so passing null is harmless.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            this.pictureBox1_Click_1(null, null);
        }

        /// <summary>
        /// Also fires when code sets Checked, for example after a paste or an editor commit. In
        /// those cases SendEvent sends only if HideSend is false.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
            label1.Invalidate();
            myWork.Active = checkBox1.Checked;
            if (ToolEnabled == true)
            {
                CreateToolTitle();
                toolTip1.ToolTipTitle = ToolTipData.Caption;
                toolTip1.SetToolTip(label1, ToolTipData.Text);
            }
            SendEvent(); 
        }

        /// <summary>
        /// Puts the working copy, including any uncommitted editor changes, on the clipboard.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetData("FontData",myWork);
        }

        /// <summary>
        /// The cast relies on contextMenuStrip1_Opened having disabled this item when no "FontData"
        /// data is on the clipboard. Both copies are refreshed, so a later editor cancel reverts to
        /// the pasted data.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontData fd = (FontData)Clipboard.GetData("FontData");
            myWork = fd.Clone();
            mySave = fd.Clone();
            checkBox1.Checked = myWork.Active;
            if (ToolEnabled == true)
            {
                CreateToolTitle();
                toolTip1.ToolTipTitle = ToolTipData.Caption;
                toolTip1.SetToolTip(label1, ToolTipData.Text);
            }
            SendEvent();
        }

        /// <summary>
        /// Attached by the designer part; paste enabling is handled in contextMenuStrip1_Opened
        /// instead.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

      
      

       
    }
   
}
