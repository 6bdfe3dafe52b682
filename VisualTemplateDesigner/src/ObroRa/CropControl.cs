/*
 * Shows an image in a picture box and lets the user place a crop rectangle over it, either with
 * the mouse or through the RectX, RectY, RectWidth, RectHeight, CropMode and Zoom properties. The
 * rectangle is kept in DragRect in picture-box pixels. The picture box is sized 20 pixels larger
 * than its image and centres it, so the code treats the image as starting at (10, 10), and the
 * public coordinates are shifted by that 10-pixel margin. Init must run first: it hooks the mouse
 * and paint handlers on the picture box and allocates the eight handle slots, brushes and pens
 * that the setters and the repaint rely on. CropMode picks a mode code that UpdateCrop turns into
 * a fitted rectangle, zooming the image first where the mode asks for it. Mouse moves either drag
 * the rectangle or resize it through a handle, keeping the aspect ratio in fixed-size modes, and
 * each applied step ends in RefreshValues, which reports the geometry through ValueChange.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using ZXing.Common;
using ZXing;
using ZXing.QrCode;
using ZXing.Rendering;
using ZXing.Datamatrix;
using ZXing.Aztec;

namespace ObroRa
{
    public class CropControl : UserControl
    {
        /// <summary>
        /// Raised from the picture box's double-click handler, with the picture box as sender and
        /// the original mouse arguments.
        /// </summary>
        public event MouseEventHandler OnOwnDoubleClick;


        /// <summary>
        /// Signature of ValueChange; the args object is built in RefreshValues from a
        /// pipe-separated geometry string.
        /// </summary>
        public delegate void ValueChangeHandler(object sender, ValueChangeArgs col);

        /// <summary>
        /// Raised by RefreshValues, which runs at the end of UpdateCrop and after each applied drag
        /// or resize step; the RectX, RectY, RectWidth and RectHeight setters do not raise it.
        /// </summary>
        public event ValueChangeHandler ValueChange;

        /// <summary>
        /// Current crop mode; the Zoom setter compares against it to decide whether the mode has to
        /// be applied again after rescaling.
        /// </summary>
        CropModes _cropmode = CropModes.ParagraphFix;
         /// <summary>
         /// Set only by the east-west case of CropMode; it brings back the two side-middle handles
         /// (slots 3 and 7) while HideResize hides the others.
         /// </summary>
         bool EnableAdornEW = false;
        /// <summary>
        /// North-south counterpart of EnableAdornEW: it brings back the top-middle and
        /// bottom-middle handles (slots 1 and 5).
        /// </summary>
        bool EnableAdornNS = false;

        /// <summary>
        /// Write-only. Each case sets handle visibility through HideResize, whether corner resizing
        /// keeps the aspect ratio through FixSize, the mode code read by UpdateCrop and sometimes a
        /// starting rectangle, then calls UpdateCrop to fit it. Needs Init to have run and an image
        /// to be shown, because the HideResize and FixSize setters index the handle array and read
        /// pictureBox1.Image.
        /// </summary>
        public CropModes CropMode
        {
            set
            {
                // Both side-handle flags are cleared and CheckZoom is switched on before the
                // switch, so only the chosen case turns them back on and a previous mode's handles
                // or zoom setting do not carry over.
                _cropmode = value;
                EnableAdornEW = false;
                EnableAdornNS = false;
                CheckZoom = true;
                // The enum is switched on by its integer value, so every case label is cast to int
                // to match.
                switch (Convert.ToInt16(_cropmode))
                {
                    // Rotate mode hides every handle and leaves CheckZoom on, so UpdateCrop calls
                    // ZoomUntil to enlarge the image until the current rectangle fits; code "0"
                    // has no fitting branch in UpdateCrop, so the rectangle keeps its size.
                    case (int)CropModes.FixRotate:
                        HideResize = true;
                        FixSize = true;

                        DragRect.X = 10;
                        DragRect.Y = 10;
                        mode = "0"; UpdateCrop();
                        break;
                    // Free-paragraph mode shows all eight handles and allows any aspect ratio;
                    // UpdateCrop runs ZoomUntil for this mode by name, even though FixSize is off
                    // here.
                    case (int)CropModes.ParagraphFree:
                        HideResize = false;
                        FixSize = false;
                        DragRect.X = 10;
                        DragRect.Y = 10;
                        mode = "0";  UpdateCrop();
                        break;
                    // CheckZoom off means the image is not zoomed; code "1" instead fits the
                    // largest centred square into the image at its current size.
                    case (int)CropModes.ParagraphFix:
                        HideResize = false;
                        CheckZoom = false;
                        FixSize = true; mode = "1";  UpdateCrop();
                        break;
                    // Code "43" fits a full-height rectangle with width = height / 4 * 3; FadeTop
                    // below uses "34", a full-width rectangle with height = width / 4 * 3.
                    case (int)CropModes.FadeRight:
                        HideResize = false;
                        FixSize = true;
                        CheckZoom = false;
                        mode = "43"; UpdateCrop();
                        break;
                    case (int)CropModes.FadeTop:
                        HideResize = false;
                        FixSize = true;
                        CheckZoom = false;
                        mode = "34"; UpdateCrop();
                        break;
                    // Starts with the rectangle covering the whole displayed image with every
                    // handle free; code "0" makes UpdateCrop leave that size alone apart from its
                    // zoom check.
                    case (int)CropModes.FullFree:
                        HideResize = false;
                        FixSize = false;
                        DragRect.X = 10;
                        DragRect.Y = 10;
                        DragRect.Width = pictureBox1.Image.Width;
                        DragRect.Height = pictureBox1.Image.Height;
                        mode = "0";
                        UpdateCrop();
                        break;
                    // Covers the right half of the image: X starts at half the image width plus
                    // the 10-pixel margin, so an 800-pixel image gives X = 410 and Width = 400.
                    // HideResize hides the handles first, then EnableAdornEW is set before
                    // UpdateCrop rebuilds them, which restores only the left and right middle
                    // handles, so only the width can change.
                    case (int)CropModes.FullFreeEastWest:
                        HideResize = true ;
                        FixSize = false;
                        DragRect.X = pictureBox1.Image.Width / 2 + 10;
                        DragRect.Y = 10;

                        DragRect.Width = pictureBox1.Image.Width / 2;
                        DragRect.Height = pictureBox1.Image.Height;
                        mode = "0";
                        EnableAdornEW = true;
                        UpdateCrop();
                        break;
                    // Covers the top half of the image, with only the top and bottom middle
                    // handles restored through EnableAdornNS, so only the height can change.
                    case (int)CropModes.FullFreeNorthSouth:
                        HideResize = true;
                        FixSize = false;


                        DragRect.X = 10;
                        DragRect.Y = 10;


                        DragRect.Width = pictureBox1.Image.Width;
                        DragRect.Height = pictureBox1.Image.Height / 2;
                        mode = "0";
                        EnableAdornNS = true;
                        UpdateCrop();
                        break;
                    // The last four cases differ only in their code: "32" gives width = height / 3
                    // * 2, "23" height = width / 3 * 2, "169" height = width / 16 * 9 and "235"
                    // height = width / 235 * 100. With CheckZoom off, UpdateCrop fits each into
                    // the image at its current zoom.
                    case (int)CropModes.FullQuadrat:
                        HideResize = false;
                        FixSize = true;
                        CheckZoom = false;

                        mode = "32";
                        UpdateCrop();
                        break;
                    case (int)CropModes.FullHalfView:
                        HideResize = false;
                        FixSize = true;
                        CheckZoom = false;

                        mode = "23";
                        UpdateCrop();
                        break;
                    case (int)CropModes.FullHDView:
                        HideResize = false;
                        FixSize = true;
                        CheckZoom = false;

                        mode = "169";
                        UpdateCrop();
                        break;
                    case (int)CropModes.FullCinemaAspect:
                        HideResize = false;
                        FixSize = true;
                        CheckZoom = false;

                        mode = "235";
                        UpdateCrop();
                        break;
                }
            }


        }

        /// <summary>
        /// Public crop origin relative to the image; DragRect holds the same point plus 10 on each
        /// axis.
        /// </summary>
        int _rectX = 20;
        int _rectY = 20;

      

        /// <summary>
        /// Moves the rectangle with no bounds check and without raising ValueChange. The label
        /// shows raw picture-box coordinates here, unlike the image-relative text that
        /// RefreshValues writes.
        /// </summary>
        public int RectX
        {
            get { return _rectX; }
            set
            {
                _rectX = value;
                DragRect.X = _rectX + 10;
                CalcAdornments();
                pictureBox1.Invalidate();
                label1.Text = DragRect.X.ToString() + " " + DragRect.Y.ToString() + " | " + DragRect.Width.ToString() + " " + DragRect.Height.ToString();
                pictureBox1.Invalidate();

            }
        }
        /// <summary>
        /// Vertical counterpart of RectX, with the same 10-pixel shift and the same lack of bounds
        /// checking.
        /// </summary>
        public int RectY
        {
            get { return _rectY; }
            set
            {
                _rectY = value;
                DragRect.Y = _rectY + 10;
                CalcAdornments();
                pictureBox1.Invalidate();
                label1.Text = DragRect.X.ToString() + " " + DragRect.Y.ToString() + " | " + DragRect.Width.ToString() + " " + DragRect.Height.ToString();
                pictureBox1.Invalidate(true);
            }
        }
        /// <summary>
        /// Last value given to Img; the Img getter does not read it.
        /// </summary>
        Image _img = null;

        /// <summary>
        /// The getter returns what the picture box shows, which after zooming is a resized copy
        /// rather than the image that was set. The setter also replaces OrgImage, so later zooms
        /// scale from this image, but it neither resizes the picture box nor refits the rectangle.
        /// </summary>
        public Image Img
        {
            get { return pictureBox1.Image; }
            set
            {
                _img = value;
                OrgImage = _img;
                pictureBox1.Image = _img;
                pictureBox1.Invalidate(true);
            }
        }
        /// <summary>
        /// Default 500 for both width and height; Init applies these as the starting rectangle
        /// size.
        /// </summary>
        int _rectwidth = 500;
        /// <summary>
        /// Sets DragRect.Width directly with no 10-pixel shift, unlike RectX and RectY; neither
        /// this nor RectHeight clamps the value to the image.
        /// </summary>
        public int RectWidth
        {
            get { return _rectwidth; }
            set
            {
                _rectwidth = value;
                DragRect.Width = _rectwidth;
                CalcAdornments();
                pictureBox1.Invalidate();
                label1.Text = DragRect.X.ToString() + " " + DragRect.Y.ToString() + " | " + DragRect.Width.ToString() + " " + DragRect.Height.ToString();
                pictureBox1.Invalidate(true);
            }
        }
        int _rectheight = 500;
        public int RectHeight
        {
            get { return _rectheight; }
            set
            {
                _rectheight = value;
                
                DragRect.Height = _rectheight;
                CalcAdornments();
                pictureBox1.Invalidate();
                label1.Text = DragRect.X.ToString() + " " + DragRect.Y.ToString() + " | " + DragRect.Width.ToString() + " " + DragRect.Height.ToString();
                pictureBox1.Invalidate(true);
            }
        }
        /// <summary>
        /// When false, UpdateCrop skips ZoomUntil for fixed-size modes; CropMode turns it back on
        /// at the start of every mode change.
        /// </summary>
        bool CheckZoom = true;
        /// <summary>
        /// Zoom in percent of OrgImage; ZoomUntil raises it in steps of 5 and then 20.
        /// </summary>
        int _zoom = 100;
        /// <summary>
        /// Rescales from OrgImage every time, so repeated zooms do not stack resampling on an
        /// already resized copy. The rectangle moves to the image's top-left, box and panel are
        /// resized to the image plus the 20-pixel margin and UpdateCrop refits the rectangle;
        /// UpdateCrop may itself call ZoomUntil and raise the zoom further. Nothing happens until
        /// OrgImage has been set by Init or Img.
        /// </summary>
        public int Zoom
        {
            get { return _zoom; }
            set
            {
                _zoom = value;
                if (OrgImage != null)
                {
                    if (_zoom == 100) pictureBox1.Image = OrgImage;
                    pictureBox1.Image = ResizeImg(OrgImage, _zoom);
                    DragRect.X = 10;
                    DragRect.Y = 10;
                    pictureBox1.Invalidate();
                    // Box and panel follow the zoomed image plus 20, because the drag limits,
                    // resize snaps and paint bands all assume that margin.
                    pictureBox1.Width = pictureBox1.Image.Width + 20;
                    pictureBox1.Height = pictureBox1.Image.Height + 20;
                    panel1.Width = pictureBox1.Width;
                    panel1.Height = pictureBox1.Height;
                    CalcAdornments();
                    UpdateCrop();
                    // Applying the same mode again reruns its case, so a rectangle whose size
                    // depends on the image is rebuilt for the new dimensions.
                    if (_cropmode == CropModes.FullFree) CropMode = CropModes.FullFree; // force update during zooming
                    if (_cropmode == CropModes.FullQuadrat) CheckZoom = false;
                    if (_cropmode == CropModes.FadeRight) CropMode = CropModes.FadeRight;
                    if (_cropmode == CropModes.FadeTop) CropMode = CropModes.FadeTop;
                
                }
            }
        }
        string _fixmode = "1";
        /// <summary>
        /// Writes the mode code directly, bypassing CropMode; the rectangle is not refitted until
        /// UpdateCrop next runs.
        /// </summary>
        public string FixMode
        {
            get { return _fixmode; }
            set
            {
                _fixmode = value;
                mode = _fixmode;
            }

        }
        bool _hideresize = false;
        /// <summary>
        /// Write-only. True hides the handles unless a side-handle flag is set. The setter rebuilds
        /// the handles and resizes the box to the image plus 20, so an image must already be shown.
        /// </summary>
        public bool HideResize
        {
            set
            {
                _hideresize = value;
                ClearAdorments();
                CalcAdornments();
                pictureBox1.Invalidate();
                pictureBox1.Width = pictureBox1.Image.Width + 20;
                pictureBox1.Height = pictureBox1.Image.Height + 20;
                panel1.Width = pictureBox1.Width;
                panel1.Height = pictureBox1.Height;
            }
        }
        bool _hidealpha = false;
        /// <summary>
        /// Write-only. Switches the veil around the crop area between alpha 60 and fully
        /// transparent by recolouring RectBrush, which Init must have created.
        /// </summary>
        public bool HideAlpha
        {
            set
            {
                _hidealpha = value;
                if (_hidealpha == true) pColor = Color.FromArgb(0, Color.White); else pColor = Color.FromArgb(60, Color.White);
                RectBrush.Color = pColor;
                ClearAdorments();
                CalcAdornments();
                pictureBox1.Invalidate();
                pictureBox1.Width = pictureBox1.Image.Width + 20;
                pictureBox1.Height = pictureBox1.Image.Height + 20;
                panel1.Width = pictureBox1.Width;
                panel1.Height = pictureBox1.Height;
            }
        }
        bool _fixsize = false;
        /// <summary>
        /// Write-only. When true, the corner handles keep the aspect ratio given by the mode code
        /// and the four middle handles are not created by CalcAdornments.
        /// </summary>
        public bool FixSize
        {
            set
            {
                _fixsize = value;
                ClearAdorments();
                CalcAdornments();
                pictureBox1.Invalidate();
                pictureBox1.Width = pictureBox1.Image.Width + 20;
                pictureBox1.Height = pictureBox1.Image.Height + 20;
                panel1.Width = pictureBox1.Width;
                panel1.Height = pictureBox1.Height;
            }
        }
        int _fixsizewidth = 1;
        /// <summary>
        /// Stores the value, rebuilds the handles and repaints; unlike FixSize it matches the panel
        /// to the picture box without resizing the box itself.
        /// </summary>
        public int FixSizeWidth
        {
            set
            {
                _fixsizewidth = value;
                ClearAdorments();
                CalcAdornments();
                pictureBox1.Invalidate();
                panel1.Width = pictureBox1.Width;
                panel1.Height = pictureBox1.Height;
            }
        }
        int _fixsizeheight = 1;
        /// <summary>
        /// Stores the value and rebuilds the handles without changing the box or panel sizes.
        /// </summary>
        public int FixSizeHeight
        {
            set
            {
                _fixsizeheight = value;
                ClearAdorments();
                CalcAdornments();
                pictureBox1.Invalidate();
            }
        }

        // drag rectangle
        private RectangleF DragRect = new RectangleF(20, 20, 400, 100);
        // adornment rectangles
        private RectangleF[] Adornments = new RectangleF[0];
        // mouse acvitivity flags
        private bool MouseInRect = false;
        /// <summary>
        /// Set by MouseDown when the press lands inside the rectangle but on no handle; cleared by
        /// MouseUp.
        /// </summary>
        private bool RectDragging = false;
        /// <summary>
        /// Set by MouseDown when the press lands on a handle; cleared by MouseUp.
        /// </summary>
        private bool RectResizing = false;
        /// <summary>
        /// Slot index 0 to 7 of the handle under the cursor, or -1. Hover testing runs only when
        /// the left button is not pressed, so the value stays fixed for the whole of a drag or
        /// resize.
        /// </summary>
        private int ActiveAdornment = -1;
        // save the mouse position so we can calculate deltas
        private Point MousePos;

       
        // saves our warped values
        float SaveX = 0;
        /// <summary>
        /// Together with SaveX these hold the rectangle from before the current resize step, so a
        /// step that breaks a limit can be rolled back to it.
        /// </summary>
        float SaveY = 0;
        float SaveWidth = 0;
        float SaveHeight = 0;

        // drawing options
        Color pColor = Color.FromArgb(60, Color.White); Pen[] LinePen = new Pen[0];

        /// <summary>
        /// Filled over the clip area at the start of every paint; Init creates it transparent.
        /// </summary>
        SolidBrush BackBrush;
        /// <summary>
        /// Veil painted over the image outside the crop area; its colour comes from pColor.
        /// </summary>
        SolidBrush RectBrush;
       
        /// <summary>
        /// Unscaled source image; every zoom resamples from it rather than from the displayed copy.
        /// </summary>
        Image OrgImage = null;
        /// <summary>
        /// Aspect code read by UpdateCrop and by the fixed-size resize cases; "0" has no fitting
        /// branch in UpdateCrop.
        /// </summary>
        string mode = "1";
        // scaling

        bool AreaMode = false;

        private IContainer components = null;
        private Panel panel1;
        private Label label1;
        private PictureBox pictureBox1;

        /// <summary>
        /// Builds the child controls only; Init must still be called with an image before the
        /// control can be used.
        /// </summary>
        public CropControl() {

            InitializeComponent();
        }


        /// <summary>
        /// Forwards picture-box double-clicks so the owner can react without handling the child
        /// control's events.
        /// </summary>
        void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (OnOwnDoubleClick != null) OnOwnDoubleClick(sender, e);
        }

        /// <summary>
        /// Wires the mouse and paint handlers to the picture box, allocates the eight handle slots,
        /// pens and brushes, and sizes the picture box to the image plus a 20-pixel margin. Calling
        /// it again subscribes the handlers a second time. Always returns true.
        /// </summary>
        public bool Init(Image myimage)
        {
            // Handlers are attached here and not in the constructor, so mouse and paint handling
            // start only once Init has run.
            pictureBox1.MouseDoubleClick += new MouseEventHandler(pictureBox1_MouseDoubleClick);

            // The rectangle starts from the stored property values, (20, 20, 500, 500) by default,
            // used here as picture-box coordinates without the 10-pixel shift the RectX setter
            // applies.
            DragRect.Width = _rectwidth;
            DragRect.Height = _rectheight;
            DragRect.X = _rectX;
            DragRect.Y = _rectY;
            // With a null image the box keeps whatever image it already had; the sizing further
            // down reads pictureBox1.Image regardless, so some image must be shown.
            if (myimage != null)
            {
                pictureBox1.Image = myimage;

                pictureBox1.Invalidate();

                pictureBox1.Width = pictureBox1.Image.Width;
                panel1.Width = pictureBox1.Width;
                pictureBox1.Height = pictureBox1.Image.Height;
                panel1.Height = pictureBox1.Height;
                OrgImage = myimage;
            }

            label1.Text = "20";
            pictureBox1.MouseDown += new MouseEventHandler(MainFormMouseDown);
            pictureBox1.MouseUp += new MouseEventHandler(MainFormMouseUp);
            pictureBox1.MouseMove += new MouseEventHandler(MainFormMouseMove);
            pictureBox1.Paint += new PaintEventHandler(MainFormPaint);

            // Slots run clockwise from the top-left corner: 0 top-left, 1 top-middle, 2 top-right,
            // 3 right-middle, 4 bottom-right, 5 bottom-middle, 6 bottom-left, 7 left-middle. Until
            // this line the array is empty, so property setters that clear the handles throw if
            // used before Init.
            Adornments = new RectangleF[8];


            LinePen = new Pen[2];

            BackBrush = new SolidBrush(Color.Transparent);


            // The veil starts at alpha 120, stronger than the 60 that HideAlpha(false) sets later.
            pColor = Color.FromArgb(120, Color.White);
            RectBrush = new SolidBrush(pColor);

            LinePen[0] = new Pen(Color.Silver, 2);
            LinePen[1] = new Pen(Color.Silver, 2);


            // These styles apply to this control, not to the picture box on which the crop overlay
            // is painted.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
             ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Replaces the exact-size layout above with the 20-pixel margin the rest of the code
            // assumes; the panel is not resized to match here.
            pictureBox1.Width = pictureBox1.Image.Width + 20;
            pictureBox1.Height = pictureBox1.Image.Height + 20;

            label1.Text = DragRect.X.ToString() + " " + DragRect.Y.ToString() + " | " + DragRect.Width.ToString() + " " + DragRect.Height.ToString();

            CalcAdornments();


            // Clearing after calculating leaves every handle with zero width, so none can be
            // hovered or grabbed until something calls CalcAdornments again, such as setting
            // CropMode.
            ClearAdorments();


            pictureBox1.Invalidate();

            return true;
        }

        /// <summary>
        /// The rescaling part of the Zoom setter without the refit: resamples OrgImage at _zoom
        /// percent, puts the rectangle at the image's top-left and resizes box and panel. Used by
        /// ZoomUntil.
        /// </summary>
        void DoZoom()
        {
            if (_zoom == 100) pictureBox1.Image = OrgImage;
            pictureBox1.Image = ResizeImg(OrgImage, _zoom);
            DragRect.X = 10;
            DragRect.Y = 10;
            pictureBox1.Width = pictureBox1.Image.Width+20;
            pictureBox1.Height = pictureBox1.Image.Height+20;
            panel1.Width = pictureBox1.Width;
            panel1.Height = pictureBox1.Height;
        }

        /// <summary>
        /// Turns ZoomUntil into a no-op; nothing in this class clears the flag again.
        /// </summary>
        public void SetAreaMode() { AreaMode = true; }

        /// <summary>
        /// Records whether ZoomUntil's loop zoomed at least once; reset at the end of each call.
        /// </summary>
        bool Azoom = false;

        /// <summary>
        /// Raises the zoom in 5-percent steps until the rectangle fits inside the displayed image,
        /// then adds 20 percent more if any step was needed; the rectangle's size never changes,
        /// only the image grows. Example at 100 percent: a 500 by 300 rectangle on a 400 by 300
        /// image must fit with X = 10 once DoZoom has run, so width 510 is needed, the loop stops
        /// at 130 percent (520 pixels) and the final zoom is 150 percent.
        /// </summary>
        public void ZoomUntil()
        {
            if (AreaMode) return;
            while (true)
            {
                // The right and bottom edge tests use DragRect.X and Y, which DoZoom resets to 10
                // after the first step, so from then on the rectangle has to fit together with the
                // 10-pixel margin.
                if (DragRect.Width > pictureBox1.Image.Width || DragRect.Height > pictureBox1.Image.Height || DragRect.Width + DragRect.X > pictureBox1.Image.Width || DragRect.Height + DragRect.Y > pictureBox1.Image.Height)
                {
                    _zoom += 5;
                    DoZoom();
                    Azoom = true;
                
                }
                else break;
               
             }
            // The extra 20 percent leaves spare image around a rectangle that only just fitted, so
            // it can still be moved.
            if (Azoom)
            {
                _zoom += 20;
                DoZoom();
                
            }
            Azoom = false;
            CalcAdornments();
            pictureBox1.Invalidate();
        }

        
        /// <summary>
        /// Fits DragRect to the current mode code, then rebuilds the handles, repaints and reports
        /// through RefreshValues. Fixed-size modes with CheckZoom on, and ParagraphFree, first zoom
        /// the image until the rectangle fits. Each aspect code makes the rectangle as large as the
        /// image allows and centres it along the axis with spare room, adding the 10-pixel margin;
        /// code "0" gets only the zoom step.
        /// </summary>
        public void UpdateCrop()
        {
            // The zoom step runs before fitting, so any aspect fit below is computed against the
            // enlarged image.
            if (_fixsize && CheckZoom) ZoomUntil();
            if (_cropmode == CropModes.ParagraphFree) ZoomUntil();
             // Square: the shorter image side becomes both sides. Example: an 800 by 600 image
             // gives a 600 by 600 square at X = (800 - 600) / 2 + 10 = 110, Y = 10.
             if (mode == "1")
                 if (pictureBox1.Image.Width > pictureBox1.Image.Height) { DragRect.Y = 10; DragRect.Width = pictureBox1.Image.Height; DragRect.Height = DragRect.Width; DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10; } else { DragRect.X = 10; DragRect.Width = pictureBox1.Image.Width; DragRect.Height = DragRect.Width; DragRect.Y = ((pictureBox1.Image.Height - DragRect.Height) / 2) + 10; }
             // Full width with height = width / 16 * 9; in a landscape image too short for that,
             // the height is pinned to the image and the width derived back from it. Example: 800
             // by 600 gives 800 by 450 at X = 10. When the height fits, only X is recentred and Y
             // keeps its earlier value.
             if (mode == "169")
                if (pictureBox1.Image.Width < pictureBox1.Image.Height)
                {
                    DragRect.X = 10;
                    DragRect.Width = pictureBox1.Image.Width;
                    DragRect.Height = DragRect.Width / 16 * 9;
                    DragRect.Y = ((pictureBox1.Image.Height - DragRect.Height) / 2) + 10;

                }
                else
                {
                    DragRect.X = 10; DragRect.Width = pictureBox1.Image.Width;
                        DragRect.Height = DragRect.Width / 16 * 9;
                    if (DragRect.Height > pictureBox1.Image.Height) { DragRect.Height = pictureBox1.Image.Height;
                        DragRect.Y = 10;
                        DragRect.Width = DragRect.Height / 9 * 16;
                        DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10; }
                    else  DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10;
                }
             // Same structure as the 16:9 case with height = width / 235 * 100. Example: a
             // 940-pixel-wide image gives a height of 400.
             if (mode == "235")
                if (pictureBox1.Image.Width < pictureBox1.Image.Height)
                {
                    DragRect.X = 10;
                    DragRect.Width = pictureBox1.Image.Width;
                    DragRect.Height = DragRect.Width / 235 * 100;
                    DragRect.Y = ((pictureBox1.Image.Height - DragRect.Height) / 2) + 10;
                }
                else
                {
                    DragRect.X = 10;
                    DragRect.Width = pictureBox1.Image.Width;
                    DragRect.Height = DragRect.Width / 235 * 100;
                    if (DragRect.Height > pictureBox1.Image.Height) { DragRect.Height = pictureBox1.Image.Height; 
                        DragRect.Y = 10;
                        DragRect.Width = DragRect.Height / 100 * 235;
                        DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10; }
                    else
                    DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10;
                }
           
             // Full width with height = width / 3 * 2, pinned to the image height when taller.
             // Example: 900 by 500 gives height 600, too tall, so height becomes 500 and width 500
             // / 2 * 3 = 750 at X = (900 - 750) / 2 + 10 = 85.
             if (mode == "23")
                 if (pictureBox1.Image.Width < pictureBox1.Image.Height) { DragRect.X = 10; DragRect.Width = pictureBox1.Image.Width; DragRect.Height = DragRect.Width / 3 * 2; DragRect.Y = ((pictureBox1.Image.Height - DragRect.Height) / 2) + 10; }
                 else {
                     DragRect.X = 10; DragRect.Width = pictureBox1.Image.Width; DragRect.Height = DragRect.Width / 3 * 2;
                 if (DragRect.Height > pictureBox1.Image.Height) { DragRect.Height = pictureBox1.Image.Height;
                     DragRect.Y = 10;DragRect.Width = DragRect.Height / 2 * 3;
                     DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10; }
                 else
                       DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10;
                 }
             // Full height with width = height / 3 * 2; a portrait image narrower than that pins
             // the width and centres vertically. Example: 800 by 600 gives 400 by 600 at X = (800
             // - 400) / 2 + 10 = 210.
             if (mode == "32")
                 if (pictureBox1.Image.Width > pictureBox1.Image.Height) { DragRect.Y = 10; DragRect.Height = pictureBox1.Image.Height; DragRect.Width = DragRect.Height / 3 * 2; DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10; } else
                 {
                     DragRect.Y = 10; DragRect.Height = pictureBox1.Image.Height; DragRect.Width = DragRect.Height / 3 * 2;
                     if (DragRect.Width > pictureBox1.Image.Width) { DragRect.Width = pictureBox1.Image.Width;
                         DragRect.X = 10; DragRect.Height = DragRect.Width / 2 * 3;
                         DragRect.Y = ((pictureBox1.Image.Height - DragRect.Height) / 2) + 10;
                     } else  DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10;
                 }
            if (mode == "23")
                 if (pictureBox1.Image.Width < pictureBox1.Image.Height) { DragRect.X = 10; DragRect.Width = pictureBox1.Image.Width; DragRect.Height = DragRect.Width / 3 * 2; DragRect.Y = ((pictureBox1.Image.Height - DragRect.Height) / 2) + 10; } else {
                     DragRect.X = 10; DragRect.Width = pictureBox1.Image.Width; DragRect.Height = DragRect.Width / 3 * 2;
                     if (DragRect.Height > pictureBox1.Image.Height) { DragRect.Height = pictureBox1.Image.Height;
                         DragRect.Y = 10;
                         DragRect.Width = DragRect.Height / 2 * 3;
                         DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10; }
                     else    DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10;
                 }
             // Full height with width = height / 4 * 3, pinned to the image width when wider.
             // Example: 800 by 600 gives 450 by 600 at X = (800 - 450) / 2 + 10 = 185.
             if (mode == "43")
                 if (pictureBox1.Image.Width > pictureBox1.Image.Height) {
                     DragRect.Y = 10; DragRect.Height = pictureBox1.Image.Height; DragRect.Width = DragRect.Height / 4 * 3;
                     DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10;
                 }
                 else {
                     DragRect.Y = 10; DragRect.Height = pictureBox1.Image.Height; DragRect.Width = DragRect.Height / 4 * 3;
                     if (DragRect.Width > pictureBox1.Image.Width) { DragRect.Width = pictureBox1.Image.Width;
                         DragRect.X = 10; DragRect.Height = DragRect.Width / 3 * 4;
                         DragRect.Y = ((pictureBox1.Image.Height - DragRect.Height) / 2) + 10;
                     } else  DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10;
                 }
             // Full width with height = width / 4 * 3. Example: a 600 by 800 image gives 600 by
             // 450 at Y = (800 - 450) / 2 + 10 = 185.
             if (mode == "34")
                 if (pictureBox1.Image.Width < pictureBox1.Image.Height) { DragRect.X = 10; DragRect.Width = pictureBox1.Image.Width; DragRect.Height = DragRect.Width / 4 * 3; DragRect.Y = ((pictureBox1.Image.Height - DragRect.Height) / 2) + 10; } else {
                     DragRect.X = 10; DragRect.Width = pictureBox1.Image.Width; DragRect.Height = DragRect.Width / 4 * 3;
                     if (DragRect.Height > pictureBox1.Image.Height) { DragRect.Height = pictureBox1.Image.Height; DragRect.Y = 10;
                     
                    DragRect.Width = DragRect.Height / 3 * 4;
                     DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10;
                     } else  DragRect.X = ((pictureBox1.Image.Width - DragRect.Width) / 2) + 10;
                 }
             // The handles are rebuilt after fitting so they sit on the new corners before the
             // repaint.
             ClearAdorments();

             CalcAdornments();
             pictureBox1.Invalidate();

             RefreshValues();
        }

        /// <summary>
        /// Hides every handle by zeroing its width: a zero-width RectangleF contains no point, so
        /// the hover test cannot pick it. X, Y and height are left as they were. Needs the eight
        /// slots created by Init.
        /// </summary>
        void ClearAdorments()
        {

            Adornments[0].Width = 0;

            Adornments[1].Width = 0;

            Adornments[2].Width = 0;

            Adornments[3].Width = 0;

            Adornments[4].Width = 0;

            Adornments[5].Width = 0;

            Adornments[6].Width = 0;

            Adornments[7].Width = 0;
        }
        /// <summary>
        /// Places 8-pixel squares centred on the rectangle's corners and edge midpoints. With
        /// HideResize off the corners are always placed and the midpoints only when FixSize is off,
        /// so aspect-locked resizing works through corners alone. With HideResize on, only the
        /// east-west or north-south midpoints return when their flag is set. Any exception, such as
        /// the empty array before Init, is swallowed.
        /// </summary>
        void CalcAdornments()
        {
            try
            {
                ClearAdorments();
                if (!_hideresize)
                {
                    // Example: a rectangle at (110, 10) gets its top-left handle at (106, 6), size
                    // 8 by 8.
                    Adornments[0] = new RectangleF(DragRect.X - 4, DragRect.Y - 4, 8, 8);
                    if (!_fixsize)
                        Adornments[1] =
                            new RectangleF(DragRect.X + DragRect.Width / 2 - 4, DragRect.Y - 4, 8, 8);
                    Adornments[2] = new RectangleF(DragRect.X + DragRect.Width - 4, DragRect.Y - 4, 8, 8);
                    if (!_fixsize)
                        Adornments[3] = new RectangleF(DragRect.X + DragRect.Width - 4, DragRect.Y + DragRect.Height / 2 - 4, 8, 8);
                    Adornments[4] = new RectangleF(DragRect.X + DragRect.Width - 4, DragRect.Y + DragRect.Height - 4, 8, 8);
                    if (!_fixsize)
                        Adornments[5] =
                            new RectangleF(DragRect.X + DragRect.Width / 2 - 4, DragRect.Y + DragRect.Height - 4, 8, 8);
                    Adornments[6] = new RectangleF(DragRect.X - 4, DragRect.Y + DragRect.Height - 4, 8, 8);
                    if (!_fixsize)
                        Adornments[7] =
                            new RectangleF(DragRect.X - 4, DragRect.Y + DragRect.Height / 2 - 4, 8, 8);
                }
                else if (EnableAdornEW)
                {

                   
                    
                    // Right-middle and left-middle handles only, so only the width can be changed.
                    Adornments[3] = new RectangleF(DragRect.X + DragRect.Width - 4, DragRect.Y + DragRect.Height / 2 - 4, 8, 8);
                    

                    
                    Adornments[7] =
                        new RectangleF(DragRect.X - 4, DragRect.Y + DragRect.Height / 2 - 4, 8, 8);
                }
                else  if (EnableAdornNS)
                {
                    
                   
                    // Top-middle and bottom-middle handles only, so only the height can be
                    // changed.
                    Adornments[1] =
                          new RectangleF(DragRect.X + DragRect.Width / 2 - 4, DragRect.Y - 4, 8, 8);
                    
                    Adornments[5] =
                          new RectangleF(DragRect.X + DragRect.Width / 2 - 4, DragRect.Y + DragRect.Height - 4, 8, 8);
                }
            }
            catch { }
        }
        /// <summary>
        /// Picks a resize cursor matching the handle's direction: diagonal for corners, vertical
        /// for the top and bottom middles, horizontal for the side middles. With no active handle
        /// it restores the default cursor; with handles hidden and no side flag it leaves the
        /// cursor unchanged. The cursor set is this control's, which the picture box shows since it
        /// sets none of its own.
        /// </summary>
        void SetAdornmentCursor()
        {
            if (ActiveAdornment != -1)
            {
                if (!_hideresize || EnableAdornEW || EnableAdornNS)
                {
                    switch (ActiveAdornment)
                    {
                        case 0:
                            Cursor = Cursors.SizeNWSE;
                            break;
                        case 1:
                            Cursor = Cursors.SizeNS;
                            break;
                        case 2:
                            Cursor = Cursors.SizeNESW;
                            break;
                        case 3:
                            Cursor = Cursors.SizeWE;
                            break;
                        case 4:
                            Cursor = Cursors.SizeNWSE;
                            break;
                        case 5:
                            Cursor = Cursors.SizeNS;
                            break;
                        case 6:
                            Cursor = Cursors.SizeNESW;
                            break;
                        case 7:
                            Cursor = Cursors.SizeWE;
                            break;
                    }
                }
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Decides on the left-button press whether the following moves drag or resize: a press
        /// inside the rectangle with no handle under the cursor starts a drag, a press on a handle
        /// starts a resize. Both states come from the last hover test in MainFormMouseMove. The
        /// press point is stored after conversion through this control's PointToScreen; MouseMove
        /// converts the same way, so the offset cancels in the deltas.
        /// </summary>
        private void MainFormMouseDown(object Sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (MouseInRect & ActiveAdornment == -1)
                {
                    RectDragging = true;
                    MousePos = new Point(e.X, e.Y);
                    MousePos = this.PointToScreen(MousePos);
                }

                else if (ActiveAdornment != -1)
                {
                    RectResizing = true;
                    MousePos = new Point(e.X, e.Y);
                    MousePos = this.PointToScreen(MousePos);
                }
            }
        }
        /// <summary>
        /// True when the rectangle's bottom edge lies within the image's bottom plus the 10-pixel
        /// margin.
        /// </summary>
        bool CheckBounds()
        {
            if (DragRect.Y + DragRect.Height > pictureBox1.Image.Height + 10) return false;
            else return true;
        }
        /// <summary>
        /// With the left button held, moves or resizes DragRect by the mouse delta since the last
        /// applied step; without it, only updates hover state and cursor. MousePos advances only
        /// when a step is applied, so movement below the threshold accumulates until it passes.
        /// Each applied step rebuilds the handles, repaints and calls RefreshValues.
        /// </summary>
        private void MainFormMouseMove(object Sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point NewMousePos = new Point(e.X, e.Y);
                // The new point is clamped to the picture box before conversion, so moving outside
                // the control cannot push the rectangle further than the box's own size.
                NewMousePos.X = Math.Max(0, Math.Min(NewMousePos.X, pictureBox1.Width));
                NewMousePos.Y = Math.Max(0, Math.Min(NewMousePos.Y, pictureBox1.Height));
                NewMousePos = this.PointToScreen(NewMousePos);

                // Dragging waits for more than 2 pixels of travel on either axis.
                if (RectDragging)
                {
                    // don't bother doing it if only a pixel's been moved
                    if ((Math.Abs(NewMousePos.X - MousePos.X) > 2) |
                        (Math.Abs(NewMousePos.Y - MousePos.Y) > 2))
                    {
                        // update the drag rectangle
                        DragRect.Offset(NewMousePos.X - MousePos.X, NewMousePos.Y - MousePos.Y);
                        // Keeps the rectangle inside the image area: X stays between 10 and image
                        // width minus rectangle width plus 10. Example: an 800-pixel image and a
                        // 600-pixel rectangle allow X from 10 to 210. Max is applied last, so a
                        // rectangle wider than the image pins to 10.
                        DragRect.X = Math.Max(10, Math.Min(DragRect.X,
                            pictureBox1.Image.Width - DragRect.Width+10));
                        DragRect.Y = Math.Max(10, Math.Min(DragRect.Y,
                            pictureBox1.Image.Height - DragRect.Height+10));
                        // The stored reference point is clamped to the image size rather than the
                        // box size before conversion.
                        MousePos = new Point(e.X, e.Y);
                        MousePos.X = Math.Max(0, Math.Min(MousePos.X,
                            pictureBox1.Image.Width));
                        MousePos.Y = Math.Max(0, Math.Min(MousePos.Y,
                            pictureBox1.Image.Height));
                        MousePos = this.PointToScreen(MousePos);

                        // update the adornments
                        CalcAdornments();
                        // redraw the display
                        pictureBox1.Invalidate();
                        RefreshValues();
                    }
                }
                else if (RectResizing && !_hideresize || EnableAdornEW || EnableAdornNS)
                {
                    // Resizing needs a handle found by the last hover test, and the step threshold
                    // here is 1 pixel. Because && binds tighter than || in the branch test above,
                    // this branch is also entered whenever a side-handle flag is set and the left
                    // button is held without a drag.
                    if (ActiveAdornment != -1)
                    {
                        if (Math.Abs(NewMousePos.X - MousePos.X) > 1 | Math.Abs(NewMousePos.Y - MousePos.Y) > 1)
                        {
                            // Aspect-locked resizing. Only the corner handles 0, 2, 4 and 6 exist
                            // in this state, so only those cases appear. Each case snapshots the
                            // rectangle, applies the delta, derives the other side from the mode
                            // code and rolls back to the snapshot when the result crosses one of
                            // its own image edges or drops below 20 pixels.
                            if (_fixsize)
                            {
                                switch (ActiveAdornment)
                                {
                                    // The top-left corner follows the vertical mouse delta only: Y
                                    // and X both move by it and the height shrinks by it. The mode
                                    // block below then sets the width from the height and shifts X
                                    // so the bottom-right corner stays put.
                                    case 0:
                                        SaveX = DragRect.X;
                                        SaveY = DragRect.Y;
                                        SaveWidth = DragRect.Width;
                                        SaveHeight = DragRect.Height;
                                        DragRect.Y -= -NewMousePos.Y + MousePos.Y;
                                        DragRect.X -= -NewMousePos.Y + MousePos.Y;
                                        DragRect.Height -= NewMousePos.Y - MousePos.Y;
                                        // Example for "23": X 50, Y 50, width 300, height 200,
                                        // mouse down by 10. Y becomes 60 and height 190, X = 50 +
                                        // 10 + 15 - 10 = 65, width 285, so the right edge stays at
                                        // 350.
                                        if (mode == "23")
                                        {
                                            float dy = DragRect.Y - SaveY;
                                           
                                            DragRect.X += dy / 2 * 3;
                                            DragRect.X -= dy;
                                            DragRect.Width = DragRect.Height / 2 * 3;
                                        }

                                        // Same pattern with width = height / 9 * 16; X ends up
                                        // moved by the width change, so the right edge holds.
                                        if (mode == "169")
                                        {
                                            float dy = DragRect.Y - SaveY;
                                            
                                            DragRect.X += dy / 9 * 16;
                                            DragRect.X -= dy;
                                            DragRect.Width = DragRect.Height / 9 * 16;
                                        }  if (mode == "235")
                                        {
                                            float dy = DragRect.Y - SaveY;
                                    
                                            DragRect.X += dy / 100 * 235;
                                             DragRect.X -= dy;
                                            DragRect.Width = DragRect.Height / 100 * 235;
                                        }
                                        if (mode == "32")
                                        {
                                            float dy = DragRect.Y - SaveY;
                                           
                                            DragRect.X += dy / 3 * 2;
                                            DragRect.X -= dy;
                                            DragRect.Width = DragRect.Height / 3 * 2;
                                        }
                                        // The "34", "43" and "1" tests form one else-if chain;
                                        // each listed code matches a single test, so each still
                                        // gets exactly one width rule. For "1" the width just
                                        // follows the height, and X has already moved by the same
                                        // delta, so the right edge is kept.
                                        if (mode == "34")
                                        {
                                            float dy = DragRect.Y - SaveY;
                                  
                                            DragRect.X += dy / 3 * 4;
                                            DragRect.X -= dy;
                                            DragRect.Width = DragRect.Height / 3 * 4;
                                        }
                                        else
                                            if (mode == "43")
                                            {
                                                float dy = DragRect.Y - SaveY;
                                           
                                                DragRect.X += dy / 4 * 3;
                                                DragRect.X -= dy;
                                                DragRect.Width = DragRect.Height / 4 * 3;
                                            }
                                            else
                                                if (mode == "1")
                                                    DragRect.Width = DragRect.Height;
                                        // now check all sides
                                        if (DragRect.Y < 10 || DragRect.X < 10)
                                        {
                                            // Crossing the left or top margin restores the size
                                            // from the snapshot and pins that coordinate at 10,
                                            // taking the other coordinate from the snapshot as
                                            // well.
                                            if (DragRect.X < 10)
                                            {
                                                DragRect.X = 10;
                                                DragRect.Width = SaveWidth;
                                                DragRect.Height = SaveHeight;
                                                DragRect.Y = SaveY;
                                            }
                                            if (DragRect.Y < 10)
                                            {
                                                DragRect.Y = 10;
                                                DragRect.Height = SaveHeight;
                                                DragRect.Width = SaveWidth;
                                                DragRect.X = SaveX;

                                            }
                                        }
                                        else
                                        {
                                            // Below the 20-pixel minimum that side is set to 20
                                            // and the other side and position are taken from the
                                            // snapshot.
                                            if (DragRect.Height < 20)
                                            {
                                                DragRect.Height = 20;
                                                DragRect.Width = SaveWidth;
                                                DragRect.Y = SaveY;
                                                DragRect.X = SaveX;
                                            }
                                            if (DragRect.Width < 20)
                                            {
                                                DragRect.Width = 20;
                                                DragRect.Height = SaveHeight;
                                                DragRect.Y = SaveY;
                                                DragRect.X = SaveX;
                                            }
                                        }
                                        break;
                                    // Top-right corner: the height shrinks by the vertical delta
                                    // and the top moves with it, the width comes from the height
                                    // by mode (equal to it for "1" and any code without a line
                                    // here), and X is untouched, so the bottom-left corner stays
                                    // fixed.
                                    case 2:
                                        SaveX = DragRect.X;
                                        SaveY = DragRect.Y;
                                        SaveWidth = DragRect.Width;
                                        SaveHeight = DragRect.Height;
                                        DragRect.Height -= NewMousePos.Y - MousePos.Y;
                                        DragRect.Width = DragRect.Height;
                                        if (mode == "34") DragRect.Width = DragRect.Height / 3 * 4;
                                        if (mode == "43") DragRect.Width = DragRect.Height / 4 * 3;
                                        if (mode == "32") DragRect.Width = DragRect.Height / 3 * 2;
                                        if (mode == "23") DragRect.Width = DragRect.Height / 2 * 3;
                                        if (mode == "169") DragRect.Width = DragRect.Height / 9 * 16;
                                        if (mode == "235") DragRect.Width = DragRect.Height / 100 * 235;
                                        DragRect.Y -= -NewMousePos.Y + MousePos.Y;
                                        // now check all sides
                                        if (DragRect.Y < 10 || DragRect.X + DragRect.Width > pictureBox1.Image.Width + 10)
                                        {
                                            // Overrunning the right limit of image width plus 10
                                            // or rising above the top margin rolls the step back;
                                            // the top case also pins Y at 10.
                                            if (DragRect.X + DragRect.Width > pictureBox1.Image.Width + 10)
                                            {
                                                DragRect.Height = SaveHeight;
                                                DragRect.Width = SaveWidth;
                                                DragRect.X = SaveX;
                                                DragRect.Y = SaveY;

                                            }
                                            if (DragRect.Y < 10)
                                            {
                                                DragRect.Y = 10;
                                                DragRect.Height = SaveHeight;
                                                DragRect.Width = SaveWidth;
                                                DragRect.X = SaveX;

                                            }
                                        }
                                        else
                                        {
                                            if (DragRect.Height < 20)
                                            {
                                                DragRect.Height = 20;
                                                DragRect.Width = SaveWidth;
                                                DragRect.Y = SaveY;
                                                DragRect.X = SaveX;
                                            }
                                            if (DragRect.Width < 20)
                                            {
                                                DragRect.Width = 20;
                                                DragRect.Height = SaveHeight;
                                                DragRect.Y = SaveY;
                                                DragRect.X = SaveX;
                                            }
                                        }
                                        break;

                                    // Bottom-left corner follows the horizontal delta: X moves by
                                    // it and, once the bounds test passes, the width shrinks by it
                                    // and the height is derived, so the top-right corner stays
                                    // fixed. Example for "1": X 50, size 200, mouse right by 10
                                    // gives X 60 and size 190.
                                    case 6:
                                        SaveX = DragRect.X;
                                        SaveY = DragRect.Y;
                                        SaveWidth = DragRect.Width;
                                        SaveHeight = DragRect.Height;
                                        DragRect.X -= -NewMousePos.X + MousePos.X;
                                        DragRect.Y = SaveY;
                                        // This provisional height only feeds the bottom-edge test;
                                        // the derived height below replaces it.
                                        DragRect.Height -= NewMousePos.X - MousePos.X;
                                        // now check all sides
                                        if (DragRect.X < 10 || DragRect.Y + DragRect.Height > pictureBox1.Image.Height+10 )
                                        {
                                            if (DragRect.X < 10)
                                            {
                                                DragRect.X = 10;
                                                DragRect.Width = SaveWidth;
                                                DragRect.Height = SaveHeight;
                                                DragRect.Y = SaveY;
                                            }
                                            if (DragRect.Y + DragRect.Height > pictureBox1.Image.Height + 10)
                                            {
                                                DragRect.Y = SaveY;
                                                DragRect.Height = SaveHeight;
                                                DragRect.Width = SaveWidth;
                                                DragRect.X = SaveX;
                                            }

                                        }
                                        else
                                        {
                                            DragRect.Width -= NewMousePos.X - MousePos.X;
                                            DragRect.Height = DragRect.Width;
                                            if (mode == "34") DragRect.Height = DragRect.Width / 4 * 3;
                                            if (mode == "43") DragRect.Height = DragRect.Width / 3 * 4;
                                            if (mode == "32") DragRect.Height = DragRect.Width / 2 * 3;
                                            if (mode == "23") DragRect.Height = DragRect.Width / 3 * 2;
                                            if (mode == "169") DragRect.Height = DragRect.Width / 16 * 9;
                                            if (mode == "235") DragRect.Height = DragRect.Width / 235 * 100;
                                            // now check all sides
                                            if (DragRect.Height < 20)
                                            {
                                                DragRect.Height = 20;
                                                DragRect.Width = SaveWidth;
                                                DragRect.Y = SaveY;
                                                DragRect.X = SaveX;
                                            }
                                            if (DragRect.Width < 20)
                                            {
                                                DragRect.Width = 20;
                                                DragRect.Height = SaveHeight;
                                                DragRect.Y = SaveY;
                                                DragRect.X = SaveX;
                                            }
                                        }
                                        break;
                                    // Bottom-right corner grows the width by the vertical mouse
                                    // delta, not the horizontal one, and derives the height, so
                                    // the top-left corner stays fixed. Going past the right or
                                    // bottom limit rolls the whole step back.
                                    case 4:
                                        SaveX = DragRect.X;
                                        SaveY = DragRect.Y;
                                        SaveWidth = DragRect.Width;
                                        SaveHeight = DragRect.Height;
                                        DragRect.Width += NewMousePos.Y - MousePos.Y;
                                        DragRect.Height = DragRect.Width;
                                        if (mode == "34") DragRect.Height = DragRect.Width / 4 * 3;
                                        if (mode == "43") DragRect.Height = DragRect.Width / 3 * 4;
                                        if (mode == "23") DragRect.Height = DragRect.Width / 3 * 2;
                                        if (mode == "32") DragRect.Height = DragRect.Width / 2 * 3;
                                        if (mode == "169") DragRect.Height = DragRect.Width / 16 * 9;
                                        if (mode == "235") DragRect.Height = DragRect.Width / 235 * 100;
                                        // now check all sides
                                        if (DragRect.X + DragRect.Width > pictureBox1.Image.Width+10 ||
                                            DragRect.Y + DragRect.Height > pictureBox1.Image.Height+10)
                                        {
                                            DragRect.Y = SaveY;
                                            DragRect.Height = SaveHeight;
                                            DragRect.Width = SaveWidth;
                                            DragRect.X = SaveX;
                                        }
                                        else
                                        {
                                            // Minimum-size checks as for the other corners.
                                            if (DragRect.Height < 20)
                                            {
                                                DragRect.Height = 20;
                                                DragRect.Width = SaveWidth;
                                                DragRect.Y = SaveY;
                                                DragRect.X = SaveX;
                                            }
                                            if (DragRect.Width < 20)
                                            {
                                                DragRect.Width = 20;
                                                DragRect.Height = SaveHeight;
                                                DragRect.Y = SaveY;
                                                DragRect.X = SaveX;
                                            }
                                        }
                                        break;
                                }

                            }
                            else if (!_fixsize)
                            {
                                // Free resizing: each handle moves only its own edges. The left
                                // and top edges stop at 10, the right and bottom at the
                                // picture-box edge minus 10, sizes have minimums of 20 (30 or 40
                                // on some handles), and a 500-pixel maximum either rolls the step
                                // back or clamps, depending on the handle.
                                switch (ActiveAdornment)
                                {
                                    // Top-left handle: the vertical part runs first. If it would
                                    // cross the top margin, Y is pinned at 10 and the horizontal
                                    // part waits for the next step. Otherwise the height shrinks
                                    // by the delta (rolled back below 20), then X moves by the
                                    // horizontal delta and the width shrinks by it, rolled back
                                    // below 20 or when either side exceeds 500.
                                    case 0:
                                        SaveX = DragRect.X;
                                        SaveY = DragRect.Y;
                                        SaveWidth = DragRect.Width;
                                        SaveHeight = DragRect.Height;
                                        DragRect.Y -= -NewMousePos.Y + MousePos.Y;
                                        // Pinning Y at 10 leaves the height as it was, so the
                                        // whole rectangle shifts up to the margin.
                                        if (DragRect.Y < 10)
                                        {
                                            DragRect.Y = 10;

                                        }
                                        else
                                        {
                                            DragRect.Height -= NewMousePos.Y - MousePos.Y;
                                            if (DragRect.Height < 20)
                                            {
                                                DragRect.Height = SaveHeight;
                                                DragRect.Width = SaveWidth;
                                                DragRect.X = SaveX;
                                                DragRect.Y = SaveY;

                                            }
                                            else
                                            {

                                                if (DragRect.Y < 10) { DragRect.Y = 10; }
                                            } DragRect.X -= -NewMousePos.X + MousePos.X;
                                            if (DragRect.X < 10)
                                            {
                                                DragRect.X = 10;
                                            }
                                            else
                                            {
                                                DragRect.Width -= NewMousePos.X - MousePos.X;
                                                if (DragRect.Width < 20)
                                                {
                                                    DragRect.Height = SaveHeight;
                                                    DragRect.Width = SaveWidth;
                                                    DragRect.X = SaveX;
                                                    DragRect.Y = SaveY;

                                                }
                                                else
                                                {

                                                    if (DragRect.X < 10) { DragRect.X = 10; }


                                                    if (DragRect.Width > 500 || DragRect.Height > 500)
                                                    {
                                                        DragRect.Width = SaveWidth;
                                                        DragRect.Height = SaveHeight;
                                                        DragRect.X = SaveX;
                                                        DragRect.Y = SaveY;

                                                    }
                                                    else
                                                    {



                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    // Top-middle handle: same vertical logic as the top-left
                                    // handle, with a 500-pixel height cap that rolls the step
                                    // back.
                                    case 1:
                                        SaveX = DragRect.X;
                                        SaveY = DragRect.Y;
                                        SaveWidth = DragRect.Width;
                                        SaveHeight = DragRect.Height;
                                        DragRect.Y -= -NewMousePos.Y + MousePos.Y;
                                        if (DragRect.Y < 10)
                                        {
                                            DragRect.Y = 10;

                                        }
                                        else
                                        {
                                            DragRect.Height -= NewMousePos.Y - MousePos.Y;
                                            if (DragRect.Height < 20)
                                            {
                                                DragRect.Height = SaveHeight;
                                                DragRect.Width = SaveWidth;
                                                DragRect.X = SaveX;
                                                DragRect.Y = SaveY;

                                            }
                                            else
                                            {

                                                if (DragRect.Y < 10) { DragRect.Y = 10; }


                                                if (DragRect.Height > 500)
                                                {

                                                    DragRect.Height = SaveHeight;
                                                    DragRect.Width = SaveWidth;
                                                    DragRect.X = SaveX;
                                                    DragRect.Y = SaveY;

                                                }
                                                else
                                                {

                                                }


                                            }
                                        }
                                        break;
                                    // Top-right handle: vertical part as for the top-middle
                                    // handle, then the width grows by the horizontal delta. Past
                                    // the right limit the width is cut to reach exactly the
                                    // image's right edge; otherwise a width over 500 rolls back
                                    // and a minimum of 30 applies.
                                    case 2:
                                        SaveX = DragRect.X;
                                        SaveY = DragRect.Y;
                                        SaveWidth = DragRect.Width;
                                        SaveHeight = DragRect.Height;
                                        DragRect.Y -= -NewMousePos.Y + MousePos.Y;
                                        if (DragRect.Y < 10)
                                        {
                                            DragRect.Y = 10;

                                        }
                                        else
                                        {
                                            DragRect.Height -= NewMousePos.Y - MousePos.Y;
                                            if (DragRect.Height < 20)
                                            {
                                                DragRect.Height = SaveHeight;
                                                DragRect.Width = SaveWidth;
                                                DragRect.X = SaveX;
                                                DragRect.Y = SaveY;

                                            }
                                            else
                                            {

                                                if (DragRect.Y < 10) { DragRect.Y = 10; }
                                            }


                                            if (DragRect.Height > 500)
                                            {

                                                DragRect.Height = SaveHeight;
                                                DragRect.Width = SaveWidth;
                                                DragRect.X = SaveX;
                                                DragRect.Y = SaveY;

                                            }

                                            DragRect.Width += NewMousePos.X - MousePos.X;

                                            // pictureBox1.Width - 10 equals image width + 10 while
                                            // the box carries the 20-pixel margin, the same right
                                            // edge the snap uses. Example: an 800-pixel image and
                                            // X 110 give width 800 - 100 = 700, ending at 810.
                                            if (DragRect.Width + DragRect.X > pictureBox1.Width - 10)
                                            {
                                                DragRect.Width = pictureBox1.Image.Width - (DragRect.X - 10);
                                            }
                                            else
                                            {
                                                if (DragRect.Width > 500)
                                                {

                                                    DragRect.Height = SaveHeight;
                                                    DragRect.Width = SaveWidth;
                                                    DragRect.X = SaveX;
                                                    DragRect.Y = SaveY;

                                                }
                                                DragRect.Width = Math.Max(30, DragRect.Width);
                                            }
                                        }
                                        break;
                                    // Right-middle handle: only the width changes, capped at 500,
                                    // then limited by the right edge, then held to a minimum of
                                    // 40. No snapshot is taken because every limit clamps instead
                                    // of rolling back. The cap is checked first, so a capped width
                                    // skips the right-edge test.
                                    case 3:

                                        DragRect.Width += NewMousePos.X - MousePos.X;
                                        if (DragRect.Width > 500)
                                        {
                                            DragRect.Width = 500;
                                        }
                                        else
                                            if (DragRect.Width + DragRect.X > pictureBox1.Width - 10)
                                            {
                                                DragRect.Width = pictureBox1.Image.Width - (DragRect.X - 10);
                                            }
                                            else
                                            {

                                                DragRect.Width = Math.Max(40, DragRect.Width);
                                            }
                                        break;
                                    // Bottom-right handle: width as for the right-middle handle
                                    // but with a minimum of 20. The height only changes when the
                                    // width passed both limits; it is then cut to the bottom edge,
                                    // capped at 500 and held to a minimum of 20.
                                    case 4:
                                        DragRect.Width += NewMousePos.X - MousePos.X;
                                        if (DragRect.Width > 500)
                                        {
                                            DragRect.Width = 500;
                                        }
                                        else
                                            if (DragRect.Width + DragRect.X > pictureBox1.Width - 10)
                                            {
                                                DragRect.Width = pictureBox1.Image.Width - (DragRect.X - 10);
                                            }
                                            else
                                            {
                                                DragRect.Width = Math.Max(20, DragRect.Width);
                                                DragRect.Height += NewMousePos.Y - MousePos.Y;

                                                if (DragRect.Height + DragRect.Y > pictureBox1.Height - 10)
                                                {
                                                    DragRect.Height = pictureBox1.Image.Height - (DragRect.Y - 10);
                                                }
                                                else
                                                    if (DragRect.Height > 500)
                                                    {
                                                        DragRect.Height = 500;
                                                    } // check min
                                                    else DragRect.Height =
                                                                 Math.Max(20, DragRect.Height);
                                            }
                                        break;
                                    // Bottom-middle handle: height only, capped at 500, cut to the
                                    // bottom edge, minimum 20.
                                    case 5:
                                        DragRect.Height += NewMousePos.Y - MousePos.Y;
                                        if (DragRect.Height > 500)
                                        {
                                            DragRect.Height = 500;
                                        }
                                        else if (DragRect.Height + DragRect.Y > pictureBox1.Height - 10)
                                        {
                                            DragRect.Height = pictureBox1.Image.Height - (DragRect.Y - 10);
                                        }
                                        else DragRect.Height =
                                            Math.Max(20, DragRect.Height);
                                        break;
                                    // Bottom-left handle: the height follows the vertical delta.
                                    // If that reaches past the bottom edge it is cut to the edge
                                    // and the horizontal part waits. Otherwise X moves by the
                                    // horizontal delta and is pinned at 10, and the width shrinks
                                    // by the delta, rolled back when either side exceeds 500 or
                                    // the width drops below 20.
                                    case 6:
                                        SaveX = DragRect.X;
                                        SaveY = DragRect.Y;
                                        SaveWidth = DragRect.Width;
                                        SaveHeight = DragRect.Height;
                                        DragRect.Height += NewMousePos.Y - MousePos.Y;
                                        if (DragRect.Height + DragRect.Y > pictureBox1.Height - 10)
                                        {
                                            DragRect.Height = pictureBox1.Image.Height - (DragRect.Y - 10);
                                        }
                                        else
                                        {
                                            DragRect.Height = Math.Max(20, DragRect.Height);
                                            DragRect.X -= -NewMousePos.X + MousePos.X;
                                            if (DragRect.X < 10)
                                            {
                                                DragRect.X = 10;

                                            }
                                            else
                                            {
                                                DragRect.Width -= NewMousePos.X - MousePos.X;
                                                if (DragRect.Width > 500 || DragRect.Height > 500)
                                                {
                                                    DragRect.Width = SaveWidth;
                                                    DragRect.Height = SaveHeight;
                                                    DragRect.X = SaveX;
                                                    DragRect.Y = SaveY;
                                                }
                                                else if (DragRect.Width < 20)
                                                {
                                                    DragRect.Width = SaveWidth;
                                                    DragRect.X = SaveX;
                                                    DragRect.Y = SaveY;
                                                }
                                                else
                                                {
                                                    {
                                                        if (DragRect.X < 10) { DragRect.X = 10; }
                                                        else
                                                        {
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    // Left-middle handle: X moves by the horizontal delta and the
                                    // width shrinks by it to keep the right edge; X is pinned at
                                    // 10, and widths below 20 or above 500 are rolled back.
                                    case 7:
                                        SaveX = DragRect.X;
                                        SaveY = DragRect.Y;
                                        SaveWidth = DragRect.Width;
                                        SaveHeight = DragRect.Height;
                                        DragRect.X -= -NewMousePos.X + MousePos.X;
                                        if (DragRect.X < 10)
                                        {
                                            DragRect.X = 10;

                                        }
                                        else
                                        {
                                            DragRect.Width -= NewMousePos.X - MousePos.X;
                                            if (DragRect.Width < 20)
                                            {
                                                DragRect.Width = SaveWidth;
                                                DragRect.X = SaveX;
                                                DragRect.Y = SaveY;

                                            }
                                            else
                                            {

                                                if (DragRect.X < 10) { DragRect.X = 10; }
                                                if (DragRect.Width > 500)
                                                {
                                                    DragRect.Width = SaveWidth;
                                                    DragRect.X = SaveX;
                                                    DragRect.Y = SaveY;

                                                }
                                                else
                                                {


                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            // The reference point advances only after a step was applied, so the
                            // next delta is measured from the position just used.
                            MousePos = new Point(e.X, e.Y);
                            MousePos.X = Math.Max(0, Math.Min(MousePos.X, pictureBox1.Image.Width));
                            MousePos.Y = Math.Max(0, Math.Min(MousePos.Y, pictureBox1.Image.Height));

                            MousePos = this.PointToScreen(MousePos);

                            // Handles are rebuilt from the new rectangle so they follow its edges
                            // in the repaint.
                            CalcAdornments();
                            // redraw the display
                            pictureBox1.Invalidate();
                            RefreshValues();
                        }
                    }
                }
            }
            else
            {
                // Hover pass: the flags are reset first, so a cursor over nothing ends with no
                // active handle and outside the rectangle.
                MouseInRect = false;
                ActiveAdornment = -1;
                // process mouse hovering
                RectangleF rect = new RectangleF();
                // cnt tracks the slot index that becomes ActiveAdornment; slots are tested in
                // order, the first hit wins, and handles take precedence over the rectangle body.
                int cnt = 0;
                // check adornments first
                foreach (RectangleF adorn in Adornments)
                {
                    rect = adorn;
                    if (rect.Contains(e.X, e.Y))
                    {
                        MouseInRect = true;
                        ActiveAdornment = cnt ;
                        // show appropriate mouse cursor
                        SetAdornmentCursor();
                        pictureBox1.Invalidate(true);
                        return;
                    }
                    cnt++;
                }
            
                // now check drag rectangle
                if (DragRect.Contains(e.X, e.Y))
                {
                    // Hovering the body marks the mouse as inside, which the next left press turns
                    // into a drag.
                    MouseInRect = true;
                    if (Cursor != Cursors.SizeAll) Cursor = Cursors.SizeAll;
                }
                else Cursor = Cursors.Default;

            }
        }

        /// <summary>
        /// Ends any drag or resize on left-button release; hover state stays as it was until the
        /// next move.
        /// </summary>
        private void MainFormMouseUp(object Sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (Cursor == Cursors.Hand) Cursor = Cursors.SizeAll;
                RectDragging = false;
                RectResizing = false;
            }
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Paints the crop overlay over the picture box's image: four veil bands cover the image
        /// area outside DragRect, then the outline and the handle squares follow. Both branches
        /// draw the same bands and handles; the hover branch draws the outline once instead of
        /// twice.
        /// </summary>
        private void MainFormPaint(object Sender, PaintEventArgs e)
        {
            Graphics gr = e.Graphics;

            // clear the background
            gr.FillRectangle(BackBrush, gr.ClipBounds);

            // paint the drag rectangle on top
           
            if (!MouseInRect)
            {
           
                // Left band from the image's left edge to the rectangle at full image height, then
                // the top band above it, the right band to the image's right edge plus margin, and
                // the bottom band below. Example: an 800 by 600 image with a 600 by 600 rectangle
                // at (110, 10) gives 100-pixel side bands and zero-height top and bottom bands.
                gr.FillRectangle(RectBrush, 10, 10,   DragRect.X - 10, pictureBox1.Image.Height);
                gr.FillRectangle(RectBrush, DragRect.X, 10, DragRect.Width, DragRect.Y-10);
                gr.FillRectangle(RectBrush, DragRect.Width + DragRect.X, 10, pictureBox1.Image.Width - (DragRect.Width + DragRect.X)+10, pictureBox1.Image.Height);
                gr.FillRectangle(RectBrush, DragRect.X,  DragRect.Height+ DragRect.Y, DragRect.Width, pictureBox1.Image.Height-(DragRect.Y+DragRect.Height)+10);

                gr.DrawRectangle(LinePen[0], DragRect.X, DragRect.Y, DragRect.Width, DragRect.Height);
                gr.DrawRectangle(LinePen[1], DragRect.X, DragRect.Y, DragRect.Width, DragRect.Height);
                
               // All eight slots are passed each time; cleared slots have zero width.
               gr.FillRectangles(Brushes.White, Adornments);
                gr.DrawRectangles(Pens.Black, Adornments);
            }
            else
            {
                // gray out the rest of the bitmap


                gr.FillRectangle(RectBrush, 10, 10, DragRect.X - 10, pictureBox1.Image.Height);
                gr.FillRectangle(RectBrush, DragRect.X, 10, DragRect.Width, DragRect.Y - 10);
                gr.FillRectangle(RectBrush, DragRect.Width + DragRect.X, 10, pictureBox1.Image.Width - (DragRect.Width + DragRect.X) + 10, pictureBox1.Image.Height);
                gr.FillRectangle(RectBrush, DragRect.X, DragRect.Height + DragRect.Y, DragRect.Width, pictureBox1.Image.Height - (DragRect.Y + DragRect.Height) + 10);
              

              
                gr.DrawRectangle(LinePen[1], DragRect.X, DragRect.Y, DragRect.Width, DragRect.Height);
               
                gr.FillRectangles(Brushes.White, Adornments);
                gr.DrawRectangles(Pens.Black, Adornments);
            }
        }
        /// <summary>
        /// Copies DragRect back into the public fields, subtracting the 10-pixel margin from X and
        /// Y, shows them with the zoom in the label and raises ValueChange with
        /// x|y|width|height|zoom. Convert.ToInt16 rounds each value to the nearest whole number and
        /// throws OverflowException beyond 32767. Example: DragRect (110, 10, 600, 600) at 100
        /// percent gives "100|0|600|600|100".
        /// </summary>
        public void RefreshValues()
        {
            _rectheight = Convert.ToInt16(DragRect.Height);
            _rectwidth = Convert.ToInt16(DragRect.Width);
            _rectX = Convert.ToInt16(DragRect.X )- 10;
            _rectY = Convert.ToInt16(DragRect.Y) - 10;
            label1.Text = _rectX.ToString() + " x " + _rectY.ToString() + " - " + _rectwidth.ToString() + " x " + _rectheight.ToString() + " - " + _zoom.ToString() + "%";
            if (ValueChange != null) {
                ValueChangeArgs co = new ValueChangeArgs(_rectX.ToString() + "|" + _rectY.ToString() + "|" + _rectwidth.ToString() + "|" + _rectheight.ToString() + "|" + _zoom.ToString());
                ValueChange(this, co);
            }
            
         
        }

        /// <summary>
        /// Returns a new bitmap scaled by an integer percentage, or null for a null image; the
        /// caller owns the result. Sizes use integer division and are truncated, so 801 pixels at
        /// 150 percent give 1201. A percentage small enough to make either side 0 makes the Bitmap
        /// constructor throw.
        /// </summary>
        public Image ResizeImg(Image img, int percentage)
        {
            if (img != null)
            {
                int width = img.Width;
                int height = img.Height;
                int destwidth = width * percentage / 100;
                int destheight = height * percentage / 100;


                Bitmap bmp = new Bitmap(destwidth, destheight);
                Graphics gra = Graphics.FromImage(bmp);
                // Bicubic interpolation gives smoother scaling than the default when the image is
                // enlarged or shrunk.
                gra.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                gra.DrawImage(img, 0, 0, destwidth, destheight);
                gra.Dispose();
                return bmp;
            }
            else return null;
        }

        /// <summary>
        /// Empty handler wired to panel1.Paint in InitializeComponent.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Empty click handler wired in InitializeComponent; double-clicks go through
        /// pictureBox1_MouseDoubleClick instead.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container if one exists, then lets the base control dispose
        /// itself and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a docked, auto-scrolling panel that grows and shrinks with its
        /// contents, holding the picture box with a centred image and single border, plus the
        /// status label. The picture box size set here is replaced as soon as Init or a zoom sizes
        /// it to the image.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(495, 436);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.WhiteSmoke;
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(462, 404);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // label1
            // 
            this.label1.Location = new Point(14, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // CropControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "CropControl";
            this.Size = new Size(495, 436);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


   
}
