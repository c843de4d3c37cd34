/*
 * Holds role grants for data schemes in memory and answers queries on them: subsets by scheme,
 * model, role or operation, a check whether any of a user's roles enables an operation, and a
 * lookup of a single grant. Subset methods return new lists that hold the same role instances,
 * except GetRoleInfoByModel when asked to clone. Add creates a grant only when no grant with that
 * role and operation exists yet.
 */
using System;
using System.Collections;

namespace Com.SelveDex.Common.Entities
{
    //typizovany ArrayList kvuli zebezpeceni vnitrniho filtru bez dotazeni do db v pripade potreby
    [Serializable]
    public sealed class DataSchemeRoleList : EntityListBase<DataSchemeRole>
    {
        #region construcotrs
        public DataSchemeRoleList() { }
        #endregion

        public DataSchemeRoleList GetByDataSchemeId(int dataSchemeId)
        {
            DataSchemeRoleList lst = new DataSchemeRoleList();
            for (int i = 0; i < Count; i++)
            {
                DataSchemeRole r = this[i];
                if (r.DataSchemeId == dataSchemeId)
                    lst.Add(r);
            }
            return lst;
        }

        public DataSchemeRoleList GetRoleInfoByModel(Nullable<int> modelId, bool cloneInstantion)
        {
            int i;
            DataSchemeRole r;
            DataSchemeRoleList lst = new DataSchemeRoleList();

            for (i = 0; i < Count; i++)
            {
                r = this[i];
                // Matches when both ids are equal or both are null, so model 5 matches only
                // entries with model 5, and a null model matches only entries that have no model.
                if ( (modelId.HasValue && r.ModelId.HasValue && r.ModelId.Value == modelId.Value) // je to v poradku pokud nize mame null, jinak musime provest jeste test na nulovost
                    || (!modelId.HasValue && !r.ModelId.HasValue) //jen pokud je null, mohu pouzit test
                    )
                    lst.Add(cloneInstantion ? (DataSchemeRole)r.Clone() : r); // shallow copy
            }
            return lst;
        }

        internal bool IsEnabledForRoles(int dataSchemeId, DataSchemeRoleOperation operation, string[] rolesNamesLower)
        {
            for (int i = 0; i < Count; i++)
            {
                DataSchemeRole item = this[i];

                // A grant counts only when it is enabled and both its scheme and its operation
                // match. Role names are compared by exact string equality, so the array must hold
                // names in the same lowercased form as RoleADNameLower.
                if (item.Enabled && 
                    item.DataSchemeId == dataSchemeId &&
                    item.Operation == operation && 
                    Array.Exists(rolesNamesLower, delegate(string s) { return s == item.RoleADNameLower; })
                    )
                {
                    return true;
                }
            }

            return false;
        }

        public DataSchemeRoleList GetByRoleId(int roleId)
        {
            DataSchemeRoleList lst = new DataSchemeRoleList();
            for (int i = 0; i < Count; i++)
            {
                DataSchemeRole r = this[i];
                if (r.RoleId == roleId)
                    lst.Add(r);
            }
            return lst;
        }

        public void Add(int dataSchemeId, int roleId, string roleName, DataSchemeRoleOperation operation, bool enabled)
        {
            // The duplicate check looks only at role and operation, not at the data scheme id.
            if (!this.Exists(roleId, operation))
            {
                DataSchemeRole r = new DataSchemeRole();
                // The new id follows the largest existing one, so with a maximum of 7 the new
                // grant gets 8.
                r.Id = GetMaxId() + 1;
                r.DataSchemeId = dataSchemeId;
                r.RoleId = roleId;
                r.RoleName = roleName;
                r.Operation = operation;
                r.Enabled = enabled;
                Add(r);
            }
        }

        public bool Exists(int roleId, DataSchemeRoleOperation operation)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].RoleId == roleId && this[i].Operation == operation)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike IsEnabledForRoles, this lookup ignores Enabled and matches by role id instead of
        /// by role name.
        /// </summary>
        internal DataSchemeRole FindRole(int dataSchemeId, int roleId, DataSchemeRoleOperation operation)
        {
            for (int i = 0; i < Count; i++)
            {
                DataSchemeRole item = this[i];

                if (item.DataSchemeId == dataSchemeId &&
                    item.RoleId == roleId &&
                    item.Operation == operation)
                {
                    return item;
                }
            }

            return null;
        }

        public DataSchemeRoleList GetByOperation(DataSchemeRoleOperation operation)
        {
            DataSchemeRoleList lst = new DataSchemeRoleList();
            for (int i = 0; i < Count; i++)
            {
                DataSchemeRole r = this[i];
                if (r.Operation == operation)
                    lst.Add(r);
            }
            return lst;
        }
    }
}
