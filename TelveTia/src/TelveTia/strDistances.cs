using DataObjects;

namespace TelveTia
{
    /// <summary>
    /// Edits a PaddingData, as padding or (MarginMode) as margins, which may be negative: the
    /// check box switches it on and off, the editor sets each side and the unit. It works on its
    /// own copy and sends that copy with every change.
    /// </summary>
    public class strDistances : strPropertyRow
    {
        public delegate void PaddingChangedHandler(object sender, PaddingData e);
        public event PaddingChangedHandler PaddingChanged;

        private static readonly string[] Units = { "px", "em", "%" };

        public strDistances()
        {
            pictureBox1.Image = global::TelveTia.Properties.Resources.squares;
        }

        private PaddingData _data = new PaddingData();
        private bool _marginmode = false;

        /// <summary>
        /// Setting takes a copy; null leaves the value as it is.
        /// </summary>
        public PaddingData Data
        {
            get { return _data; }
            set
            {
                if (value == null) return;
                _data = value.Clone();
                ShowValue();
            }
        }

        public bool MarginMode
        {
            get { return _marginmode; }
            set { _marginmode = value; }
        }

        protected override bool Active
        {
            get { return _data.Active; }
            set { _data.Active = value; }
        }

        protected override void FillEditor(strEditForm f)
        {
            int min = _marginmode ? -999 : 0;
            f.AddNumber("top", _data.top, min, 999, delegate(int v) { _data.top = v; });
            f.AddNumber("right", _data.right, min, 999, delegate(int v) { _data.right = v; });
            f.AddNumber("bottom", _data.bottom, min, 999, delegate(int v) { _data.bottom = v; });
            f.AddNumber("left", _data.left, min, 999, delegate(int v) { _data.left = v; });
            f.AddChoice("unit", Units, _data.unit, delegate(string u) { _data.unit = u; });
        }

        protected override void Send()
        {
            if (PaddingChanged != null) PaddingChanged(this, _data);
        }
    }
}
