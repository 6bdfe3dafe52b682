using System;
using System.Drawing;
using System.Windows.Forms;
using DataObjects;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Tool window of the columns of the page: picking a bar reports it by TreeChanged ("top",
    /// "content", "side", "bottom") and the preview anchor that shows it by AnchorChanged (0 top
    /// of page, 1 main area, 2 footer area); the list below switches the columns on and off,
    /// reported with a copy of the settings by ColumnChanged.
    /// </summary>
    public class ColumnFiller : Form
    {
        public delegate void ColumnChangedHandler(object sender, TcsData e);
        public delegate void AnchorChangeHandler(object sender, int e);
        public delegate void TreeChangeHandler(object sender, string e);
        public event ColumnChangedHandler ColumnChanged;
        public event AnchorChangeHandler AnchorChanged;
        public event TreeChangeHandler TreeChanged;

        private static readonly string[] Bars = { "top", "content", "side", "bottom" };
        private static readonly int[] Anchors = { 0, 1, 1, 2 };

        private TcsData _props = new TcsData();
        private ListBox listBox1;
        private ColumnBars columnBars1;

        public ColumnFiller()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.columnBars1 = new ColumnBars();
            this.listBox1.Dock = DockStyle.Top;
            this.listBox1.Height = 70;
            for (int i = 0; i < Bars.Length; i++)
                this.listBox1.Items.Add(LangCtrl.Language.GetComText("_" + Bars[i]));
            this.listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            this.columnBars1.BarChanged += new EventHandler(columnBars1_BarChanged);
            this.Controls.Add(this.columnBars1);
            this.Controls.Add(this.listBox1);
            this.ClientSize = new Size(260, 360);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.Text = "Columns";
        }

        public TcsData Props
        {
            get { return _props; }
            set { _props = value.Clone(); columnBars1.Props = _props; }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = listBox1.SelectedIndex;
            if (i < 0) return;
            if (TreeChanged != null) TreeChanged(this, Bars[i]);
            if (AnchorChanged != null) AnchorChanged(this, Anchors[i]);
        }

        private void columnBars1_BarChanged(object sender, EventArgs e)
        {
            if (ColumnChanged != null) ColumnChanged(this, _props.Clone());
        }
    }
}
