/*
 * Edits an Advanced object (overflow and z-index) through a combo box, a check box and a numeric
 * field. The Props setter stores the result of Clone on the given object and copies its values
 * into the controls. Afterwards every control change writes all three control values back into
 * that object and raises AdvancedChanged. The _loading flag stops the setter's own control updates
 * from raising the event half-way through loading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataObjects;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Edits the advanced options of an area (overflow, z-index); every change is reported with
    /// a copy by AdvancedChanged.
    /// </summary>
    public class EditAdvanded : Form
    {
        public delegate void AdvancedChangedHandler(object sender, Advanced e);
        public event AdvancedChangedHandler AdvancedChanged;

        private Advanced _props = new Advanced();
        /// <summary>
        /// True only inside the Props setter, while the controls are being filled.
        /// </summary>
        private bool _loading = false;
        private ComboBox comboBox1;
        private CheckBox checkBox1;
        private NumericUpDown numericUpDown1;

        public EditAdvanded()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.checkBox1 = new CheckBox();
            this.numericUpDown1 = new NumericUpDown();
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "", "hidden", "visible", "auto", "scroll" });
            this.comboBox1.Location = new Point(12, 12);
            this.comboBox1.SelectedIndexChanged += new EventHandler(Changed);
            this.checkBox1.Text = "z-index";
            this.checkBox1.Location = new Point(12, 44);
            this.checkBox1.CheckedChanged += new EventHandler(Changed);
            this.numericUpDown1.Location = new Point(120, 44);
            this.numericUpDown1.Minimum = -1000;
            this.numericUpDown1.Maximum = 1000;
            this.numericUpDown1.ValueChanged += new EventHandler(Changed);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.numericUpDown1);
            this.ClientSize = new Size(250, 80);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Advanced";
        }

        public Advanced Props
        {
            // Returns the live object that later control changes keep writing into, not a clone.
            get { return _props; }
            set
            {
                _props = value.Clone();
                _loading = true;
                // An overflow value not among the list items selects the empty first entry, so the
                // combo box never stays without a selection.
                comboBox1.SelectedItem = comboBox1.Items.Contains(_props.Overflow) ? _props.Overflow : "";
                checkBox1.Checked = _props.zIndexActive;
                // NumericUpDown throws if Value is set outside Minimum..Maximum, so the z-index is
                // clamped first, e.g. 1500 shows as 1000 and -2000 as -1000.
                numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, _props.zIndex));
                _loading = false;
            }
        }

        private void Changed(object sender, EventArgs e)
        {
            if (_loading) return;
            _props.Overflow = (string)comboBox1.SelectedItem;
            _props.zIndexActive = checkBox1.Checked;
            _props.zIndex = (int)numericUpDown1.Value;
            // The handler receives the result of Clone, not _props itself.
            if (AdvancedChanged != null) AdvancedChanged(this, _props.Clone());
        }
    }
}
