// Strongly typed resource class of the web site's Proj.resx (Com.SelveDex.Proj).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the calendar page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class Proj {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.Proj", typeof(Proj).Assembly);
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
        ///   Looks up a localized string similar to The working time calculation {0} does not exist..
        /// </summary>
        internal static string MSG_CALCULATE_WORK_TIME_DOES_NOT_EXIST {
            get {
                return ResourceManager.GetString("MSG_CALCULATE_WORK_TIME_DOES_NOT_EXIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model {0} is not enabled..
        /// </summary>
        internal static string MSG_MODEL_IS_NOT_ENABLED {
            get {
                return ResourceManager.GetString("MSG_MODEL_IS_NOT_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The calendar cannot be shown for {0}..
        /// </summary>
        internal static string MSG_CANNOT_SHOW_CALENDAR {
            get {
                return ResourceManager.GetString("MSG_CANNOT_SHOW_CALENDAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The list cannot be shown when neither the list nor the detail in the list is enabled..
        /// </summary>
        internal static string MSG_CANNOT_SHOW_LIST_WITHOUT_DETAIL {
            get {
                return ResourceManager.GetString("MSG_CANNOT_SHOW_LIST_WITHOUT_DETAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calendar.
        /// </summary>
        internal static string BTN_BACK_TO_DATA_ELEMENTS {
            get {
                return ResourceManager.GetString("BTN_BACK_TO_DATA_ELEMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time line.
        /// </summary>
        internal static string TIME_LINE {
            get {
                return ResourceManager.GetString("TIME_LINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (empty).
        /// </summary>
        internal static string EMPTY_INDEFINITE {
            get {
                return ResourceManager.GetString("EMPTY_INDEFINITE", resourceCulture);
            }
        }
    }
}
