/*
 * Nested helpers of two page classes. Their text properties forward to WFSeqTexts on every read,
 * and the page's view-state keys all begin with "WFSeqProperties_".
 */
namespace Com.SelveDex
{
    public partial class WFSeqProperties
    {
        /// <summary>
        /// Texts of the page (WFSeqTexts.resx).
        /// </summary>
        private static class LocalizeTexts
        {
            public static string RecordNotFound
            {
                get { return WFSeqTexts.RecordNotFound; }
            }

            public static string CodeNotFilled
            {
                get { return WFSeqTexts.CodeNotFilled; }
            }
        }

        /// <summary>
        /// View-state keys of the page.
        /// </summary>
        private static class ViewStateNames
        {
            public const string WFSEQPROPERTY = "WFSeqProperties_Type";
            public const string WFSEQPROPERTYID = "WFSeqProperties_PropertyId";
            public const string MODIFYVERSION = "WFSeqProperties_ModifyVersion";
        }
    }

    public partial class WFSeqRunDetail
    {
        /// <summary>
        /// Texts of the page (WFSeqTexts.resx).
        /// </summary>
        private static class LocalizeTexts
        {
            /// <summary>
            /// Each page class has its own private nested LocalizeTexts, so this one does not clash
            /// with the one in WFSeqProperties.
            /// </summary>
            public static string RunNotFound
            {
                get { return WFSeqTexts.RunNotFound; }
            }
        }
    }
}
