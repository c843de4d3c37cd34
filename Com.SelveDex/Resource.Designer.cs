// Strongly typed resource class of the web site's Resource.resx (Com.SelveDex.Resource).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the class, content page and role pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.Resource", typeof(Resource).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo Culture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class.
        /// </summary>
        internal static string ClassDefDetail100 {
            get {
                return ResourceManager().GetString("ClassDefDetail100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Columns.
        /// </summary>
        internal static string ClassDefDetail101 {
            get {
                return ResourceManager().GetString("ClassDefDetail101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roles.
        /// </summary>
        internal static string ClassDefDetail102 {
            get {
                return ResourceManager().GetString("ClassDefDetail102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scripts.
        /// </summary>
        internal static string ClassDefDetail103 {
            get {
                return ResourceManager().GetString("ClassDefDetail103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relations.
        /// </summary>
        internal static string ClassDefDetail104 {
            get {
                return ResourceManager().GetString("ClassDefDetail104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The content page {0} was not found..
        /// </summary>
        internal static string ContentPage_not_found {
            get {
                return ResourceManager().GetString("ContentPage_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content page.
        /// </summary>
        internal static string Key_ContentPage {
            get {
                return ResourceManager().GetString("Key_ContentPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have no right for this action..
        /// </summary>
        internal static string Missing_right {
            get {
                return ResourceManager().GetString("Missing_right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an operation..
        /// </summary>
        internal static string MsgClassDefOperationIsNotSelected {
            get {
                return ResourceManager().GetString("MsgClassDefOperationIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role {0} was added to the class..
        /// </summary>
        internal static string MsgClassDefRoleAdded {
            get {
                return ResourceManager().GetString("MsgClassDefRoleAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role {0} was removed from the class..
        /// </summary>
        internal static string MsgClassDefRoleDeleted {
            get {
                return ResourceManager().GetString("MsgClassDefRoleDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role is already given to the class..
        /// </summary>
        internal static string MsgClassDefRoleIsExist {
            get {
                return ResourceManager().GetString("MsgClassDefRoleIsExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role could not be removed from the class..
        /// </summary>
        internal static string MsgClassDefRoleIsNotDeleted {
            get {
                return ResourceManager().GetString("MsgClassDefRoleIsNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a role..
        /// </summary>
        internal static string MsgClassDefRoleIsNotSelected {
            get {
                return ResourceManager().GetString("MsgClassDefRoleIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an operation..
        /// </summary>
        internal static string MsgContenPageOperationIsNotSelected {
            get {
                return ResourceManager().GetString("MsgContenPageOperationIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a role..
        /// </summary>
        internal static string MsgContenPageRoleIsNotSelected {
            get {
                return ResourceManager().GetString("MsgContenPageRoleIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role {0} was added to the content page..
        /// </summary>
        internal static string MsgContentPageRoleAdded {
            get {
                return ResourceManager().GetString("MsgContentPageRoleAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role {0} was removed from the content page..
        /// </summary>
        internal static string MsgContentPageRoleDeleted {
            get {
                return ResourceManager().GetString("MsgContentPageRoleDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role is already given to the content page..
        /// </summary>
        internal static string MsgContentPageRoleIsExist {
            get {
                return ResourceManager().GetString("MsgContentPageRoleIsExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role could not be removed from the content page..
        /// </summary>
        internal static string MsgContentPageRoleIsNotDeleted {
            get {
                return ResourceManager().GetString("MsgContentPageRoleIsNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleted..
        /// </summary>
        internal static string MsgDeleted {
            get {
                return ResourceManager().GetString("MsgDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an operation..
        /// </summary>
        internal static string MsgExportOperationIsNotSelected {
            get {
                return ResourceManager().GetString("MsgExportOperationIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role {0} was added to the export..
        /// </summary>
        internal static string MsgExportRoleAdded {
            get {
                return ResourceManager().GetString("MsgExportRoleAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role {0} was removed from the export..
        /// </summary>
        internal static string MsgExportRoleDeleted {
            get {
                return ResourceManager().GetString("MsgExportRoleDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role is already given to the export..
        /// </summary>
        internal static string MsgExportRoleIsExist {
            get {
                return ResourceManager().GetString("MsgExportRoleIsExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role could not be removed from the export..
        /// </summary>
        internal static string MsgExportRoleIsNotDeleted {
            get {
                return ResourceManager().GetString("MsgExportRoleIsNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a role..
        /// </summary>
        internal static string MsgExportRoleIsNotSelected {
            get {
                return ResourceManager().GetString("MsgExportRoleIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an operation..
        /// </summary>
        internal static string MsgImportOperationIsNotSelected {
            get {
                return ResourceManager().GetString("MsgImportOperationIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role {0} was added to the import..
        /// </summary>
        internal static string MsgImportRoleAdded {
            get {
                return ResourceManager().GetString("MsgImportRoleAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role {0} was removed from the import..
        /// </summary>
        internal static string MsgImportRoleDeleted {
            get {
                return ResourceManager().GetString("MsgImportRoleDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role is already given to the import..
        /// </summary>
        internal static string MsgImportRoleIsExist {
            get {
                return ResourceManager().GetString("MsgImportRoleIsExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role could not be removed from the import..
        /// </summary>
        internal static string MsgImportRoleIsNotDeleted {
            get {
                return ResourceManager().GetString("MsgImportRoleIsNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a role..
        /// </summary>
        internal static string MsgImportRoleIsNotSelected {
            get {
                return ResourceManager().GetString("MsgImportRoleIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an operation..
        /// </summary>
        internal static string MsgQueryOperationIsNotSelected {
            get {
                return ResourceManager().GetString("MsgQueryOperationIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role {0} was added to the query..
        /// </summary>
        internal static string MsgQueryRoleAdded {
            get {
                return ResourceManager().GetString("MsgQueryRoleAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role {0} was removed from the query..
        /// </summary>
        internal static string MsgQueryRoleDeleted {
            get {
                return ResourceManager().GetString("MsgQueryRoleDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role is already given to the query..
        /// </summary>
        internal static string MsgQueryRoleIsExist {
            get {
                return ResourceManager().GetString("MsgQueryRoleIsExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role could not be removed from the query..
        /// </summary>
        internal static string MsgQueryRoleIsNotDeleted {
            get {
                return ResourceManager().GetString("MsgQueryRoleIsNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a role..
        /// </summary>
        internal static string MsgQueryRoleIsNotSelected {
            get {
                return ResourceManager().GetString("MsgQueryRoleIsNotSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The role of the model was not found..
        /// </summary>
        internal static string Obb_ModelRole_not_found {
            get {
                return ResourceManager().GetString("Obb_ModelRole_not_found", resourceCulture);
            }
        }
    }
}
