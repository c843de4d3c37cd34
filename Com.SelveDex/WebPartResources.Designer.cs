// Strongly typed resource class of the web site's WebPartResources.resx (Com.SelveDex.WebPartResources).
namespace Com.SelveDex {
    
    /// <summary>
    /// Texts of the script, notification and time line web parts.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class WebPartResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal WebPartResources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager() {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.WebPartResources", typeof(WebPartResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo Culture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string Common_Add {
            get {
                return ResourceManager().GetString("Common_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred..
        /// </summary>
        internal static string Common_UnknownError {
            get {
                return ResourceManager().GetString("Common_UnknownError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script description.
        /// </summary>
        internal static string Script_Description {
            get {
                return ResourceManager().GetString("Script_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The script is not set..
        /// </summary>
        internal static string Script_NotSet {
            get {
                return ResourceManager().GetString("Script_NotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script title.
        /// </summary>
        internal static string Script_Title {
            get {
                return ResourceManager().GetString("Script_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification additionals to.
        /// </summary>
        internal static string SendNotification_AdditionalsTo {
            get {
                return ResourceManager().GetString("SendNotification_AdditionalsTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification additionals to note.
        /// </summary>
        internal static string SendNotification_AdditionalsToNote {
            get {
                return ResourceManager().GetString("SendNotification_AdditionalsToNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification description.
        /// </summary>
        internal static string SendNotification_Description {
            get {
                return ResourceManager().GetString("SendNotification_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification group disabled.
        /// </summary>
        internal static string SendNotification_GroupDisabled {
            get {
                return ResourceManager().GetString("SendNotification_GroupDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification group title.
        /// </summary>
        internal static string SendNotification_GroupTitle {
            get {
                return ResourceManager().GetString("SendNotification_GroupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification mandotory body error.
        /// </summary>
        internal static string SendNotification_MandotoryBodyError {
            get {
                return ResourceManager().GetString("SendNotification_MandotoryBodyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification mandotory error.
        /// </summary>
        internal static string SendNotification_MandotoryError {
            get {
                return ResourceManager().GetString("SendNotification_MandotoryError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification mandotory subject error.
        /// </summary>
        internal static string SendNotification_MandotorySubjectError {
            get {
                return ResourceManager().GetString("SendNotification_MandotorySubjectError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification message.
        /// </summary>
        internal static string SendNotification_Message {
            get {
                return ResourceManager().GetString("SendNotification_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The notification is not set..
        /// </summary>
        internal static string SendNotification_NotSet {
            get {
                return ResourceManager().GetString("SendNotification_NotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification send.
        /// </summary>
        internal static string SendNotification_Send {
            get {
                return ResourceManager().GetString("SendNotification_Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification send success.
        /// </summary>
        internal static string SendNotification_SendSuccess {
            get {
                return ResourceManager().GetString("SendNotification_SendSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification subject.
        /// </summary>
        internal static string SendNotification_Subject {
            get {
                return ResourceManager().GetString("SendNotification_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification title.
        /// </summary>
        internal static string SendNotification_Title {
            get {
                return ResourceManager().GetString("SendNotification_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send notification to.
        /// </summary>
        internal static string SendNotification_To {
            get {
                return ResourceManager().GetString("SendNotification_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time line description.
        /// </summary>
        internal static string TimeLine_Description {
            get {
                return ResourceManager().GetString("TimeLine_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time line title.
        /// </summary>
        internal static string TimeLine_Title {
            get {
                return ResourceManager().GetString("TimeLine_Title", resourceCulture);
            }
        }
    }
}
