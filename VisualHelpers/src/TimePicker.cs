/*
 * Subclasses the Windows Forms date-time picker and adds only an empty constructor.
 */
namespace VisualHelpers
{
    public class TimePicker : System.Windows.Forms.DateTimePicker
    { public TimePicker(){} }
}
