namespace VisualTemplateDesigner.Structures.FullWidth
{
    /// <summary>
    /// Editor of the page-wide wrapper settings (FullWidthProps); its advanced button opens
    /// FullWidthAdvanced for the header, main and footer widths and heights.
    /// </summary>
    public class FullWidthEdit : StructEdit
    {
        protected override bool HasAdvanced
        {
            get { return true; }
        }

        protected override void Advanced(object work)
        {
            FullWidthAdvanced ed = new FullWidthAdvanced();
            ed.Props = work;
            ed.FennevelChange += new FullWidthAdvanced.FennevelPropsChanged(ed_FennevelChange);
            ed.ShowDialog();
            ed.Dispose();
        }

        private void ed_FennevelChange(object sender, FullWidthProps e)
        {
            AdvancedChanged(e);
        }
    }

    /// <summary>
    /// Editor of the header, main and footer areas (FullWidthHeaderProps).
    /// </summary>
    public class FullWidthHeader : StructEdit
    {
    }

    /// <summary>
    /// Editor of the content areas (FullWidthHeaderContentProps).
    /// </summary>
    public class FullWidthHeaderContent : StructEdit
    {
    }
}
