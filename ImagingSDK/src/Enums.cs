namespace Imaging.SDK
{
    /// <summary>
    /// Image types supported by the SDK.
    /// </summary>
    public enum SdkImageFormat
    {
        /// <summary>
        /// Image type from file extension.
        /// </summary>
        Auto,
        /// <summary>
        /// Explicit formats; Auto picks the format from the file extension instead.
        /// </summary>
        Gif,
        Jpeg,
        Png
    }

    /// <summary>
    /// Defines the line direction.
    /// </summary>
    public enum Directions
    {
        /// <summary>
        /// Horizontal line.
        /// </summary>
        Horizontal,
        /// <summary>
        /// Vertical line.
        /// </summary>
        Vertical
    }

    /// <summary>
    /// Fill modes for the image background.
    /// </summary>
    public enum FillModes
    {
        /// <summary>
        /// Solid color.
        /// </summary>
        Color,
        /// <summary>
        /// Gradient between two color.
        /// </summary>
        Gradient,
        /// <summary>
        /// Transparent, image will have alpha channel.
        /// </summary>
        Transparent
    }

    /// <summary>
    /// Gradient skew types.
    /// </summary>
    public enum SkewType
    {
        /// <summary>
        /// Parallelogram.
        /// </summary>
        Parallelogram,
        /// <summary>
        /// Trapezoid.
        /// </summary>
        Trapezoid
    }

    /// <summary>
    /// Types to aspect.
    /// </summary>
    public enum AspectRatio
    {
        /// <summary>
        /// Underlying values follow declaration order, starting at 0; reordering changes stored or
        /// serialized values.
        /// </summary>
        None,
        WidthBased,
        HeightBased,
        Fit
    }

    /// <summary>
    /// Types to center image.
    /// </summary>
    public enum CenterModes
    {
        /// <summary>
        /// None is 0, the default for an unset field; Both is a separate value, not a flag
        /// combination.
        /// </summary>
        None,
        Horizontal,
        Vertical,
        Both
    }

    /// <summary>
    /// Types to flip image.
    /// </summary>
    public enum FlipTypes
    {
        /// <summary>
        /// Vertical is 0 and is therefore the default value of a FlipTypes field.
        /// </summary>
        Vertical,
        Horizontal,
        Both
    }

    /// <summary>
    /// Perspective orientations.
    /// </summary>
    public enum ParspectiveOrientations
    {
        LeftToRight,
        RightToLeft,
        TopToBottom,
        BottomToTop
    }

    /// <summary>
    /// Corners of the rectangle.
    /// </summary>
    public enum RectangleEdgeFilter
    {
        /// <summary>
        /// Single bits so corners can be combined with OR; All = 0xf is the four bits together.
        /// </summary>
        TopLeft = 0x1,
        TopRight = 0x2,
        BottomLeft = 0x4,
        BottomRight = 0x8,
        All = 0xf
    }

    /// <summary>
    /// Types to remove.
    /// </summary>
    public enum RemoveTypes
    {
        /// <summary>
        /// Bit flags; combine with OR and test with AND. All = 0xf covers all four sides.
        /// </summary>
        Top = 0x1,
        Right = 0x2,
        Bottom = 0x4,
        Left = 0x8,
        All = 0xf
    }

    /// <summary>
    /// Rotation types
    /// </summary>
    public enum RotateTypes
    {
        /// <summary>
        /// Manual is 0 and is the default; the others are fixed right-angle rotations.
        /// </summary>
        Manual,
        Rotate90,
        Rotate180,
        Rotate270
    }

    /// <summary>
    /// Fill modes for the text.
    /// </summary>
    public enum TextFillModes
    {
        /// <summary>
        /// Solid color.
        /// </summary>
        Color,
        /// <summary>
        /// Gradient between two color.
        /// </summary>
        Gradient,
        /// <summary>
        /// Transparent, the color inside the text will be cleared.
        /// </summary>
        Transparent
    }
}
