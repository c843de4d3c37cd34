/*
 * Keeps ExportRole items and selects from them by linear scans. The Get methods return new lists
 * holding the same item instances unless cloning is asked for, while Exists, Search and
 * HasEnabledRole stop at the first match. The Add overload builds a record with the next id from
 * GetMaxId and skips it when the role already has that operation. SortByExportName orders the list
 * in place through a private comparer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class ExportRoleList : EntityListBase<ExportRole>
    {
        public ExportRoleList() { }

        /// <summary>
        /// Items are shared, not copied, so changing one in the result also changes it in this
        /// list.
        /// </summary>
        public ExportRoleList GetByExportId(int exportId)
        {
            var result = new ExportRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ExportRole dr = this[i];
                if (dr.ExportId == exportId)
                {
                    result.Add(dr);
                }
            }
            return result;
        }

        /// <summary>
        /// A null modelId picks only rows without a model; a value picks only rows with that model.
        /// With cloneInstantion set, the result holds clones the caller can edit without touching
        /// this list.
        /// </summary>
        public ExportRoleList GetRoleInfoByModel(int? modelId, bool cloneInstantion)
        {
            var result = new ExportRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ExportRole dr = this[i];
                // Example: for modelId 3, a row with ModelId 3 matches, and a row with ModelId
                // null fails, because the lifted == gives false.
                if ((modelId.HasValue && dr.ModelId == modelId) || (!modelId.HasValue && !dr.ModelId.HasValue))
                {
                    result.Add( cloneInstantion ? (ExportRole)dr.Clone() : dr);
                }
            }
            return result;
        }

        /// <summary>
        /// Pouze pro cache prototypu
        /// </summary>
        internal bool HasEnabledRole(int exportId, ExportRoleOperation operation, string[] roles)
        {
            // RoleADNameLower is compared by exact Contains, so the names in roles must have the
            // same case as the stored ones; a null roles array throws once a row passes the first
            // three checks.
            for (int i = 0; i < this.Count; i++)
            {
                ExportRole dr = this[i];
                if (dr.Enabled && dr.ExportId == exportId && dr.Operation == operation && roles.Contains(dr.RoleADNameLower))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shares the items with this list, like GetByExportId.
        /// </summary>
        public ExportRoleList GetByRoleId(int roleId)
        {
            var result = new ExportRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ExportRole dr = this[i];
                if (dr.RoleId == roleId)
                {
                    result.Add(dr);
                }
            }
            return result;
        }

        /// <summary>
        /// Duplicate check is by role and operation only, ignoring exportId, so this list is meant
        /// to hold the roles of one export.
        /// </summary>
        public void Add(int exportId, int roleId, string roleName, ExportRoleOperation operation, bool enabled)
        {
            //nepridavat userum duplikatne, protoze se pak dela kontrola async delkou, atd. Je to zbytecne zatizuje.
            if (this.Exists(roleId, operation) == false)
            {
                var record = new ExportRole();
                // The new id is one above the highest id in the list; for ids 1 and 4 it is 5.
                record.Id = this.GetMaxId() + 1;
                record.ExportId = exportId;
                record.RoleId = roleId;
                record.RoleName = roleName;
                record.Operation = operation;
                record.Enabled = enabled;
                // Resolves to the base Add(ExportRole), not to this overload; ModelId and both
                // names are left unset.
                this.Add(record);
            }
        }

        /// <summary>
        /// Ignores Enabled, so a disabled row with the same role and operation still makes Add
        /// skip.
        /// </summary>
        public bool Exists(int roleId, ExportRoleOperation operation)
        {
            for (int i = 0; i < this.Count; i++)
            {
                ExportRole record = this[i];
                if (record.RoleId == roleId && record.Operation == operation)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Pouze pro cache prototypu
        /// </summary>
        public ExportRole Search(int exportId, int roleId, ExportRoleOperation operation)
        {
            // Matches all three keys and ignores Enabled; returns the first such row or null.
            for (int i = 0; i < this.Count; i++)
            {
                ExportRole dr = this[i];
                if (dr.ExportId == exportId && dr.RoleId == roleId && dr.Operation == operation)
                {
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// Shares the items with this list, like GetByExportId.
        /// </summary>
        public ExportRoleList GetByOperation(ExportRoleOperation operation)
        {
            var result = new ExportRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ExportRole dr = this[i];
                if (dr.Operation == operation)
                {
                    result.Add(dr);
                }
            }
            return result;
        }

        public void SortByExportName()
        {
            // Sorts in place; ties keep no guaranteed order.
            this.Sort(new ExportRoleNameComparer());
        }

        private sealed class ExportRoleNameComparer : IComparer<ExportRole>
        {
            public ExportRoleNameComparer() { }

            /// <summary>
            /// Throws if the first item's ExportName is null.
            /// </summary>
            public int Compare(ExportRole x, ExportRole y)
            {
                // string.CompareTo uses the current culture, so the order can differ between
                // cultures.
                return x.ExportName.CompareTo(y.ExportName);
            }
        }
    }
}
