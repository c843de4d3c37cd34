// Strongly typed resource class of the web site's SelveDex_Strings.resx (Com.SelveDex.SelveDex_Strings).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the column list of a class or query (ColumnClassDefs.aspx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static partial class SelveDex_Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Com.SelveDex.SelveDex_Strings", typeof(SelveDex_Strings).Assembly);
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
        ///   Looks up a localized string similar to Column.
        /// </summary>
        internal static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one column must be shown in the class..
        /// </summary>
        internal static string AtLeastOneColumnAppearsInClassDef {
            get {
                return ResourceManager.GetString("AtLeastOneColumnAppearsInClassDef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one column must be shown in the query..
        /// </summary>
        internal static string AtLeastOneColumnAppearsInQuery {
            get {
                return ResourceManager.GetString("AtLeastOneColumnAppearsInQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column of a multi-column link.
        /// </summary>
        internal static string QueryMultiProperty {
            get {
                return ResourceManager.GetString("QueryMultiProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (multi-column).
        /// </summary>
        internal static string BlanckQueryMultiProperty {
            get {
                return ResourceManager.GetString("BlanckQueryMultiProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ----------.
        /// </summary>
        internal static string SeparatorClassDefName {
            get {
                return ResourceManager.GetString("SeparatorClassDefName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Columns of the class.
        /// </summary>
        internal static string ColumnClassDefListTitle {
            get {
                return ResourceManager.GetString("ColumnClassDefListTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Columns of the query.
        /// </summary>
        internal static string ColumnClassDefQueryListTitle {
            get {
                return ResourceManager.GetString("ColumnClassDefQueryListTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back to the classes.
        /// </summary>
        internal static string ClassDefListTitle {
            get {
                return ResourceManager.GetString("ClassDefListTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back to the queries.
        /// </summary>
        internal static string QueryListTitle {
            get {
                return ResourceManager.GetString("QueryListTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System column.
        /// </summary>
        internal static string SystemColumn {
            get {
                return ResourceManager.GetString("SystemColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person.
        /// </summary>
        internal static string PersonIdColumn {
            get {
                return ResourceManager.GetString("PersonIdColumn", resourceCulture);
            }
        }
    }
}
