/*
 * Holds script-call role permission rows in memory and answers queries over them by scanning the
 * list in order. Most query methods return a new list that holds the same entity objects, so
 * changing a returned item changes it here too. GetRoleInfoByModel can return clones instead when
 * asked. Add uses Exists to skip duplicates, then numbers the new row from the highest current id.
 * IsEnabledForRoleNames tells whether any enabled row grants an operation on a script call to one
 * of the given role names.
 */
using System;
using System.Linq;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Structure that contains collection pidnch oprvnn pro operace nad SC.
    /// </summary>
    [Serializable]
    public sealed class ScriptCallRoleList : EntityListBase<ScriptCallRole>
    {
        /// <summary>
        /// Creates new instance.
        /// </summary>
        public ScriptCallRoleList()
        {

        }

        #region method getBy ...
        /// <summary>
        /// Vrac seznam prvk, kter maj zadan ScriptCallId.
        /// </summary>
        public ScriptCallRoleList GetByScriptCallId(int scriptCallId)
        {
            ScriptCallRoleList list = new ScriptCallRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ScriptCallRole entity = this[i];
                if (entity.ScriptCallId == scriptCallId)
                    list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// Vrac pouze zznamy, kter se ttkaj nastavench informac o vztazch pro modely.
        /// </summary>
        /// <param name="cloneInstantion">Vrcen plnk, nebo instance.</param>
        public ScriptCallRoleList GetRoleInfoByModel(Nullable<int> modelId, bool cloneInstantion)
        {
            ScriptCallRoleList result = new ScriptCallRoleList();
            foreach (ScriptCallRole role in this)
            {
                // With a model id, only rows whose ModelId equals it are kept; with null, only
                // rows that have no ModelId are kept. For example, a null modelId skips a row
                // whose ModelId is 5.
                if ((modelId.HasValue && role.ModelId == modelId.Value && role.ModelId.HasValue) ||
                    (!modelId.HasValue && !role.ModelId.HasValue))
                    result.Add(cloneInstantion ? (ScriptCallRole)role.Clone() : role);
            }
            return result;
        }

        /// <summary>
        /// Role names are matched with the default string equality, so the case must match
        /// RoleADNameLower exactly. A null roles array makes Contains throw. The loop stops at the
        /// first enabled row that matches.
        /// </summary>
        internal bool IsEnabledForRoleNames(int scriptCallId, ScriptCallRoleOperation operation, string[] roles)
        {
            for (int i = 0; i < this.Count; i++)
            {
                ScriptCallRole role = this[i];
                if (role.Enabled && role.ScriptCallId == scriptCallId && role.Operation == operation && roles.Contains(role.RoleADNameLower))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Vrac seznam prvk, kter maj zadan RoleId.
        /// </summary>
        public ScriptCallRoleList GetByRoleId(int roleId)
        {
            ScriptCallRoleList list = new ScriptCallRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ScriptCallRole entity = this[i];
                if (entity.RoleId == roleId)
                    list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// Pidat prvek.
        /// </summary>
        public void Add(int scriptCallId, int roleId, string roleName, ScriptCallRoleOperation operation, bool enabled)
        {
            // Duplicates are judged by role id and operation alone, so a row for the same role and
            // operation on a different script call is not added.
            if (!this.Exists(roleId, operation))
            {
                // The new id is one above the current maximum. For example, with ids 3 and 7
                // present, the new row gets id 8.
                int id = this.GetMaxId() + 1;
                ScriptCallRole entity = new ScriptCallRole();
                entity.Id = id;
                entity.ScriptCallId = scriptCallId;
                entity.RoleId = roleId;
                entity.RoleName = roleName;
                entity.Operation = operation;
                entity.Enabled = enabled;
                base.Add(entity);
            }
        }

        /// <summary>
        /// Overuje existenci zadanho identifiktoru role a operace v aktulnm seznamu.
        /// </summary>
        public bool Exists(int roleId, ScriptCallRoleOperation operation)
        {
            for (int i = 0; i < this.Count; i++)
            {
                ScriptCallRole entity = this[i];
                if (entity.RoleId == roleId && entity.Operation == operation)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Unlike Exists, this also matches the script call id. It returns the first matching row,
        /// or null if none matches.
        /// </summary>
        internal ScriptCallRole FindByScriptCallRole(int scriptCallId, int roleId, ScriptCallRoleOperation operation)
        {
            for (int i = 0; i < this.Count; i++)
            {
                ScriptCallRole role = this[i];
                if (role.ScriptCallId == scriptCallId && role.RoleId == roleId && role.Operation == operation)
                    return role;
            }
            return null;
        }


        /// <summary>
        /// Vrac seznam prvk, kter maj zadan Operation.
        /// </summary>
        public ScriptCallRoleList GetByOperation(ScriptCallRoleOperation operation)
        {
            ScriptCallRoleList list = new ScriptCallRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ScriptCallRole entity = this[i];
                if (entity.Operation == operation)
                    list.Add(entity);
            }
            return list;
        }
        #endregion
    }
}
