using System;
using System.Drawing;
using System.Windows.Forms;
using Imaging.SDK.Actions;
using Imaging.SDK.Elements;
using Imaging.SDK.Tools;
using Imaging.SDK.Actions.LL;
namespace Imaging.SDK.Dialogs
{
    public partial class Gamma : Form
    {
        private ImageElement _Element = null;
        ActionQueue myQueue;
        private Bitmap workImage;
        int Val = 0;
        ImageElement ele = null;
        bool HideUpdate = false;

        public Gamma()
        {
            InitializeComponent();
            mLastState = this.WindowState;

        }
        public Imaging.SDK.Elements.ImageElement Element
        {
            get { return _Element; }
            set { _Element = value; }
            

        }
        void AdjustImage()
        {
            if (_Element != null)
            {
                workImage = (Bitmap)_Element.Image.Clone();
                if (_Element.IsLandscape)
                {
                    if (_Element.Width > fixedCanvas1.Width)
                    {
                        Resize r = new Resize();
                        r.Width = fixedCanvas1.Width - 20;
                        r.Height = fixedCanvas1.Height - 20;
                        r.AspectRatio = AspectRatio.Fit;
                        workImage = r.DoAction(workImage);
                    }
                }
                else
                {
                    if (_Element.Height > fixedCanvas1.Height)
                    {
                        Resize r = new Resize();
                        r.Height = fixedCanvas1.Height - 20;
                        r.AspectRatio = AspectRatio.HeightBased;
                        workImage = r.DoAction(workImage);
                    }
                }
            }
        }

        private void Gamma_Load(object sender, EventArgs e)
        {
            myQueue = new ActionQueue();
            myQueue.ActionFunction += new ActionQueue.ActionQueueRun(myQueue_ActionFunction);
            this.ResizeEnd += new EventHandler(Gamma_ResizeEnd);
            this.Resize +=new EventHandler(Gamma_Resize);
            this.integerSlider1.ValueChanged += new Imaging.SDK.Controls.IntegerSlider.ValueChangedHandler(integerSlider1_ValueChanged);
            AdjustImage();
            fixedCanvas1.Image = workImage;

        }
        FormWindowState mLastState;

        void Gamma_Resize(object sender, EventArgs e)
        {
            if (mLastState != this.WindowState)
            {
                mLastState = this.WindowState;
                timer1.Enabled = true;
                Console.WriteLine("älälälälälä");
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            Gamma_ResizeEnd(null, null);
        }
        void Gamma_ResizeEnd(object sender, EventArgs e)
        {
            AdjustImage();
            myQueue.Add();
        }
        void myQueue_ActionFunction(object sender, EventArgs e)
        {

            AdjustGamma a = new AdjustGamma();
            a.Gamma = Val;
            Console.WriteLine(Val.ToString());
            fixedCanvas1.Image = a.DoAction((Bitmap)workImage.Clone());
            SdkIntern.FreeImageMemory();
        }

        private void integerSlider1_ValueChanged(object sender, int e)
        {
            Val = e;
            myQueue.Add();
            string ValStr = string.Format("{0:0.00}", (Val/100d)+1);
            label1.Text = ValStr.Replace(",",".");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Opacity = 0;
            _Element.Image = _AdjustGamma.AdjustGamma(_Element.Image, Val);
            Application.DoEvents();
            this.Close();
        }
    }
}
