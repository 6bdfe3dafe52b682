namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the footer's dividing line (FooterHrData): height, margin, background, border, radius and shadow.
    /// </summary>
    public partial class FooterHr : ParaEditorBase<FooterHrData>
    {
        public FooterHr() : base("footerhr.dat", "FooterHr", "footercontent", "footerhr")
        {
            InitializeComponent();
        }
    }
}
