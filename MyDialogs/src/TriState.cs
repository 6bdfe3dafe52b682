namespace MyDialogs
{
    /// <summary>
    /// A question with three answers, Yes, No and Cancel, unless another ButtonSet is given.
    /// </summary>
    public class TriState : DialogBase
    {
        public TriState()
        {
            ButtonSet = ButtonSets.YesNoCancel;
        }

        /// <summary>
        /// What the question is about (a name, a node), shown above the message.
        /// </summary>
        public string Info
        {
            get { return Header; }
            set { Header = value; }
        }
    }
}
