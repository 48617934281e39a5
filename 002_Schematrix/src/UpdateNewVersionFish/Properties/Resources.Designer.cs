namespace UpdateNewVersionFish.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UpdateNewVersionFish.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap close {
            get {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Downloding1 {
            get {
                object obj = ResourceManager.GetObject("Downloding1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ErrorConnection {
            get {
                return ResourceManager.GetString("ErrorConnection", resourceCulture);
            }
        }
        
        internal static string ErrorOpenRarFile {
            get {
                return ResourceManager.GetString("ErrorOpenRarFile", resourceCulture);
            }
        }
        
        internal static string ErrorSoftUpdate {
            get {
                return ResourceManager.GetString("ErrorSoftUpdate", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Update_Main {
            get {
                object obj = ResourceManager.GetObject("Update_Main", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string UpdatedFish {
            get {
                return ResourceManager.GetString("UpdatedFish", resourceCulture);
            }
        }
        
        internal static string UpdateProgram {
            get {
                return ResourceManager.GetString("UpdateProgram", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Updating1 {
            get {
                object obj = ResourceManager.GetObject("Updating1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
