/*
 * A WinForms control for editing a header's background, border, z-index and overflow settings,
 * which keeps two copies of the caller's FennevelHeaderProps: _inComing as the saved baseline and
 * _myWork as the edited working copy. Props must be set before Load, which clones it, optionally
 * merges master data, fills the child editors and only then attaches their change handlers. Each
 * editor change writes into _myWork and calls SendEvent, which compares it with the baseline,
 * toggles the save and cancel buttons and Instances.MustSave, and raises FennevelChange. Save
 * promotes the working copy to the baseline; cancel restores the working copy from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using VisualTemplateDesigner.InternClasses;
using DataObjects;
using LangCtrl;
using TelveTia;
using PopUps;
using VisualTemplateDesigner.GlobalDialogs;

namespace VisualTemplateDesigner.Structures.Fennevel
{
    public partial class FennevelHeader : UserControl
    {
        /// <summary>
        /// Subscribers receive this control as sender and the live _myWork FennevelHeaderProps as
        /// e.
        /// </summary>
        public delegate void FennevelPropsChanged(object sender, object e);
        private FennevelPropsChanged cc;

        /// <summary>
        /// The help button is shown only if this file exists when the control loads.
        /// </summary>
        string helpFile = Language.LanguagePath + "\\help\\VTDHelp.chm";
        string helpID = "";
        /// <summary>
        /// While true, SendEvent returns at once, so programmatic updates to the child editors
        /// raise no change events.
        /// </summary>
        bool Loading = true;

        private object _props = new object();
        private string _header = "ddd";
        private FennevelHeaderProps _myWork = new FennevelHeaderProps();
        private FennevelHeaderProps _inComing = new FennevelHeaderProps();
        private FennevelHeaderProps _lastEvent = new FennevelHeaderProps();

        public FennevelHeader()
        {
            InitializeComponent();
        }

        public object Props
        {
            get { return _props; }
            set { _props = value; }
        }
        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }

        /// <summary>
        /// Explicit accessors keep the subscriber list in cc, which SendEvent invokes.
        /// </summary>
        public event FennevelPropsChanged FennevelChange
        {
            add
            {
                cc += value;
            }
            remove
            {
                cc -= value;
            }
        }

        private void FennevelEdit_Load(object sender, EventArgs e)
        {
            toolStripLabel1.Text = _header;

            // The buttons show only images, so their Text serves as tooltip text; empty strings
            // leave them without tooltips.
            if (!ProgramSettings.Setup.ShowTooltips)
            {
                toolStripButton1.Text = "";
                toolStripButton2.Text = "";
                toolStripButton3.Text = "";
                toolStripButton9.Text = "";
            }
            else
            {
                toolStripButton1.Text = Language.GetComText("_save");
                toolStripButton2.Text = Language.GetComText("_cancel");
                toolStripButton3.Text = Language.GetComText("_advanced");
                toolStripButton9.Text = Language.GetComText("_help");
            }

            if (File.Exists(helpFile)) toolStripButton9.Visible = true;
            LangCtrl.LangCtrl ctrl = new LangCtrl.LangCtrl(Language.HelpIndex);
            // The help topic is looked up by the key "<PrjStructure>.<control Name>".
            helpID = ctrl.GetMessage(Settings.PrjStructure + "." + this.Name);

            // The cast throws unless Props holds a FennevelHeaderProps, so Props must be assigned
            // before the control loads.
            _myWork = (FennevelHeaderProps)_props;
            _inComing = _myWork.Clone();
            // Cloning again detaches the working copy from the object passed in through Props, so
            // edits never touch the caller's instance directly.
            _myWork = _myWork.Clone();

            if (!VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMaster && VisualTemplateDesigner.InternClasses.SubDesigns.SubDesignMode)
            {
                MergeMasterData();
                // The baseline is reset after merging so that the merged values do not count as an
                // unsaved change.
                _inComing = _myWork.Clone();
            }

            LoadControls();
            Application.DoEvents();

            // Handlers are attached only after LoadControls, and Loading is cleared last, so
            // filling the editors cannot raise FennevelChange.
            this.Invalidated += new InvalidateEventHandler(FennevelEdit_Invalidated);
            strBackground1.BackgroundChanged +=new strBackground.BackgroundChangedHandler(strBackground1_BackgroundChanged);
            strBackground1.ImageFile = this.Name;
            strBorder1.BorderDataChanged +=new strBorder.BorderChangedHandler(strBorder1_BorderDataChanged);
            strZindex1.ZindexChanged += new strZindex.ZindexHandler(strZindex1_ZindexChanged);
            strOverflow1.OverflowChanged += new strOverflow.OverflowHandler(strOverflow1_OverflowChanged);
            Loading = false;
        }

        private void strOverflow1_OverflowChanged(object sender, string e)
        {
            _myWork.Advanced.Overflow = e;
            SendEvent();
        }
        private void strZindex1_ZindexChanged(object sender, Advanced e)
        {
            _myWork.Advanced.zIndex = e.zIndex;
            _myWork.Advanced.zIndexActive = e.zIndexActive;
            SendEvent();
        }
        private void strBorder1_BorderDataChanged(object sender, BorderData e)
        {
            _myWork.Border = e;
            SendEvent();
        }
        private void strBackground1_BackgroundChanged(object sender, BackgroundData e)
        {
            _myWork.Background = e;
            SendEvent();
        }

        private void MergeMasterData()
        {
            // The master file sits under the project save folder in subfolder "0", named after
            // this control's Name.
            string file = Settings.MyProjectSave + "\\0\\Fennevel." + this.Name + ".dat";
            if (File.Exists(file))
            {
                FennevelHeaderProps props = new FennevelHeaderProps();
                props = props.FillData(file, true);
                // Only the advanced settings and the border layout come from the master; the
                // border colors and color-inherit flags below are taken from the local working
                // copy.
                _myWork.Advanced = props.Advanced.Clone();
                BorderData bd = props.Border.Clone();
                bd.All.Color = _myWork.Border.All.Color.Clone();
                bd.Top.Color = _myWork.Border.Top.Color.Clone();
                bd.Right.Color = _myWork.Border.Right.Color.Clone();
                bd.Left.Color = _myWork.Border.Left.Color.Clone();
                bd.Bottom.Color = _myWork.Border.Bottom.Color.Clone();
                bd.ColorInherit = _myWork.Border.ColorInherit;
                bd.All.ColorInherit = _myWork.Border.All.ColorInherit;
                _myWork.Border = bd.Clone();
                // The border editor is limited to colors, and the overflow, z-index and advanced
                // editors are disabled, because the master's values govern those settings.
                strBorder1.ColorOnly = true;
                toolStripButton3.Enabled = false;
                strOverflow1.Enabled = false;
                strZindex1.Enabled = false;
            }
        }

        private void LoadControls()
        {
            strBackground1.Data = _myWork.Background;
            strBorder1.Data = _myWork.Border;
            strOverflow1.Data = _myWork.Advanced.Overflow;
            strZindex1.Data = _myWork.Advanced;
        }

        public void UpdateData(object data)
        {
            // Only the baseline is replaced; _myWork and the editors are left as they are, so the
            // next SendEvent compares the current work with this new data.
            _lastEvent = (FennevelHeaderProps)data;
            _inComing = _lastEvent.Clone();
        }

        private void SendEvent()
        {
            if (Loading) return;
            // With no subscribers, the button states and MustSave are not updated either.
            if (cc != null)
            {
                // For example, after an edit that is then undone by hand, IsEqual is true again,
                // so both buttons turn off and MustSave becomes false.
                bool changed = !_myWork.IsEqual(_inComing);
                toolStripButton1.Enabled = changed;
                toolStripButton2.Enabled = changed;
                Instances.MustSave = changed;
                cc.Invoke(this, _myWork);
                // Set again after the call so that MustSave reflects this control's comparison
                // even if a subscriber changed it.
                Instances.MustSave = changed;
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            SendEvent();
        }

        /// <summary>
        /// Save makes the current work the new baseline and stores it under this control's Name in
        /// the project data. The stored object is a clone of _myWork.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The baseline is a separate clone, so later edits to _myWork show up as differences
            // against it.
            _inComing = _myWork.Clone();
            Instances.MustSave = false;
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            Instances.ProjectData[this.Name] = _myWork.Clone();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Loading suppresses events while LoadControls pushes the restored values into the
            // editors.
            Loading = true;
            _myWork = _inComing.Clone();
            toolStripButton1.Enabled = false;
            toolStripButton2.Enabled = false;
            Instances.MustSave = false;
            LoadControls();
            // Loading is cleared before SendEvent so that subscribers receive the restored values;
            // because _myWork now equals the baseline, the buttons stay disabled and MustSave
            // stays false.
            Loading = false;
            SendEvent();
        }

        private void FennevelEdit_Invalidated(object sender, InvalidateEventArgs e)
        {
            // Tag must hold an UpdateInfo; the flags act as one-shot requests to save or cancel
            // and are reset after use so that a later invalidation does not repeat them.
            UpdateInfo inf = (UpdateInfo)this.Tag;
            if (inf.Ok)
            {
                toolStripButton1.PerformClick();
                inf.Ok = false;
            }
            if (inf.Cancel)
            {
                toolStripButton2.PerformClick();
                inf.Cancel = false;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Edits MarginTop in the range -100 to 400; removing the handler before adding it
            // keeps it from being attached twice.
            numPopUp pop = new numPopUp();
            pop.Reset = true;
            pop.Value = _myWork.MarginTop;
            pop.Min = -100;
            pop.Max = 400;
            pop.NumericSliderChanged -=new numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged3);
            pop.NumericSliderChanged +=new numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged3);
            pop.ShowDialog();
        }

        private void pop_NumericSliderChanged3(object sender, IntChangedArgs e)
        {
            _myWork.MarginTop = e.Value;
            SendEvent();
        }

        private void label2_Click(object sender, EventArgs e)
        {
            // Forwards to the same margin-top dialog.
            pictureBox1_Click(null, null);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Same as the margin-top dialog, but for MarginBottom.
            numPopUp pop = new numPopUp();
            pop.Reset = true;
            pop.Value = _myWork.MarginBottom;
            pop.Min = -100;
            pop.Max = 400;
            pop.NumericSliderChanged -=new numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged2);
            pop.NumericSliderChanged +=new numPopUp.NumericSliderChangedHandler(pop_NumericSliderChanged2);
            pop.ShowDialog();
        }

        private void pop_NumericSliderChanged2(object sender, IntChangedArgs e)
        {
            _myWork.MarginBottom = e.Value;
            SendEvent();
        }

        private void label3_Click(object sender, EventArgs e)
        {
            pictureBox2_Click(null, null);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            EditAdvanded ed = new EditAdvanded();
            // The dialog gets the current advanced settings, and any change it reports replaces
            // _myWork.Advanced through ed_AdvancedChanged.
            ed.Props = _myWork.Advanced;
            ed.AdvancedChanged += new EditAdvanded.AdvancedChangedHandler(ed_AdvancedChanged);
            ed.ShowDialog();
        }

        private void ed_AdvancedChanged(object sender, Advanced e)
        {
            _myWork.Advanced = e;
            SendEvent();
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // Opens the table of contents first and then navigates to the topic found for this
            // control at load.
            Help.ShowHelp(this, helpFile, HelpNavigator.TableOfContents, "");
            Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, helpID);
        }
    }
}
