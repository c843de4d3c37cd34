namespace Com.SelveDex.Common.Entities
{
    ///podpurna trida pro pracovani s pripojenymi model.zdroji
    public sealed class DataType
    {
        /// <summary>
        /// Kinds of connected data source.
        /// </summary>
        public enum DataSourceType
        {
            Database,
            CsvFile,
            ActiveDirectory,
            XmlFile
        }
    }
}
