namespace ObroRa
{
    /// <summary>
    /// An entry of the language combo box: the caption shown and a value kept with it.
    /// </summary>
    public class ComboboxItem
    {
        private string _text = "";
        private object _value = null;

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
