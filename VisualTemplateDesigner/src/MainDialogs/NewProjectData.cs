namespace VisualTemplateDesigner.MainDialogs
{
    /// <summary>
    /// A design as the new-project dialog hands it on: its name, the name of its sub-design and,
    /// for a design taken from a project, whether that project holds a single design (no
    /// sub-styles).
    /// </summary>
    public class NewProjectData
    {
        private string _design = "";
        private string _subdesign = "";
        private bool _singlemode = true;

        public string Design
        {
            get { return _design; }
            set { _design = value; }
        }

        public string SubDesign
        {
            get { return _subdesign; }
            set { _subdesign = value; }
        }

        public bool SingleMode
        {
            get { return _singlemode; }
            set { _singlemode = value; }
        }
    }
}
