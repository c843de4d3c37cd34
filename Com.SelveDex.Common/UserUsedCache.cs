using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// Caches the recently used entries; every write clears the cache, including writes inside a
/// transaction.
/// </summary>
internal sealed class UserUsedCache : IUserUsedDao, IInitializable
{
    private UserUsedAccess repository;
    private UserUsedList userUsedList;

    public UserUsedCache(UserUsedAccess repository)
    {
        this.repository = repository;
    }

    public void Initialize()
    {
        userUsedList = null;
    }

    public UserUsedList GetUserUsed()
    {
        if (userUsedList == null)
        {
            // Only the unfiltered list is cached; filtered queries always go to the repository.
            userUsedList = GetUserUsedByFilter(null);
            userUsedList.SetReadOnly(true);
        }
        return userUsedList;
    }

    public UserUsedList GetUserUsedByFilter(UserUsedFilter filter)
    {
        return repository.GetUsedEntries(filter);
    }

    public void DeleteUserUsed(int id)
    {
        repository.RemoveUsedEntry(id);
        Initialize();
    }

    public void DeleteUserUsed(SqlTransaction tran, int id)
    {
        repository.DeleteUsedEntry(tran, id);
        Initialize();
    }

    /// <summary>
    /// Activation calls the repository's clear operation for the entry and then drops the cache.
    /// </summary>
    public void ActivateUserUsed(SqlTransaction tran, int id)
    {
        repository.ClearUsedEntry(tran, id);
        Initialize();
    }

    public void SaveUserUsed(EntityBase entity)
    {
        repository.Save(entity);
        Initialize();
    }
}
