// Part of the page class ModelDetail: its own strongly typed texts (Resources.X), over the embedded ModelDetail.Resources.resx.
namespace Com.SelveDex
{
    public partial class ModelDetail
    {
        /// <summary>
        /// The texts this page reads as Resources.X, over the embedded ModelDetail.Resources.resx.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private class Resources {
            
            private static global::System.Resources.ResourceManager resourceMan;
            
            private static global::System.Globalization.CultureInfo resourceCulture;
            
            internal Resources() {
            }
            
            /// <summary>
            ///   Returns the cached ResourceManager instance used by this class.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager ResourceManager {
                get {
                    if (object.ReferenceEquals(resourceMan, null)) {
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.ModelDetail.Resources", typeof(Resources).Assembly);
                        resourceMan = temp;
                    }
                    return resourceMan;
                }
            }
            
            /// <summary>
            ///   Overrides the current thread's CurrentUICulture property for all
            ///   resource lookups using this strongly typed resource class.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Globalization.CultureInfo Culture {
                get {
                    return resourceCulture;
                }
                set {
                    resourceCulture = value;
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Model.
            /// </summary>
            internal static string HTML_BTITLE {
                get {
                    return ResourceManager.GetString("HTML_BTITLE", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Select the file to attach..
            /// </summary>
            internal static string SelectAttachmentFile {
                get {
                    return ResourceManager.GetString("SelectAttachmentFile", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Select a class..
            /// </summary>
            internal static string SelectClassDef {
                get {
                    return ResourceManager.GetString("SelectClassDef", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Select a subordinate model..
            /// </summary>
            internal static string SelectSubordinateModel {
                get {
                    return ResourceManager.GetString("SelectSubordinateModel", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to The text is too long; at most {0} characters are allowed..
            /// </summary>
            internal static string StringIsTooLong {
                get {
                    return ResourceManager.GetString("StringIsTooLong", resourceCulture);
                }
            }
        }
    }
}
