/*
 * Gives the PersonDetail page its two texts through a nested Localize class, each getter passing
 * through to the same-named property of PersonDetailTexts.
 */
namespace Com.SelveDex
{
    public partial class PersonDetail
    {
        /// <summary>
        /// Texts of the page (PersonDetailTexts.resx).
        /// </summary>
        private static class Localize
        {
            public static string msgMsgInfo_RecordRestored
            {
                get { return PersonDetailTexts.msgMsgInfo_RecordRestored; }
            }

            public static string Person
            {
                get { return PersonDetailTexts.Person; }
            }
        }
    }
}
