/*
 * Edits one copy of the object in Data in a property grid and keeps a second copy as the baseline
 * of the last save. Load makes both copies and then starts the change handling. Every grid edit,
 * cancel or advanced result runs through SendEvent, which compares the two copies and passes the
 * work copy to the subclass's SendData. Save moves the baseline up to the work copy, and Cancel
 * moves the work copy back to the baseline, while Instances.MustSave follows whether the two
 * differ.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.Structures
{
    /// <summary>
    /// Editor panel shared by the structure and module editors that show their settings in a
    /// property grid. It works on a clone of Data, sends every change through SendData, and Save
    /// stores a clone of the work in ProjectData under the hash (modules) or the control's Name
    /// (structures). The host triggers Save or Cancel through the UpdateInfo in Tag, as with the
    /// other editors.
    /// </summary>
    public abstract class PropsEditor : UserControl
    {
        private object _data = new object();
        private string _header = "";
        private string _hash = "";
        private string _container = "";
        private dynamic _myWork;
        private dynamic _inComing;
        /// <summary>
        /// Stays true until Load has finished, so SendEvent ignores anything fired while the grid
        /// is first filled.
        /// </summary>
        private bool Loading = true;

        protected PropsEditor()
        {
            InitializeComponent();
        }

        public object Data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// Shares _data with Data, so setting either one replaces the object both return.
        /// </summary>
        public object Props
        {
            get { return _data; }
            set { _data = value; }
        }
        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }
        public string Hash
        {
            get { return _hash; }
            set { _hash = value; }
        }
        public string Container
        {
            get { return _container; }
            set { _container = value; }
        }

        /// <summary>
        /// Hands the changed work copy to the editor's own change event.
        /// </summary>
        protected abstract void SendData(object data);

        /// <summary>
        /// Editors with an advanced dialog show the third button and open it here.
        /// </summary>
        protected virtual bool HasAdvanced
        {
            get { return false; }
        }
        protected virtual void Advanced(object work) { }

        private void FennevelEdit_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = _header;
            toolStripButton1.Text = LangCtrl.Language.GetComText("_save");
            toolStripButton2.Text = LangCtrl.Language.GetComText("_cancel");
            toolStripButton3.Text = LangCtrl.Language.GetComText("_advanced");
            toolStripButton3.Visible = HasAdvanced;
            // Two separate clones: _inComing is the baseline and _myWork is edited, so the object
            // passed in through Data is never changed by the grid.
            _inComing = ((dynamic)_data).Clone();
            _myWork = ((dynamic)_data).Clone();
            // Registers the converters before the grid gets its object, so nested settings already
            // show as expandable on first display.
            Expandable(_data.GetType(), 0);
            propertyGrid1.SelectedObject = _myWork;
            this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);
            propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid1_PropertyValueChanged);
            Loading = false;
        }

        /// <summary>
        /// The nested settings (background, border, fonts ...) open in the grid like the object itself.
        /// </summary>
        internal static void Expandable(Type t, int depth)
        {
            // Depths 0 to 3 are processed, so at most four levels of nested types become
            // expandable.
            if (depth > 3) return;
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(t))
            {
                Type pt = p.PropertyType;
                // Only reference types that are neither strings, arrays nor collections get the
                // expandable converter; value types and lists keep their own editors.
                if (!pt.IsClass || pt == typeof(string) || pt.IsArray || typeof(System.Collections.IEnumerable).IsAssignableFrom(pt)) continue;
                // TypeDescriptor.AddAttributes registers the converter for the type itself, so it
                // applies in every property grid of the process, not only this one.
                TypeDescriptor.AddAttributes(pt, new TypeConverterAttribute(typeof(ExpandableObjectConverter)));
                Expandable(pt, depth + 1);
            }
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            SendEvent();
        }

        /// <summary>
        /// A new working copy from outside (column changes of the structure); no event is sent.
        /// </summary>
        public void UpdateTcsData(object data)
        {
            // The baseline is left unchanged, so the next SendEvent still compares against the
            // last saved state.
            _myWork = ((dynamic)data).Clone();
            propertyGrid1.SelectedObject = _myWork;
        }

        private void SendEvent()
        {
            if (Loading) return;
            // Compares the serialized strings, so changing a value and then setting it back to its
            // old value disables both buttons again.
            bool changed = Instances.PHP_Serializer.Serialize(_myWork) != Instances.PHP_Serializer.Serialize(_inComing);
            toolStripButton1.Enabled = changed;
            toolStripButton2.Enabled = changed;
            Instances.MustSave = changed;
            SendData(_myWork);
            // Set again after SendData, so MustSave matches the comparison whatever the change
            // handlers did with it.
            Instances.MustSave = changed;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The new baseline makes later comparisons count from the saved state.
            _inComing = _myWork.Clone();
            Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            // Stores a further clone, so later edits to _myWork never reach ProjectData.
            Instances.ProjectData[_hash != "" ? _hash : this.Name] = _myWork.Clone();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            _myWork = _inComing.Clone();
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            Instances.MustSave = false;
            propertyGrid1.SelectedObject = _myWork;
            // With the work copy equal to the baseline, this sends the restored copy out and
            // leaves MustSave false.
            SendEvent();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Advanced(_myWork);
        }

        /// <summary>
        /// Called by the advanced dialog with its changed copy.
        /// </summary>
        protected void AdvancedChanged(object work)
        {
            // Takes the dialog's object as it is, without cloning it.
            _myWork = work;
            propertyGrid1.SelectedObject = _myWork;
            SendEvent();
        }

        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
        {
            // Tag must hold an UpdateInfo, or the cast throws.
            UpdateInfo inf = (UpdateInfo)this.Tag;
            // Ok is handled before Cancel; if both are set, Cancel restores a baseline that Save
            // has just made equal to the work copy, so nothing changes.
            if (inf.Ok)
            {
                toolStripButton1.PerformClick();
                // Clearing the flags keeps later invalidations from repeating the save or the
                // cancel.
                inf.Ok = false;
            }
            if (inf.Cancel)
            {
                toolStripButton2.PerformClick();
                inf.Cancel = false;
            }
        }

        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private PropertyGrid propertyGrid1;

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.propertyGrid1 = new PropertyGrid();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.ToolbarVisible = false;
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Size = new System.Drawing.Size(300, 500);
            this.Load += new EventHandler(this.FennevelEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace VisualTemplateDesigner.Structures
{
    /// <summary>
    /// Property-grid editor of a structure area; changes go out through FennevelChange.
    /// </summary>
    public class StructEdit : PropsEditor
    {
        public delegate void FennevelPropsChanged(object sender, object e);
        public event FennevelPropsChanged FennevelChange;

        protected override void SendData(object data)
        {
            // Without a subscriber, the change is dropped.
            if (FennevelChange != null) FennevelChange(this, data);
        }
    }
}
