using DataObjects;

namespace TelveTia
{
    /// <summary>
    /// Edits a BorderData: the check box switches it on and off, the editor sets style, width and
    /// colour of all sides (ColorOnly: the icon opens just the colour picker). It works on its own
    /// copy and sends that copy with every change.
    /// </summary>
    public class strBorder : strPropertyRow
    {
        public delegate void BorderChangedHandler(object sender, BorderData e);
        public event BorderChangedHandler BorderDataChanged;

        /// <summary>
        /// The CSS border styles, as strBorderStyleSelector lists them.
        /// </summary>
        private static readonly string[] Styles = { "none", "solid", "dotted", "dashed", "double", "groove", "ridge", "inset", "outset" };

        public strBorder()
        {
            pictureBox1.Image = global::TelveTia.Properties.Resources.Border;
        }

        private BorderData _data = new BorderData();
        private bool _coloronly = false;

        /// <summary>
        /// Setting takes a copy; null leaves the value as it is.
        /// </summary>
        public BorderData Data
        {
            get { return _data; }
            set
            {
                if (value == null) return;
                _data = value.Clone();
                ShowValue();
            }
        }

        public bool ColorOnly
        {
            get { return _coloronly; }
            set { _coloronly = value; }
        }

        protected override bool Active
        {
            get { return _data.Active; }
            set { _data.Active = value; }
        }

        protected override void Edit()
        {
            if (_coloronly) PickColor(_data.All.Color.Color, delegate(string c) { _data.All.Color.Color = c; });
            else base.Edit();
        }

        protected override void FillEditor(strEditForm f)
        {
            f.AddChoice("style", Styles, _data.All.Style, delegate(string s) { _data.All.Style = s; _data.Mode = 0; });
            f.AddNumber("width px", _data.All.Size, 0, 100, delegate(int v) { _data.All.Size = v; _data.Mode = 0; });
            f.AddColor("color", _data.All.Color.Color, delegate(string c) { _data.All.Color.Color = c; _data.Mode = 0; });
        }

        protected override void Send()
        {
            if (BorderDataChanged != null) BorderDataChanged(this, _data);
        }
    }
}
