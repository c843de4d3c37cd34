/*
 * Keeps the links between content pages and roles, each tied to an operation. Links are either
 * saved one at a time in their own transaction or changed inside a caller's transaction. SyncRoles
 * makes the stored links of a page match a given list, adding and deleting only the differences.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class ContentPageRoleBL : BLOGBase, IBL
    {
        #region Constructors

        public ContentPageRoleBL()
            : base()
        {
        }

        public ContentPageRoleBL(DataLayers.DataLayer dl)
            : base(dl)
        {
        }

        #endregion Constructors

        #region Methods
        public override void Save(EntityBase entity)
        {
            EnvelopeToTransaction(DataLayer.ConnectionString,
                delegate(SqlTransaction trans)
                {
                    DataLayer.ContentPageRoleRepository.SaveContentPageRole(trans, (ContentPageRole)entity, false);
                });
        }

        public override void Delete(int id)
        {
            EnvelopeToTransaction(DataLayer.ConnectionString,
                delegate(SqlTransaction trans)
                {
                    DataLayer.ContentPageRoleRepository.DeleteContentPageRoleById(trans, id);
                });
        }
        #endregion Methods

        #region Select

        internal void DeleteRoleLinks(SqlTransaction trans, int id)
        {
            DataLayer.ContentPageRoleRepository.ResetContentPageRole(trans, id);
        }

        public void DeleteByContentPageId(SqlTransaction trans, int contentPageId)
        {
            DataLayer.ContentPageRoleRepository.RemoveContentPageRole(trans, contentPageId);
        }

        public void DeleteByRoleId(SqlTransaction trans, int roleId)
        {
            DataLayer.ContentPageRoleRepository.ClearContentPageRoles(trans, roleId);
        }

        public ContentPageRoleList GetAll(SqlTransaction trans)
        {
            return DataLayer.ContentPageRoleRepository.ListContentPageRoles(trans);
        }

        public void AddRole(SqlTransaction trans, int contentPageId, int roleId, ContentPageRoleOperation operation)
        {
            this.AddRole(trans, contentPageId, roleId, operation, false);
        }

        /// <summary>
        /// The new link takes its ModelId from the page, read in the same transaction.
        /// ignoreDuplicate is handed to the repository, and the method returns whether the link's
        /// IsNew is false afterwards; the shorter overload discards this result.
        /// </summary>
        public bool AddRole(SqlTransaction trans, int contentPageId, int roleId, ContentPageRoleOperation operation, bool ignoreDuplicate)
        {
            var role = new ContentPageRole();
            role.ContentPageId = contentPageId;
            role.RoleId = roleId;
            role.Operation = operation;

            var cp = BusinessLayerRegistry.Instance.ContentPage.GetAll(trans).GetById(contentPageId);

            role.ModelId = cp.ModelId;

            DataLayer.ContentPageRoleRepository.SaveContentPageRole(trans, role, ignoreDuplicate);

            return !role.IsNew;
        }
        #endregion Select

        #region Save

        /// <summary>
        /// A null list leaves the stored links as they are. Links present in both lists are struck
        /// from both; what remains of the given list is added and what remains of the stored list
        /// is deleted. The caller's list is changed by this. Example: stored A-Show and B-Show,
        /// given B-Show and C-Show: C-Show is added and A-Show deleted.
        /// </summary>
        internal void SyncRoles(SqlTransaction trans, int contentPageId, ContentPageRoleList roles)
        {
            if (roles != null)
            {
                var oldRoles = this.GetAll(trans).GetByContentPageId(contentPageId);

                // Walks backwards so that RemoveAt does not shift items still to be visited.
                for (int i = roles.Count - 1; i >= 0; i--)
                {
                    var crOld = oldRoles.FindByPageRoleOperation(contentPageId, roles[i].RoleId, roles[i].Operation);

                    if(crOld != null)
                    {
                        roles.RemoveAt(i);
                        oldRoles.Remove(crOld);
                    }
                }

                foreach (var item in roles)
                {
                    this.AddRole(trans, contentPageId, item.RoleId, item.Operation);
                }

                foreach (var item in oldRoles)
                {
                    DataLayer.ContentPageRoleRepository.DeleteContentPageRoleById(trans, item.Id);
                }
            }
        }
        #endregion Save

        #region Type

        /// <summary>
        /// Show is the only operation offered.
        /// </summary>
        public TypeBaseList GetAllOperation()
        {
            var result = new TypeBaseList();
            result.Add((int)ContentPageRoleOperation.Show, ContentPageRole.ConvertOperationToString(ContentPageRoleOperation.Show));

            return result;
        }
        #endregion Type
    }
}
