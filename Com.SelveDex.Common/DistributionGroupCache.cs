/*
 * Keeps an in-memory, read-only copy of the unfiltered distribution group list and drops it after
 * every write. Filtered reads always go straight to DistributionGroupDataAccess, while the
 * parameterless list is loaded once and then reused. Each of the four write methods runs its
 * change against the data access first and then calls Initialize. Initialize clears the copy and
 * also reinitializes the notification set cache, so the next read reloads both.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

internal sealed class DistributionGroupCache : IInitializable, IDistributionGroupRepository
{
    private DistributionGroupDataAccess dataAccess;
    private DistributionGroupList cachedList;
    
    public DistributionGroupCache(DistributionGroupDataAccess dataAccess)
    {
        this.dataAccess = dataAccess;
    }
    
    public void Initialize()
    {
        this.cachedList = null;
        ((NotificationSetCache)this.dataAccess.GetDataLayer().GetNotificationSetDao()).Initialize();
    }
    
    public DistributionGroupList ListDistributionGroups()
    {
        if (this.cachedList == null)
        {
            this.cachedList = this.ListDistributionGroupsByFilter(null);
            this.cachedList.SetReadOnly(true);
        }
        return this.cachedList;
    }
    
    public DistributionGroupList ListDistributionGroupsByFilter(DistributionGroupFilter filter)
    {
        return this.dataAccess.SelectDistributionGroups(filter);
    }
    
    public void DeleteDistributionGroupById(int id)
    {
        this.dataAccess.DeleteDistributionGroup(id);
        this.Initialize();
    }
    
    public void SaveDistributionGroupEntity(EntityBase item)
    {
        this.dataAccess.Save(item);
        this.Initialize();
    }
    
    public void RenameDistributionGroup(int id, string adFullName)
    {
        this.dataAccess.InsertLog(id, adFullName);
        this.Initialize();
    }
    
    public void ResetDistributionGroup(SqlTransaction tran, int id)
    {
        this.dataAccess.DeleteWithPersons(tran, id);
        this.Initialize();
    }
}
