namespace VisualTemplateDesigner.Structures.Fennevel
{
    /// <summary>
    /// Editor of the page-wide wrapper settings (FennevelProps).
    /// </summary>
    public class FennevelEdit : StructEdit
    {
    }
}
