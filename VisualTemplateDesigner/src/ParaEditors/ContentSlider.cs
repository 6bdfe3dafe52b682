namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the content slider (ContentSliderData).
    /// </summary>
    public partial class ContentSlider : ParaEditorBase<ContentSliderData>
    {
        public ContentSlider() : base("contentslider.dat", "ContentSlider", "contentbar.tcs", "contentslider")
        {
            InitializeComponent();
        }
    }
}
