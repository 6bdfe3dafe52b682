using System;
using System.IO;
using System.Windows.Forms;

namespace ObroRa
{
    /// <summary>
    /// Picks the numbered section of the preset file that the language editors save to or load
    /// from. Ret is "ok" once a slot was chosen and confirmed, Selected is its number.
    /// </summary>
    public class PresetDialog : Form
    {
        private string _langfile = "";
        private string _presetfile = "";
        private string _ret = "cancel";
        private int _selected = 0;
        private string _captionkey = "";
        protected ListBox list = new ListBox();
        private Button ok = new Button();
        private Button cancel = new Button();

        public PresetDialog(string captionkey)
        {
            _captionkey = captionkey;
            list.Dock = DockStyle.Fill;
            list.DoubleClick += new EventHandler(ok_Click);
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = true;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            ok.Click += new EventHandler(ok_Click);
            cancel.DialogResult = DialogResult.Cancel;
            Controls.Add(list);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(240, 300);
        }

        public string LangFile
        {
            get { return _langfile; }
            set { _langfile = value; }
        }

        public string PresetFile
        {
            get { return _presetfile; }
            set { _presetfile = value; }
        }

        public string Ret
        {
            get { return _ret; }
        }

        public int Selected
        {
            get { return _selected; }
        }

        protected override void OnLoad(EventArgs e)
        {
            LangCtrl.LangCtrl Lg = new LangCtrl.LangCtrl(_langfile);
            Text = Lg.GetMessages(_captionkey);
            ok.Text = Lg.GetMessages("_ok");
            cancel.Text = Lg.GetMessages("_cancel");
            Lg.Dispose();
            base.OnLoad(e);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            if (list.SelectedItem == null) return;
            _selected = Convert.ToInt32(list.SelectedItem);
            _ret = "ok";
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Offers the slots 1 to 10; a slot already in the file is overwritten.
    /// </summary>
    public class PresetSave : PresetDialog
    {
        public PresetSave() : base("_save")
        {
            for (int i = 1; i <= 10; i++) list.Items.Add(i.ToString());
        }
    }

    /// <summary>
    /// Offers the slots the preset file holds.
    /// </summary>
    public class LoadPreset : PresetDialog
    {
        public LoadPreset() : base("_load")
        {
        }

        /// <summary>
        /// Lists the numbered sections of the preset file, in file order.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (File.Exists(PresetFile))
                foreach (string line in File.ReadAllLines(PresetFile))
                {
                    string l = line.Trim();
                    int n;
                    if (l.StartsWith("[") && l.EndsWith("]") && int.TryParse(l.Substring(1, l.Length - 2), out n)) list.Items.Add(n.ToString());
                }
            base.OnLoad(e);
        }
    }
}
