/*
 * Shows one glyph from an embedded icon font inside a WinForms user control, scaled to fit, and
 * reacts to clicks by either opening a Selector dialog or raising GlyphChanged. Nothing is drawn
 * until Load, which parses the name=hex glyph resource into three index-aligned lists, adds a
 * fill-docked Label, loads the font once into a static collection, clears Init and draws. DrawIcon
 * looks up the current name, stores a GlyphData in the label's Tag and invalidates it. The label's
 * Paint handler then fits a font to the control size and centres the glyph. The public First flag
 * swallows the first event a click would raise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.InteropServices;

using System.Windows.Forms;

namespace AwesomeSelector
{
    public partial class GlyphButton : UserControl
    {

        /// <summary>
        /// Default name, resolved by findIndex against the names parsed at Load.
        /// </summary>
        private string _glyphname = "fa-search"; // main glyphname
        private GlyphData _glyphobject = new GlyphData(); // current glyphobject ({name,code})
        /// <summary>
        /// Reported in GlyphChanged, but the dialog is always opened with "all" whatever this
        /// holds.
        /// </summary>
        private string _glyphcat = "all"; // current glyphcategory

        /// <summary>
        /// Checked on each click; a value matching neither branch in transparentPanel1_Click does
        /// nothing.
        /// </summary>
        private GlyphButtonActions _GlyphButtonAction = GlyphButtonActions.OpenSelectDialog; // what to do when clicked?

        private MessageData _messages = new MessageData(); // message object ({apply,cancel})

        /// <summary>
        /// Stays true until Load has parsed the glyphs and created the label; while true, DrawIcon
        /// returns at once and clicks raise no event.
        /// </summary>
        private bool Init = true; // initialization is different
        /// <summary>
        /// Starting values only: DrawIcon overwrites them with panel1's size, and l_Paint uses them
        /// for font fitting and centring.
        /// </summary>
        private int width = 30, height = 30; // current width and heigth

        /// <summary>
        /// constructor
        /// </summary>
        public GlyphButton()
        {
            InitializeComponent();
            // Makes the control repaint its whole area whenever it is resized.
            ResizeRedraw = true;
        }


        /// <summary>
        /// Click paths fill Code with the hex text from the resource, while sel_GlyphChanged
        /// forwards a clone of the Selector's data.
        /// </summary>
        public delegate void GlyphChangedHandler(object sender, GlyphData e);// glyphchanged event
        public event GlyphChangedHandler GlyphChanged;


        /// <summary>
        /// Shared by every instance; GetIconFont reads Families[0], so the font must be loaded
        /// before any paint.
        /// </summary>
        private readonly static PrivateFontCollection Fonts = new PrivateFontCollection();
        /// <summary>
        /// InitButtons fills the three lists in one pass, so index i means the same glyph in each:
        /// character string, name, hex text.
        /// </summary>
        List<string> AweCodes = new List<string>();
        List<string> AweNames = new List<string>();
        List<string> AweRealCodes = new List<string>();

        #region Properties


        /// <summary>
        /// The setter only stores the name without redrawing; SetIcon stores and redraws.
        /// </summary>
        public string GlyphName  // main glyphname
        {
            get
            {
                return _glyphname;
            }
            set
            {
                _glyphname = value;
            }
        }


        public GlyphData GlyphObject // current glyphcode,glyphname 
        {
            get
            {
                return _glyphobject;
            }
            set
            {
                _glyphobject = value;
            }
        }

        public string GlyphCat // current glyphcategory
        {
            get
            {
                return  _glyphcat  ;
            }
            set
            {
                  _glyphcat = value;
            }
        }


        public GlyphButtonActions GlyphButtonAction // what to do when clicked?
        {
            get
            {
                return _GlyphButtonAction  ;
            }
            set
            {
                _GlyphButtonAction = value;
            }
        }



        public MessageData Messages    // messages to be shown
        {
            get
            {
                return _messages;
            }
            set
            {
                _messages = value;
            }
        }

        #endregion

        private void DrawMessages()
        {

        }



        // The font memory must stay valid as long as the static collection uses it, so it is
        // copied once, by the first button that loads, and kept for the program's life.
        private static IntPtr fontPtr = IntPtr.Zero;

        /// <summary>
        /// initialise font
        /// </summary>
        private static unsafe void InitialiseFont()
        {
            try
            {
                // Once the pointer is set, later calls return here, so only the first call copies
                // the font.
                if (fontPtr != IntPtr.Zero) return;
                byte[] fontData = Properties.Resources.fontawesome_webfont;
                // Both font APIs below take a pointer, so the bytes are copied to unmanaged memory
                // that is never freed.
                fontPtr = Marshal.AllocCoTaskMem(fontData.Length);
                Marshal.Copy(fontData, 0, fontPtr, fontData.Length);
                {
                    uint dummy = 0;

                    Fonts.AddMemoryFont(fontPtr, fontData.Length);
                    // Also registers the same memory with GDI for the process; dummy receives the
                    // count of fonts added. Any exception here is caught and ignored, so Load
                    // carries on.
                    AddFontMemResourceEx(fontPtr, (uint)fontData.Length, IntPtr.Zero, ref dummy);
                }
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// fontsize algorithm
        /// </summary>
        /// <param name="g"></param>
        /// <param name="graphicString"></param>
        /// <param name="containerWidth"></param>
        /// <param name="maxFontSize"></param>
        /// <param name="minFontSize"></param>
        /// <param name="smallestOnFail"></param>
        /// <returns></returns>
        private Font GetAdjustedFont(Graphics g, string graphicString, int containerWidth, int maxFontSize, int minFontSize, bool smallestOnFail)
        {
            // Steps down by 0.5 points. For a 30x30 panel SetFontSize passes width 28, max 28 and
            // min 4, so 28, 27.5, 27 and so on are tried until one fits.
            for (var adjustedSize = (double)maxFontSize;
              adjustedSize >= minFontSize;
              adjustedSize = adjustedSize - 0.5)
            {
                var testFont = GetIconFont(Convert.ToSingle(adjustedSize));
                var adjustedSizeNew = g.MeasureString(graphicString, testFont);
                // Fits when the rounded measured width is strictly below containerWidth and the
                // rounded height is below maxFontSize, which doubles as the height limit.
                if (containerWidth > Convert.ToInt32(adjustedSizeNew.Width))
                {
                    if (maxFontSize > Convert.ToInt32(adjustedSizeNew.Height))
                        return testFont;
                }
                // Rejected candidates are disposed; the returned font belongs to the caller.
                testFont.Dispose();
            }
            // When no size in range fits, a fresh font at minFontSize is returned if
            // smallestOnFail is set, otherwise at maxFontSize.
            return GetIconFont(smallestOnFail ? minFontSize : maxFontSize);
        }

        /// <summary>
        /// create a font
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        private Font GetIconFont(float size)
        {
            return new Font(Fonts.Families[0], size, GraphicsUnit.Point);
        }


        /// <summary>
        /// set the fontsize
        /// </summary>
        /// <param name="g"></param>
        private void SetFontSize(Graphics g)
        {
            if (IconFont != null) IconFont.Dispose();
            // The previous font is disposed first, so only one fitted font is held at a time.
            IconFont = GetAdjustedFont(g, IconChar, width - 2, height - 2, 4, true);
        }


        // draw functions properties
        private Brush IconBrush {get;set;}
        private string IconChar {get;set;}
        private Font IconFont {get;set;}


        /// <summary>
        /// set the current icon
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="Cat"></param>
        public void SetIcon(string Name, string Cat)
        {
            // Before Load, DrawIcon returns at once, so the values are only stored and drawn when
            // Load calls DrawIcon.
            _glyphname = Name;
            _glyphcat = Cat;
            DrawIcon();
        }


        /// <summary>
        /// draw the current icon from the awecodes
        /// </summary>
        private void DrawIcon()
        {
            if (Init) return;
            // These sizes feed both the font fitting and the centring in l_Paint.
            width = panel1.Width;
            height = panel1.Height ;
            l.Width = width;
            l.Height = height;
            l.BackColor = this.BackColor;
            l.ForeColor = this.ForeColor;
            l.Text = "";
            l.Cursor = Cursors.Default;
            l.BorderStyle = BorderStyle.None;

            // An unknown name falls back to index 0, the first parsed glyph.
            int index = findIndex(_glyphname );

            this.IconChar = AweCodes[index];

            GlyphData GD = new GlyphData();
            GD.Code = IconChar;
            GD.Name = _glyphname;

            // l_Paint draws the code from this Tag rather than from IconChar; Invalidate schedules
            // that repaint.
            l.Tag = GD;
            l.Invalidate ();
        }


        /// <summary>
        /// find an index
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>

        private int findIndex(string name)
        {
            // Returns the first matching index, or 0 when nothing matches.
            int x = 0;
            for (int i = 0; i < AweNames.Count; i++)
            {
                if (AweNames[i] == name)
                {
                    x = i;
                    break;
                }
            }

            return x;
        }


        #region Events
        

        private void GlyphButton_Resize(object sender, EventArgs e)
        {
            DrawIcon();
        }

        /// <summary>
        /// initialise glyphcodes
        /// </summary>
        /// <param name="Resource"></param>
        private void InitButtons(string Resource)
        {
            // Each non-blank line must have the form name=hex.
            AweCodes.Clear();
            AweNames.Clear();
            string[] splt = Resource.Split('\n');

            for (int i = 0; i < splt.Length; i++)
            {
                if (splt[i].Trim() == "")
                { } else
                {
                    string[] glp = splt[i].Split('=');
                        // For a line "abc=41", 0x41 is 65, so "A" goes to AweCodes, "abc" to
                        // AweNames and "41" to AweRealCodes.
                        int a = Convert.ToInt32(glp[1], 16);
                        char c = (char)a;
                        AweCodes.Add(c.ToString());
                        AweNames.Add(glp[0]);
                        AweRealCodes.Add(glp[1]);
                }

            }

            // The drawing label is created here, so InitButtons must run before DrawIcon or any
            // handler touches l.
            l = new Label();
            l.Dock = DockStyle.Fill;
           l.SuspendLayout();
            panel1.Controls.Add(l);
            IconBrush = new SolidBrush(ForeColor);

            l.Paint += l_Paint;

            // label1 is hidden either way; only in the designer does l get placeholder text.
            if (Extensions.IsInDesignMode(this))
            {
                label1.Visible = false;
                l.Text = "llll";
            }
            else
            {
                label1.Visible = false;
            }

  

        }



        private void GlyphButton_Load(object sender, EventArgs e)
        {
            // Order matters: parsing creates l, Init must be false before DrawIcon, and the font
            // must exist before the label paints.
            string data = Properties.Resources.glyph_array ;
            InitButtons (data);
            Init = false;
            InitialiseFont();
            DrawIcon();
            // Handlers are hooked only after the first draw; clicks are taken from
            // transparentPanel1, which fills panel1.
            transparentPanel1.Click += transparentPanel1_Click;
            l.Resize += l_Resize;
            ForeColorChanged += GlyphButton_ForeColorChanged;
            BackColorChanged += GlyphButton_BackColorChanged;

        }

        private void GlyphButton_BackColorChanged(object sender, EventArgs e)
        {
            l.BackColor = this.BackColor;
            DrawIcon();
        }

        private void GlyphButton_ForeColorChanged(object sender, EventArgs e)
        {
            // l_Paint rebuilds the brush from Enabled and ForeColor on every paint anyway.
            IconBrush = new SolidBrush(ForeColor);
            DrawIcon();
        }


        /// <summary>
        /// open selector dialog: all kind of selection vars are being copied to selector
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transparentPanel1_Click(object sender, EventArgs e)
        {
            // In the designer a click does nothing.
            if (Extensions.IsInDesignMode(this)) { return; }
            if (_GlyphButtonAction == GlyphButtonActions.OpenSelectDialog)
            {
                Selector sel = new Selector();
                sel.GlyphName = _glyphname;
                sel.GlyphCat = "all";
                sel.Messages = _messages;
                // Removing before adding leaves exactly one subscription.
                sel.GlyphChanged -= sel_GlyphChanged;
                sel.GlyphChanged += sel_GlyphChanged;
                // Modal; the result and chosen values are read only after the dialog closes.
                sel.ShowDialog();
                Application.DoEvents();
                Application.DoEvents();

                if (sel.DialogResult == DialogResult.OK)
                {
                    _glyphname = sel.GlyphName;
                    _glyphcat = sel.GlyphCat;
                    DrawIcon();
                    // Raised only when someone subscribed and Load has run.
                    if (GlyphChanged != null & !Init )
                    {
                         
                        // The first qualifying click clears First and raises nothing; later clicks
                        // raise the event.
                        if (First == true) { First = false; return; }
                        GlyphData dat = new GlyphData();
                        dat.Name=_glyphname;
                        dat.Cat=_glyphcat;
                        int inx = findIndex(_glyphname);
                        // Code carries the hex text from the resource, not the glyph character.
                        dat.Code = AweRealCodes[inx];
                        GlyphChanged(this, dat);
                    }
                }
            } else if (_GlyphButtonAction == GlyphButtonActions.JustSendEvent)
            {
                if (GlyphChanged != null & !Init )
                {
        
                    if (First == true) { First = false; return; }
                    GlyphData dat = new GlyphData();
                    dat.Name = _glyphname;
                    dat.Cat = _glyphcat;
                    int inx = findIndex(_glyphname);
                    dat.Code = AweRealCodes[inx];
                    GlyphChanged(this, dat);
                }
            }
     
        }

        /// <summary>
        /// Public, so a host can set it false to receive the first click's event too.
        /// </summary>
        public bool First = true;

        void sel_GlyphChanged(object sender, GlyphData e)
        {
            // Only the name is taken from the Selector here, and this path ignores First.
            _glyphname = e.Name;
            DrawIcon();
            if (GlyphChanged != null)
            {
                GlyphChanged(this, e.Clone());
            }
        }


        #endregion
        void l_Resize(object sender, EventArgs e)
        {
            DrawIcon();
        }

        /// <summary>
        /// paint the current icon
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void l_Paint(object sender, PaintEventArgs e)
        {
            // Disabled buttons draw in a fixed light grey.
            if (Enabled==false) IconBrush = new SolidBrush(Color.Gainsboro); else 
                IconBrush = new SolidBrush(ForeColor);

            Graphics gfx = e.Graphics;

            // Change the text rendering options
            gfx.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            gfx.InterpolationMode = InterpolationMode.HighQualityBilinear;
            gfx.PixelOffsetMode = PixelOffsetMode.HighQuality;
            gfx.SmoothingMode = SmoothingMode.HighQuality;
            // IconFont is disposed at the end of each paint, so a font is fitted again on every
            // paint.
            if (IconFont == null)
            {
                SetFontSize(gfx); }
            
            SetFontSize(gfx);
                // Measure and get the properties
                System.Drawing.SizeF measuredSize = gfx.MeasureString(IconChar, IconFont, width);
                float iconWidth = measuredSize.Width;
                float iconHeight = measuredSize.Height;
                float x, y;
                // With width 30 and a measured glyph of 20x22, x is 5 and y is 4.
                x = (width - iconWidth) / 2;
                y = (height - iconHeight) / 2;
                // A glyph taller than the control minus 4 would give y below 2, so y is held at 2.
                if (y < 2) y = 2;
                GlyphData glyph = (GlyphData)l.Tag;
                // This Code is the glyph character DrawIcon stored, unlike the hex text sent in
                // events.
                string ic = glyph.Code;

                // Draw the icon
                gfx.DrawString(ic, IconFont, IconBrush, new PointF(x, y));
                // Disposing after drawing means the next paint fits a font to the current width
                // and height.
                IconFont.Dispose();
                IconFont = null;  
            
         
        }
    }
}
