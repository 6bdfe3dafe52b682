/*
 * Holds the settings for a frame around a picture as a mutable property bag: each public property
 * reads and writes one private backing field without checks or side effects. The values fall into
 * on/off flags, corner radii, padding, colors and shadow geometry. The flags and the values they
 * relate to are kept in separate fields, so switching a flag never resets the numbers or colors
 * that belong to it.
 */
namespace ModulHandler
{
    /// <summary>
    /// Modulinformationen zu einzelnen Ramenbildern
    /// </summary>
    public class BorderData
    {
        /// <summary>
        /// Starts false, so a new frame has no effect until Active is set.
        /// </summary>
        private bool _active = false;
        /// <summary>
        /// Kept apart from Background, so the stored background color survives while this flag is
        /// toggled off and on.
        /// </summary>
        private bool _bgactive = false;
        /// <summary>
        /// Top and bottom radii are separate fields so the two edges can differ; both start at 0.
        /// </summary>
        private int _radiustop = 0;
        private int _radiusbottom = 0;
        /// <summary>
        /// Starts at 0 and, like the other ints here, accepts negative values unchecked.
        /// </summary>
        private int _padding = 0;
        /// <summary>
        /// Starts as an empty string rather than null; the setter does accept null, so readers
        /// should handle both.
        /// </summary>
        private string _designer = "";
        /// <summary>
        /// Colors are hex strings. The defaults differ in letter case, lowercase here and uppercase
        /// for the border color, so any comparison of color strings should ignore case.
        /// </summary>
        private string _background = "#ffffff";
        private string _shadowcolor = "#000000";
        private string _bordercolor = "#FFFFFF";
        /// <summary>
        /// The shadow numbers below are stored whether or not this flag is set, so turning Shadow
        /// on reuses whatever offsets, blur and spread were set earlier.
        /// </summary>
        private bool _shadow = false;
        /// <summary>
        /// Horizontal and vertical offsets are plain ints with no sign check, so negative offsets
        /// are kept as given.
        /// </summary>
        private int _shadowx = 0;
        private int _shadowy = 0;
        /// <summary>
        /// Blur is the only shadow number with a nonzero default: with Shadow switched on and
        /// nothing else changed, both offsets and the spread are 0 and the blur is 3.
        /// </summary>
        private int _shadowblur = 3;
        private int _shadowspread = 0;
        /// <summary>
        /// Starts at 0, so even an active frame starts with zero border width until a width is set.
        /// </summary>
        private int _borderwidth = 0;

        #region Public Accessors

        /// <summary>
        /// aktiv ?
        /// </summary>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                _active = value;
            }
        }

        /// <summary>
        /// Hintergrund
        /// </summary>
        public bool BgActive
        {
            get
            {
                return _bgactive;
            }
            set
            {
                _bgactive = value;
            }
        }

        /// <summary>
        /// Radius oben
        /// </summary>
        public int RadiusTop
        {
            get
            {
                return _radiustop;
            }
            set
            {
                _radiustop = value;
            }
        }

        /// <summary>
        /// Radius unten
        /// </summary>
        public int RadiusBottom
        {
            get
            {
                return _radiusbottom;
            }
            set
            {
                _radiusbottom = value;
            }
        }

        /// <summary>
        /// Innenabstand
        /// </summary>
        public int Padding
        {
            get
            {
                return _padding;
            }
            set
            {
                _padding = value;
            }
        }

        /// <summary>
        /// Ersteller
        /// </summary>
        public string Designer
        {
            get
            {
                return _designer;
            }
            set
            {
                _designer = value;
            }
        }

        /// <summary>
        /// Hintergrund
        /// </summary>
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
            }
        }

        /// <summary>
        /// Schattenfarbe
        /// </summary>
        public string ShadowColor
        {
            get
            {
                return _shadowcolor;
            }
            set
            {
                _shadowcolor = value;
            }
        }

        /// <summary>
        /// Rahmenfarbe
        /// </summary>
        public string BorderColor
        {
            get
            {
                return _bordercolor;
            }
            set
            {
                _bordercolor = value;
            }
        }

        /// <summary>
        /// Schattenfreistellung
        /// </summary>
        public bool Shadow
        {
            get
            {
                return _shadow;
            }
            set
            {
                _shadow = value;
            }
        }

        /// <summary>
        /// Schatten link/rechts
        /// </summary>
        public int ShadowX
        {
            get
            {
                return _shadowx;
            }
            set
            {
                _shadowx = value;
            }
        }

        /// <summary>
        /// Schatten oben/unten
        /// </summary>
        public int ShadowY
        {
            get
            {
                return _shadowy;
            }
            set
            {
                _shadowy = value;
            }
        }

        /// <summary>
        /// Schatten stufe
        /// </summary>
        public int ShadowBlur
        {
            get
            {
                return _shadowblur;
            }
            set
            {
                _shadowblur = value;
            }
        }

        /// <summary>
        /// Schatten Ausdehnung
        /// </summary>
        public int ShadowSpread
        {
            get
            {
                return _shadowspread;
            }
            set
            {
                _shadowspread = value;
            }
        }

        /// <summary>
        /// Rahmenbreite
        /// </summary>
        public int BorderWidth
        {
            get
            {
                return _borderwidth;
            }
            set
            {
                _borderwidth = value;
            }
        }

        #endregion
    }
}
