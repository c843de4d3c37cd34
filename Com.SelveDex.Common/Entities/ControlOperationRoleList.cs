/*
 * Holds the role links of control operations and answers questions about them by linear scans in
 * list order. The GetBy methods return new lists of the same instances, while IsRoleAllowed,
 * Exists and FindRole stop at the first match. Add builds a new link whose Id is one above
 * GetMaxId for this list.
 */
using System;
using System.Linq;

namespace Com.SelveDex.Common.Entities
{
    [Serializable]
	public sealed class ControlOperationRoleList : EntityListBase<ControlOperationRole>
    {
        public ControlOperationRoleList()
        {
        }

        public ControlOperationRoleList GetByControlOperationId(int controlOperationId)
        {
            ControlOperationRoleList result = new ControlOperationRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].ControlOperationId == controlOperationId)
                {
                    result.Add(this[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true when some enabled link for this operation id and kind names a role found in
        /// roleADNamesLower. Matching uses exact, case-sensitive string equality. The array is only
        /// read after the other tests pass, so a null array throws ArgumentNullException only when
        /// such a link exists.
        /// </summary>
        internal bool IsRoleAllowed(int controlOperationId, ControlOperationRoleOperation operation, string[] roleADNamesLower)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Enabled && this[i].ControlOperationId == controlOperationId && this[i].Operation == operation && roleADNamesLower.Contains(this[i].RoleADNameLower))
                {
                    return true;
                }
            }
            return false;
        }

        public ControlOperationRoleList GetByRoleId(int roleId)
        {
            ControlOperationRoleList result = new ControlOperationRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].RoleId == roleId)
                {
                    result.Add(this[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Nothing is added when Exists already finds an entry with the same roleId and operation
        /// anywhere in the list. ModelId and RoleADNameLower stay unset on the new link.
        /// </summary>
        public void Add(int controlOperationId, int roleId, string roleName, ControlOperationRoleOperation operation, bool enabled)
        {
            if (!Exists(roleId, operation))
            {
                ControlOperationRole r = new ControlOperationRole();
                r.Id = this.GetMaxId() + 1;
                r.ControlOperationId = controlOperationId;
                r.RoleId = roleId;
                r.RoleName = roleName;
                r.Operation = operation;
                r.Enabled = enabled;
                this.Add(r);
            }
        }

        public bool Exists(int roleId, ControlOperationRoleOperation operation)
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
        /// Returns the first link matching all three keys, whether enabled or not, or null when
        /// none does.
        /// </summary>
        internal ControlOperationRole FindRole(int controlOperationId, int roleId, ControlOperationRoleOperation operation)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].ControlOperationId == controlOperationId && this[i].RoleId == roleId && this[i].Operation == operation)
                {
                    return this[i];
                }
            }
            return null;
        }

        public ControlOperationRoleList GetByOperation(ControlOperationRoleOperation operation)
        {
            ControlOperationRoleList result = new ControlOperationRoleList();
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Operation == operation)
                {
                    result.Add(this[i]);
                }
            }
            return result;
        }
    }
}
