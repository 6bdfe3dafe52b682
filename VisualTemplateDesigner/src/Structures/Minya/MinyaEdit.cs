namespace VisualTemplateDesigner.Structures.Minya
{
    /// <summary>
    /// Editor of the page-wide wrapper settings (MinyaProps).
    /// </summary>
    public class MinyaEdit : StructEdit
    {
    }

    /// <summary>
    /// Editor of the content areas (MinyaHeaderContentProps).
    /// </summary>
    public class MinyaHeaderContent : StructEdit
    {
    }
}
