using System;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the button set (ButtonSetData). Colour, background and border show the button
    /// kind chosen as ButtonIndex, normal or hovered; radius and padding show the chosen size.
    /// </summary>
    public partial class ButtonEdit : ParaEditorBase<ButtonSetData>
    {
        private static readonly string[] sizes = { "Normal", "Large", "Small" };

        public ButtonEdit() : base("buttonset.dat", "ButtonSet", "contentbar.tcs", "buttonset")
        {
            Sel = new object[] { "Default", "", "Normal" };
            InitializeComponent();
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPart(comboBox1.SelectedItem, Sel[1], Sel[2]);
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPart(Sel[0], comboBox2.SelectedIndex == 1 ? "Hover" : "", Sel[2]);
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPart(Sel[0], Sel[1], sizes[comboBox3.SelectedIndex]);
        }
    }
}
