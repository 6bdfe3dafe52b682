namespace MyDialogs
{
    /// <summary>
    /// A question answered with Yes or No unless another ButtonSet is given.
    /// </summary>
    public class ConfirmForm : DialogBase
    {
        public ConfirmForm()
        {
            ButtonSet = ButtonSets.YesNo;
        }
    }
}
