using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// List of roles
    /// </summary>
    public sealed class RoleList : EntityListBase<Role>
    {
        /// <summary>
        /// Hashtable keys cannot be null, so a null code here throws.
        /// </summary>
        private System.Collections.Hashtable dicRolesCode = new System.Collections.Hashtable();
        /// <summary>
        /// RoleList constructor
        /// </summary>
        public RoleList()
        {

        }
        /// <summary>
        /// Sorts the elements in a range of elements in a list using the System.Collections.Generic.IComparer`1 generic interface.
        /// </summary>
        public void SortByName()
        {
            Sort(new RoleNameComparer());
        }
        /// <summary>
        /// Get Role by code, if not found, return null
        /// </summary>
        /// <param name="code">Role code</param>
        /// <returns>Role with code</returns>
        public Role GetByCode(string code)
        {
            // The cache is only consulted while the list is read only (a cached list). A cached
            // role stays returned even if the role's code is edited.
            if (EnableHashtables() && dicRolesCode.ContainsKey(code))
                return (Role)dicRolesCode[code];
            for (int i = 0; i < Count; i++)
            {
                Role role = this[i];
                if (role.Code == code)
                {
                    // Only hits are cached; a missing code is scanned for again on each call.
                    if (EnableHashtables())
                        dicRolesCode[code] = role;
                    return role;
                }
            }
            return null;
        }

        private sealed class RoleNameComparer : IComparer<Role>
        {
            public int Compare(Role x, Role y)
            {
                // Culture-aware comparison; a role with a null Name throws.
                return x.Name.CompareTo(y.Name);
            }
        }
    }
}
