/*
 * Edits a header's style settings (background, border, overflow, z-index, margins) through child
 * editor controls and reports each change to the owner. Load casts Props to MinyaHeaderProps, so
 * Props must hold one before the control loads. Load then keeps two independent clones: _myWork,
 * which the editors change and FennevelChange sends out, and _inComing, the baseline it is
 * compared against. The save button makes the working copy the new baseline and stores it in
 * project data; the cancel button restores the working copy from the baseline. An owner can press
 * either button remotely by setting flags in the UpdateInfo held in Tag and invalidating the
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataObjects;
using PopUps;
using VisualTemplateDesigner.InternClasses;
using VisualTemplateDesigner.Components;

namespace VisualTemplateDesigner.Structures.Minya {
    public partial class MinyaHeader : UserControl {
        #region "var ctrl"

        /// <summary>
        /// Caller's data object; it is read only once, in Load, where it is cast to
        /// MinyaHeaderProps.
        /// </summary>
        public object Props
        {
            get { return _props; }
            set { _props = value; }
        }

        /// <summary>
        /// Text put into the toolbar label when the control loads.
        /// </summary>
        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }
        #endregion

        #region "var"
        private object _props = new object();
        private string _header = "ddd";
        /// <summary>
        /// Working copy that every editor handler writes into and SendEvent passes to listeners.
        /// </summary>
        private MinyaHeaderProps _myWork = new MinyaHeaderProps();
        /// <summary>
        /// Baseline that decides whether there are unsaved edits; it is replaced on save, after a
        /// master merge and in UpdateData.
        /// </summary>
        private MinyaHeaderProps _inComing = new MinyaHeaderProps();
        private MinyaHeaderProps _lastEvent = new MinyaHeaderProps();
        /// <summary>
        /// While true, SendEvent does nothing, so refilling the editors raises no change events and
        /// does not flag unsaved state.
        /// </summary>
        private Boolean Loading = true;
        #endregion

        #region "Events"
        /// <summary>
        /// The second argument is the working MinyaHeaderProps, not an EventArgs.
        /// </summary>
        public delegate void FennevelPropsChanged(object sender, object e);
        public event FennevelPropsChanged FennevelChange;
        #endregion

        public MinyaHeader() {
            InitializeComponent();
        }


        private void FennevelEdit_Load(object sender, EventArgs e) {
            toolStripLabel1.Text = _header;
            this.toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
            this.toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
            //
            // Create copy of incoming data
            //
            _myWork = (MinyaHeaderProps)_props;
            // Cloning twice makes the baseline and the working copy independent of each other and
            // of the object passed in through Props.
            _inComing = _myWork.Clone();
            _myWork = _myWork.Clone();
            // Only a sub-design that is not the master merges master values; the baseline is taken
            // again afterwards so the merged values do not count as a user edit.
            if (!SubDesigns.SubDesignMaster &&  SubDesigns.SubDesignMode) {
                MergeMasterData();
                _inComing = _myWork.Clone();
            }
            LoadControls();
            Application.DoEvents();
            // Handlers are attached only after LoadControls, so filling the editors cannot reach
            // them.
            this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);
            strBackground1.BackgroundChanged += new global::TelveTia.strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            strBackground1.ImageFile = this.Name;
            strBorder1.BorderDataChanged += new global::TelveTia.strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
            strZindex1.ZindexChanged += new global::TelveTia.strZindex.ZindexHandler(strZindex1_ZindexChanged);
            strOverflow1.OverflowChanged += new global::TelveTia.strOverflow.OverflowHandler(strOverflow1_OverflowChanged);
            //
            // Can go
            //
            Loading = false;
        }

        void strOverflow1_OverflowChanged(object sender, string e) {
            _myWork.Advanced.Overflow = e;
            SendEvent();
        }

        void strZindex1_ZindexChanged(object sender, Advanced e) {
            _myWork.Advanced.zIndex = e.zIndex;
            _myWork.Advanced.zIndexActive = e.zIndexActive;
            SendEvent();
        }

        void strBorder1_BorderDataChanged(object sender, BorderData e) {
            _myWork.Border = e;
            SendEvent();
        }

        void strBackground1_BackgroundChanged(object sender, BackgroundData e) {
            _myWork.Background = e;
            SendEvent();
        }

        private void MergeMasterData() {
            // For a control named MinyaHeader1 this reads MyProjectSave +
            // "\0\Minya.MinyaHeader1.dat"; if the file is missing, nothing is merged and all
            // editors stay enabled.
            string file = Settings.MyProjectSave + "\\0\\Minya." + this.Name + ".dat";
            if (System.IO.File.Exists(file)) {
                MinyaHeaderProps props = new MinyaHeaderProps();
                props = props.FillData(file, true);
                _myWork.Advanced = props.Advanced.Clone();
                //
                // Copy only changes in Master Border Data
                //
                BorderData tmp = props.Border.Clone();
                tmp.All.Color = _myWork.Border.All.Color.Clone();
                tmp.Top.Color = _myWork.Border.Top.Color.Clone();
                tmp.Right.Color = _myWork.Border.Right.Color.Clone();
                tmp.Left.Color = _myWork.Border.Left.Color.Clone();
                tmp.Bottom.Color = _myWork.Border.Bottom.Color.Clone();
                tmp.ColorInherit = _myWork.Border.ColorInherit;
                tmp.All.ColorInherit = _myWork.Border.All.ColorInherit;
                _myWork.Border = tmp.Clone();
                strBorder1.ColorOnly = true;
                //
                // Disable advanced and cnd
                //
                toolStripButton3.Enabled = false;
                strOverflow1.Enabled = false;
                strZindex1.Enabled = false;
            }
        }

        private void LoadControls() {
            strBackground1.Data = _myWork.Background;
            //
            // Border and Margin
            //
            strBorder1.Data = _myWork.Border;
            strOverflow1.Data = _myWork.Advanced.Overflow;
            strZindex1.Data = _myWork.Advanced;
        }

        /// <summary>
        /// Only the baseline changes here; the working copy and the editors keep their values, and
        /// the next SendEvent compares against the new data.
        /// </summary>
        public void UpdateData(object data) { 
            _lastEvent = (MinyaHeaderProps)data;
            _inComing = _lastEvent.Clone();
        }

        /// <summary>
        /// Runs only when not loading and when a listener exists. The save and cancel buttons are
        /// enabled only while the working copy differs from the baseline. MustSave is set again
        /// after the event so that a listener cannot leave a different value.
        /// </summary>
        private void SendEvent() {
            if (Loading) return;
            if (FennevelChange != null) {
                bool changed = !_myWork.IsEqual(_inComing);
                toolStripButton1.Enabled = changed;
                toolStripButton2.Enabled = changed; 
                Instances.MustSave = changed; 
                FennevelChange(this, _myWork);
                Instances.MustSave = changed; 
            }
        }


        private void numericUpDown1_ValueChanged(object sender, EventArgs e) {
            SendEvent();
        }

        /// <summary>
        /// The working copy becomes the baseline, and a further clone is stored in ProjectData
        /// under this control's Name, so later edits do not change the stored entry.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) {
            _inComing = _myWork.Clone();
            Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            //
            // ++ 3.0.0.51 - Althoug visually shown immediately
            // datafile must be saved to get new values into preview
            // must be saved here for update to preview
            // other classes does it in the owned items
            //
            InternClasses.Instances.ProjectData[this.Name] = _myWork.Clone();
        }

        /// <summary>
        /// Loading is set while the editors are refilled so their events are ignored. SendEvent
        /// then tells listeners about the restored values; it leaves both buttons disabled because
        /// the working copy equals the baseline.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e) {
            Loading = true;
            _myWork = _inComing.Clone();
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false; 
            Instances.MustSave = false;
 
            LoadControls();
            Loading = false;
            SendEvent();
        }

        /// <summary>
        /// Tag must hold an UpdateInfo. Each flag is cleared after its button is pressed, so one
        /// request causes one save or cancel.
        /// </summary>
        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e) {
            UpdateInfo upd = (UpdateInfo)this.Tag;
            if (upd.Ok) {
                toolStripButton1.PerformClick();
                upd.Ok = false;
            }
            if (upd.Cancel) {
                toolStripButton2.PerformClick();
                upd.Cancel = false;
            }

        }

        /// <summary>
        /// Edits MarginTop in the range -100 to 400 in a modal popup; each slider change is written
        /// to the working copy and reported at once.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e) {
            numPopUp pop = new numPopUp();
            pop.Reset = true;
            pop.Value = _myWork.MarginTop;
            pop.Min = -100;
            pop.Max = 400;
            pop.NumericSliderChanged -= new numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged3);
            pop.NumericSliderChanged += new numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged3);
            pop.ShowDialog();
        }

        void pop_NumericSliderChanged3(object sender, global::TelveTia.IntChangedArgs e) {
            _myWork.MarginTop = e.Value;
            SendEvent();
        }

        /// <summary>
        /// Clicking the label does the same as clicking the picture box.
        /// </summary>
        private void label2_Click(object sender, EventArgs e) {
            pictureBox1_Click(null, null);
        }

        private void pictureBox2_Click(object sender, EventArgs e) {
            numPopUp pop = new numPopUp();
            pop.Reset = true;
            pop.Value = _myWork.MarginBottom;
            pop.Min = -100;
            pop.Max = 400;
            pop.NumericSliderChanged -= new numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged2);
            pop.NumericSliderChanged += new numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged2);
            pop.ShowDialog();
        }

        void pop_NumericSliderChanged2(object sender, global::TelveTia.IntChangedArgs e) {
            _myWork.MarginBottom = e.Value;
            SendEvent();
        }

        private void label3_Click(object sender, EventArgs e) {
            pictureBox2_Click(null, null);
        }

        /// <summary>
        /// The dialog gets the working copy's Advanced object, and its handler replaces that object
        /// with whatever the dialog reports.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e) {
            GlobalDialogs.EditAdvanded ed = new GlobalDialogs.EditAdvanded();
            ed.Props = _myWork.Advanced;
            ed.AdvancedChanged += new GlobalDialogs.EditAdvanded.AdvancedChangedHandler(ed_AdvancedChanged);
            ed.ShowDialog();
        }

        void ed_AdvancedChanged(object sender, Advanced e) {
            _myWork.Advanced = e;
            SendEvent();
        }

        private void panel1_Paint(object sender, PaintEventArgs e) {

        }
    }
}
