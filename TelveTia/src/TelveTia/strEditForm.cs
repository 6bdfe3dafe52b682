using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelveTia
{
    /// <summary>
    /// The small tool window a property row opens for its details: one labelled field per value.
    /// Each field hands a change to its setter and then calls the row's send at once, so the
    /// preview follows while the window is open. Escape closes it.
    /// </summary>
    public class strEditForm : Form
    {
        private Action changed;

        public strEditForm(string caption, Action changed)
        {
            InitializeComponent();
            this.changed = changed;
            Text = caption;
        }

        public void AddNumber(string caption, int value, int min, int max, Action<int> set)
        {
            NumericUpDown n = new NumericUpDown();
            n.Minimum = min;
            n.Maximum = max;
            n.Value = Math.Max(min, Math.Min(max, value));
            n.Width = 70;
            n.ValueChanged += delegate { set((int)n.Value); changed(); };
            AddRow(caption, n);
        }

        /// <summary>
        /// A drop-down list of items; a value not among them is added, so it shows as it is.
        /// </summary>
        public void AddChoice(string caption, string[] items, string value, Action<string> set)
        {
            ComboBox c = new ComboBox();
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.Items.AddRange(items);
            if (!c.Items.Contains(value)) c.Items.Add(value);
            c.SelectedItem = value;
            c.SelectedIndexChanged += delegate { set((string)c.SelectedItem); changed(); };
            AddRow(caption, c);
        }

        public void AddCheck(string caption, bool value, Action<bool> set)
        {
            CheckBox c = new CheckBox();
            c.Checked = value;
            c.CheckedChanged += delegate { set(c.Checked); changed(); };
            AddRow(caption, c);
        }

        /// <summary>
        /// A colour swatch; each colour picked with it is handed on at once.
        /// </summary>
        public void AddColor(string caption, string value, Action<string> set)
        {
            strColorCtrl c = new strColorCtrl();
            c.CssColor = value;
            c.ColorChange += delegate(object sender, StrColorPicker.ColorChangedArgs e)
            {
                if (e.ColorPickerState == StrColorPicker.ColorPickerStates.Started) return;
                set(e.CssColor);
                changed();
            };
            AddRow(caption, c);
        }

        private void AddRow(string caption, Control c)
        {
            Label l = new Label();
            l.Text = caption;
            l.AutoSize = true;
            l.Anchor = AnchorStyles.Left;
            c.Anchor = AnchorStyles.Left;
            tableLayoutPanel1.Controls.Add(l);
            tableLayoutPanel1.Controls.Add(c);
        }

        private void strEditForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private TableLayoutPanel tableLayoutPanel1;

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // strEditForm
            // 
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "strEditForm";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.strEditForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
