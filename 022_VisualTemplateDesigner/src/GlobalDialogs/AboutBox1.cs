using System.Drawing;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Version, copyright and author of the program (Instances.Vtd*).
    /// </summary>
    public class AboutBox1 : Form
    {
        private Label label1;

        public AboutBox1()
        {
            InitializeComponent();
            label1.Text = Application.ProductName + " " + Instances.VtdVersion + "\n\n" + Instances.VtdCopyright + "\n\n" + Instances.VtdAuthor;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label1.Dock = DockStyle.Fill;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.label1);
            this.ClientSize = new Size(320, 180);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
