using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Business logic for WorkFlow transition roles.
    /// </summary>
    public sealed class WorkflowSeqRoleBL : BLOGBase, IBL
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowSeqRoleBL"/> class.
        /// </summary>
        public WorkflowSeqRoleBL() : base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowSeqRoleBL"/> class.
        /// </summary>
        /// <param name="dl">The dl.</param>
        public WorkflowSeqRoleBL(DataLayers.DataLayer dl) : base(dl)
        {
        }

        /// <summary>
        /// Saves changes to the entity.
        /// </summary>
        /// <param name="entity">Entity that contains changes.</param>
        public override void Save(EntityBase entity)
        {
            base.Save(entity);
        }
        /// <summary>
        /// Deletes the entity from database.
        /// </summary>
        /// <param name="id">Entity ID.</param>
        public override void Delete(int id)
        {
            // Runs the delete in its own transaction; callers that already hold a transaction use
            // DeleteInTransaction instead.
            this.EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction trans)
            {
                this.DeleteInTransaction(trans, id);
            }
            );
        }
        /// <summary>
        /// Deletes a specified WorkFlow transition role.
        /// </summary>
        /// <param name="trans">SQL Transaction.</param>
        /// <param name="id">WorkFlow transition role ID.</param>
        internal void DeleteInTransaction(SqlTransaction trans, int id)
        {
            DataLayer.WorkflowSeqRoleDao.DeleteWorkflowSeqRole(trans, id);
        }
        /// <summary>
        /// Deletes the WorkFlow transition roles of a specified WorkFlow transition.
        /// </summary>
        /// <param name="trans">SQL Transaction.</param>
        /// <param name="workFlowSeqRoleId">WorkFlow transition ID.</param>
        public void DeleteByWorkFlowSeqId(SqlTransaction trans, int workFlowSeqRoleId)
        {
            DataLayer.WorkflowSeqRoleDao.LockWorkflowSeqRole(trans, workFlowSeqRoleId);
        }
        /// <summary>
        /// Deletes the WorkFlow transition roles of a specified role.
        /// </summary>
        /// <param name="trans">SQL Transaction.</param>
        /// <param name="roleId">Role ID.</param>
        public void DeleteByRoleId(SqlTransaction trans, int roleId)
        {
            DataLayer.WorkflowSeqRoleDao.UnlockWorkflowSeqRole(trans, roleId);
        }
        /// <summary>
        /// Gets the list of WorkFlow transition role list, available for user in specified transaction.
        /// </summary>
        /// <param name="trans">SQL Transaction.</param>
        /// <returns>WorkFlow transition role list, available for user.</returns>
        public WorkflowSeqRoleList GetAll(SqlTransaction trans)
        {
            return DataLayer.WorkflowSeqRoleDao.GetWorkflowSeqRoles(trans);
        }

        /// <summary>
        /// Adds a transition role.
        /// </summary>
        /// <param name="trans">SQL Transaction.</param>
        /// <param name="workFlowSeqId">WorkFlow step id.</param>
        /// <param name="roleId">Role ID.</param>
        /// <param name="operation">Access level.</param>
        public void AddRole(SqlTransaction trans, int workFlowSeqId, int roleId, WorkflowSeqRoleOperation operation)
        {
            this.AddRole(trans, workFlowSeqId, roleId, operation, false);
        }
        /// <summary>
        /// Adds a transition role, and can ignore duplicated entry.
        /// </summary>
        /// <param name="trans">SQL Transaction.</param>
        /// <param name="workFlowSeqId">WorkFlow step id.</param>
        /// <param name="roleId">Role ID.</param>
        /// <param name="operation">Access level.</param>
        /// <param name="ignoreDuplicate">Ignore duplicated entry for the given WorkFlow identifier, role ID and access level.</param>
        /// <returns><c>true</c> if the transition rule was new and added to storage; otherwise <c>false</c>.</returns>
        public bool AddRole(SqlTransaction trans, int workFlowSeqId, int roleId, WorkflowSeqRoleOperation operation, bool ignoreDuplicate)
        {
            WorkflowSeqRole newItem = new WorkflowSeqRole();
            newItem.WorkflowSeqId = workFlowSeqId;
            newItem.RoleId = roleId;
            newItem.Operation = operation;
            // The new role takes its model from the transition, so a role row always carries the
            // same ModelId as its transition.
            WorkflowSeq workFlowSeq = BusinessLayerRegistry.Instance.WorkFlowSeq.GetAll(trans).GetById(workFlowSeqId);
            newItem.ModelId = workFlowSeq.ModelId;
            // With ignoreDuplicate set, an existing row with the same transition, role and
            // operation is not stored again.
            DataLayer.WorkflowSeqRoleDao.SetWorkflowSeqRoleFlag(trans, newItem, ignoreDuplicate);
            // An item that was stored is no longer new, so true means a row was added and false
            // means it was skipped as a duplicate.
            return (!newItem.IsNew);
        }

        /// <summary>
        /// Updates the WorkFlow transition role list.
        /// </summary>
        /// <param name="trans">SQL transaction.</param>
        /// <param name="workFlowSeqId">WorkFlow transition ID.</param>
        /// <param name="roleList">Role list.</param>
        internal void SyncRoles(SqlTransaction trans, int workFlowSeqId, WorkflowSeqRoleList roleList)
        {
            // A null list leaves the stored roles untouched, while an empty list removes them all.
            if (roleList != null)
            {
                WorkflowSeqRoleList existingList = this.GetAll(trans).GetByWorkflowSeqId(workFlowSeqId);
                // Walks backwards so RemoveAt does not shift the items still to visit. With 3
                // items, removing index 2 leaves indexes 0 and 1 unchanged.
                for (int i = roleList.Count - 1; i >= 0; i--)
                {
                    // Matching uses role and operation together, so the same role with another
                    // operation counts as a different entry.
                    WorkflowSeqRole existing = existingList.FindByWorkflowSeqAndRole(workFlowSeqId, roleList[i].RoleId, roleList[i].Operation);
                    if (existing != null)
                    {
                        roleList.RemoveAt(i);
                        existingList.Remove(existing);
                    }
                }
                // Only entries with no stored match are left here, and each is added as a new row.
                foreach (WorkflowSeqRole item in roleList)
                {
                    this.AddRole(trans, workFlowSeqId, item.RoleId, item.Operation);
                }
                // Stored entries with no match in the requested list are deleted, so afterwards
                // the stored set equals the requested set.
                foreach (WorkflowSeqRole item in existingList)
                {
                    DataLayer.WorkflowSeqRoleDao.DeleteWorkflowSeqRole(trans, item.Id);
                }
            }
        }


        /// <summary>
        /// Gets the list of work flow transition modes.
        /// </summary>
        public TypeBaseList GetAllOperation()
        {
            // The list holds the three operations in the order Show, Run, Manage, keyed by their
            // integer values.
            TypeBaseList result = new TypeBaseList();
            result.Add((int)WorkflowSeqRoleOperation.Show, WorkflowSeqRole.ConvertOperationToString(WorkflowSeqRoleOperation.Show));
            result.Add((int)WorkflowSeqRoleOperation.Run, WorkflowSeqRole.ConvertOperationToString(WorkflowSeqRoleOperation.Run));
            result.Add((int)WorkflowSeqRoleOperation.Manage, WorkflowSeqRole.ConvertOperationToString(WorkflowSeqRoleOperation.Manage));
            return result;
        }

    }
}
