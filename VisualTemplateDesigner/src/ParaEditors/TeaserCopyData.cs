/*
 * Holds a TeaserClassData and three file-list strings, all starting empty, and can make a copy
 * with its own Data from that object's Clone.
 */
namespace VisualTemplateDesigner.ParaEditors {
    public class TeaserCopyData {
        #region declarations
        private TeaserClassData _data = new TeaserClassData();
        private string _FilesToCopy = "";
        private string _FilesToCopy1 = "";
        private string _FilesToCopy2 = "";
        #endregion
        #region constructors
        public TeaserCopyData() {
        }
        #endregion
        #region properties
        public TeaserClassData Data {
            get { return _data; }
            set { this._data = value; }
        }
        public string FilesToCopy {
            get { return _FilesToCopy; }
            set { _FilesToCopy = value; }
        }
        public string FilesToCopy1 {
            get { return _FilesToCopy1; }
            set { _FilesToCopy1 = value; }
        }
        public string FilesToCopy2 {
            get { return _FilesToCopy2; }
            set { _FilesToCopy2 = value; }
        }
        #endregion
        public TeaserCopyData Clone() {
            TeaserCopyData c = (TeaserCopyData)this.MemberwiseClone();
            // MemberwiseClone leaves the copy sharing the original's Data object, so it is
            // replaced here; the strings can stay shared because they are immutable. A null Data
            // throws NullReferenceException here.
            c.Data = this.Data.Clone();
            return c;
        }
    }
}
