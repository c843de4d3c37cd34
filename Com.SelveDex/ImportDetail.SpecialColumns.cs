namespace Com.SelveDex
{
    public partial class ImportDetail
    {
        /// <summary>
        /// Ids of the special person-import columns of ImportBL.GetSpecialColumn that record when and
        /// by whom a row was deleted (the ids between the person columns -10007 and -10010).
        /// </summary>
        private enum SpecialColumns
        {
            DeleteTime = -10008,
            DeleteUser = -10009
        }
    }
}
