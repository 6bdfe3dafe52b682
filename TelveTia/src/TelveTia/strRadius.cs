using DataObjects;

namespace TelveTia
{
    /// <summary>
    /// Edits a RadiusData: the check box switches the round corners on and off, the editor sets
    /// the radius of each corner. It works on its own copy and sends that copy with every change.
    /// </summary>
    public class strRadius : strPropertyRow
    {
        public delegate void RadiusChangedHandler(object sender, RadiusData e);
        public event RadiusChangedHandler RadiusDataChanged;

        public strRadius()
        {
            pictureBox1.Image = global::TelveTia.Properties.Resources.radius;
        }

        private RadiusData _data = new RadiusData();

        /// <summary>
        /// Setting takes a copy; null leaves the value as it is.
        /// </summary>
        public RadiusData Data
        {
            get { return _data; }
            set
            {
                if (value == null) return;
                _data = value.Clone();
                ShowValue();
            }
        }

        protected override bool Active
        {
            get { return _data.Active; }
            set { _data.Active = value; }
        }

        protected override void FillEditor(strEditForm f)
        {
            f.AddNumber("top left", _data.TopLeft, 0, 999, delegate(int v) { _data.TopLeft = v; });
            f.AddNumber("top right", _data.TopRight, 0, 999, delegate(int v) { _data.TopRight = v; });
            f.AddNumber("bottom right", _data.BottomRight, 0, 999, delegate(int v) { _data.BottomRight = v; });
            f.AddNumber("bottom left", _data.BottomLeft, 0, 999, delegate(int v) { _data.BottomLeft = v; });
        }

        protected override void Send()
        {
            if (RadiusDataChanged != null) RadiusDataChanged(this, _data);
        }
    }
}
