namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the text splitter bar (TextSplitExtData).
    /// </summary>
    public partial class TextSplitExt : ParaEditorBase<TextSplitExtData>
    {
        public TextSplitExt() : base("textsplitext.dat", "TextSplitExt", "contentbar.tcs", "textsplitext")
        {
            InitializeComponent();
        }
    }
}
