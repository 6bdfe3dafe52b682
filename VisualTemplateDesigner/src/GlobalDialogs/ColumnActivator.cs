using System;
using System.Drawing;
using System.Windows.Forms;
using DataObjects;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Tool window that switches the columns of the design on and off; every change is reported
    /// with a copy of the settings by ColumnChanged.
    /// </summary>
    public class ColumnActivator : Form
    {
        public delegate void ColumnChangedHandler(object sender, TcsData e);
        public event ColumnChangedHandler ColumnChanged;

        private TcsData _props = new TcsData();
        private ColumnBars columnBars1;

        public ColumnActivator()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.columnBars1 = new ColumnBars();
            this.columnBars1.BarChanged += new EventHandler(columnBars1_BarChanged);
            this.Controls.Add(this.columnBars1);
            this.ClientSize = new Size(260, 300);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.Text = "Columns";
        }

        public TcsData Props
        {
            get { return _props; }
            set { _props = value.Clone(); columnBars1.Props = _props; }
        }

        /// <summary>
        /// Shows settings changed elsewhere, without reporting them back.
        /// </summary>
        public void UpdateTCS(TcsData data)
        {
            Props = data;
        }

        private void columnBars1_BarChanged(object sender, EventArgs e)
        {
            if (ColumnChanged != null) ColumnChanged(this, _props.Clone());
        }
    }
}
