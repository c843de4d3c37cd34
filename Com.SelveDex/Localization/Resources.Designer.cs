// Strongly typed resource class of the web site's Localization/Resources.resx.
namespace Com.SelveDex.Localization {
    
    /// <summary>
    /// Texts of the master page: its menus, user menu and footer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.Localization.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to Change password.
        /// </summary>
        internal static string ChangePwd_Text {
            get {
                return ResourceManager.GetString("ChangePwd_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact.
        /// </summary>
        internal static string Common_ContactUs {
            get {
                return ResourceManager.GetString("Common_ContactUs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administration.
        /// </summary>
        internal static string Menu_Administration_Text {
            get {
                return ResourceManager.GetString("Menu_Administration_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content pages.
        /// </summary>
        internal static string Menu_ContentPage_Text {
            get {
                return ResourceManager.GetString("Menu_ContentPage_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard events.
        /// </summary>
        internal static string Menu_Dashboard_Events_Text {
            get {
                return ResourceManager.GetString("Menu_Dashboard_Events_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Classes.
        /// </summary>
        internal static string Menu_DataDesign_ClassDefs_Text {
            get {
                return ResourceManager.GetString("Menu_DataDesign_ClassDefs_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Columns.
        /// </summary>
        internal static string Menu_DataDesign_ColumnTypes_Text {
            get {
                return ResourceManager.GetString("Menu_DataDesign_ColumnTypes_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data schemes.
        /// </summary>
        internal static string Menu_DataDesign_Lookups_Text {
            get {
                return ResourceManager.GetString("Menu_DataDesign_Lookups_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu.
        /// </summary>
        internal static string Menu_DataDesign_Menu_Text {
            get {
                return ResourceManager.GetString("Menu_DataDesign_Menu_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Queries.
        /// </summary>
        internal static string Menu_DataDesign_Queries_Text {
            get {
                return ResourceManager.GetString("Menu_DataDesign_Queries_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data design.
        /// </summary>
        internal static string Menu_DataDesign_Text {
            get {
                return ResourceManager.GetString("Menu_DataDesign_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked data.
        /// </summary>
        internal static string Menu_DataLink_LinkData_Text {
            get {
                return ResourceManager.GetString("Menu_DataLink_LinkData_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data links.
        /// </summary>
        internal static string Menu_DataLink_Text {
            get {
                return ResourceManager.GetString("Menu_DataLink_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The rows of {0} could not be loaded..
        /// </summary>
        internal static string Menu_DataRows_LoadError {
            get {
                return ResourceManager.GetString("Menu_DataRows_LoadError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail.
        /// </summary>
        internal static string Menu_DataView_RootName {
            get {
                return ResourceManager.GetString("Menu_DataView_RootName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roles.
        /// </summary>
        internal static string Menu_DefinitionRights_AccessRoles_Text {
            get {
                return ResourceManager.GetString("Menu_DefinitionRights_AccessRoles_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organisation structures.
        /// </summary>
        internal static string Menu_DefinitionRights_OrgStructure_Text {
            get {
                return ResourceManager.GetString("Menu_DefinitionRights_OrgStructure_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rights.
        /// </summary>
        internal static string Menu_DefinitionRights_Text {
            get {
                return ResourceManager.GetString("Menu_DefinitionRights_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Persons.
        /// </summary>
        internal static string Menu_DefinitionRights_Users_Text {
            get {
                return ResourceManager.GetString("Menu_DefinitionRights_Users_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic time operations.
        /// </summary>
        internal static string Menu_Developement_DbProcedureEvents_Text {
            get {
                return ResourceManager.GetString("Menu_Developement_DbProcedureEvents_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jobs.
        /// </summary>
        internal static string Menu_Developement_DbProcedureSQLServerAgent_Text {
            get {
                return ResourceManager.GetString("Menu_Developement_DbProcedureSQLServerAgent_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script calls.
        /// </summary>
        internal static string Menu_Developement_DbProcedure_Text {
            get {
                return ResourceManager.GetString("Menu_Developement_DbProcedure_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Queries.
        /// </summary>
        internal static string Menu_Developement_DbView_Text {
            get {
                return ResourceManager.GetString("Menu_Developement_DbView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job activation.
        /// </summary>
        internal static string Menu_Developement_ProcessActivation_Text {
            get {
                return ResourceManager.GetString("Menu_Developement_ProcessActivation_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Development.
        /// </summary>
        internal static string Menu_Developement_Text {
            get {
                return ResourceManager.GetString("Menu_Developement_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mailboxes.
        /// </summary>
        internal static string Menu_EmailConfigList {
            get {
                return ResourceManager.GetString("Menu_EmailConfigList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modules.
        /// </summary>
        internal static string Menu_EmbeddedSystem_Events_Text {
            get {
                return ResourceManager.GetString("Menu_EmbeddedSystem_Events_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mailboxes.
        /// </summary>
        internal static string Menu_EthernetSignalDefList {
            get {
                return ResourceManager.GetString("Menu_EthernetSignalDefList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Events.
        /// </summary>
        internal static string Menu_Events_Text {
            get {
                return ResourceManager.GetString("Menu_Events_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run export {0}.
        /// </summary>
        internal static string Menu_ExecuteExportMethodWithProgressBar_Text {
            get {
                return ResourceManager.GetString("Menu_ExecuteExportMethodWithProgressBar_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export {0}.
        /// </summary>
        internal static string Menu_ExecuteExportMethod_Text {
            get {
                return ResourceManager.GetString("Menu_ExecuteExportMethod_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run import {0}.
        /// </summary>
        internal static string Menu_ExecuteImportMethodWithProgressBar_Text {
            get {
                return ResourceManager.GetString("Menu_ExecuteImportMethodWithProgressBar_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import {0}.
        /// </summary>
        internal static string Menu_ExecuteImportMethod_Text {
            get {
                return ResourceManager.GetString("Menu_ExecuteImportMethod_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reports.
        /// </summary>
        internal static string Menu_GenerateReportTemplateList {
            get {
                return ResourceManager.GetString("Menu_GenerateReportTemplateList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application check.
        /// </summary>
        internal static string Menu_IG_CheckBoardSiteUpdate_Text {
            get {
                return ResourceManager.GetString("Menu_IG_CheckBoardSiteUpdate_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications.
        /// </summary>
        internal static string Menu_IG_Notifications_Text {
            get {
                return ResourceManager.GetString("Menu_IG_Notifications_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integration.
        /// </summary>
        internal static string Menu_IG_Text {
            get {
                return ResourceManager.GetString("Menu_IG_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to Excel.
        /// </summary>
        internal static string Menu_ImportExport_ExportToExcel_Text {
            get {
                return ResourceManager.GetString("Menu_ImportExport_ExportToExcel_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exports.
        /// </summary>
        internal static string Menu_ImportExport_Export_Edit_Text {
            get {
                return ResourceManager.GetString("Menu_ImportExport_Export_Edit_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Imports.
        /// </summary>
        internal static string Menu_ImportExport_Import_Edit_Text {
            get {
                return ResourceManager.GetString("Menu_ImportExport_Import_Edit_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import and export.
        /// </summary>
        internal static string Menu_ImportExport_Text {
            get {
                return ResourceManager.GetString("Menu_ImportExport_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data schemes.
        /// </summary>
        internal static string Menu_RecsetLinkDefList {
            get {
                return ResourceManager.GetString("Menu_RecsetLinkDefList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data scheme copies.
        /// </summary>
        internal static string Menu_RelTablesCopyDefList {
            get {
                return ResourceManager.GetString("Menu_RelTablesCopyDefList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Languages.
        /// </summary>
        internal static string Menu_UIDesign_Appearances_Text {
            get {
                return ResourceManager.GetString("Menu_UIDesign_Appearances_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content pages.
        /// </summary>
        internal static string Menu_UIDesign_ContentPages_Text {
            get {
                return ResourceManager.GetString("Menu_UIDesign_ContentPages_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashboard.
        /// </summary>
        internal static string Menu_UIDesign_Dashboard_Text {
            get {
                return ResourceManager.GetString("Menu_UIDesign_Dashboard_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu.
        /// </summary>
        internal static string Menu_UIDesign_Menu_Text {
            get {
                return ResourceManager.GetString("Menu_UIDesign_Menu_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Texts.
        /// </summary>
        internal static string Menu_UIDesign_Resource_Text {
            get {
                return ResourceManager.GetString("Menu_UIDesign_Resource_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User interface.
        /// </summary>
        internal static string Menu_UIDesign_Text {
            get {
                return ResourceManager.GetString("Menu_UIDesign_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User documentation.
        /// </summary>
        internal static string Menu_UIDesign_UserDocumentation_Text {
            get {
                return ResourceManager.GetString("Menu_UIDesign_UserDocumentation_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Models.
        /// </summary>
        internal static string Models {
            get {
                return ResourceManager.GetString("Models", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Organisation.
        /// </summary>
        internal static string Organization_Text {
            get {
                return ResourceManager.GetString("Organization_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deputies.
        /// </summary>
        internal static string Person_Deputies_Button_Text {
            get {
                return ResourceManager.GetString("Person_Deputies_Button_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to My settings.
        /// </summary>
        internal static string SimpEdit_Edit_Text {
            get {
                return ResourceManager.GetString("SimpEdit_Edit_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SelveDex.
        /// </summary>
        internal static string Site_CompanyName {
            get {
                return ResourceManager.GetString("Site_CompanyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add to favourites.
        /// </summary>
        internal static string Site_CopyUrl_Title {
            get {
                return ResourceManager.GetString("Site_CopyUrl_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version {0}.
        /// </summary>
        internal static string Site_VersionTemplate {
            get {
                return ResourceManager.GetString("Site_VersionTemplate", resourceCulture);
            }
        }
    }
}
