/*
 * Declares storage for distribution groups: listing all or by filter, deleting, saving and
 * renaming without a transaction, and a reset that runs inside the caller's SqlTransaction.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IDistributionGroupRepository
{
    DistributionGroupList ListDistributionGroups();
    DistributionGroupList ListDistributionGroupsByFilter(DistributionGroupFilter filter);
    void DeleteDistributionGroupById(int id);
    void SaveDistributionGroupEntity(EntityBase entity);
    void RenameDistributionGroup(int applicationId, string name);
    void ResetDistributionGroup(SqlTransaction transaction, int id);
}
