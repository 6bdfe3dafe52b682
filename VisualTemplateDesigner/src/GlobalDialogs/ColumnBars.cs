using System;
using System.Windows.Forms;
using DataObjects;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// The four bars of the page's columns, checked where switched on: what the column tool
    /// windows offer, as the program takes just these flags from them (StructureSelector.UpdateTcs).
    /// Checking a bar sets its flag in Props and raises BarChanged.
    /// </summary>
    public class ColumnBars : CheckedListBox
    {
        public event EventHandler BarChanged;

        private static readonly string[] Bars = { "_top", "_t", "_s", "_bottom" };

        private TcsData _props = new TcsData();
        private bool _showing;

        public ColumnBars()
        {
            LangCtrl.LangCtrl lg = new LangCtrl.LangCtrl(LangCtrl.Language.LanguagePath + "container.ini");
            foreach (string bar in Bars) Items.Add(lg.GetMessage(bar));
            CheckOnClick = true;
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The settings whose flags are shown and set; showing them reports nothing.
        /// </summary>
        public TcsData Props
        {
            get { return _props; }
            set
            {
                _props = value;
                _showing = true;
                SetItemChecked(0, value.TopbarActive);
                SetItemChecked(1, value.TopicbarActive);
                SetItemChecked(2, value.SidebarActive);
                SetItemChecked(3, value.BottombarActive);
                _showing = false;
            }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (_showing) return;
            bool on = ice.NewValue == CheckState.Checked;
            if (ice.Index == 0) _props.TopbarActive = on;
            if (ice.Index == 1) _props.TopicbarActive = on;
            if (ice.Index == 2) _props.SidebarActive = on;
            if (ice.Index == 3) _props.BottombarActive = on;
            if (BarChanged != null) BarChanged(this, EventArgs.Empty);
        }
    }
}
