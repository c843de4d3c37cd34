namespace Com.SelveDex.Common
{
    public static partial class AppObject
    {
        private static string _importCsvDefaultSeparator = ";";

        /// <summary>
        /// Column separator proposed for a new CSV import.
        /// </summary>
        public static string ImportCsvDefaultSeparator
        {
            get
            {
                return _importCsvDefaultSeparator;
            }
            set
            {
                _importCsvDefaultSeparator = value;
            }
        }
    }
}
