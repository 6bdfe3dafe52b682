using System;
using System.Windows.Forms;
using LangCtrl;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// The program's name, version, author and copyright, as Form1 hands them to Instances.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            Label label1 = new Label { Left = 10, Top = 10, Width = 330, Height = 110 };
            label1.Text = "VisualTemplateDesigner " + Instances.VtdVersion + Environment.NewLine
                + Instances.VtdAuthor + Environment.NewLine + Environment.NewLine + "© " + Instances.VtdCopyright;
            Button button1 = new Button { Text = Language.GetComText("_ok"), Left = 265, Top = 125, Width = 75, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { label1, button1 });
            AcceptButton = button1;
            // Accept and cancel both point to the single button, whose DialogResult is OK, so
            // Enter and Escape both close the dialog with OK.
            CancelButton = button1;
            ClientSize = new System.Drawing.Size(350, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "VisualTemplateDesigner";
        }
    }
}
