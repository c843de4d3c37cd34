/*
 * Collection of import-role grants whose queries scan the list in order and return new lists
 * holding the same instances, except GetRoleInfoByModel, which can clone them. The internal
 * lookups HasEnabledRole and FindImportRole match on import and operation, and on either the
 * lowercased role name or the role id. Add creates a record only when no entry already has the
 * same role and operation, whatever the import, and takes its Id from GetMaxId. SortByImportName
 * reorders this list in place by the plain import name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class ImportRoleList : EntityListBase<ImportRole>
    {
        public ImportRoleList() { }

        public ImportRoleList GetByImportId(int importId)
        {
            var result = new ImportRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ImportRole dr = this[i];
                if (dr.ImportId == importId)
                {
                    result.Add(dr);
                }
            }
            return result;
        }

        public ImportRoleList GetRoleInfoByModel(int? modelId, bool cloneInstantion)
        {
            var result = new ImportRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ImportRole dr = this[i];
                // A given modelId matches only records with that model; a null modelId matches
                // only records without a model, so null never returns a record with ModelId 5, and
                // 5 never returns a model-less one.
                if ((modelId.HasValue && dr.ModelId == modelId) || (!modelId.HasValue && !dr.ModelId.HasValue))
                {
                    // With cloneInstantion true, callers can edit the results without changing the
                    // records held in this list.
                    result.Add( cloneInstantion ? (ImportRole)dr.Clone() : dr);
                }
            }
            return result;
        }

        /// <summary>
        /// Pouze pro cache prototypu
        /// </summary>
        internal bool HasEnabledRole(int importId, ImportRoleOperation operation, string[] roles)
        {
            // Returns true at the first enabled grant for this import and operation whose
            // RoleADNameLower is in roles; Contains uses exact string equality, so role names must
            // match character for character. An empty list or empty roles gives false.
            for (int i = 0; i < this.Count; i++)
            {
                ImportRole dr = this[i];
                if (dr.Enabled && dr.ImportId == importId && dr.Operation == operation && roles.Contains(dr.RoleADNameLower))
                {
                    return true;
                }
            }
            return false;
        }

        public ImportRoleList GetByRoleId(int roleId)
        {
            var result = new ImportRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ImportRole dr = this[i];
                if (dr.RoleId == roleId)
                {
                    result.Add(dr);
                }
            }
            return result;
        }

        /// <summary>
        /// The duplicate check uses only roleId and operation, not importId, so adding role 3/Run
        /// for import 7 after role 3/Run for import 5 adds nothing.
        /// </summary>
        public void Add(int importId, int roleId, string roleName, ImportRoleOperation operation, bool enabled)
        {
            //nepridavat userum duplikatne, protoze se pak dela kontrola async delkou, atd. Je to zbytecne zatizuje.
            if (this.Exists(roleId, operation) == false)
            {
                var record = new ImportRole();
                // The Id is GetMaxId() + 1, computed before the record is added; the record gets
                // no model and no localized names.
                record.Id = this.GetMaxId() + 1;
                record.ImportId = importId;
                record.RoleId = roleId;
                record.RoleName = roleName;
                record.Operation = operation;
                record.Enabled = enabled;
                // A single ImportRole argument resolves to the inherited single-item Add, not back
                // to this five-parameter overload.
                this.Add(record);
            }
        }

        public bool Exists(int roleId, ImportRoleOperation operation)
        {
            for (int i = 0; i < this.Count; i++)
            {
                ImportRole record = this[i];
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
        internal ImportRole FindImportRole(int importId, int roleId, ImportRoleOperation operation)
        {
            // Returns the first record matching import, role and operation together, or null when
            // none does.
            for (int i = 0; i < this.Count; i++)
            {
                ImportRole dr = this[i];
                if (dr.ImportId == importId && dr.RoleId == roleId && dr.Operation == operation)
                {
                    return dr;
                }
            }
            return null;
        }

        public ImportRoleList GetByOperation(ImportRoleOperation operation)
        {
            var result = new ImportRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                ImportRole dr = this[i];
                if (dr.Operation == operation)
                {
                    result.Add(dr);
                }
            }
            return result;
        }

        public void SortByImportName()
        {
            this.Sort(new ImportRoleNameComparer());
        }

        private sealed class ImportRoleNameComparer : IComparer<ImportRole>
        {
            public ImportRoleNameComparer() { }

            public int Compare(ImportRole x, ImportRole y)
            {
                // Uses string.CompareTo on ImportName, which compares culture-sensitively.
                return x.ImportName.CompareTo(y.ImportName);
            }
        }
    }
}
