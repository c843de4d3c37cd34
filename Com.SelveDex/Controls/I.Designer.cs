// Strongly typed resource class over the embedded I.resx (Com.SelveDex.Controls.I).
namespace Com.SelveDex.Controls {

    /// <summary>
    /// Messages of the data row grid control (DataRowGridUC).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class I {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal I() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.Controls.I", typeof(I).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The row was deleted..
        /// </summary>
        internal static string DATACELLISDELETED {
            get {
                return ResourceManager.GetString("DATACELLISDELETED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You are not authorized to delete rows of this class..
        /// </summary>
        internal static string YOUARENOTAUTHORIZED {
            get {
                return ResourceManager.GetString("YOUARENOTAUTHORIZED", resourceCulture);
            }
        }
    }
}
