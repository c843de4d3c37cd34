// Strongly typed resource class of the web site's Texts.resx (Com.SelveDex.Texts).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the web parts, documentation, e-mail and run status pages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Texts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Texts() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.Texts", typeof(Texts).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo Culture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute.
        /// </summary>
        internal static string Attribute {
            get {
                return ResourceManager().GetString("Attribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot enter documentation system attributes.
        /// </summary>
        internal static string CannotEnterDocumentationSystemAttributes {
            get {
                return ResourceManager().GetString("CannotEnterDocumentationSystemAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class.
        /// </summary>
        internal static string Class {
            get {
                return ResourceManager().GetString("Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact person.
        /// </summary>
        internal static string ContactPerson() {
            return ResourceManager().GetString("ContactPerson", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentation error.
        /// </summary>
        internal static string DocumentationError {
            get {
                return ResourceManager().GetString("DocumentationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail.
        /// </summary>
        internal static string EmailDetail {
            get {
                return ResourceManager().GetString("EmailDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent.
        /// </summary>
        internal static string EmailSent {
            get {
                return ResourceManager().GetString("EmailSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sending failed, see error log {0} ({1})..
        /// </summary>
        internal static string FailureToSendEmailWith_viz {
            get {
                return ResourceManager().GetString("FailureToSendEmailWith_viz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find text label.
        /// </summary>
        internal static string FindTextLabel() {
            return ResourceManager().GetString("FindTextLabel", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find text web part description.
        /// </summary>
        internal static string FindTextWebPartDescription() {
            return ResourceManager().GetString("FindTextWebPartDescription", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find text web part title.
        /// </summary>
        internal static string FindTextWebPartTitle() {
            return ResourceManager().GetString("FindTextWebPartTitle", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid web part description.
        /// </summary>
        internal static string GridWebPartDescription() {
            return ResourceManager().GetString("GridWebPartDescription", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid web part title.
        /// </summary>
        internal static string GridWebPartTitle() {
            return ResourceManager().GetString("GridWebPartTitle", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Html text web part description.
        /// </summary>
        internal static string HtmlTextWebPartDescription() {
            return ResourceManager().GetString("HtmlTextWebPartDescription", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Html text web part title.
        /// </summary>
        internal static string HtmlTextWebPartTitle() {
            return ResourceManager().GetString("HtmlTextWebPartTitle", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Info links list button text or image required.
        /// </summary>
        internal static string InfoLinksListButtonTextOrImageRequired() {
            return ResourceManager().GetString("InfoLinksListButtonTextOrImageRequired", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Info links new button text or image required.
        /// </summary>
        internal static string InfoLinksNewButtonTextOrImageRequired() {
            return ResourceManager().GetString("InfoLinksNewButtonTextOrImageRequired", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Info links select class def or query.
        /// </summary>
        internal static string InfoLinksSelectClassDefOrQuery() {
            return ResourceManager().GetString("InfoLinksSelectClassDefOrQuery", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Info links select title column.
        /// </summary>
        internal static string InfoLinksSelectTitleColumn() {
            return ResourceManager().GetString("InfoLinksSelectTitleColumn", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model.
        /// </summary>
        internal static string Model {
            get {
                return ResourceManager().GetString("Model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not used.
        /// </summary>
        internal static string NotUsed() {
            return ResourceManager().GetString("NotUsed", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (none).
        /// </summary>
        internal static string NullRowConst {
            get {
                return ResourceManager().GetString("NullRowConst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string OkButtonText() {
            return ResourceManager().GetString("OkButtonText", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Role.
        /// </summary>
        internal static string Role {
            get {
                return ResourceManager().GetString("Role", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run status failed.
        /// </summary>
        internal static string RunStatusFailed() {
            return ResourceManager().GetString("RunStatusFailed", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run status none.
        /// </summary>
        internal static string RunStatusNone() {
            return ResourceManager().GetString("RunStatusNone", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run status succeeded.
        /// </summary>
        internal static string RunStatusSucceeded() {
            return ResourceManager().GetString("RunStatusSucceeded", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run status succeeded with warnings.
        /// </summary>
        internal static string RunStatusSucceededWithWarnings() {
            return ResourceManager().GetString("RunStatusSucceededWithWarnings", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search attribute.
        /// </summary>
        internal static string SearchAttribute {
            get {
                return ResourceManager().GetString("SearchAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search query.
        /// </summary>
        internal static string SearchQuery {
            get {
                return ResourceManager().GetString("SearchQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS.
        /// </summary>
        internal static string SmsDetail {
            get {
                return ResourceManager().GetString("SmsDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type not found.
        /// </summary>
        internal static string TypeNotFoundConst {
            get {
                return ResourceManager().GetString("TypeNotFoundConst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error log.
        /// </summary>
        internal static string VizProtokolErrorovConst {
            get {
                return ResourceManager().GetString("VizProtokolErrorovConst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web page.
        /// </summary>
        internal static string WebPage {
            get {
                return ResourceManager().GetString("WebPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web part error.
        /// </summary>
        internal static string WebPartError() {
            return ResourceManager().GetString("WebPartError", resourceCulture);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web part not found.
        /// </summary>
        internal static string WebPartNotFound() {
            return ResourceManager().GetString("WebPartNotFound", resourceCulture);
        }
    }
}
