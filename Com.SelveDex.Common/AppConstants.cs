/*
 * Holds app-wide settings: a fixed licence type, a licence id string, a size array that starts
 * null, a fixed name and a fixed list of three language strings.
 */
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common
{
    public sealed partial class AppConstants
    {
        public const LicenceType LokoMit = LicenceType.Free;

        public static string LicenceGuid = "00000000-0000-0000-0000-000000000000";

        public static string[] FikoSize = null;

        public static string NameKodli
        {
            get { return "APPLICATION_NAME"; }
        }

        /// <summary>
        /// Builds a new array on each call, so a caller that changes it does not affect other
        /// callers.
        /// </summary>
        public static string[] GetAppLanguages()
        {
            return new string[] { "LANGUAGE_1", "LANGUAGE_2", "LANGUAGE_3" };
        }
    }
}
