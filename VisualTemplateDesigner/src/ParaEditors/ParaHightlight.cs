namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the paragraph marker (ParaHighData): side, width, padding, corner, colour and background.
    /// </summary>
    public partial class ParaHightlight : ParaEditorBase<ParaHighData>
    {
        public ParaHightlight() : base("parahighlight.dat", "ParaHighlight", "contentbar.tcs", "parahighlight")
        {
            InitializeComponent();
        }
    }
}
