using System;
using System.Windows.Forms;
using LangCtrl;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Shown while a design or sub-style is switched or migrated. Once shown it raises ExeStart;
    /// the handler does the work and ends the dialog with doClose.
    /// </summary>
    public class DesignChanger : Form
    {
        public delegate void StartHandler(object sender, EventArgs e);
        public event StartHandler ExeStart;

        public enum MessagesModes { Change, Migration }

        private MessagesModes _messagesmode = MessagesModes.Change;
        private Label label1;

        public DesignChanger()
        {
            label1 = new Label { Left = 10, Top = 10, Width = 330, Height = 40 };
            Controls.Add(label1);
            ClientSize = new System.Drawing.Size(350, 60);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Shown += new EventHandler(DesignChanger_Shown);
        }

        public MessagesModes MessagesMode
        {
            get { return _messagesmode; }
            set { _messagesmode = value; }
        }

        private void DesignChanger_Shown(object sender, EventArgs e)
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            label1.Text = lg.GetMessage(_messagesmode == MessagesModes.Migration ? "_design_migration" : "_design_change");
            Application.DoEvents();
            if (ExeStart != null) ExeStart(this, EventArgs.Empty);
        }

        public void doClose()
        {
            Close();
        }
    }
}
