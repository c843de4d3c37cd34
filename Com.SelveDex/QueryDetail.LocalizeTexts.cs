/*
 * Each getter reads one QueryDetailTexts string on every call, so the text follows the resource
 * culture in effect at that moment; nothing is cached here.
 */
namespace Com.SelveDex
{
    public partial class QueryDetail
    {
        /// <summary>
        /// Texts of the query detail (QueryDetailTexts.resx).
        /// </summary>
        private static class LocalizeTexts
        {
            public static string GetLabelQuery()
            {
                return QueryDetailTexts.LabelQuery;
            }

            public static string GetErrorWrongRole()
            {
                return QueryDetailTexts.ErrorWrongRole;
            }

            /// <summary>
            /// Text for when no role has been chosen.
            /// </summary>
            public static string GetErrorRoleMustBeSelected()
            {
                return QueryDetailTexts.ErrorRoleMustBeSelected;
            }
        }
    }
}
