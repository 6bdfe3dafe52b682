/*
 * Shows one check box per setting in ProgramSettings.Setup, filled from its current values, and on
 * OK writes all six back and saves them; Cancel changes nothing.
 */
using System;
using System.Windows.Forms;
using DataObjects;
using LangCtrl;

namespace VisualTemplateDesigner.MainDialogs
{
    /// <summary>
    /// Edits the program settings (ProgramSettings.Setup) and saves them on OK: tooltips, sound,
    /// user gradients, phone preview in true size, confirmations and the paragraph-mode notice.
    /// </summary>
    public class ProgramtSetting : Form
    {
        /// <summary>
        /// The order follows the keys and values arrays in InitializeComponent, and button1_Click
        /// reads the boxes by the same positions, so reordering one means reordering all three.
        /// </summary>
        private CheckBox[] checks;
        private Button button1, button2;

        public ProgramtSetting()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(Language.LanguagePath + "program.ini");
            ProgramSetup s = ProgramSettings.Setup;
            string[] keys = { "_show_tooltips", "_sound_on", "_show_gradpro_user", "_show_handy_in_inch", "_show_confirms", "_show_paramode_info" };
            bool[] values = { s.ShowTooltips, s.SoundOn, s.ShowGradProUser, s.ShowHandyInInch, s.ShowConfirms, s.ShowParaModeInfo };
            checks = new CheckBox[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                checks[i] = new CheckBox { Text = lg.GetMessage(keys[i]), Checked = values[i], Left = 10, Top = 10 + i * 25, Width = 340 };
                Controls.Add(checks[i]);
            }
            button1 = new Button { Text = Language.GetComText("_ok"), Left = 190, Top = 170, Width = 75 };
            button2 = new Button { Text = Language.GetComText("_cancel"), Left = 275, Top = 170, Width = 75, DialogResult = DialogResult.Cancel };
            button1.Click += new EventHandler(button1_Click);
            Controls.AddRange(new Control[] { button1, button2 });
            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new System.Drawing.Size(360, 205);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = lg.GetMessage("_program_settings");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ProgramSetup s = ProgramSettings.Setup;
            s.ShowTooltips = checks[0].Checked;
            s.SoundOn = checks[1].Checked;
            s.ShowGradProUser = checks[2].Checked;
            s.ShowHandyInInch = checks[3].Checked;
            s.ShowConfirms = checks[4].Checked;
            s.ShowParaModeInfo = checks[5].Checked;
            s.Save(s);
            DialogResult = DialogResult.OK;
        }
    }
}
