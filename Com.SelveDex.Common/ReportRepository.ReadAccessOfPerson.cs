using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

internal sealed partial class ReportRepository
{
    /// <summary>
    /// Removes the person from the read access of every report that lists the person as a reader,
    /// in the caller's transaction; the read access of each such report is written again without
    /// the person.
    /// </summary>
    internal void DeleteReadAccessOfPerson(SqlTransaction transaction, int personId)
    {
        ReportList list = SearchReports(null);
        LoadReadAccess(list);

        foreach (Report report in list)
        {
            if (report.ReadUsers == null)
                continue;

            bool removed = false;
            for (int i = report.ReadUsers.Count - 1; i >= 0; i--)
            {
                if (report.ReadUsers[i].Id == personId)
                {
                    report.ReadUsers.RemoveAt(i);
                    removed = true;
                }
            }

            if (removed)
                SaveReadAccess(transaction, report);
        }
    }
}
