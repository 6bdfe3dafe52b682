namespace VisualTemplateDesigner.Structures.Modules.Data
{
    /// <summary>
    /// Media-query overrides of a navigation: when StickyActive or zIndexActive is set, the
    /// queries take over sticky and z-index and the navigation editor locks its own controls.
    /// </summary>
    public class AdvancedQueries
    {
        private bool _stickyactive = false;
        private bool _zindexactive = false;

        public bool StickyActive
        {
            get
            {
                return _stickyactive;
            }
            set
            {
                _stickyactive = value;
            }
        }
        public bool zIndexActive
        {
            get
            {
                return _zindexactive;
            }
            set
            {
                _zindexactive = value;
            }
        }

        public AdvancedQueries Clone()
        {
            return (AdvancedQueries)this.MemberwiseClone();
        }
    }
}
