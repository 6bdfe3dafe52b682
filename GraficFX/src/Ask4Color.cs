/*
 * Builds on FxDialog with a colour swatch, a transparency tick and a preview row whose reported
 * value is always empty. SelColor gives Transparent while the tick is set, otherwise the swatch
 * colour, and Raise repaints the preview background with it on every change.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GraficFX
{
    /// <summary>
    /// Asks for the colour that fills the transparent parts of Img when it is saved; keeping them
    /// transparent is offered only with EnaTransparent.
    /// </summary>
    public class Ask4Color : FX_Dialogs.FxDialog
    {
        private Button color;
        private CheckBox transparent;
        private PictureBox preview = new PictureBox();

        public Ask4Color() : base("_background")
        {
            color = AddColor("_color", Color.White);
            transparent = AddCheck("_transparent");
            preview.SizeMode = PictureBoxSizeMode.Zoom;
            preview.Height = 160;
            AddRow("", preview, delegate { return ""; });
        }

        public bool EnaTransparent
        {
            get { return transparent.Enabled; }
            // Disabling also clears the tick, so SelColor cannot stay Transparent while the option
            // is withheld.
            set { transparent.Enabled = value; if (!value) transparent.Checked = false; }
        }

        public Image Img
        {
            get { return preview.Image; }
            set { preview.Image = value; }
        }

        public Color SelColor
        {
            get { return transparent.Checked ? Color.Transparent : color.BackColor; }
            // Setting the colour from code raises no Changed event, so the preview background is
            // set here directly.
            set { color.BackColor = value; preview.BackColor = value; }
        }

        protected override void Raise(FX_Dialogs.FXArgs pa)
        {
            preview.BackColor = SelColor;
        }
    }
}
