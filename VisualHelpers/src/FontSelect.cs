namespace VisualHelpers
{
    /// <summary>
    /// Adds nothing to ObroRa.MyFontFamily beyond declaring its constructor.
    /// </summary>
    public class FontSelect : ObroRa.MyFontFamily
    { public FontSelect() {  } }
}
