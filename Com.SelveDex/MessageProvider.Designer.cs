// Strongly typed resource class of the web site's MessageProvider.resx (Com.SelveDex.MessageProvider).
namespace Com.SelveDex {
    
    /// <summary>
    /// Messages and labels of the data detail, search, settings and person pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class MessageProvider {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal MessageProvider() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.MessageProvider", typeof(MessageProvider).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo Culture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings set integration to disable.
        /// </summary>
        internal static string AppSettingsSetIntegrationToDisable() {
            return ResourceManager().GetString("AppSettingsSetIntegrationToDisable", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings set integration to enable.
        /// </summary>
        internal static string AppSettingsSetIntegrationToEnable() {
            return ResourceManager().GetString("AppSettingsSetIntegrationToEnable", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings set login admin to disable.
        /// </summary>
        internal static string AppSettingsSetLoginAdminToDisable() {
            return ResourceManager().GetString("AppSettingsSetLoginAdminToDisable", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings set login admin to enable.
        /// </summary>
        internal static string AppSettingsSetLoginAdminToEnable() {
            return ResourceManager().GetString("AppSettingsSetLoginAdminToEnable", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The settings were saved..
        /// </summary>
        internal static string AppSettingsSuccessfullySaved() {
            return ResourceManager().GetString("AppSettingsSuccessfullySaved", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The cache was reloaded..
        /// </summary>
        internal static string CacheReload() {
            return ResourceManager().GetString("CacheReload", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail archive object.
        /// </summary>
        internal static string Label_DataDetail_ArchiveObject() {
            return ResourceManager().GetString("Label_DataDetail_ArchiveObject", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The default value of {0} cannot be set..
        /// </summary>
        internal static string Label_DataDetail_CantSetDeafultValue() {
            return ResourceManager().GetString("Label_DataDetail_CantSetDeafultValue", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail help1.
        /// </summary>
        internal static string Label_DataDetail_Help1() {
            return ResourceManager().GetString("Label_DataDetail_Help1", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail help2.
        /// </summary>
        internal static string Label_DataDetail_Help2() {
            return ResourceManager().GetString("Label_DataDetail_Help2", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail help3.
        /// </summary>
        internal static string Label_DataDetail_Help3() {
            return ResourceManager().GetString("Label_DataDetail_Help3", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail is mass change.
        /// </summary>
        internal static string Label_DataDetail_IsMassChange() {
            return ResourceManager().GetString("Label_DataDetail_IsMassChange", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected rows: {0}.
        /// </summary>
        internal static string Label_DataDetail_NumberOfSelectedElements() {
            return ResourceManager().GetString("Label_DataDetail_NumberOfSelectedElements", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are not signed in as a known person..
        /// </summary>
        internal static string LoadPageMasterLoginError {
            get {
                return ResourceManager().GetString("LoadPageMasterLoginError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The person class is not set..
        /// </summary>
        internal static string LoadPageRequiredDataPersonNotSet {
            get {
                return ResourceManager().GetString("LoadPageRequiredDataPersonNotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class def not assigned for multi change with children.
        /// </summary>
        internal static string Message_ClassDef_NotAssignedForMultiChangeWithChildren() {
            return ResourceManager().GetString("Message_ClassDef_NotAssignedForMultiChangeWithChildren", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class def not assigned to entity type normal.
        /// </summary>
        internal static string Message_ClassDef_NotAssignedToEntityTypeNormal() {
            return ResourceManager().GetString("Message_ClassDef_NotAssignedToEntityTypeNormal", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail cant save data type.
        /// </summary>
        internal static string Message_DataDetail_CantSaveDataType() {
            return ResourceManager().GetString("Message_DataDetail_CantSaveDataType", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail child record finished.
        /// </summary>
        internal static string Message_DataDetail_ChildRecordFinished() {
            return ResourceManager().GetString("Message_DataDetail_ChildRecordFinished", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail class def show master page only.
        /// </summary>
        internal static string Message_DataDetail_ClassDefShowMasterPageOnly() {
            return ResourceManager().GetString("Message_DataDetail_ClassDefShowMasterPageOnly", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail class detail is not enabled.
        /// </summary>
        internal static string Message_DataDetail_ClassDetailIsNotEnabled() {
            return ResourceManager().GetString("Message_DataDetail_ClassDetailIsNotEnabled", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail debug info.
        /// </summary>
        internal static string Message_DataDetail_DebugInfo() {
            return ResourceManager().GetString("Message_DataDetail_DebugInfo", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail debug info new mode.
        /// </summary>
        internal static string Message_DataDetail_DebugInfo_NewMode() {
            return ResourceManager().GetString("Message_DataDetail_DebugInfo_NewMode", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail mode as new has son selection has to be one master.
        /// </summary>
        internal static string Message_DataDetail_ModeAsNew_HasSonSelectionHasToBeOneMaster() {
            return ResourceManager().GetString("Message_DataDetail_ModeAsNew_HasSonSelectionHasToBeOneMaster", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The class {0} does not allow changing several rows at once..
        /// </summary>
        internal static string Message_DataDetail_ModeAsNew_NotEnabledForMultiChange() {
            return ResourceManager().GetString("Message_DataDetail_ModeAsNew_NotEnabledForMultiChange", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail no attributes.
        /// </summary>
        internal static string Message_DataDetail_NoAttributes() {
            return ResourceManager().GetString("Message_DataDetail_NoAttributes", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved..
        /// </summary>
        internal static string Message_DataFormBase_SuccessfullySaved() {
            return ResourceManager().GetString("Message_DataFormBase_SuccessfullySaved", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The record was not found..
        /// </summary>
        internal static string Message_EntityFormControl_DataNotFound() {
            return ResourceManager().GetString("Message_EntityFormControl_DataNotFound", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must set message text for app info.
        /// </summary>
        internal static string MustSetMessageTextForAppInfo() {
            return ResourceManager().GetString("MustSetMessageTextForAppInfo", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Os not archive.
        /// </summary>
        internal static string OsNotArchive() {
            return ResourceManager().GetString("OsNotArchive", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nothing was found for {0}..
        /// </summary>
        internal static string SearchNoTitles {
            get {
                return ResourceManager().GetString("SearchNoTitles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search short text.
        /// </summary>
        internal static string SearchShortText {
            get {
                return ResourceManager().GetString("SearchShortText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Found {1} results for {0}..
        /// </summary>
        internal static string SearchTitles {
            get {
                return ResourceManager().GetString("SearchTitles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} of {1} persons, {2} properties.
        /// </summary>
        internal static string SetPersonPropertiesHeader1 {
            get {
                return ResourceManager().GetString("SetPersonPropertiesHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set person properties header2 1.
        /// </summary>
        internal static string SetPersonPropertiesHeader2_1 {
            get {
                return ResourceManager().GetString("SetPersonPropertiesHeader2_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set person properties header2 2.
        /// </summary>
        internal static string SetPersonPropertiesHeader2_2 {
            get {
                return ResourceManager().GetString("SetPersonPropertiesHeader2_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set person properties header2 3.
        /// </summary>
        internal static string SetPersonPropertiesHeader2_3 {
            get {
                return ResourceManager().GetString("SetPersonPropertiesHeader2_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set person properties save properties result.
        /// </summary>
        internal static string SetPersonPropertiesSavePropertiesResult {
            get {
                return ResourceManager().GetString("SetPersonPropertiesSavePropertiesResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updated..
        /// </summary>
        internal static string SuccessUpdate() {
            return ResourceManager().GetString("SuccessUpdate", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data detail archive object.
        /// </summary>
        internal static string Title_DataDetail_ArchiveObject() {
            return ResourceManager().GetString("Title_DataDetail_ArchiveObject", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}: row {1}.
        /// </summary>
        internal static string Title_DataDetail_EditModePonits() {
            return ResourceManager().GetString("Title_DataDetail_EditModePonits", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}: new row{1}.
        /// </summary>
        internal static string Title_DataDetail_NewModePonits() {
            return ResourceManager().GetString("Title_DataDetail_NewModePonits", resourceCulture);
        }
    }
}
