/*
 * Keeps four editable overlays and up to four slave overlays; where a slave is set, it is the one
 * listed and shown, and the grid is disabled. LoadData must run after the overlays are assigned,
 * since the list is built only there. Grid edits change the overlay object itself; the list line
 * is then refreshed and OverlayChanged passes on that same object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VisualTemplateDesigner.Structures.Modules.EyeCatcher;

namespace VisualTemplateDesigner.Components
{
    /// <summary>
    /// Edits the four overlays of an eye catcher: the list picks one, the grid edits it, and each
    /// change is reported with the overlay by OverlayChanged. A sub design that is not the master
    /// shows the master's overlays (SlaveOverlay1..4, where set) instead, read only.
    /// </summary>
    public class EyeOverlay : UserControl
    {
        public delegate void OverlayChangedHandler(object sender, EyeOverlayData e);
        public event OverlayChangedHandler OverlayChanged;

        /// <summary>
        /// Four fresh overlays exist from the start, so the list and grid never meet a null own
        /// overlay unless a setter assigns one.
        /// </summary>
        private EyeOverlayData[] _overlays = { new EyeOverlayData(), new EyeOverlayData(), new EyeOverlayData(), new EyeOverlayData() };
        /// <summary>
        /// All entries start null, which means the own overlay is shown.
        /// </summary>
        private EyeOverlayData[] _slaves = new EyeOverlayData[4];
        private string _hash = "";

        private ListBox listBox1;
        private PropertyGrid propertyGrid1;

        public EyeOverlay()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.listBox1 = new ListBox();
            this.propertyGrid1 = new PropertyGrid();
            this.listBox1.Dock = DockStyle.Left;
            this.listBox1.Width = 120;
            this.listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid1_PropertyValueChanged);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.listBox1);
            this.Size = new Size(768, 225);
        }

        /// <summary>
        /// The eye catcher module the overlays belong to.
        /// </summary>
        public string Hash { get { return _hash; } set { _hash = value; } }

        public EyeOverlayData Overlay1 { get { return _overlays[0]; } set { _overlays[0] = value; } }
        public EyeOverlayData Overlay2 { get { return _overlays[1]; } set { _overlays[1] = value; } }
        public EyeOverlayData Overlay3 { get { return _overlays[2]; } set { _overlays[2] = value; } }
        public EyeOverlayData Overlay4 { get { return _overlays[3]; } set { _overlays[3] = value; } }
        public EyeOverlayData SlaveOverlay1 { get { return _slaves[0]; } set { _slaves[0] = value; } }
        public EyeOverlayData SlaveOverlay2 { get { return _slaves[1]; } set { _slaves[1] = value; } }
        public EyeOverlayData SlaveOverlay3 { get { return _slaves[2]; } set { _slaves[2] = value; } }
        public EyeOverlayData SlaveOverlay4 { get { return _slaves[3]; } set { _slaves[3] = value; } }

        /// <summary>
        /// Shows the overlays set; the first is selected.
        /// </summary>
        public void LoadData()
        {
            listBox1.Items.Clear();
            for (int i = 0; i < _overlays.Length; i++)
                listBox1.Items.Add((i + 1).ToString() + ": " + Shown(i).Type + (Shown(i).Active ? "" : " (-)"));
            // Selecting index 0 raises SelectedIndexChanged, which puts the first overlay into the
            // grid.
            listBox1.SelectedIndex = 0;
        }

        private EyeOverlayData Shown(int i)
        {
            return _slaves[i] != null ? _slaves[i] : _overlays[i];
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = listBox1.SelectedIndex;
            if (i < 0) return;
            propertyGrid1.SelectedObject = Shown(i);
            // The grid is editable only for an own overlay, so a slave overlay is never changed
            // here.
            propertyGrid1.Enabled = _slaves[i] == null;
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            int i = listBox1.SelectedIndex;
            // Because the grid is disabled while a slave is shown, the object just edited is
            // always _overlays[i], and its text replaces the list line.
            listBox1.Items[i] = (i + 1).ToString() + ": " + _overlays[i].Type + (_overlays[i].Active ? "" : " (-)");
            if (OverlayChanged != null) OverlayChanged(this, _overlays[i]);
        }
    }
}
