// Strongly typed resource class of the web site's DomainSpecResources.resx (Com.SelveDex.DomainSpecResources).
namespace Com.SelveDex {
    
    /// <summary>
    /// Labels of the report page.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class DomainSpecResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal DomainSpecResources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.DomainSpecResources", typeof(DomainSpecResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo Culture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregation function.
        /// </summary>
        internal static string rxAggregationFunction {
            get {
                return ResourceManager().GetString("rxAggregationFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart columns.
        /// </summary>
        internal static string rxChartColumns {
            get {
                return ResourceManager().GetString("rxChartColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Columns.
        /// </summary>
        internal static string rxColumns {
            get {
                return ResourceManager().GetString("rxColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data aggregation function.
        /// </summary>
        internal static string rxDataAggregationFunction {
            get {
                return ResourceManager().GetString("rxDataAggregationFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id.
        /// </summary>
        internal static string rxDataColumnId {
            get {
                return ResourceManager().GetString("rxDataColumnId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id2.
        /// </summary>
        internal static string rxDataColumnId2 {
            get {
                return ResourceManager().GetString("rxDataColumnId2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id2 for scatter.
        /// </summary>
        internal static string rxDataColumnId2ForScatter {
            get {
                return ResourceManager().GetString("rxDataColumnId2ForScatter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id3.
        /// </summary>
        internal static string rxDataColumnId3 {
            get {
                return ResourceManager().GetString("rxDataColumnId3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id b.
        /// </summary>
        internal static string rxDataColumnIdB {
            get {
                return ResourceManager().GetString("rxDataColumnIdB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id B2.
        /// </summary>
        internal static string rxDataColumnIdB2 {
            get {
                return ResourceManager().GetString("rxDataColumnIdB2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id B3.
        /// </summary>
        internal static string rxDataColumnIdB3 {
            get {
                return ResourceManager().GetString("rxDataColumnIdB3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id for chart.
        /// </summary>
        internal static string rxDataColumnIdForChart {
            get {
                return ResourceManager().GetString("rxDataColumnIdForChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id for double barchart.
        /// </summary>
        internal static string rxDataColumnIdForDoubleBarchart {
            get {
                return ResourceManager().GetString("rxDataColumnIdForDoubleBarchart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id for pie.
        /// </summary>
        internal static string rxDataColumnIdForPie {
            get {
                return ResourceManager().GetString("rxDataColumnIdForPie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id for pivot.
        /// </summary>
        internal static string rxDataColumnIdForPivot {
            get {
                return ResourceManager().GetString("rxDataColumnIdForPivot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data column id for scatter.
        /// </summary>
        internal static string rxDataColumnIdForScatter {
            get {
                return ResourceManager().GetString("rxDataColumnIdForScatter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pivot col columns.
        /// </summary>
        internal static string rxPivotColColumns {
            get {
                return ResourceManager().GetString("rxPivotColColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pivot columns.
        /// </summary>
        internal static string rxPivotColumns {
            get {
                return ResourceManager().GetString("rxPivotColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pivot row columns.
        /// </summary>
        internal static string rxPivotRowColumns {
            get {
                return ResourceManager().GetString("rxPivotRowColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        internal static string rxReport {
            get {
                return ResourceManager().GetString("rxReport", resourceCulture);
            }
        }
    }
}
