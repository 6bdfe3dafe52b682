namespace Gradient16.Properties {
    /// <summary>
    /// The pictures of the gradient editor's tool bar and arrows.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Gradient16.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        internal static System.Drawing.Bitmap Dots {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Dots"))); }
        }
        internal static System.Drawing.Bitmap DotsSave {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("DotsSave"))); }
        }
        internal static System.Drawing.Bitmap Dots_Up {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Dots Up"))); }
        }
        internal static System.Drawing.Bitmap Edit_UndoHS {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Edit_UndoHS"))); }
        }
        internal static System.Drawing.Bitmap Edit_RedoHS {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Edit_RedoHS"))); }
        }
        internal static System.Drawing.Bitmap b_arrow {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("b_arrow"))); }
        }
        internal static System.Drawing.Bitmap l_arrow {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("l_arrow"))); }
        }
        internal static System.Drawing.Bitmap r_arrow {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("r_arrow"))); }
        }
        internal static System.Drawing.Bitmap t_arrow {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("t_arrow"))); }
        }
    }
}
