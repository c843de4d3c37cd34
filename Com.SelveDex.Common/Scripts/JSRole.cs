namespace Com.SelveDex.Common.Scripts
{
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Entities;

    /// <summary>
    /// Class provides methods and properties to acces a role ID.
    /// </summary>
    public sealed class JSRole
    {
        /// <summary>
        /// Script-facing wrapper over the role business layer; it holds no state of its own.
        /// </summary>
        public JSRole()
        {
        }

        /// <summary>
        /// A Role object for a ID is returned
        /// </summary>
        /// <param name="id">Id of Role which should be returned</param>
        public Role GetById(int id)
        {
            return BusinessLayerRegistry.Instance.Role.GetById(id);
        }

        /// <summary>
        /// A Role List object containing all Roles is returned
        /// </summary>
        public RoleList GetAll()
        {
            return BusinessLayerRegistry.Instance.Role.GetAll();
        }

        /// <summary>
        /// Value representing the ID of the fixed AuthenticateUsers Role.
        /// </summary>
        public int AuthenticateUsersRoleId
        {
            // The fixed role IDs come from AppObject, so scripts can compare them without querying
            // the database.
            get { return AppObject.AuthenticateUsersRoleId; }
        }//property

        /// <summary>
        /// Value representing the ID of the fixed Report Role.
        /// </summary>
        public int ReportRoleId
        {
            get { return AppObject.ReportRoleId; }
        }//property
    }//classs
}//namespace
