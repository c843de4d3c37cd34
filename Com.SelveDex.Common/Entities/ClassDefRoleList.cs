/*
 * Keeps class-definition role entries in a serializable list and answers every query by a linear
 * scan in list order. The filter methods build a new list of the matching entries. Those entries
 * are the same objects as in this list unless GetRoleInfoByModel is asked to clone them. Add gives
 * a new entry the id GetMaxId() + 1 and skips it when Exists already finds an equivalent entry.
 * Exists and FindMatchingRole share one matching rule in which a missing org structure or person
 * column counts as -1, and GetRoleRightForRoles folds the enabled entries for one class definition
 * and operation into a single RoleRight.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
    public sealed class ClassDefRoleList : EntityListBase <ClassDefRole>
    {
        public ClassDefRoleList ()
        {
        }

        /// <summary>
        /// Returns an empty list when nothing matches; the entries are shared with this list, not
        /// copied.
        /// </summary>
        public ClassDefRoleList GetByClassDefId (int classDefId)
        {
            ClassDefRoleList classDefRoleList = new ClassDefRoleList ();

            for (int i = 0; i < this.Count; i++) {
                ClassDefRole info = this [i];

                if (info.ClassDefId == classDefId) {
                    classDefRoleList.Add (info);
                }
            }
            return classDefRoleList;
        }

        /// <summary>
        /// Matches on both ModelId and EntityType. With cloneInstantion true each result is the
        /// object returned by Clone, so the result does not hand out this list's own entries.
        /// </summary>
        public ClassDefRoleList GetRoleInfoByModel (int modelId, ClassDefEntityType entityType, bool cloneInstantion)
        {
            ClassDefRoleList classDefRoleList = new ClassDefRoleList ();

            for (int i = 0; i < this.Count; i++) {
                ClassDefRole info = this [i];

                if (info.ModelId == modelId && info.EntityType == entityType) {
                    classDefRoleList.Add (cloneInstantion ? (ClassDefRole) info.Clone () : info);
                }
            }
            return classDefRoleList;
        }

        /// <summary>
        /// Only enabled entries for the class definition and operation whose RoleADNameLower
        /// appears in roleNames count, and Contains uses exact, case-sensitive string equality. An
        /// entry without OrgStructureId wins at once, so one unrestricted role outweighs any number
        /// of org-structure roles in any order. Example: matches with OrgStructureId 4 and then
        /// null give OnlyRole; a match with 4 alone gives RoleWithOrgStructure; no match gives
        /// None.
        /// </summary>
        internal RoleRight GetRoleRightForRoles (int classDefId, ClassDefRoleOperation operation, string [] roleNames)
        {
            bool hasRoleWithOrgStructure = false;

            for (int i = 0; i < this.Count; i++) {
                ClassDefRole roleInfo = this [i];

                if (roleInfo.Enabled && roleInfo.ClassDefId == classDefId && roleInfo.Operation == operation
                    && roleNames.Contains (roleInfo.RoleADNameLower)) {
                    if (roleInfo.OrgStructureId.HasValue) {
                        hasRoleWithOrgStructure = true;
                    }
                    else {
                        return RoleRight.OnlyRole;
                    }
                }
            }
            return (hasRoleWithOrgStructure ? RoleRight.RoleWithOrgStructure : RoleRight.None);
        }

        public ClassDefRoleList GetByRoleId (int roleId)
        {
            ClassDefRoleList classDefRoleList = new ClassDefRoleList ();

            for (int i = 0; i < this.Count; i++) {
                ClassDefRole info = this [i];

                if (info.RoleId == roleId) {
                    classDefRoleList.Add (info);
                }
            }
            return classDefRoleList;
        }

        public ClassDefRoleList GetByOperation (ClassDefRoleOperation operation)
        {
            ClassDefRoleList classDefRoleList = new ClassDefRoleList ();

            for (int i = 0; i < this.Count; i++) {
                ClassDefRole info = this [i];

                if (info.Operation == operation) {
                    classDefRoleList.Add (info);
                }
            }
            return classDefRoleList;
        }

        /// <summary>
        /// Nothing is added when Exists reports a match. Exists does not compare classDefId, so an
        /// equivalent entry under another class definition also blocks the add. Access level and
        /// person column are stored only together with an org structure, and the column only when
        /// it is not null.
        /// </summary>
        public void Add (int classDefId, int roleId, string roleName, ClassDefRoleOperation operation, bool enabled,
            OrgStructure orgStructure, OrgStructureAccessLevel accessLevel, ColumnClassDef orgStructureColumn)
        {
            if (!Exists (roleId, operation, orgStructure, accessLevel, orgStructureColumn)) {
                ClassDefRole roleInfo = new ClassDefRole ();

                // Example: if GetMaxId() returns 7, the new entry gets Id 8.
                roleInfo.Id = this.GetMaxId () + 1;
                roleInfo.ClassDefId = classDefId;
                roleInfo.RoleId = roleId;
                roleInfo.RoleName = roleName;
                roleInfo.Operation = operation;
                roleInfo.Enabled = enabled;

                if (orgStructure != null) {
                    roleInfo.OrgStructureId = orgStructure.Id;
                    roleInfo.OrgStructureName = orgStructure.Name;
                    roleInfo.OrgStructureAccesslevel = accessLevel;

                    if (orgStructureColumn != null) {
                        roleInfo.PersonColumnClassDefId = orgStructureColumn.Id;
                        roleInfo.PersonColumnClassDef_Loc = orgStructureColumn.Name_Loc;
                        roleInfo.ClassDefName_Loc = orgStructureColumn.ParentName;
                    }
                }
                this.Add (roleInfo);
            }
        }

        /// <summary>
        /// Role and operation must be equal, and the org structure ids must agree, with null on
        /// either side read as -1. Access level and person column also have to match, but only when
        /// an org structure is given; a mismatch there moves on to the next entry instead of ending
        /// the search. Example: an entry (org 5, column null) and a query (org 5, same level,
        /// column null) match because both columns read as -1.
        /// </summary>
        public bool Exists (int roleId, ClassDefRoleOperation operation, OrgStructure orgStructure,
            OrgStructureAccessLevel accessLevel, ColumnClassDef orgStructureColumn)
        {
            int orgStructureId = (orgStructure == null ? -1 : orgStructure.Id);
            int idOfOrgStructureColumn = (orgStructureColumn == null ? -1 : orgStructureColumn.Id);

            for (int i = 0; i < this.Count; i++) {
                ClassDefRole roleInfo = this [i];

                if (roleInfo.RoleId == roleId && roleInfo.Operation == operation
                    && (roleInfo.OrgStructureId ?? -1) == orgStructureId) {
                    if (orgStructureId >= 0) {
                        if (roleInfo.OrgStructureAccesslevel != accessLevel
                            || (roleInfo.PersonColumnClassDefId ?? -1) != idOfOrgStructureColumn) {
                            continue;
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same rule as Exists, adds an equal ClassDefId and takes ids directly. Returns
        /// the first matching entry, or null.
        /// </summary>
        internal ClassDefRole FindMatchingRole (int classDefId, int roleId, ClassDefRoleOperation operation,
            int? orgStructureId, OrgStructureAccessLevel orgStructureAccessagelevel, int? orgStructureColumnId)
        {
            int orgStId = orgStructureId ?? -1;
            int orgStColmnId = orgStructureColumnId ?? -1;

            for (int i = 0; i < Count; i++) {
                ClassDefRole roleInfo = this [i];

                if (roleInfo.ClassDefId == classDefId && roleInfo.RoleId == roleId && roleInfo.Operation == operation
                    && (roleInfo.OrgStructureId ?? -1) == orgStId) {
                    if (orgStId >= 0) {
                        if (roleInfo.OrgStructureAccesslevel != orgStructureAccessagelevel
                            || (roleInfo.PersonColumnClassDefId ?? -1) != orgStColmnId) {
                            continue;
                        }
                    }
                    return roleInfo;
                }
            }
            return null;
        }

        public void SortByClassName ()
        {
            Sort (new ClassNameComparer () );
        }

        private sealed class ClassNameComparer : IComparer<ClassDefRole>
        {
            /// <summary>
            /// Uses culture-sensitive string.CompareTo. A null ClassDefName on x throws
            /// NullReferenceException, while a null on y sorts y first.
            /// </summary>
            public int Compare (ClassDefRole x, ClassDefRole y)
            {
                return x.ClassDefName.CompareTo (y.ClassDefName);
            }
        }
    }
}
