namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the text editor's background colours for each bar (TextEditorData).
    /// </summary>
    public partial class TextEditor : ParaEditorBase<TextEditorData>
    {
        public TextEditor() : base("texteditor.dat", "TextEditor", "contentbar.tcs", "texteditor")
        {
            InitializeComponent();
        }
    }
}
