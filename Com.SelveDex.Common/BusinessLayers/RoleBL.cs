#region using

using System;
using System.Collections;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

#endregion using

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Business layer of the roles: reading through the cached role list, saving, renaming and
    /// deleting a role together with every link of it to other objects.
    /// </summary>
    public sealed class RoleBL : BLOGBase, IBL
    {
        #region Constructors

        public RoleBL() { }

        public RoleBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) { }

        #endregion

        #region Methods

        #region Main function used to process business

        public override IList GetByFilter(FilterBase filter)
        {
            return DataLayer.RoleDao.GetRolesByFilter((RoleFilter)filter);
        }

        /// <summary>
        /// A new role gets a checked code; a role with the same code must not exist yet.
        /// </summary>
        public override void Save(EntityBase entity)
        {
            Role role = (Role)entity;
            CodeHelper.CheckCode(role, false, false);
            if (role.IsNew && !String.IsNullOrEmpty(role.Code) && this.GetByCode(role.Code) != null)
                throw new ApplicationException(String.Format("Role '{0}' already exists.", role.Code));

            DataLayer.RoleDao.SaveRole(entity);
        }

        /// <summary>
        /// Deletes the role and every link of it (models, persons, classes, pages, control
        /// operations, data schemes, imports, exports, jobs, workflows and script calls) in one
        /// transaction.
        /// </summary>
        public override void Delete(int id)
        {
            this.EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction trans)
            {
                BusinessLayerRegistry registry = BusinessLayerRegistry.Instance;
                registry.ModelRole.DeleteByRoleId(trans, id);
                registry.PersonRole.DeleteByRoleId(trans, id);
                registry.ClassDefRole.DeleteByRoleId(trans, id);
                registry.ContentPageRole.DeleteByRoleId(trans, id);
                registry.ControlOperationRole.DeleteByRoleId(trans, id);
                registry.DataSchemeRole.DeleteByRoleId(trans, id);
                registry.ImportRole.DeleteByRoleId(trans, id);
                registry.ExportRole.DeleteByRoleId(trans, id);
                registry.JobRole.DeleteByRoleId(trans, id);
                registry.WorkflowSeqRole.DeleteByRoleId(trans, id);
                registry.ScriptCallRole.DeleteByRoleId(trans, id);
                DataLayer.RoleDao.DeleteRole(trans, id);
            });
        }

        #endregion

        public RoleList GetAll()
        {
            return DataLayer.RoleDao.GetRoles();
        }

        /// <summary>
        /// The roles are read from the cached list, so the transaction is not needed for them.
        /// </summary>
        public RoleList GetAll(SqlTransaction trans)
        {
            return this.GetAll();
        }

        public Role GetById(int? id)
        {
            return this.GetById(id, false);
        }

        /// <summary>
        /// Returns null for a null or unknown id unless throwExceptionIfNotExist is set.
        /// </summary>
        public Role GetById(int? id, bool throwExceptionIfNotExist)
        {
            Role role = id == null ? null : this.GetAll().GetById(id.Value);
            if (role == null && throwExceptionIfNotExist)
                throw new ApplicationException(String.Format("Role with id {0} does not exist.", id));
            return role;
        }

        public Role GetByCode(string code)
        {
            return this.GetByCode(code, false);
        }

        /// <summary>
        /// Returns null for an unknown code unless throwExceptionIfNotExist is set.
        /// </summary>
        public Role GetByCode(string code, bool throwExceptionIfNotExist)
        {
            Role role = this.GetAll().GetByCode(code);
            if (role == null && throwExceptionIfNotExist)
                throw new ApplicationException(String.Format("Role '{0}' does not exist.", code));
            return role;
        }

        public EntityInfoList<EntityInfo> GetRoleInfoByName(string text)
        {
            return DataLayer.RoleDao.GetRoleInfos(text);
        }

        public void ChangeCode(int id, string newCode)
        {
            CodeHelper.CheckCode(newCode, false, false);
            DataLayer.RoleDao.RenameRole(id, newCode);
        }

        public void UpdateDescription(int id, LocalizeString description)
        {
            DataLayer.RoleDao.SetRoleCaption(id, description);
        }

        #endregion
    }
}
