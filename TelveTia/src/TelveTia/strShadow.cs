using DataObjects;

namespace TelveTia
{
    /// <summary>
    /// Edits a ShadowData: the check box switches the box shadow on and off, the editor sets its
    /// offsets, blur, spread, inset and colour. It works on its own copy and sends that copy with
    /// every change.
    /// </summary>
    public class strShadow : strPropertyRow
    {
        public delegate void ShadowChangedHandler(object sender, ShadowData e);
        public event ShadowChangedHandler ShadowChanged;

        public strShadow()
        {
            pictureBox1.Image = global::TelveTia.Properties.Resources.schatten;
        }

        private ShadowData _data = new ShadowData();

        /// <summary>
        /// Setting takes a copy; null leaves the value as it is.
        /// </summary>
        public ShadowData Data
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
            f.AddNumber("x px", _data.PosX, -999, 999, delegate(int v) { _data.PosX = v; });
            f.AddNumber("y px", _data.PosY, -999, 999, delegate(int v) { _data.PosY = v; });
            f.AddNumber("blur px", _data.Blur, 0, 999, delegate(int v) { _data.Blur = v; });
            f.AddNumber("spread px", _data.Spread, -999, 999, delegate(int v) { _data.Spread = v; });
            f.AddCheck("inset", _data.Inset == "inset", delegate(bool b) { _data.Inset = b ? "inset" : ""; });
            f.AddColor("color", _data.ShadowColor.Color, delegate(string c) { _data.ShadowColor.Color = c; });
        }

        protected override void Send()
        {
            if (ShadowChanged != null) ShadowChanged(this, _data);
        }
    }
}
