namespace FX_Dialogs
{
    /// <summary>
    /// The settings of an effect dialog, as text in the order of its rows.
    /// </summary>
    public class FXArgs : System.EventArgs
    {
        private string[] _parameter;

        public FXArgs(string[] parameter)
        {
            _parameter = parameter;
        }

        public string[] Parameter()
        {
            return _parameter;
        }
    }
}
