namespace DalreLor.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DalreLor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap _3loader {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_3loader")));
            }
        }
        
        internal static System.Drawing.Bitmap closeapp {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("closeapp")));
            }
        }
        
        internal static System.Drawing.Bitmap dalrelor_logo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("dalrelor_logo")));
            }
        }
        
        internal static System.Drawing.Bitmap dalrelorMAINHeader {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("dalrelorMAINHeader")));
            }
        }
        
        internal static System.Drawing.Bitmap search_bk {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("search_bk")));
            }
        }
    }
}
