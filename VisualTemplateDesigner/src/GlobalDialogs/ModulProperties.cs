/*
 * Holds a module's settings: a description and three independent flags, each a get/set property
 * over its own field with no validation.
 */
#region

using System.Windows.Forms;

#endregion

namespace VisualTemplateDesigner.GlobalDialogs
{
    public class ModulProperties
    {
        #region Properties

        /// <summary>
        /// Starts empty, not null, but the setter stores any value, null included.
        /// </summary>
        private string _description = "";
        /// <summary>
        /// Each flag starts false until set.
        /// </summary>
        private bool _isbootstrap = false;
        private bool _issingle = false;
        private bool _headeronly = false;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool IsBootstrap
        {
            get { return _isbootstrap; }
            set { _isbootstrap = value; }
        }

        public bool IsSingle
        {
            get { return _issingle; }
            set { _issingle = value; }
        }

        public bool HeaderOnly
        {
            get { return _headeronly; }
            set { _headeronly = value; }
        }

        #endregion
    }
}
