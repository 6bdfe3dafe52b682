/*
 * Shows a window that is fully transparent, has no control box and stays out of the taskbar. Once
 * loaded, it raises ModalStart a single time from a timer tick, so subscribers run from the
 * message loop after Load has returned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VisualTemplateDesigner.GlobalDialogs
{
    public class Modal : Form
    {
        private Timer timer1;
        private ImageList imageList2;
        /// <summary>
        /// Read only in the Load handler, where true starts the timer, so calling DoClose before
        /// Load keeps ModalStart from firing.
        /// </summary>
        bool hideClose = true;
        private IContainer components = null;
        public delegate void ModalHandler(object sender, EventArgs e);

        public event ModalHandler ModalStart;

        public Modal()
        {
            InitializeComponent();
        }
        public void DoClose()
        {
            hideClose = false;
            Close();
        }

        void EditAdvanded_Load(object sender, EventArgs e)
        {
            timer1.Enabled = hideClose;
        }

        void Saver_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Turned off first so ModalStart fires once per load, even if a handler takes longer
            // than the interval or pumps messages.
            timer1.Enabled = false;
            if (ModalStart != null) ModalStart(this, new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns both the timer and the image list, so disposing it releases them
            // together.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Modal));
            timer1 = new Timer(components);
            imageList2 = new ImageList(components);
            SuspendLayout();
            // 
            // timer1
            // 
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // imageList2
            // 
            imageList2.ImageStream = (ImageListStreamer)resources.GetObject("imageList2.ImageStream");
            imageList2.TransparentColor = Color.Transparent;
            imageList2.Images.SetKeyName(0, "admin-ok.jpg");
            imageList2.Images.SetKeyName(1, "arrow-right.png");
            imageList2.Images.SetKeyName(2, "ap_yes.gif");
            imageList2.Images.SetKeyName(3, "end0.gif");
            imageList2.Images.SetKeyName(4, "indicator_big.gif");
            // 
            // Modal
            // 
            AutoScaleDimensions = new SizeF(6F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(390, 173);
            ControlBox = false;
            Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Modal";
            Opacity = 0D;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "EditAdvanded";
            Load += new EventHandler(EditAdvanded_Load);
            ResumeLayout(false);
        }
    }
}
