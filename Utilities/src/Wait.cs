/*
 * Shows a small borderless, topmost splash with an animated loading indicator until CloseWait
 * closes it. ImageAnimator drives the animation: the first paint registers the indicator once and
 * each frame change invalidates the form. The repaint that follows advances the frame and redraws
 * both images.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Utilities
{
    public partial class Wait : Form
    {
        string _title = "9001";
        public Wait()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public void CloseWait()
        {
            this.Close();
        }

        private bool currentlyAnimating = false;
       System.Drawing.Image SplashScreen = Properties.Resources.Wait_BG2;
       System.Drawing.Image Loader = Properties.Resources.indicator_big;

        protected override void OnPaint(PaintEventArgs e)
        {
            this.AnimateImage();
            ImageAnimator.UpdateFrames();
            Graphics g = e.Graphics;
            // The background is drawn one pixel beyond each edge of the 45 by 46 size set on Load,
            // so it covers the whole form.
            g.DrawImage(SplashScreen, new Rectangle(-1, -1, 47, 48));
            g.DrawImage(Loader, new Rectangle(7, 7, 32, 32));
        }
        
        /// <summary>
        /// Left empty, so no background is painted before OnPaint draws its images.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        { 
        }

        public void AnimateImage()
        {
            if (!currentlyAnimating)
            {
                ImageAnimator.Animate(Loader, new EventHandler(this.OnFrameChanged));
                currentlyAnimating = true;
            }
        }

        private void OnFrameChanged(object o, EventArgs e)
        {
            this.Invalidate();
        }

        private void Wait_Load(object sender, EventArgs e)
        {
            this.Width = 45;
            this.Height = 46;
        }
    }
}
