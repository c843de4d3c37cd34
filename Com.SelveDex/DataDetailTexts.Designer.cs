// Strongly typed resource class of the web site's DataDetailTexts.resx (Com.SelveDex.DataDetailTexts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the data row detail page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class DataDetailTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.DataDetailTexts", typeof(DataDetailTexts).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model {0} is not enabled..
        /// </summary>
        internal static string ModelNotEnabled {
            get {
                return ResourceManager.GetString("ModelNotEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;a href="ModelInfo.aspx?m={1}"&gt;{0}&lt;/a&gt; &amp;gt; &lt;a href="{3}"&gt;{2}&lt;/a&gt; &amp;gt; {4} &lt;span class="debuginfo"&gt;{5}&lt;/span&gt;.
        /// </summary>
        internal static string DebugInfoFormat {
            get {
                return ResourceManager.GetString("DebugInfoFormat", resourceCulture);
            }
        }
    }
}
