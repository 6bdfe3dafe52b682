namespace TelveTia
{
    /// <summary>
    /// The number a switch row, slider or numeric popup reports when it changes.
    /// </summary>
    public class IntChangedArgs : System.EventArgs
    {
        private int _value = 0;
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// The font family (or border style) a selector reports when the user picks another.
    /// </summary>
    public class FontChangedArgs : System.EventArgs
    {
        private string _fontfamily = "";
        public string FontFamily
        {
            get { return _fontfamily; }
            set { _fontfamily = value; }
        }
    }
}
