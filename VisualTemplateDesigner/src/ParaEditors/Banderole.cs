namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the banderole (BanderoleData): style, colours and the two backgrounds.
    /// </summary>
    public partial class Banderole : ParaEditorBase<BanderoleData>
    {
        public Banderole() : base("banderole.dat", "Banderole", "contentbar.tcs", "banderole")
        {
            InitializeComponent();
        }
    }
}
