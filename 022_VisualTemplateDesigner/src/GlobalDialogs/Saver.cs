using System;
using System.Windows.Forms;
using LangCtrl;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Shown while the project is saved. Once shown it raises ExeStart; the handler saves,
    /// reports each step through setState and ends the dialog with doClose.
    /// </summary>
    public class Saver : Form
    {
        public delegate void StartHandler(object sender, EventArgs e);
        public event StartHandler ExeStart;

        private LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
        private Label label1;

        public Saver()
        {
            label1 = new Label { Left = 10, Top = 10, Width = 330, Height = 40 };
            Controls.Add(label1);
            ClientSize = new System.Drawing.Size(350, 60);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = lg.GetMessage("_save_project");
            Shown += new EventHandler(Saver_Shown);
        }

        private void Saver_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (ExeStart != null) ExeStart(this, EventArgs.Empty);
        }

        /// <summary>Shows the step, e.g. "image" as the text of "_save_image".</summary>
        public void setState(string state)
        {
            label1.Text = lg.GetMessage("_save_" + state.ToLower());
            Application.DoEvents();
        }

        public void doClose()
        {
            Close();
        }
    }
}
