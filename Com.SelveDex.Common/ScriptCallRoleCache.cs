/*
 * Keeps an in-memory copy of the full script call role list loaded through a
 * ScriptCallRoleDataAccess and serves it to reads made without a transaction. Each save or delete
 * goes straight to the data access and then calls Initialize, so the next read without a
 * transaction loads the list again. Reads inside a transaction always query the data access and
 * never fill the cache.
 */
using System.Data.SqlClient; 

using Com.SelveDex.Common.Entities;



internal sealed partial class ScriptCallRoleCache : IScriptCallRoleDao, IInitializable {
   #region Private Fields
   private ScriptCallRoleDataAccess scriptCallRoleData = null;
   /// <summary>
   /// Cached full list; null means it has not been loaded since the last write.
   /// </summary>
   private ScriptCallRoleList _ScriptCallRollList = null;
   #endregion
   #region Public Constructor
   public ScriptCallRoleCache(ScriptCallRoleDataAccess scriptCallRoleData) {
      this.scriptCallRoleData = scriptCallRoleData;
   }
   #endregion
   #region Public Methods
   public ScriptCallRoleList GetScriptCallRole(SqlTransaction transaction) {
      ScriptCallRoleList list = _ScriptCallRollList;
      // A transaction forces a fresh query, so rows not yet committed are never kept in the shared
      // cache.
      if(list == null || transaction != null) {
         list = GetScriptCallRole(transaction, null);
         if(transaction == null) {
            _ScriptCallRollList = list;
            // One instance is handed to every caller, so it is made read-only.
            _ScriptCallRollList.IsReadOnly = true;
         }
      }
      return list;
   }

   public void Initialize() {
      _ScriptCallRollList = null;
   }

   public void DeleteScriptCallRole(SqlTransaction transaction, int scriptCallRoleId) {
      scriptCallRoleData.DeleteRole(transaction, scriptCallRoleId);
      Initialize();
   }

   /// <summary>
   /// A null filter gives the full list that the cache holds.
   /// </summary>
   public ScriptCallRoleList GetScriptCallRole(SqlTransaction transaction, ScriptCallRoleFilter filter) {
      return scriptCallRoleData.SelectRoles(transaction, filter);
   }

   public void SaveScriptCallRole(SqlTransaction transaction, EntityBase e) {
      scriptCallRoleData.Save(transaction, e);
      Initialize();
   }
   
   public void SaveScriptCallRole(EntityBase e)
   {
       scriptCallRoleData.Save(e);
       Initialize();
   }
   public void SaveScriptCallRole(SqlTransaction transaction, ScriptCallRole scriptCallRole, bool isGetRldScriptCallRoleList) {
      scriptCallRoleData.WriteRole(transaction, scriptCallRole, isGetRldScriptCallRoleList);
      Initialize();
   }

   /// <summary>
   /// This and the next two methods each delete through a different data access call keyed by the
   /// given id, then clear the cache.
   /// </summary>
   public void AddScriptCallRoleOwner(SqlTransaction transaction, int scriptCallRoleId) {
      scriptCallRoleData.DeleteById(transaction, scriptCallRoleId);
      Initialize();
   }
   public void LockScriptCallRole(SqlTransaction transaction, int scriptCallRoleId) {
      scriptCallRoleData.DeleteByScriptCallId(transaction, scriptCallRoleId);
      Initialize();
   }
   public void UnlockScriptCallRole(SqlTransaction transaction, int scriptCallRoleId) {
      scriptCallRoleData.DeleteByRoleId(transaction, scriptCallRoleId);
      Initialize();
   }
   #endregion
}
