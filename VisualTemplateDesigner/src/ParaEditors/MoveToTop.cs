namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the back-to-top button (MoveToTopData).
    /// </summary>
    public partial class MoveToTop : ParaEditorBase<MoveToTopData>
    {
        public MoveToTop() : base("movetotop.dat", "MoveToTop", "contentbar.tcs", "movetotop")
        {
            InitializeComponent();
        }
    }
}
