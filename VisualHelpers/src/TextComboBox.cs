/*
 * Subclasses the Windows Forms combo box and adds only an empty constructor.
 */
namespace VisualHelpers
{
    public class TextComboBox : System.Windows.Forms.ComboBox
    {
        public TextComboBox(){}
    }
}
