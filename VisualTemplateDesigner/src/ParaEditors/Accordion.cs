using System;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the accordion (AccordionData). The style controls show the state chosen in the
    /// first list: closed, closed and hovered, opened, opened and hovered, or the wrapper.
    /// </summary>
    public partial class Accordion : ParaEditorBase<AccordionData>
    {
        private static readonly string[][] states = {
            new string[] { "Closed", "" }, new string[] { "Closed", "Hvr" },
            new string[] { "Opened", "" }, new string[] { "Opened", "Hvr" }, new string[] { "Wrapper", "" } };

        public Accordion() : base("accordion.dat", "Accordion", "contentbar.tcs", "accordion")
        {
            InitializeComponent();
            comboBox1.SelectedIndex = 0;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPart(states[comboBox1.SelectedIndex]);
        }
    }
}
