using System.Drawing;
using System.Windows.Forms;
using DataObjects;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Tool window that switches the columns of the design on and off and sets their widths;
    /// every change is reported with a copy of the settings by ColumnChanged.
    /// </summary>
    public class ColumnActivator : Form
    {
        public delegate void ColumnChangedHandler(object sender, TcsData e);
        public event ColumnChangedHandler ColumnChanged;

        private TcsData _props = new TcsData();
        private PropertyGrid propertyGrid1;

        public ColumnActivator()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.propertyGrid1 = new PropertyGrid();
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid1_PropertyValueChanged);
            this.Controls.Add(this.propertyGrid1);
            this.ClientSize = new Size(260, 300);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.Text = "Columns";
        }

        public TcsData Props
        {
            get { return _props; }
            set { _props = value.Clone(); propertyGrid1.SelectedObject = _props; }
        }

        /// <summary>
        /// Shows settings changed elsewhere, without reporting them back.
        /// </summary>
        public void UpdateTCS(TcsData data)
        {
            Props = data;
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (ColumnChanged != null) ColumnChanged(this, _props.Clone());
        }
    }
}
