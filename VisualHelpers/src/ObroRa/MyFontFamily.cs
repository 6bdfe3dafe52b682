namespace ObroRa
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A drop-down list of the font families installed on this machine, by name.
    /// </summary>
    public class MyFontFamily : ComboBox
    {
        public MyFontFamily()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (FontFamily family in FontFamily.Families)
                Items.Add(family.Name);
        }
    }
}
