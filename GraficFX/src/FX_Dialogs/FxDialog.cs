/*
 * Each Add* helper creates a control, hooks its change event to Changed and calls AddRow. AddRow
 * puts a label and the control into the two-column table and stores a closure that reads the
 * control's value as text. Changed runs all closures in the order the rows were added and passes
 * the strings to the virtual Raise, so a subclass reads each setting by its row index. Captions
 * are stored as language keys and replaced in OnLoad, which needs LangFile to be set before
 * ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FX_Dialogs
{
    /// <summary>
    /// The frame of the effect dialogs: one row per setting (slider, choice, tick, text or colour)
    /// and OK/Cancel. Every change hands all values on, in row order, to Raise; Ret is "ok" once OK
    /// was pressed. Captions are the language keys, looked up in LangFile when the dialog loads.
    /// </summary>
    public class FxDialog : Form
    {
        public delegate void ChangingHandler(object sender, FXArgs pa);

        private string _langfile = "";
        /// <summary>
        /// Stays "cancel" after Cancel, Escape or closing the window; only the OK click changes it.
        /// </summary>
        private string _ret = "cancel";
        private string _captionkey;
        /// <summary>
        /// Index i holds the reader for the ith row added, and its text becomes element i of the
        /// FXArgs array.
        /// </summary>
        private List<Func<string>> values = new List<Func<string>>();
        private Dictionary<Control, string> keys = new Dictionary<Control, string>();
        protected TableLayoutPanel rows = new TableLayoutPanel();
        private Button ok = new Button();
        private Button cancel = new Button();

        public FxDialog(string captionkey)
        {
            _captionkey = captionkey;
            rows.ColumnCount = 2;
            rows.AutoSize = true;
            rows.Dock = DockStyle.Fill;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = true;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            // With right-to-left flow the first control added sits rightmost, so OK ends up to the
            // left of Cancel.
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // Both buttons use Close, so ShowDialog returns Cancel either way and callers must
            // check Ret.
            ok.Click += delegate { _ret = "ok"; Close(); };
            cancel.Click += delegate { Close(); };
            keys.Add(ok, "_ok");
            keys.Add(cancel, "_cancel");
            Controls.Add(rows);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public string LangFile
        {
            get { return _langfile; }
            set { _langfile = value; }
        }

        public string Ret
        {
            get { return _ret; }
        }

        /// <summary>
        /// Puts a labelled control in the next row; value gives its setting as text.
        /// </summary>
        protected void AddRow(string key, Control c, Func<string> value)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Anchor = AnchorStyles.Left;
            keys.Add(l, key);
            // Every row control is forced to 200 px, including one passed to AddRow directly, such
            // as the Ask4Color preview.
            c.Width = 200;
            rows.Controls.Add(l);
            rows.Controls.Add(c);
            values.Add(value);
        }

        protected TrackBar AddSlider(string key, int min, int max, int value)
        {
            TrackBar t = new TrackBar();
            t.Minimum = min;
            t.Maximum = max;
            // Value must lie within min..max or TrackBar throws. It is set before ValueChanged is
            // hooked, so building the row raises no change.
            t.Value = value;
            t.TickStyle = TickStyle.None;
            t.ValueChanged += new EventHandler(Changed);
            AddRow(key, t, delegate { return t.Value.ToString(); });
            return t;
        }

        protected ComboBox AddChoice(string key, params string[] choices)
        {
            ComboBox c = new ComboBox();
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.Items.AddRange(choices);
            // An empty choices array makes this assignment throw. As with the slider, the handler
            // is hooked afterwards, so no change is raised yet.
            c.SelectedIndex = 0;
            c.SelectedIndexChanged += new EventHandler(Changed);
            // The reported value is the index as text, "0" for the first choice, not the choice's
            // caption.
            AddRow(key, c, delegate { return c.SelectedIndex.ToString(); });
            return c;
        }

        protected CheckBox AddCheck(string key)
        {
            CheckBox c = new CheckBox();
            c.CheckedChanged += new EventHandler(Changed);
            AddRow(key, c, delegate { return c.Checked.ToString(); });
            return c;
        }

        protected TextBox AddText(string key)
        {
            TextBox t = new TextBox();
            t.TextChanged += new EventHandler(Changed);
            AddRow(key, t, delegate { return t.Text; });
            return t;
        }

        /// <summary>
        /// A swatch that opens the colour dialog; its setting is the colour as "#RRGGBB".
        /// </summary>
        protected Button AddColor(string key, Color color)
        {
            Button b = new Button();
            b.BackColor = color;
            b.Click += delegate
            {
                ColorDialog cd = new ColorDialog();
                cd.Color = b.BackColor;
                // Changed is called by hand because assigning BackColor raises none of the events
                // this class hooks.
                if (cd.ShowDialog() == DialogResult.OK) { b.BackColor = cd.Color; Changed(b, EventArgs.Empty); }
                cd.Dispose();
            };
            // A named colour such as the initial White comes out as its name, while a colour
            // picked in the dialog comes out as "#RRGGBB"; ColorTranslator.FromHtml reads both
            // forms.
            AddRow(key, b, delegate { return ColorTranslator.ToHtml(b.BackColor); });
            return b;
        }

        /// <summary>
        /// Hands the values of all rows on to the dialog's change event.
        /// </summary>
        protected void Changed(object sender, EventArgs e)
        {
            string[] v = new string[values.Count];
            // Every row is read afresh, so a change to one control reports the current state of
            // all of them.
            for (int i = 0; i < v.Length; i++) v[i] = values[i]();
            Raise(new FXArgs(v));
        }

        protected virtual void Raise(FXArgs pa)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(_langfile);
            Text = lg.GetMessages(_captionkey);
            // Keys left empty, such as the label of an unlabelled row, keep their current text.
            foreach (KeyValuePair<Control, string> k in keys) if (k.Value != "") k.Key.Text = lg.GetMessages(k.Value);
            lg.Dispose();
            base.OnLoad(e);
        }
    }
}
