/*
 * Manages the role-rights records attached to class definitions and queries through
 * ClassDefRoleRepository. AddRole builds one record, copies ModelId from its parent ClassDef or
 * Query (loaded inside the caller's transaction) and saves it. SyncRoles compares a wanted role
 * list with a parent's stored records and adds or deletes only the differences. GetModelIdsByRight
 * and GetClassDefIdsByRight read all records without a transaction and keep those the current user
 * may list, asking BusinessLayerRegistry.Instance.Right once per candidate record. The operation
 * lists give the choices offered for class definitions and for queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ClassDefRoleBL : BLOGBase, IBL
    {

        #region конструкторы

        public ClassDefRoleBL()
        {
        }

        public ClassDefRoleBL(DataLayer dl)
            : base(dl)
        {
        }

        #endregion

        #region IClassDefRoleBL

        public override IList GetByFilter(FilterBase filter)
        {
            // Filtering is not offered for role records; callers get NotSupportedException.
            throw new NotSupportedException();
        }

        public override void Save(EntityBase entity)
        {
            // Saves with no transaction, unlike the other writes in this class.
            DataLayer.ClassDefRoleRepository.SaveClassDefRoleWithoutTransaction(entity);
        }

        public override void Delete(int id)
        {
            // Wraps the single delete in its own transaction opened on DataLayer.ConnectionString.
            EnvelopeToTransaction(DataLayer.ConnectionString, delegate(SqlTransaction trans)
            {
                DataLayer.ClassDefRoleRepository.DeleteClassDefRoleById(trans, id);
            });
        }

        internal void DeleteRoles(SqlTransaction trans, int id)
        {
            DataLayer.ClassDefRoleRepository.ResetClassDefRole(trans, id);
        }

        public void DeleteByClassDefId(SqlTransaction trans, int classDefId)
        {
            DataLayer.ClassDefRoleRepository.RemoveClassDefRole(trans, classDefId);
        }

        public void DeleteByRoleId(SqlTransaction trans, int roleId)
        {
            DataLayer.ClassDefRoleRepository.ClearClassDefRoles(trans, roleId);
        }

        /// <summary>
        /// Получить права для представлений
        /// </summary>
        /// <returns>список прав</returns>
        public ClassDefRoleList GetAll(SqlTransaction trans)
        {
            return DataLayer.ClassDefRoleRepository.ListClassDefRoles(trans);
        }

        #endregion

        public void AddRole(SqlTransaction trans, int parentId, ClassDefEntityType parentType, int roleId,
            ClassDefRoleOperation operation, int? orgStructureId, OrgStructureAccessLevel accessLevel, int? orgStructureColumnId)
        {
            // Passes ignoreDuplicate as false and drops the bool result.
            AddRole(trans, parentId, parentType, roleId, operation, false, orgStructureId, accessLevel, orgStructureColumnId);
        }

        public bool AddRole(SqlTransaction trans, int parentId, ClassDefEntityType parentType, int roleId,
            ClassDefRoleOperation operation, bool ignoreDuplicate, int? orgStructureId, OrgStructureAccessLevel accessLevel, int? orgStructureColumnId)
        {
            ClassDefRole role = new ClassDefRole();
            role.ClassDefId = parentId;
            role.RoleId = roleId;
            role.Operation = operation;
            role.OrgStructureId = orgStructureId;
            role.OrgStructureAccesslevel = accessLevel;
            role.PersonColumnClassDefId = orgStructureColumnId;
            // Each record carries the ModelId of its parent, so the parent is looked up by id in
            // the full list read within trans. ClassDef and Query are the only parent types
            // handled.
            if (parentType == ClassDefEntityType.ClassDef)
            {
                ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetAll(trans).GetById(parentId);
                role.ModelId = classDef.ModelId;
            }
            else if (parentType == ClassDefEntityType.Query)
            {
                Query query = BusinessLayerRegistry.Instance.Query.GetAll(trans).GetById(parentId);
                role.ModelId = query.ModelId;
            }
            else
            {
                // Any other ClassDefEntityType stops the call before anything is saved. The
                // message ends with the type name.
                throw new Exception(LocalizedResources.LocalizedText146() + ResourceStrings3.GetString(-607863650) + parentType.ToString());
            }
            DataLayer.ClassDefRoleRepository.SaveClassDefRole(trans, role, ignoreDuplicate);
            // The result is the negation of IsNew after SaveClassDefRole has run, so it reflects
            // what the repository did to the entity.
            return !role.IsNew;
        }

        internal void SyncRoles(SqlTransaction trans, int parentId, ClassDefEntityType parentType, ClassDefRoleList rolelist)
        {
            // A null list means no change and keeps the stored roles as they are. An empty list,
            // by contrast, deletes every stored role of the parent.
            if (rolelist == null)
            {
                return;
            }

            ClassDefRoleList oldRoles = GetAll(trans).GetByClassDefId(parentId);
            // Walks backwards because RemoveAt shifts later items down; going from the end keeps
            // every unvisited index valid. The caller's list is changed, since matched entries are
            // removed from it.
            for (int i = rolelist.Count - 1; i >= 0; i--)
            {
                ClassDefRole foundRole = oldRoles.FindMatchingRole(parentId, rolelist[i].RoleId, rolelist[i].Operation, 
                    rolelist[i].OrgStructureId, rolelist[i].OrgStructureAccesslevel, rolelist[i].PersonColumnClassDefId);
                if (foundRole != null)
                {
                    // A match appears in both lists, so it is dropped from both and is neither
                    // added nor deleted. For example, with stored {A, B} and wanted {B, C}, B is
                    // removed here, C is added below and A is deleted.
                    rolelist.RemoveAt(i);
                    oldRoles.Remove(foundRole);
                }
            }

            foreach (ClassDefRole role in rolelist)
            {
                AddRole(trans, parentId, parentType, role.RoleId, role.Operation, role.OrgStructureId, role.OrgStructureAccesslevel, role.PersonColumnClassDefId);
            }

            foreach (ClassDefRole oldRole in oldRoles)
            {
                // Any stored role that found no match in the wanted list is removed.
                DataLayer.ClassDefRoleRepository.DeleteClassDefRoleById(trans, oldRole.Id);
            }
        }

        public TypeBaseList GetAllOperationForClassDef()
        {
            TypeBaseList list = new TypeBaseList();
            // Keys are the enum's integer values, so a selected key casts straight back to
            // ClassDefRoleOperation.
            list.Add((int)ClassDefRoleOperation.ReadList, ClassDefRole.ConvertOperationToString(ClassDefRoleOperation.ReadList));
            list.Add((int)ClassDefRoleOperation.ReadDetail, ClassDefRole.ConvertOperationToString(ClassDefRoleOperation.ReadDetail));
            list.Add((int)ClassDefRoleOperation.Insert, ClassDefRole.ConvertOperationToString(ClassDefRoleOperation.Insert));
            list.Add((int)ClassDefRoleOperation.Update, ClassDefRole.ConvertOperationToString(ClassDefRoleOperation.Update));
            list.Add((int)ClassDefRoleOperation.Delete, ClassDefRole.ConvertOperationToString(ClassDefRoleOperation.Delete));
            list.Add((int)ClassDefRoleOperation.MultiChange, ClassDefRole.ConvertOperationToString(ClassDefRoleOperation.MultiChange));
            list.Add((int)ClassDefRoleOperation.MultiDelete, ClassDefRole.ConvertOperationToString(ClassDefRoleOperation.MultiDelete));
            return list;
        }
        public TypeBaseList GetAllOperationForQuery()
        {
            TypeBaseList list = new TypeBaseList();
            // Queries offer only the two read operations.
            list.Add((int)ClassDefRoleOperation.ReadList, ClassDefRole.ConvertOperationToString(ClassDefRoleOperation.ReadList));
            list.Add((int)ClassDefRoleOperation.ReadDetail, ClassDefRole.ConvertOperationToString(ClassDefRoleOperation.ReadDetail));
            return list;
        }

        public List<int> GetModelIdsByRight(ClassDefRoleOperation classDefRoleOperation, List<int> exceptModelIds)
        {
            List<int> ret = new List<int>();
            // Passing null reads all records without a transaction. exceptModelIds must not be
            // null, or Contains throws.
            foreach (ClassDefRole cdr in GetAll(null))
            {
                // Conditions are checked left to right and stop at the first false one. The right
                // check therefore runs only for ReadList records of models that are neither
                // excluded nor already collected, and ret.Contains keeps each ModelId once.
                if ((!exceptModelIds.Contains(cdr.ModelId)) && (!ret.Contains(cdr.ModelId)) && (cdr.Operation == ClassDefRoleOperation.ReadList)
                    && (BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(cdr.ClassDefId, ClassDefRoleOperation.ReadList) != RoleRight.None))
                {
                    ret.Add(cdr.ModelId);
                }
            }
            return ret;
        }

        public Tuple<List<int>, List<int>> GetClassDefIdsByRight(ClassDefRoleOperation classDefRoleOperation, int modelId)
        {
            List<int> retClassDefs = new List<int>();
            List<int> retQuerys = new List<int>();

            foreach (ClassDefRole cdr in GetAll(null))
            {
                if ((cdr.ModelId == modelId) && (cdr.Operation == ClassDefRoleOperation.ReadList)
                    && (BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(cdr.ClassDefId, ClassDefRoleOperation.ReadList) != RoleRight.None))
                {
                    // Any entity type other than ClassDef goes to the query list. Ids are not
                    // deduplicated, so an id appears once for each matching record.
                    if (cdr.EntityType == ClassDefEntityType.ClassDef)
                    {
                        retClassDefs.Add(cdr.ClassDefId);
                    }
                    else 
                    {
                        retQuerys.Add(cdr.ClassDefId);
                    }
                }
            }

            // Item1 holds class definition ids and Item2 holds query ids.
            return new Tuple<List<int>, List<int>>(retClassDefs, retQuerys);
        }

    }
}
