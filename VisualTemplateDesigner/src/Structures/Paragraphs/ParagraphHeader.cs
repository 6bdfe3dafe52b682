using System.Windows.Forms;

namespace VisualTemplateDesigner.Structures.Paragraphs
{
    /// <summary>
    /// Editor panel of a paragraph folder: it only shows the hint set in Caption, as the folder's
    /// building blocks are picked in the module tree.
    /// </summary>
    public class ParagraphHeader : UserControl
    {
        private Label label1;

        public ParagraphHeader()
        {
            label1 = new Label();
            label1.Dock = DockStyle.Top;
            label1.Height = 40;
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Controls.Add(label1);
        }

        public string Caption
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }
    }
}
