using System;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the teasers (TeaserData): the common settings and the styles of the teaser
    /// chosen as ActiveTeaser (Teaser0..Teaser2).
    /// </summary>
    public partial class Teaser : ParaEditorBase<TeaserData>
    {
        public Teaser() : base("teaser.dat", "Teaser", "contentbar.tcs", "teaser")
        {
            Sel = new object[] { 0 };
            InitializeComponent();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPart(comboBox1.SelectedIndex);
        }
    }
}
