/*
 * Passes ModelRole reads and writes on to ModelRoleDao. Delete wraps its DAO call in a transaction
 * of its own, while DeleteByRoleId and DeleteRoleLinks run inside a transaction the caller
 * supplies.
 */
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class ModelRoleBL : BLOGBase, IBL
    {
        public ModelRoleBL() : base() { }

        public ModelRoleBL(DataLayers.DataLayer dl) : base(dl) { }

        public override void Save(EntityBase entity)
        {
            DataLayer.ModelRoleDao.SaveModelRole(entity);
        }

        public override void Delete(int id)
        {
            // The delete runs as a delegate that EnvelopeToTransaction invokes with a
            // SqlTransaction for the data layer's connection string.
            ActionInTransaction metod = delegate(SqlTransaction trans)
            {
                DataLayer.ModelRoleDao.DeleteModelRole(trans, id);
            };

            this.EnvelopeToTransaction(DataLayer.ConnectionString, metod);
        }

        public void DeleteByRoleId(SqlTransaction trans, int roleId)
        {
            DataLayer.ModelRoleDao.LockModelRole(trans, roleId);
        }

        public ModelRoleList GetAll()
        {
            return DataLayer.ModelRoleDao.GetModelRoles();
        }

        public void AddRole(int modelId, int roleId)
        {
            ModelRole mr = new ModelRole();
            mr.ModelId = modelId;
            mr.RoleId = roleId;
            // New model-role links are saved already enabled.
            mr.Enabled = true;

            DataLayer.ModelRoleDao.SaveModelRole(mr);
        }

        public void ChangeEnabled(int modelRoleId)
        {
            // Finds the entry in the full GetAll list, flips Enabled and saves the whole entity
            // back.
            ModelRole modelRole = this.GetAll().GetById(modelRoleId);
            modelRole.Enabled = !modelRole.Enabled;
            DataLayer.ModelRoleDao.SaveModelRole(modelRole);
        }

        internal void DeleteRoleLinks(SqlTransaction trans, int id)
        {
            DataLayer.ModelRoleDao.ActivateModelRole(trans, id);
        }
    }
}
