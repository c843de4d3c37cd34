namespace Com.SelveDex.Common.Entities
{
    public sealed partial class ImportRun
    {
        /// <summary>
        /// Name of the work table that holds the rows of this run while it is imported, e.g.
        /// "ImportRun_42"; one per run, so a run left unfinished can be cleaned up by its id.
        /// </summary>
        public string TempTableName
        {
            get { return "ImportRun_" + Id; }
        }
    }
}
