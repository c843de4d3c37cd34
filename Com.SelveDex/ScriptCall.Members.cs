using System.Collections.Generic;

namespace Com.SelveDex
{
    public partial class ScriptCalls
    {
        /// <summary>
        /// A new script call of the model (the model id follows).
        /// </summary>
        private const string PageUrlScriptCall = "ScriptCallDetail.aspx?" + UrlParams.ModelId + "=";

        /// <summary>
        /// What the signed-in user may see: the models of the list (null: every model).
        /// </summary>
        private static class CustomSettings
        {
            public static List<int> ModelIds
            {
                get { return CurrentUser.GetReaderModelIds(); }
            }
        }
    }

    public partial class ScriptCallDetail
    {
        /// <summary>
        /// A new script call of the model, and the script calls of the model (the model id follows).
        /// </summary>
        private const string PageUrlScriptCall = "ScriptCallDetail.aspx?" + UrlParams.ModelId + "=";
        private const string PageUrlScriptCallList = "ScriptCalls.aspx?" + UrlParams.ModelId + "=";

        /// <summary>
        /// What the signed-in user may see: the models of the list (null: every model).
        /// </summary>
        private static class CustomSettings
        {
            public static List<int> ModelIds
            {
                get { return CurrentUser.GetReaderModelIds(); }
            }
        }

        /// <summary>
        /// Texts of the detail (ScriptCallTexts.resx).
        /// </summary>
        private static class PageScriptCall
        {
            public static string ScriptCall
            {
                get { return ScriptCallTexts.ScriptCall; }
            }

            public static string YouShouldSelectRoleAndOperation
            {
                get { return ScriptCallTexts.YouShouldSelectRoleAndOperation; }
            }
        }

        private static class BasicMessages
        {
            public static string InvalidSituation
            {
                get { return ScriptCallTexts.InvalidSituation; }
            }
        }

        /// <summary>
        /// The address a script call is run at by its code (the RunScript method of the SOAP
        /// service).
        /// </summary>
        private static class EW
        {
            public const string PageScriptLoading = "OGService.asmx/RunScript?code=";
        }
    }
}
