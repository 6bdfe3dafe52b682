namespace ImportDialogs.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ImportDialogs.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap NewDocumentHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("NewDocumentHS", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap EditInformationHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EditInformationHS", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap _3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_3", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ZoomHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ZoomHS", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap NavForward {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("NavForward", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap GoToParentFolderHS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GoToParentFolderHS", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ScreenHunter_17_Oct__18_15_28 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ScreenHunter_17_Oct__18_15_28", resourceCulture)));
            }
        }
    }
}
