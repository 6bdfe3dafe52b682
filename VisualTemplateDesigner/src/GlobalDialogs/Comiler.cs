using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Renders the project's output. Once shown it raises DoSave (unsaved changes are saved
    /// first), then has the PHP side run "Compile" and closes. The PHP side answers in
    /// result.ini: "fatal" for an error in the project's source (FatalError), "reload" or no
    /// answer when its render failed and the template must be loaded again (LoadRequired).
    /// </summary>
    public class Comiler : Form
    {
        public event EventHandler DoSave;

        private bool _fatalerror = false;
        private bool _loadrequired = false;
        private Label label1;

        public Comiler()
        {
            InitializeComponent();
            this.Shown += new EventHandler(Comiler_Shown);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label1.Dock = DockStyle.Fill;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Text = "...";
            this.Controls.Add(this.label1);
            this.ClientSize = new Size(300, 80);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public bool FatalError { get { return _fatalerror; } }
        public bool LoadRequired { get { return _loadrequired; } }

        private void Comiler_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (DoSave != null) DoSave(this, new EventArgs());

            string result = Settings.MyFlagPath + "\\result.ini";
            if (File.Exists(result)) File.Delete(result);
            CommandData cmd = new CommandData();
            cmd.Mode = CommandMode.simple;
            cmd.Command = "Compile";
            Instances.PHP_Procedure.CmdBufferClear();
            Instances.PHP_Procedure.CmdBufferAdd(cmd);
            Instances.PHP_Procedure.CmdBufferExec(true);

            string answer = File.Exists(result) ? File.ReadAllText(result).Trim() : "reload";
            _fatalerror = answer == "fatal";
            _loadrequired = answer == "reload";
            Close();
        }
    }
}
