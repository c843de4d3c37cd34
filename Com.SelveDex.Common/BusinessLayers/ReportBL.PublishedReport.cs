using System.Data.SqlClient;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ReportBL
    {
        /// <summary>
        /// Takes a deleted person out of the readers of the published reports, in the caller's
        /// transaction.
        /// </summary>
        public void DeleteByPersonId(SqlTransaction trans, int personId)
        {
            DataLayer.ReportRepository.DeleteReadAccessOfPerson(trans, personId);
        }
    }
}
