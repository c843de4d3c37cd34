/*
 * Manages the links between control operations and roles, each link carrying an operation kind and
 * the model id of the operation's owner. Single-link calls go through
 * DataLayer.ControlOperationRoleRepository, while AddRole first reads the owning control operation
 * and its owner through BusinessLayerRegistry within the same transaction. SyncRoles brings the
 * stored links of one control operation in line with a desired list by combining GetAll, AddRole
 * and deletes by id. Every method except Save and Delete expects the caller to supply an open
 * SqlTransaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class ControlOperationRoleBL : BLOGBase, IBL
    {
        #region Constructor
        public ControlOperationRoleBL()
            : base()
        {
        }

        public ControlOperationRoleBL(DataLayers.DataLayer dl)
            : base(dl)
        {
        }
        #endregion

        #region IBL Members

        public override System.Collections.IList GetByFilter(FilterBase filter)
        {
            throw new NotImplementedException();
        }

        public override void Save(EntityBase entity)
        {
            // Unlike Delete, this opens no transaction of its own.
            DataLayer.ControlOperationRoleRepository.SaveControlOperationRoleWithoutTransaction(entity);
        }

        public override void Delete(int id)
        {
            // EnvelopeToTransaction supplies the transaction, so callers of Delete need none.
            EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction trans)
            {
                DataLayer.ControlOperationRoleRepository.DeleteControlOperationRoleById(trans, id);
            });
        }
        #endregion

        public void DeleteByControlOperationId(SqlTransaction trans, int controlOperationId)
        {
            DataLayer.ControlOperationRoleRepository.ResetControlOperationRole(trans, controlOperationId);
        }

        public void DeleteByRoleId(SqlTransaction trans, int roleId)
        {
            DataLayer.ControlOperationRoleRepository.ClearControlOperationRoles(trans, roleId);
        }

        public ControlOperationRoleList GetAll(SqlTransaction trans)
        {
            return DataLayer.ControlOperationRoleRepository.ListControlOperationRoles(trans);
        }

        public void AddRole(SqlTransaction trans, int controlOperationId, int roleId, ControlOperationRoleOperation operation)
        {
            // Passes ignoreDuplicate as false and discards the result of the full overload.
            this.AddRole(trans, controlOperationId, roleId, operation, false);
        }

        public bool AddRole(SqlTransaction trans, int controlOperationId, int roleId, ControlOperationRoleOperation operation, bool ignoreDuplicate)
        {
            ControlOperationRole controlOperationRole = new ControlOperationRole();
            controlOperationRole.ControlOperationId = controlOperationId;
            controlOperationRole.RoleId = roleId;
            controlOperationRole.Operation = operation;
            // The model id is taken from the first owner id that has a value, checked in the order
            // class definition, query, content page; if none is set, ModelId stays at the entity's
            // default.
            ControlOperation controlOperation = BusinessLayerRegistry.Instance.ControlOperation.GetById(trans,controlOperationId);
            if (controlOperation.OwnerClassDefId != null)
            {
                ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(trans,controlOperation.OwnerClassDefId.Value);
                controlOperationRole.ModelId = classDef.ModelId;
            }
            else if (controlOperation.OwnerQueryId != null)
            {
                Query query = BusinessLayerRegistry.Instance.Query.GetById(trans,controlOperation.OwnerQueryId.Value);
                controlOperationRole.ModelId = query.ModelId;
            }
            else if (controlOperation.OwnerContentPageId != null)
            {
                ContentPage contentPage = BusinessLayerRegistry.Instance.ContentPage.GetById(trans,controlOperation.OwnerContentPageId.Value);
                controlOperationRole.ModelId = contentPage.ModelId;
            }
            DataLayer.ControlOperationRoleRepository.SaveControlOperationRole(trans, controlOperationRole, ignoreDuplicate);

            // Returns true when the entity is no longer marked new after the repository save.
            return !controlOperationRole.IsNew;
        }

        internal void SyncRoles(SqlTransaction trans, int controlOperationId, ControlOperationRoleList list)
        {
            // A null list leaves all stored links untouched, while an empty list deletes every
            // link of this control operation.
            if (list != null)
            {
                // Pairs that appear in both lists are removed from both, so what remains is only
                // what needs adding or deleting; for example, stored {A,B} and desired {B,C} leave
                // C to add and A to delete. The loop walks backwards so RemoveAt does not shift
                // unvisited items, and it edits the caller's list in place.
                ControlOperationRoleList currList = this.GetAll(trans).GetByControlOperationId(controlOperationId);
                //drop items present in both lists
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    ControlOperationRole dup = currList.FindRole(controlOperationId, list[i].RoleId, list[i].Operation);
                    if (dup != null)
                    {
                        list.RemoveAt(i);
                        currList.Remove(dup);
                    }
                }
                //add item not in currList
                foreach (ControlOperationRole item in list)
                {
                    this.AddRole(trans, controlOperationId, item.RoleId, item.Operation);
                }
                //delete item from currlist
                foreach (ControlOperationRole item in currList)
                {
                    // Deletes come after the adds, inside the same caller-supplied transaction.
                    DataLayer.ControlOperationRoleRepository.DeleteControlOperationRoleById(trans, item.Id);
                }
            }
        }

        public TypeBaseList GetAllOperation()
        {
            // Only one operation is offered, Show, under key 0.
            TypeBaseList list = new TypeBaseList();
            list.Add(0, ControlOperationRole.ConvertOperationToString(ControlOperationRoleOperation.Show));

            return list;
        }
    }
}
