using DataObjects;

namespace TelveTia
{
    /// <summary>
    /// Edits a BackgroundData: the check box switches it on and off, the editor sets its colour
    /// and opacity (a colour picked makes it a colour background). It works on its own copy and
    /// sends that copy with every change.
    /// </summary>
    public class strBackground : strPropertyRow
    {
        public delegate void BackgroundChangedHandler(object sender, BackgroundData e);
        public event BackgroundChangedHandler BackgroundChanged;

        public strBackground()
        {
            pictureBox1.Image = global::TelveTia.Properties.Resources.background;
        }

        private BackgroundData _data = new BackgroundData();
        private string _imagefile = "";
        private string _prefix = "";

        /// <summary>
        /// Setting takes a copy; null leaves the value as it is.
        /// </summary>
        public BackgroundData Data
        {
            get { return _data; }
            set
            {
                if (value == null) return;
                _data = value.Clone();
                ShowValue();
            }
        }

        /// <summary>
        /// The name of the editor whose images this background belongs to.
        /// </summary>
        public string ImageFile
        {
            get { return _imagefile; }
            set { _imagefile = value; }
        }

        /// <summary>
        /// Tells this background's images apart from others of the same editor.
        /// </summary>
        public string PreFix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }

        protected override bool Active
        {
            get { return _data.Active; }
            set { _data.Active = value; }
        }

        protected override void FillEditor(strEditForm f)
        {
            f.AddColor("color", _data.BackColor.Color, delegate(string c)
            {
                _data.BackColor.Color = c;
                _data.BackGroundMode = "Color";
            });
            f.AddNumber("opacity %", _data.BackColor.Opacity, 0, 100, delegate(int v) { _data.BackColor.Opacity = v; });
        }

        protected override void Send()
        {
            if (BackgroundChanged != null) BackgroundChanged(this, _data);
        }
    }
}
