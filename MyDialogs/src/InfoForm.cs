using System.Windows.Forms;

namespace MyDialogs
{
    /// <summary>
    /// A notice with one OK button; with UseTimer it closes itself as OK after a few seconds.
    /// </summary>
    public class InfoForm : DialogBase
    {
        private bool _usetimer = false;
        private Timer timer = new Timer();

        public InfoForm()
        {
            SetButtons(DialogResult.OK);
            timer.Interval = 3000;
            timer.Tick += delegate { timer.Stop(); DialogResult = DialogResult.OK; };
        }

        public bool UseTimer
        {
            get { return _usetimer; }
            set { _usetimer = value; }
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            if (_usetimer) timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
