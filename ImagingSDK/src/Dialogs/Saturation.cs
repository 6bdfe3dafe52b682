/*
 * Shows a saturation preview. On load it builds a working copy of Image scaled to fit the canvas.
 * Each slider change stores the value and queues a redraw that applies AdjustSaturation to a fresh
 * clone of that copy. Window state changes go through a timer to rebuild the copy and redraw. Only
 * the Ok handler touches the full-size Image, and only when the slider is not at 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Imaging.SDK.Tools;
using Imaging.SDK.Actions;


namespace Imaging.SDK.Dialogs
{
    /// <summary>
    /// Preview dialog. It applies AdjustSaturation with the slider value to a scaled copy of Image,
    /// and writes the result back to Image only when Ok is pressed.
    /// </summary>
    public class Saturation : Form
    {
        private IContainer components = null;
        private FixedCanvas fixedCanvas1;
        private Controls.IntegerSlider integerSlider1;
        private Button button1;
        private Bitmap _image = null;
        /// <summary>
        /// Last slider value, in the designer range -255 to 250; 0 means no change.
        /// </summary>
        private int Val = 0;
        private Elements.ImageElement ele = null;
        private Timer timer1;
        private bool HideUpdate = false;
        private Label label1;
        private Label label2;
        private ActionQueue myQueue;
        private Bitmap workImage;
        private Button button2;
        private System.Windows.Forms.FormWindowState mLastState;

        ///<summary>
        ///Die verwendeten Ressourcen bereinigen.
        ///</summary>
        ///<param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Saturation));
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.integerSlider1 = new Imaging.SDK.Controls.IntegerSlider();
            this.fixedCanvas1 = new FixedCanvas();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(550, 423);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(728, 374);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "1.00";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(248, 374);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "Saturation:";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Location = new System.Drawing.Point(596, 423);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(143, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "Abbbrechen";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // integerSlider1
            // 
            this.integerSlider1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.integerSlider1.ColorGradientLeft = System.Drawing.Color.Gainsboro;
            this.integerSlider1.ColorGradientRight = System.Drawing.Color.Black;
            this.integerSlider1.Location = new System.Drawing.Point(394, 374);
            this.integerSlider1.Max = 250;
            this.integerSlider1.Min = -255;
            this.integerSlider1.MinimumSize = new System.Drawing.Size(0, 22);
            this.integerSlider1.Name = "integerSlider1";
            this.integerSlider1.Size = new System.Drawing.Size(327, 22);
            this.integerSlider1.TabIndex = 1;
            this.integerSlider1.Value = 0;
            // 
            // fixedCanvas1
            // 
            this.fixedCanvas1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fixedCanvas1.BackColor = System.Drawing.Color.White;
            this.fixedCanvas1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("fixedCanvas1.BackgroundImage")));
            this.fixedCanvas1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.fixedCanvas1.Image = null;
            this.fixedCanvas1.Location = new System.Drawing.Point(31, 31);
            this.fixedCanvas1.Name = "fixedCanvas1";
            this.fixedCanvas1.Size = new System.Drawing.Size(724, 326);
            this.fixedCanvas1.TabIndex = 0;
            this.fixedCanvas1.TabStop = false;
            // 
            // Saturation
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(787, 495);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.integerSlider1);
            this.Controls.Add(this.fixedCanvas1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(795, 529);
            this.Name = "Saturation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Saturation";
            this.Load += new System.EventHandler(this.Gamma_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Saturation()
        {
            InitializeComponent();
            // Storing the starting state lets Gamma_Resize react only to a real change such as
            // maximize or restore.
            mLastState = this.WindowState;
        }
        public Bitmap Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
            }
        }
        private void AdjustImage()
        {
            if (_image != null)
            {
                //make Copy for AdjustImage to Canvas
                if (ele == null) ele = new Elements.ImageElement(_image);
                // ele is created from _image on the first call and reused, so every rebuild starts
                // from that same source.
                workImage = (Bitmap)ele.Image.Clone();
                // Only the dominant side is checked; an image exceeding the canvas on that side is
                // fitted into the canvas size minus 20 pixels, otherwise workImage stays full
                // size.
                if (ele.IsLandscape)
                {
                    if (ele.Width > this.fixedCanvas1.Width)
                    {
                        Resize rs = new Resize();
                        rs.Width = this.fixedCanvas1.Width - 20;
                        rs.Height = this.fixedCanvas1.Height - 20;
                        rs.AspectRatio = AspectRatio.Fit;
                        workImage = rs.DoAction(workImage);
                    }
                }
                else
                {
                    if (ele.Height > this.fixedCanvas1.Height)
                    {
                        Resize rs = new Resize();
                        rs.Height = this.fixedCanvas1.Height - 20;
                        rs.Width = this.fixedCanvas1.Width - 20;
                        rs.AspectRatio = AspectRatio.Fit;
                        workImage = rs.DoAction(workImage);
                    }
                }
            }
        }
        private void Gamma_Load(object sender, EventArgs e)
        {
            myQueue = new ActionQueue();
            myQueue.ActionFunction += new ActionQueue.ActionQueueRun(myQueue_ActionFunction);
            ResizeEnd += new EventHandler(Gamma_ResizeEnd);
            Resize += new EventHandler(Gamma_Resize);
            integerSlider1.ValueChanged += new Imaging.SDK.Controls.IntegerSlider.ValueChangedHandler(integerSlider1_ValueChanged);
            AdjustImage();
            fixedCanvas1.Image = workImage;
        }

        private void Gamma_Resize(object sender, EventArgs e)
        {
            // Maximize and restore do not raise ResizeEnd, so the timer's tick stands in for it.
            if (mLastState != this.WindowState)
            {
                mLastState = this.WindowState;
                timer1.Enabled = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the tick act once per state change.
            timer1.Enabled = false;
            Gamma_ResizeEnd(null, null);
        }
        private void Gamma_ResizeEnd(object sender, EventArgs e)
        {
            AdjustImage();
            // Requests a redraw through myQueue_ActionFunction from the rebuilt workImage and the
            // current Val.
            myQueue.Add();
        }
        private void myQueue_ActionFunction(object sender, EventArgs e)
        {
            AdjustSaturation bc = new AdjustSaturation();
            bc.Saturation = Val;
            Console.WriteLine(Val.ToString());
            // Each redraw starts from a clone of workImage, so saturation changes never build up
            // in the preview.
            fixedCanvas1.Image = bc.DoAction((Bitmap)workImage.Clone());
            SdkIntern.FreeImageMemory();
        }
        private void integerSlider1_ValueChanged(object sender, int e)
        {
            Val = e;
            myQueue.Add();
            // Shows Val as a factor around 1: -50 gives 0.50 and 100 gives 2.00; the Replace keeps
            // a dot where the culture uses a comma.
            string d = string.Format("{0:0.00}", Val / 100.0 + 1.0);
            label1.Text = d.Replace(",", ".");
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // The form is hidden and pending messages are handled before the slow full-size
            // adjustment runs.
            this.Opacity = 0;
            Application.DoEvents();
            if (Val != 0)
            {
                // The result replaces _image, which callers read through Image; the Cancel button
                // closes without reaching this line.
                _image = Actions.LL._AdjustSaturation.AdjustSaturation(_image, Val);
            }
            this.Close();
        }
    }
}
