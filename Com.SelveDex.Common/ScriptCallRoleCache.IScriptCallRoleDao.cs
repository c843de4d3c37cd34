/*
 * Maps IScriptCallRoleDao onto the cache's own methods by explicit implementation, so these
 * members are reachable only through an IScriptCallRoleDao reference. Each one passes the caller's
 * transaction straight through.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// The IScriptCallRoleDao members that the cache holds under other names.
/// </summary>
internal sealed partial class ScriptCallRoleCache
{
    ScriptCallRoleList IScriptCallRoleDao.GetScriptCallRoles(SqlTransaction transaction) { return GetScriptCallRole(transaction); }
    ScriptCallRoleList IScriptCallRoleDao.GetScriptCallRolesByFilter(SqlTransaction transaction, ScriptCallRoleFilter filter) { return GetScriptCallRole(transaction, filter); }
    void IScriptCallRoleDao.SetScriptCallRoleFlag(SqlTransaction transaction, ScriptCallRole role, bool flag) { SaveScriptCallRole(transaction, role, flag); }
    void IScriptCallRoleDao.ActivateScriptCallRole(SqlTransaction transaction, int id) { AddScriptCallRoleOwner(transaction, id); }
}
