using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// The IScriptCallDao members that the cache holds under other names.
/// </summary>
internal sealed partial class ScriptCallListCache
{
    ScriptCallList IScriptCallDao.GetScriptCallsByFilter(ScriptCallFilter filter) { return GetScriptCalls(filter); }
    void IScriptCallDao.SaveScriptCall(SqlTransaction transaction, EntityBase entity) { Save(transaction, entity); }
    void IScriptCallDao.SaveScriptCall(EntityBase entity) { Save(entity); }
    void IScriptCallDao.RenameScriptCall(int id, string name) { RemoveScriptCall(id, name); }
}
