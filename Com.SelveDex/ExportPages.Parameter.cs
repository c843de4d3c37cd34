namespace Com.SelveDex
{
    /// <summary>
    /// Query-string names of the export and full-text index pages.
    /// </summary>
    internal static class ExportPageParameter
    {
        /// <summary>
        /// Id of the export (the pages link with "ExportImmediatelyRun.aspx?id=").
        /// </summary>
        public const string Id = "id";

        public const string ModelId = "ModelId";
    }

    public partial class Exports
    {
        private static class Parameter
        {
            public const string ModelId = ExportPageParameter.ModelId;
        }
    }

    public partial class FullTextIndexes
    {
        private static class Parameter
        {
            public const string ModelId = ExportPageParameter.ModelId;
        }
    }

    public partial class ExportImmediatelyRun
    {
        private static class Parameter
        {
            public const string Id = ExportPageParameter.Id;
        }
    }

    public partial class ExportRuns
    {
        private static class Parameter
        {
            public const string Id = ExportPageParameter.Id;
        }
    }
}
