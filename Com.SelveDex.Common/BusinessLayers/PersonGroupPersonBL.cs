using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Memberships of persons in person groups that a person's role link brings with it; they go
    /// with the role link (PersonRoleBL.Delete).
    /// </summary>
    public sealed class PersonGroupPersonBL : BLOGBase
    {
        public PersonGroupPersonBL()
            : base() { }

        public PersonGroupPersonBL(DataLayer dl)
            : base(dl) { }

        /// <summary>
        /// Removes the group memberships tied to the person role link, in the caller's
        /// transaction.
        /// </summary>
        public void DeleteByPersonRoleId(SqlTransaction trans, int personRoleId)
        {
            DL.PersonGroupPersonDL.DeleteByPersonRoleId(trans, personRoleId);
        }
    }
}
