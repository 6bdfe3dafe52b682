/*
 * Carries a gradient image together with start and end color strings, as a plain property bag that
 * callers fill and read; it derives from no event-args base type.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Gradient16
{
    public class GradientEventArgs
    {
        public GradientEventArgs() : base()
        {
        }

        public System.Drawing.Image Graphic
        {
            get
            {
                return _graphic;
            }

            set
            {
                _graphic = value;
            }
        }

        public string RealStartColor
        {
            get
            {
                return _realstartcolor;
            }

            set
            {
                _realstartcolor = value;
            }
        }

        public string RealEndColor
        {
            get
            {
                return _realendcolor;
            }

            set
            {
                _realendcolor = value;
            }
        }

        /// <summary>
        /// Graphic stays null until a caller assigns it, so readers must check for null before
        /// drawing.
        /// </summary>
        private System.Drawing.Image _graphic = null;
        /// <summary>
        /// Both color strings start with fixed hex-style defaults, so a fresh instance reports
        /// these values before any assignment.
        /// </summary>
        private string _realstartcolor = "#CCCCCC";
        private string _realendcolor = "#333333";
    }
}
