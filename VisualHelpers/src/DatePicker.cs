/*
 * Subclasses the Windows Forms date-time picker and adds only an empty constructor.
 */
namespace VisualHelpers
{
    public class DatePicker : System.Windows.Forms.DateTimePicker
    {
        public DatePicker()
        {
        }
    }
}
