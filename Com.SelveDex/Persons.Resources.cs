// Part of the page class Persons: its own strongly typed texts (Resources.X), over the embedded Persons.Resources.resx.
namespace Com.SelveDex
{
    public partial class Persons
    {
        /// <summary>
        /// The texts this page reads as Resources.X, over the embedded Persons.Resources.resx.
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
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.Persons.Resources", typeof(Resources).Assembly);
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
            ///   Looks up a localized string similar to The accounts were tested; all are valid..
            /// </summary>
            internal static string SPersonsTestAccountSuccess {
                get {
                    return ResourceManager.GetString("SPersonsTestAccountSuccess", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to The accounts were tested; {0} accounts were corrected..
            /// </summary>
            internal static string RPersonsTestAccountsSuccess {
                get {
                    return ResourceManager.GetString("RPersonsTestAccountsSuccess", resourceCulture);
                }
            }
        }
    }
}
