
/*
 * Carries the data of the navigation-changed event. StructChanged is true when the page structure
 * was replaced, and it keeps its default of false for a plain selection change.
 */
using VisualTemplateDesigner.InternClasses;

namespace VisualTemplateDesigner.GlobalDialogs
{
    /// <summary>
    /// Arguments of the navigation changed event.
    /// </summary>
    public class NaviChangedArgv
    {
        #region Variables

        private bool _structchanged = false;

        #endregion

        #region Functions

        public bool StructChanged
        {
            get { return _structchanged; }
            set { _structchanged = value; }
        }

        #endregion
    }
}
