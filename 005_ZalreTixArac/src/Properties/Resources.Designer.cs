namespace ZalreTixArac.Properties {
    // The folder held no Resources class: the images the form and its buttons read, from Resources.resx (blank placeholders).
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZalreTixArac.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Backup {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Backup", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Restore {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Restore", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap RestoreFTP {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RestoreFTP", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Icon betaicon {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("betaicon", resourceCulture)));
            }
        }
    }
}
