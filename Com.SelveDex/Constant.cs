namespace Com.SelveDex
{
    /// <summary>
    /// Fixed names and texts of the web site: configuration sections, request parameters, languages
    /// and the addresses that Global and the pages build.
    /// </summary>
    public static class Constant
    {
        #region Application

        /// <summary>Text written to the log when the application starts.</summary>
        public const string Application_Start = "Application start";
        /// <summary>Stack-trace text of the log entry when a fixed role could not be checked or created.</summary>
        public const string CheckAndCreateRoleObjectBad = "CheckAndCreateRoleObject: ";
        /// <summary>Name under which the application start script runs.</summary>
        public const string EventOnStart = "OnStart";
        /// <summary>Name under which the user login script runs.</summary>
        public const string EventValidate = "OnValidate";

        #endregion

        #region Configuration sections

        public const string Section_Smtp = "system.net/mailSettings/smtp";
        public const string Section_System_Web_Authentication = "system.web/authentication";

        #endregion

        #region Addresses

        public const string HttpScheme = "http://";
        public const string HttpSchemeSecure = "https://";
        /// <summary>Application-relative folder of the modules (their dlls) and base of the error addresses.</summary>
        public const string VirtualPathProvider_AbsolutePath = "~";
        public const string ActionNameApplicationError = "/Error.aspx";
        public const string ActionNameApplicationBadPage = "/Error.aspx";
        public const string ParameterNameExceptionId = "ExceptionId";
        public const string ParameterNameUrl = "Url";
        /// <summary>End of the path of the handler that serves the localised script texts.</summary>
        public const string LocalizeJsHandlerAbsolutePath = "Localize.ashx";

        #endregion

        #region Request

        /// <summary>Form field of an ASP.NET client callback: the control that made it.</summary>
        public const string RequestParameterCallbackId = "__CALLBACKID";
        /// <summary>Two-character ends of the form values of a submitting button and image button.</summary>
        public const string RequestParameterContorlSubmit_Button = ".x";
        public const string RequestParameterContorlSubmit_ImageButton = ".y";
        /// <summary>Query-string parameter that chooses the language.</summary>
        public const string QueryString_LanguageCode = "lang";

        #endregion

        #region Languages

        public const string MultiLanguage_csCZ = "cs-CZ";
        public const string MultiLanguage_enGB = "en-GB";
        public const string ShortMultiLanguage_CZ = "CZ";
        public const string ShortMultiLanguage_EN = "EN";
        public const string FallbackLanguage = MultiLanguage_enGB;
        public const string FallbackShortLanguage = ShortMultiLanguage_EN;

        #endregion

        /// <summary>
        /// Query-string keys of the pages that work on one entity of a given kind (CodeChange).
        /// </summary>
        public static class EntityOperation
        {
            public const string EntityKind = "entityKind";
            public const string IdQueryKey = "id";
            public const string RedirectUrl = "returnUrl";
        }

        /// <summary>
        /// Address formats of pages.
        /// </summary>
        public static class PageUrl
        {
            /// <summary>{0} entity kind, {1} id, {2} address to return to.</summary>
            public const string CodeChange = "CodeChange.aspx?" + EntityOperation.EntityKind + "={0}&" + EntityOperation.IdQueryKey + "={1}&" + EntityOperation.RedirectUrl + "={2}";
        }
    }
}
