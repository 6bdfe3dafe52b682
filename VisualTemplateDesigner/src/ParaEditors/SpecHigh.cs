namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the special highlight line (SpHighData).
    /// </summary>
    public partial class SpecHigh : ParaEditorBase<SpHighData>
    {
        public SpecHigh() : base("sphighlight.dat", "SpHighLight", "contentbar.tcs", "sphighlight")
        {
            InitializeComponent();
        }
    }
}
