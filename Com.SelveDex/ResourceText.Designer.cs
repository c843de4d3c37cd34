// Strongly typed resource class of the web site's ResourceText.resx (Com.SelveDex.ResourceText).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the code change, object copy and reference pages and of the SOAP service.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ResourceText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ResourceText() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.ResourceText", typeof(ResourceText).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo Culture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access denied..
        /// </summary>
        internal static string ACCESS_DENIED {
            get {
                return ResourceManager().GetString("ACCESS_DENIED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code or name is empty.
        /// </summary>
        internal static string CODE_OR_NAME_IS_EMPTY {
            get {
                return ResourceManager().GetString("CODE_OR_NAME_IS_EMPTY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copying is not supported for {0}..
        /// </summary>
        internal static string COPY_NOT_SUPPORTED_FOR_OBJECT_TYPE {
            get {
                return ResourceManager().GetString("COPY_NOT_SUPPORTED_FOR_OBJECT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column class def in query can not change code.
        /// </summary>
        internal static string ColumnClassDef_In_Query_CanNot_ChangeCode {
            get {
                return ResourceManager().GetString("ColumnClassDef_In_Query_CanNot_ChangeCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Have no right change report code.
        /// </summary>
        internal static string Have_No_Right_Change_Report_Code {
            get {
                return ResourceManager().GetString("Have_No_Right_Change_Report_Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The web services are disabled..
        /// </summary>
        internal static string MSG_ERROR_DISABLE_WS {
            get {
                return ResourceManager().GetString("MSG_ERROR_DISABLE_WS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic time operation.
        /// </summary>
        internal static string automaticTimeOperation {
            get {
                return ResourceManager().GetString("automaticTimeOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cant change this object.
        /// </summary>
        internal static string cant_change_this_object {
            get {
                return ResourceManager().GetString("cant_change_this_object", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class def.
        /// </summary>
        internal static string classDef {
            get {
                return ResourceManager().GetString("classDef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class def column.
        /// </summary>
        internal static string classDef_column {
            get {
                return ResourceManager().GetString("classDef_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content page.
        /// </summary>
        internal static string contentPage {
            get {
                return ResourceManager().GetString("contentPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control operation.
        /// </summary>
        internal static string controlOperation {
            get {
                return ResourceManager().GetString("controlOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data parameter.
        /// </summary>
        internal static string dataParameter {
            get {
                return ResourceManager().GetString("dataParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data scheme.
        /// </summary>
        internal static string dataScheme {
            get {
                return ResourceManager().GetString("dataScheme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distribution group.
        /// </summary>
        internal static string distributionGroup {
            get {
                return ResourceManager().GetString("distributionGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not changecode this entity.
        /// </summary>
        internal static string do_not_changecode_this_entity {
            get {
                return ResourceManager().GetString("do_not_changecode_this_entity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email template.
        /// </summary>
        internal static string emailTemplate {
            get {
                return ResourceManager().GetString("emailTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        internal static string export {
            get {
                return ResourceManager().GetString("export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        internal static string import {
            get {
                return ResourceManager().GetString("import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid parameter: .
        /// </summary>
        internal static string invalid_parameter {
            get {
                return ResourceManager().GetString("invalid_parameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job.
        /// </summary>
        internal static string job {
            get {
                return ResourceManager().GetString("job", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mailbox.
        /// </summary>
        internal static string mailbox {
            get {
                return ResourceManager().GetString("mailbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model.
        /// </summary>
        internal static string model {
            get {
                return ResourceManager().GetString("model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New code cannot empty.
        /// </summary>
        internal static string new_code_cannot_empty {
            get {
                return ResourceManager().GetString("new_code_cannot_empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Org structure.
        /// </summary>
        internal static string orgStructure {
            get {
                return ResourceManager().GetString("orgStructure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Query.
        /// </summary>
        internal static string query {
            get {
                return ResourceManager().GetString("query", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report.
        /// </summary>
        internal static string report {
            get {
                return ResourceManager().GetString("report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Role.
        /// </summary>
        internal static string role {
            get {
                return ResourceManager().GetString("role", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rule.
        /// </summary>
        internal static string rule {
            get {
                return ResourceManager().GetString("rule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script block.
        /// </summary>
        internal static string scriptBlock {
            get {
                return ResourceManager().GetString("scriptBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script call.
        /// </summary>
        internal static string scriptCall {
            get {
                return ResourceManager().GetString("scriptCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wfseq.
        /// </summary>
        internal static string wfseq {
            get {
                return ResourceManager().GetString("wfseq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wfseqproperty.
        /// </summary>
        internal static string wfseqproperty {
            get {
                return ResourceManager().GetString("wfseqproperty", resourceCulture);
            }
        }
    }
}
