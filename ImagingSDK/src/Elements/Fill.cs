using System.Drawing;
namespace Imaging.SDK.Elements
{
    /// <summary>
    /// Background fill of an element: a solid color or transparent.
    /// </summary>
    public class Fill
    {
        private FillModes _fillMode = FillModes.Color;
        /// <summary>
        /// Gets or sets the fill mode.
        /// </summary>
        public FillModes FillMode
        {
            get { return _fillMode; }
            set { _fillMode = value; }
        }

        private Color _color = Color.White;
        /// <summary>
        /// Gets or sets the color used by FillModes.Color.
        /// </summary>
        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public Fill Clone()
        {
            return (Fill)this.MemberwiseClone();
        }
    }
}
