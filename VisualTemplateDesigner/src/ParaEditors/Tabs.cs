using System;

namespace VisualTemplateDesigner.ParaEditors
{
    /// <summary>
    /// Editor of the tabs (TabsData). Mode 0 styles the tabs as buttons (ModeButtons), mode 1 as
    /// bricks (ModeBricks); the style controls show the state chosen in the second list.
    /// </summary>
    public partial class Tabs : ParaEditorBase<TabsData>
    {
        private static readonly string[][] states = {
            new string[] { "Closed", "" }, new string[] { "Closed", "Hvr" },
            new string[] { "Opened", "" }, new string[] { "Opened", "Hvr" } };

        public Tabs() : base("tabs.dat", "Tabs", "contentbar.tcs", "tabs")
        {
            Sel = new object[] { "ModeButtons", "Closed", "" };
            InitializeComponent();
            comboBox2.SelectedIndex = 0;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPart(comboBox1.SelectedIndex == 1 ? "ModeBricks" : "ModeButtons", Sel[1], Sel[2]);
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPart(Sel[0], states[comboBox2.SelectedIndex][0], states[comboBox2.SelectedIndex][1]);
        }
    }
}
