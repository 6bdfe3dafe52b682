/*
 * Declares two Panel subclasses, Line and Vline, and neither adds any behavior.
 */
namespace VisualHelpers
{
    using System.Windows.Forms;

    public class Line : Panel
    {
        public Line()
        {
        }
    }
    
    public class Vline : Panel
    {
        public Vline()
        {
        }
    }
}
