namespace VisualTemplateDesigner.Components
{
    /// <summary>
    /// The etched horizontal line of ObroRa.Lines under the name the editors' designers use.
    /// </summary>
    public class LineSeparator : ObroRa.Lines.LineSeparator
    {
    }
}
