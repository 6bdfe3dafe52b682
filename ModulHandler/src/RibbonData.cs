/*
 * Holds the settings for a ribbon as a mutable property bag: each public property reads and writes
 * one private backing field, with no validation or side effects. Every field starts with a
 * default, so a new instance is complete without further setup. Clone produces a field-by-field
 * copy that callers can change without touching the source.
 */
namespace ModulHandler
{
    /// <summary>
    /// Modulinformationen zu Bändern
    /// </summary>
    public class RibbonData
    {
        /// <summary>
        /// Starts false, so a new ribbon stays switched off until Active is set.
        /// </summary>
        private bool _active = false;
        /// <summary>
        /// Text and SubText are separate strings with their own defaults; setting one never changes
        /// the other, and either setter accepts null.
        /// </summary>
        private string _text = "Demo";
        /// <summary>
        /// Position, Mode and Pixel are plain ints starting at 1, 0 and 20; the class gives their
        /// values no meaning and stores any int.
        /// </summary>
        private int _position = 1;
        /// <summary>
        /// Starts at 0 and is kept separately from Width, so the two can be changed independently.
        /// </summary>
        private int _minwidth = 0;
        private bool _round = false;
        private int _mode = 0;
        private int _pixel = 20;
        private string _subtext = "Subline";
        private string _color = "#ff0000";
        /// <summary>
        /// Opacity and Width are both percentages according to their doc comments, defaulting to
        /// 100 and 70. Neither setter checks the range, so a value such as 150 or -5 is stored as
        /// given.
        /// </summary>
        private int _opacity = 100;
        private int _width = 70;
        /// <summary>
        /// Font and background colors are hex strings that are never parsed or checked here.
        /// </summary>
        private string _fontcolor = "#ffffff";

        #region Public Accessors
        /// <summary>
        /// aktiv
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
        /// Text
        /// </summary>
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        /// <summary>
        /// Position
        /// </summary>
        public int Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }

        /// <summary>
        /// Mindestbreite
        /// </summary>
        public int MinWidth
        {
            get
            {
                return _minwidth;
            }
            set
            {
                _minwidth = value;
            }
        }

        /// <summary>
        /// Abgerundet
        /// </summary>
        public bool Round
        {
            get
            {
                return _round;
            }
            set
            {
                _round = value;
            }
        }

        /// <summary>
        /// Mode
        /// </summary>
        public int Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
            }
        }

        /// <summary>
        /// Pixel
        /// </summary>
        public int Pixel
        {
            get
            {
                return _pixel;
            }
            set
            {
                _pixel = value;
            }
        }

        /// <summary>
        /// zweiter Text
        /// </summary>
        public string SubText
        {
            get
            {
                return _subtext;
            }
            set
            {
                _subtext = value;
            }
        }

        /// <summary>
        /// Hintergrundfarbe
        /// </summary>
        public string Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
            }
        }

        /// <summary>
        /// Deckkraft in Prozent
        /// </summary>
        public int Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                _opacity = value;
            }
        }

        /// <summary>
        /// Breite in Prozent des Bandes
        /// </summary>
        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        /// <summary>
        /// Schriftfarbe
        /// </summary>
        public string FontColor
        {
            get
            {
                return _fontcolor;
            }
            set
            {
                _fontcolor = value;
            }
        }

        /// <summary>
        /// Clone Methode
        /// </summary>
        /// <returns>RibbonData</returns>
        public RibbonData Clone()
        {
            // MemberwiseClone copies each field, and all of them are bools, ints or immutable
            // strings, so editing the copy's texts or colors leaves this instance as it was.
            return (RibbonData)this.MemberwiseClone();
        }
        #endregion
    }
}
