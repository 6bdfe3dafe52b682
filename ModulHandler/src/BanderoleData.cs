/*
 * Holds the settings for a banderole as a mutable property bag: each public property reads and
 * writes one private backing field, with no validation or side effects. Every field starts with a
 * default, so a new instance is usable without further setup. Clone returns a field-by-field copy
 * that callers can change independently of the source.
 */
namespace ModulHandler
{
    /// <summary>
    /// Modulinformationen zu Banderolen
    /// </summary>
    public class BanderoleData
    {
        /// <summary>
        /// Starts false, so a new banderole stays switched off until Active is set.
        /// </summary>
        private bool _active = false;
        private bool _usedesign = true;
        private bool _topright = false;
        private bool _useresource = true;
        /// <summary>
        /// Default display text; the setter accepts any string, null included, so code reading Text
        /// should not assume a non-null value.
        /// </summary>
        private string _text = "New";
        /// <summary>
        /// Background and font colors are stored as hex color strings of the form #rrggbb and are
        /// never parsed or checked here.
        /// </summary>
        private string _color = "#ff0000";
        /// <summary>
        /// Defaults to full opacity, 100; the setter stores any int, so keeping the value within 0
        /// to 100 percent is up to the caller.
        /// </summary>
        private int _opacity = 100;
        /// <summary>
        /// The int is stored as given; the class gives its values no meaning beyond the default 0.
        /// </summary>
        private int _designMode = 0;
        private string _fontcolor = "#ffffff";

        #region Public Accessors
        /// <summary>
        /// Aktiv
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
        /// Vorlage benutzen
        /// </summary>
        public bool UseDesign
        {
            get
            {
                return _usedesign;
            }
            set
            {
                _usedesign = value;
            }
        }

        /// <summary>
        /// mit rechter Seite oben anlegen
        /// </summary>
        public bool TopRight
        {
            get
            {
                return _topright;
            }
            set
            {
                _topright = value;
            }
        }

        /// <summary>
        /// eigene Resource verwenden
        /// </summary>
        public bool UseResource
        {
            get
            {
                return _useresource;
            }
            set
            {
                _useresource = value;
            }
        }

        /// <summary>
        /// Anzeigetext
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
        /// designmode 
        /// </summary>
        public int DesignMode
        {
            get
            {
                return _designMode;
            }
            set
            {
                _designMode = value;
            }
        }

        /// <summary>
        /// Fontcolor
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
        /// klont die Eigenschaften
        /// </summary>
        /// <returns>BanderoleData</returns>
        public BanderoleData Clone()
        {
            // MemberwiseClone copies each field, and every field is a bool, int or immutable
            // string, so changing a text or color on the copy leaves this instance unchanged.
            return (BanderoleData)this.MemberwiseClone();
        }
        #endregion
    }
}
