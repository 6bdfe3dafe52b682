/*
 * A user control that wraps a drop-down-list combo box filled with nine border style names and
 * owner-draws each row with a preview beside the name: a pen line for solid, dotted, dashed and
 * double, and an image-list bitmap for groove, ridge, inset and outset. The FontFamily property
 * selects an entry from code and marks a name that is not in the list with a tinted background and
 * a balloon tooltip. When the selection changes, comboBox1_SelectedIndexChanged stores the chosen
 * name, clears any error marking and raises FontFamilyChanged. It skips raising the event while
 * the suppressEvents flag, which the setter and the separator jump-back both set, is true.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace TelveTia
{
    /// <summary>
    /// Auswahl eines Rahmenstils.
    /// </summary>
    public class strBorderStyleSelector : System.Windows.Forms.UserControl
    {

        #region EVENTS

        /// <summary>
        /// The arguments carry the selected style name in their FontFamily property, as set in
        /// comboBox1_SelectedIndexChanged.
        /// </summary>
        public delegate void FontFamilyChangedHandler(object sender, FontChangedArgs e);
        public event FontFamilyChangedHandler FontFamilyChanged;

        #endregion

        /// <summary>
        /// The draw handler picks each preview by item index, so this order matters. Indexes 1 to 4
        /// are drawn with a pen and 5 to 8 with image list entries 0 to 3; reordering the array
        /// would pair names with the wrong previews.
        /// </summary>
        private string[] strName = { "none", "solid", "dotted", "dashed", "double", "groove", "ridge", "inset", "outset" };

        #region PROPERTIES

        /// <summary>
        /// Starts empty but becomes "none" in the constructor, because selecting index 0 there runs
        /// the change handler.
        /// </summary>
        private string _fontfamily = "";
        public string FontFamily
        {
            get
            {
                return _fontfamily;
            }
            set
            {
                // An empty value selects the first entry. suppressEvents is not set here, so listeners
                // are notified if the index actually changes.
                if (value == "")
                {
                    comboBox1.SelectedIndex = 0;
                }
                else
                {
                    // Items.Contains compares string items with Equals, so the match is exact and
                    // case-sensitive.
                    if (comboBox1.Items.Contains(value))
                    {
                        if (_fontfamily != value)
                        {
                            // suppressEvents stays true while SelectedItem is set, so setting the value
                            // in code never raises FontFamilyChanged.
                            suppressEvents = true;
                            _fontfamily = value;
                        }
                        else
                        {
                            suppressEvents = true;
                        }
                        // The change handler runs here with suppressEvents true, so it still
                        // stores the value, updates currentIndex and clears error marking, but
                        // returns before notifying listeners.
                        comboBox1.SelectedItem = _fontfamily;
                        suppressEvents = false;
                    }
                    else
                    {
                        // An unknown name falls back to the first entry, which may notify
                        // listeners with "none", and _fontfamily never takes the unknown name.
                        // SetErrorColor must come after this line, because the change handler
                        // resets the background and drops the tooltip.
                        comboBox1.SelectedIndex = 0;
                        suppressEvents = true;
                        SetErrorColor(value);
                        suppressEvents = false;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Set only by SetErrorColor; tells the change handler there is a tooltip to dispose.
        /// </summary>
        bool errorTipShown = false;
        #region METHODEN

        /// <summary>
        /// Shared by the setter, the separator jump-back and the change handler. True only while
        /// code itself moves the selection.
        /// </summary>
        bool suppressEvents = false;

        /// <summary>
        /// InitializeComponent attaches the change handler before the items exist. Selecting index
        /// 0 at the end therefore runs it once, setting _fontfamily to "none" and currentIndex to
        /// 0, before anyone can subscribe.
        /// </summary>
        public strBorderStyleSelector()
        {
            InitializeComponent();
            comboBox1.DrawItem += new DrawItemEventHandler(comboBox1_DrawItemEvent);
            comboBox1.Items.Clear();
            for(int i = 0; i < strName.Length; i++)
            {
                comboBox1.Items.Add(strName[i]);
            }
            comboBox1.SelectedIndex = 0;
            comboBox1.Invalidate();
        }

        /// <summary>
        /// The separator is added once, before the first extra name, and duplicates are ignored.
        /// With the nine styles, the first added name lands at index 10, and the draw handler gives
        /// it text only, no preview.
        /// </summary>
        public void FontFamilyAdd(string name)
        {
            if (!comboBox1.Items.Contains("------------")) comboBox1.Items.Add("------------");
            if (!comboBox1.Items.Contains(name)) comboBox1.Items.Add(name);
            suppressEvents = false;
        }

        private ToolTip Tip = null;
        /// <summary>
        /// Reuses an existing tooltip or creates one, titles it with the requested name and tints
        /// the whole combo box. The marking stays until the next real selection change.
        /// </summary>
        private void SetErrorColor(string fntName)
        {
            if (Tip == null) Tip = new ToolTip();
            comboBox1.BackColor = Color.MistyRose;
            Tip.ToolTipTitle = fntName;
            Tip.IsBalloon = true;
            errorTipShown = true;
            Tip.SetToolTip(comboBox1, "Dieser Font wird nicht gefunden" + Environment.NewLine +
                                         "Bitte wähle einen anderen.");
        }

        /// <summary>
        /// p is the preview's vertical offset from the combo box height, not the item height: with
        /// a height of 22, p = 22/2 - 4 = 7. A single line sits at Bounds.Y + 7 and a double line
        /// at +5 and +9. Lines run from Bounds.X + 5 to x = 25, and text starts at X + 30 with i
        /// always 0. Index 0 and any index above 8 get text only.
        /// </summary>
        private void comboBox1_DrawItemEvent(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            int i = 0;
            ComboBox cmbo = sender as ComboBox;
            Font fnt = this.Font;
            int p = cmbo.Height / 2 - 4;
            Pen pen = new Pen(Color.White);
            pen.Width = 2;
            // The dotted, two-pixel pen is the default that index 2 draws with unchanged; the
            // other pen indexes override the dash style first.
            pen.DashStyle = DashStyle.Dot;
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // Selected rows get a royal blue fill with white line and text; other rows use the
                // combo box colours.
                e.Graphics.FillRectangle(new SolidBrush(Color.RoyalBlue), e.Bounds);
                if (e.Index == 1)
                {
                    pen.DashStyle = DashStyle.Solid;
                    e.Graphics.DrawLine(pen, e.Bounds.X + 5, e.Bounds.Y + p, 25, e.Bounds.Y + p);
                }
                if (e.Index == 2) e.Graphics.DrawLine(pen, e.Bounds.X + 5, e.Bounds.Y + p, 25, e.Bounds.Y + p);
                if (e.Index == 3)
                {
                    pen.DashStyle = DashStyle.Dash;
                    e.Graphics.DrawLine(pen, e.Bounds.X + 5, e.Bounds.Y + p, 25, e.Bounds.Y + p);
                }
                if (e.Index == 4)
                {
                    pen.DashStyle = DashStyle.Solid;
                    e.Graphics.DrawLine(pen, e.Bounds.X + 5, e.Bounds.Y + p-2, 25, e.Bounds.Y + p-2);
                    e.Graphics.DrawLine(pen, e.Bounds.X + 5, e.Bounds.Y + p+2, 25, e.Bounds.Y + p+2);
                }
                if (e.Index == 5)
                {
                    e.Graphics.DrawImage(imageList1.Images[0], e.Bounds.X + 5, e.Bounds.Y + 2);
                }
                if (e.Index == 6)
                {
                    e.Graphics.DrawImage(imageList1.Images[1], e.Bounds.X + 5, e.Bounds.Y + 2);
                }
                if (e.Index == 7)
                {
                    e.Graphics.DrawImage(imageList1.Images[2], e.Bounds.X + 5, e.Bounds.Y + 2);
                }
                if (e.Index == 8)
                {
                    e.Graphics.DrawImage(imageList1.Images[3], e.Bounds.X + 5, e.Bounds.Y + 2);
                }
                e.Graphics.DrawString(cmbo.Items[e.Index].ToString(), fnt,
                new SolidBrush(Color.White), new Point(e.Bounds.X + 30, e.Bounds.Y + i));
            }
            else
            {
                // Uses the combo box BackColor, so while SetErrorColor's tint is active the
                // drop-down rows show it too.
                e.Graphics.FillRectangle(new SolidBrush(cmbo.BackColor), e.Bounds);
                if (e.Index == 1)
                {
                    pen.DashStyle = DashStyle.Solid;
                    pen.Color = cmbo.ForeColor;
                    e.Graphics.DrawLine(pen, e.Bounds.X + 5, e.Bounds.Y + p, 25, e.Bounds.Y + p);
                }
                if (e.Index == 2)
                {
                    pen.Color = cmbo.ForeColor;
                    e.Graphics.DrawLine(pen, e.Bounds.X + 5, e.Bounds.Y + p, 25, e.Bounds.Y + p);
                }
                if (e.Index == 3)
                {
                    pen.DashStyle = DashStyle.Dash;
                    pen.Color = cmbo.ForeColor;
                    e.Graphics.DrawLine(pen, e.Bounds.X + 5, e.Bounds.Y + p, 25, e.Bounds.Y + p);
                }
                if (e.Index == 4)
                {
                    pen.DashStyle = DashStyle.Solid;
                    pen.Color = cmbo.ForeColor;
                    e.Graphics.DrawLine(pen, e.Bounds.X + 5, e.Bounds.Y + p-2, 25, e.Bounds.Y + p-2);
                    e.Graphics.DrawLine(pen, e.Bounds.X + 5, e.Bounds.Y + p+2, 25, e.Bounds.Y + p+2);
                }
                if (e.Index == 5)
                {
                    e.Graphics.DrawImage(imageList1.Images[0], e.Bounds.X + 5, e.Bounds.Y + 2);
                }
                if (e.Index == 6)
                {
                    e.Graphics.DrawImage(imageList1.Images[1], e.Bounds.X + 5, e.Bounds.Y + 2);
                }
                if (e.Index == 7)
                {
                    e.Graphics.DrawImage(imageList1.Images[2], e.Bounds.X + 5, e.Bounds.Y + 2);
                }
                if (e.Index == 8)
                {
                    e.Graphics.DrawImage(imageList1.Images[3], e.Bounds.X + 5, e.Bounds.Y + 2);
                }
                e.Graphics.DrawString(cmbo.Items[e.Index].ToString(), fnt,
                   new SolidBrush(cmbo.ForeColor), new Point(e.Bounds.X + 30, e.Bounds.Y + i));
            }
            pen.Dispose();
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Index of the last non-separator selection; the separator jump-back returns to it.
        /// </summary>
        int currentIndex = 0;
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string currentItem = (string)comboBox1.SelectedItem;
            // Any item starting with five hyphens counts as a separator, not only the one
            // FontFamilyAdd inserts.
            if (currentItem.StartsWith("-----"))
            {
                suppressEvents = true;
                // Selecting a separator row is undone by jumping back to the last real entry.
                // suppressEvents keeps the re-entrant call from notifying listeners.
                comboBox1.SelectedIndex = currentIndex;
                suppressEvents = false;
                return;
            }

            // A real selection clears the error marking set by SetErrorColor.
            comboBox1.BackColor = Color.White;
            if (errorTipShown)
            {
                Tip.Dispose();
                Tip = null;
            }
            errorTipShown = false;
            _fontfamily = comboBox1.SelectedItem.ToString();
            // Index 0 is always stored as "none", whatever its text.
            if (comboBox1.SelectedIndex == 0) _fontfamily = "none";
            currentIndex = comboBox1.SelectedIndex;
            // All state above is updated even when suppressed; only the notification is skipped.
            if(suppressEvents) return;
            if (FontFamilyChanged != null)
            {
                FontChangedArgs args = new FontChangedArgs();
                args.FontFamily = _fontfamily;
                FontFamilyChanged(this, args);
            }
        }

        #endregion

        #region Vom Windows Designer generierter Code


        /// <summary> 
        /// Erforderliche Designer-Variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list, so disposing it here releases the preview bitmaps.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(strBorderStyleSelector));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBox1.DropDownHeight = 250;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.ItemHeight = 16;
            this.comboBox1.Location = new System.Drawing.Point(0, 0);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox1.MaxDropDownItems = 15;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(236, 22);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "groove.png");
            this.imageList1.Images.SetKeyName(1, "ridge.png");
            this.imageList1.Images.SetKeyName(2, "inset.png");
            this.imageList1.Images.SetKeyName(3, "outset.png");
            // 
            // strBorderStyleSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.comboBox1);
            this.Name = "strBorderStyleSelector";
            this.Size = new System.Drawing.Size(236, 28);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// A drop-down list with variable owner-draw mode, so the user can only pick listed entries
        /// and every row goes through comboBox1_DrawItemEvent.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// Holds the groove, ridge, inset and outset previews at indexes 0 to 3, matching items 5
        /// to 8.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;

        #endregion
    }



    #region AumentArgs

    /// <summary>
    /// Event data holding a style name, defaulting to "none" like the first list entry.
    /// </summary>
    public class BorderStyleChangedArgs : System.EventArgs
    {
        private string _style = "none";
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }
    }

    #endregion


}
