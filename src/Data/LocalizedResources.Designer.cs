namespace Data {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LocalizedResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalizedResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager Manager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("A.j", typeof(LocalizedResources).Assembly);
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

        internal static global::System.Drawing.Bitmap LoadBitmap01() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap01Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap02() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap02Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static byte[] LoadBytes01() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBytes01Key(), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap03() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap03Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap04() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap04Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap05() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap05Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static string LoadString01() {
            return Manager.GetString(global::Localization.StringTable.GetString01Key(), resourceCulture);
        }
        
        internal static string LoadString02() {
            return Manager.GetString(global::Localization.StringTable.GetString02Key(), resourceCulture);
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap06() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap06Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap07() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap07Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap08() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap08Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap09() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap09Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap10() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap10Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap11() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap11Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap12() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap12Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
        
        internal static global::System.Drawing.Bitmap LoadBitmap13() {
            object obj = Manager.GetObject(global::Localization.StringTable.GetBitmap13Key(), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }
}
