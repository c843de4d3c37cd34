/*
 * Keeps the full notification-set list in memory and passes filtered reads and all writes straight
 * to the data-access object. The first GetNotificationSets call loads and freezes the list, and
 * each write method here clears it through Initialize, so the next call reloads it.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

internal sealed class NotificationSetCache : INotificationSetDao, IInitializable
{
    private NotificationSetDataAccess dataAccess;
    /// <summary>
    /// Null until the first GetNotificationSets call, and null again after Initialize or any write.
    /// </summary>
    private NotificationSetList cachedNotificationSetList;

    public NotificationSetCache(NotificationSetDataAccess dataAccess)
    {
        this.dataAccess = dataAccess;
    }
    #region NotificationSet Members
    public NotificationSetList GetNotificationSets()
    {
        if (cachedNotificationSetList == null)
        {
            cachedNotificationSetList = GetNotificationSetsByFilter(null, null);
            // The same list instance is handed to every caller, so it is made read-only.
            cachedNotificationSetList.SetReadOnly(true);
        }
        return cachedNotificationSetList;
    }
    public void Initialize()
    {
        cachedNotificationSetList = null;
    }

    public void ReleaseNotificationSetById(SqlTransaction transaction, int accountID)
    {
    }
    public NotificationSetList GetNotificationSetsByFilter(SqlTransaction transaction, NotificationSetFilter filter)
    {
        // Bypasses the cache, so every filtered read goes to the data-access object.
        return dataAccess.GetList(transaction, filter);
    }
    public void DeleteNotificationSetEntity(SqlTransaction transaction, EntityBase notificationSet)
    {
        dataAccess.Save(transaction, notificationSet);
        Initialize();
    }
    public void SetNotificationSetType(SqlTransaction transaction, NotificationSetType notificationSetType, int entityID)
    {
        dataAccess.Remove(transaction, notificationSetType, entityID);
        Initialize();
    }
    public void SaveNotificationSets(SqlTransaction transaction, NotificationSetList notificationSetList, NotificationSetType notificationSetType, int entityID)
    {
        dataAccess.Create(transaction, notificationSetList, notificationSetType, entityID);
        Initialize();
    }
    #endregion
}
