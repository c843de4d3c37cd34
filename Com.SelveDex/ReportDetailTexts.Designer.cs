// Strongly typed resource class of the web site's ReportDetailTexts.resx (Com.SelveDex.ReportDetailTexts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Messages of the report detail page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class ReportDetailTexts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.ReportDetailTexts", typeof(ReportDetailTexts).Assembly);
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
        ///   Looks up a localized string similar to The report you selected is not valid..
        /// </summary>
        internal static string ReportThatYouSelectedIsInvalid {
            get {
                return ResourceManager.GetString("ReportThatYouSelectedIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The report with the given id cannot be shown: you have no right to see it..
        /// </summary>
        internal static string ItIsNotPossibleToDisplayTheReportWithTheSpecifiedIdYouNotHavePermisionsOnSeeReport {
            get {
                return ResourceManager.GetString("ItIsNotPossibleToDisplayTheReportWithTheSpecifiedIdYouNotHavePermisionsOnSeeReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have no right to create a report..
        /// </summary>
        internal static string YouDontHavePermisionsForNewReport {
            get {
                return ResourceManager.GetString("YouDontHavePermisionsForNewReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have no right to the class {0}..
        /// </summary>
        internal static string YouDontHaveRightOnClassDef {
            get {
                return ResourceManager.GetString("YouDontHaveRightOnClassDef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The aggregation function does not suit the report column..
        /// </summary>
        internal static string AggregationFunctionIsNotValidReportColumn {
            get {
                return ResourceManager.GetString("AggregationFunctionIsNotValidReportColumn", resourceCulture);
            }
        }
    }
}
