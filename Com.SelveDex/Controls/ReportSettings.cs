namespace Com.SelveDex.Controls
{
    /// <summary>
    /// Names of the pivot report's column sets, under which the report names them in its
    /// messages.
    /// </summary>
    internal static class ReportSettings
    {
        /// <summary>Name of the pivot's row columns.</summary>
        internal static string RowDateRenderWay()
        {
            return "Rows";
        }

        /// <summary>Name of the pivot's header columns.</summary>
        internal static string ColumnDateRenderWay()
        {
            return "Columns";
        }
    }
}
