using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// Keeps the full list of script calls in memory and clears it whenever the script calls change.
/// </summary>
internal sealed partial class ScriptCallListCache : IScriptCallDao, IInitializable
{
    private ScriptCallAccess scriptCallAccess;
    /// <summary>
    /// Null means not loaded. Once set, the list is marked read-only because it is shared by every
    /// caller outside a transaction.
    /// </summary>
    private ScriptCallList cachedScriptCalls;

    public ScriptCallListCache(ScriptCallAccess access)
    {
        scriptCallAccess = access;
    }

    #region RETRIEVE METHODS.

    /// <summary>
    /// Get the full list of ScriptCall in the DB.
    /// </summary>
    /// <returns>ScriptCall values.</returns>
    public ScriptCallList GetScriptCalls()
    {
        return GetScriptCalls((SqlTransaction)null);
    }

    /// <summary>
    /// Get the full list of ScriptCall; the cached list is used outside of a transaction.
    /// </summary>
    public ScriptCallList GetScriptCalls(SqlTransaction parTransaction)
    {
        // The field is copied to a local first, so a concurrent Initialize cannot null it between
        // the check and the return.
        ScriptCallList list = cachedScriptCalls;
        // Inside a transaction the database is always read, so rows written earlier in that same
        // transaction are seen.
        if (list == null || parTransaction != null)
        {
            list = LoadScriptCalls(parTransaction, null);
            // Only results read outside a transaction are cached. A list read inside a transaction
            // could hold rows that are later rolled back.
            if (parTransaction == null)
            {
                cachedScriptCalls = list;
                cachedScriptCalls.SetReadOnly(true);
            }
        }
        return list;
    }

    public ScriptCallList GetScriptCalls(ScriptCallFilter filter)
    {
        // Filtered results are never cached, because the cache only holds the unfiltered full
        // list.
        return LoadScriptCalls(null, filter);
    }

    public ScriptCallList LoadScriptCalls(SqlTransaction parTransaction, ScriptCallFilter filter)
    {
        if (filter == null)
        {
            // A null filter becomes an empty filter, which loads the full list.
            filter = new ScriptCallFilter();
        }
        return scriptCallAccess.GetScriptCalls(parTransaction, filter);
    }

    #endregion RETRIEVE METHODS.

    /// <summary>
    /// Clears the cached list.
    /// </summary>
    public void Initialize()
    {
        // The next GetScriptCalls call outside a transaction reloads the list from the database.
        cachedScriptCalls = null;
    }

    #region DELETE METHODS.

    public void DeleteScriptCall(SqlTransaction parTransaction, int id)
    {
        scriptCallAccess.DeleteScriptCall(parTransaction, id);
        // The cache is cleared only after the delete returns. If the delete throws, the cached
        // list stays as it was.
        Initialize();
    }

    public void RemoveScriptCall(int id, string name)
    {
        scriptCallAccess.RemoveScriptCall(id, name);
        Initialize();
    }

    #endregion

    #region UPDATE METHODS.

    public void ActivateScriptCall(SqlTransaction parTransaction, int id)
    {
        // Every change to script calls is followed by clearing the cache, so the cached list never
        // outlives a write made through this class.
        scriptCallAccess.PurgeScriptCall(parTransaction, id);
        Initialize();
    }

    public void Save(SqlTransaction parTransaction, EntityBase entity)
    {
        scriptCallAccess.Save(parTransaction, entity);
        Initialize();
    }

    public void Save(EntityBase entity)
    {
        scriptCallAccess.Save(entity);
        Initialize();
    }

    #endregion
}
