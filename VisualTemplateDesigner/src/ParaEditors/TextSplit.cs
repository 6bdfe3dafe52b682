namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the three-box text split (TextSplitData).
    /// </summary>
    public partial class TextSplit : ParaEditorBase<TextSplitData>
    {
        public TextSplit() : base("textsplit.dat", "TextSplit", "contentbar.tcs", "textsplit")
        {
            InitializeComponent();
        }
    }
}
