/*
 * Manages the records that link an import to a role for one operation (showing the log or running
 * it). All reads and writes go through DataLayer.ImportRoleRepository inside a SqlTransaction that
 * the caller supplies. Delete is the exception: it opens its own transaction through
 * EnvelopeToTransaction. AddRole copies the model id from the import's class definition, or stores
 * null when the import has none. SyncRoles compares a wanted list with the stored links for one
 * import, adds the ones that are missing and deletes the ones left over.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Web;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ImportRoleBL : BLOGBase, IBL
    {
        public ImportRoleBL()
            : base()
        {
        }

        public ImportRoleBL(DataLayer dl)
            : base(dl)
        {
        }

        public override void Save(EntityBase entity)
        {
            base.Save(entity);
        }

        public override void Delete(Int32 id)
        {
            // The id here is the id of one import-role row, not an import id. The delete runs in a
            // transaction that this method opens and commits itself.
            EnvelopeToTransaction(DataLayer.ConnectionString,
                delegate(SqlTransaction trans)
                {
                    DeleteAllRoles(trans, id);
                });
        }

        internal void DeleteAllRoles(SqlTransaction trans, Int32 id)
        {
            DataLayer.ImportRoleRepository.DeleteImportRoleById(trans, id);
        }

        /// <summary>
        /// Even with this name, it calls ResetImportRole with an import id, which is the same call
        /// DeleteRolesByImportId makes.
        /// </summary>
        public void DeleteByInportId(SqlTransaction trans, Int32 importId)
        {
            DataLayer.ImportRoleRepository.ResetImportRole(trans, importId);
        }

        public void DeleteByRoleId(SqlTransaction trans, Int32 roleId)
        {
            DataLayer.ImportRoleRepository.ClearImportRoles(trans, roleId);
        }

        public ImportRoleList GetAll(SqlTransaction trans)
        {
            return DataLayer.ImportRoleRepository.ListImportRoles(trans);
        }

        public void AddRole(SqlTransaction trans, Int32 importId, Int32 roleId, ImportRoleOperation operation)
        {
            // Duplicates are not ignored here, and the bool result of the overload is dropped.
            AddRole(trans, importId, roleId, operation, false);
        }

        public bool AddRole(SqlTransaction trans, Int32 importId, Int32 roleId, ImportRoleOperation operation, bool ignoreDuplicate)
        {
            ImportRole importRole = new ImportRole();

            importRole.ImportId = importId;
            importRole.RoleId = roleId;
            importRole.Operation = operation;

            // The import is looked up in the full import list under the same transaction. The
            // class-definition list that follows is read without a transaction.
            Import import = BusinessLayerRegistry.Instance.Import.GetAll(trans).GetById(importId);
            if (import.ClassDefId != null)
            {
                ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetById(import.ClassDefId.Value);
                importRole.ModelId = classDef.ModelId;
            }
            else
            {
                importRole.ModelId = null;
            }

            DataLayer.ImportRoleRepository.SaveImportRole(trans, importRole, ignoreDuplicate);

            // Returns true when the repository has marked the entity as no longer new, meaning a
            // row was saved.
            return !importRole.IsNew;
        }

        internal void SyncRoles(SqlTransaction trans, Int32 importId, ImportRoleList importRoles)
        {
            // A null list leaves the stored links untouched. An empty list deletes all of them,
            // because nothing is matched.
            if (importRoles != null)
            {
                ImportRoleList importRolesOld = GetAll(trans).GetByImportId(importId);

                // Walks backwards so RemoveAt(i) does not shift entries not yet visited. With
                // [A,B,C], removing B at i=1 still leaves A at index 0 for the next step. This
                // loop changes the caller's list.
                for (Int32 i = importRoles.Count - 1; i >= 0; i--)
                {
                    ImportRole importRoleNew = importRoles[i];
                    // A match needs the same import, role and operation. Matched pairs leave both
                    // lists, so importRoles ends up holding only links to add and importRolesOld
                    // only links to delete.
                    ImportRole importRoleOld = importRolesOld.FindImportRole(importId, importRoleNew.RoleId, importRoleNew.Operation);
                    if (importRoleOld != null)
                    {
                        importRoles.RemoveAt(i);
                        importRolesOld.Remove(importRoleOld);
                    }
                }

                foreach (ImportRole importRoleNew in importRoles)
                {
                    // Each new link goes through AddRole, so its ModelId is worked out again from
                    // the import.
                    AddRole(trans, importId, importRoleNew.RoleId, importRoleNew.Operation);
                }
                
                foreach (ImportRole importRoleOld in importRolesOld)
                {
                    DataLayer.ImportRoleRepository.DeleteImportRoleById(trans, importRoleOld.Id);
                }
            }
        }

        /// <summary>
        /// Builds a lookup of the two operations, with each enum value as an int mapped to its
        /// display text.
        /// </summary>
        public TypeBaseList GetAllOperation()
        {
            TypeBaseList typeBaseList = new TypeBaseList();

            typeBaseList.Add(Convert.ToInt32(ImportRoleOperation.ShowLog), ImportRole.ConvertOperationToString(ImportRoleOperation.ShowLog));
            typeBaseList.Add(Convert.ToInt32(ImportRoleOperation.Run), ImportRole.ConvertOperationToString(ImportRoleOperation.Run));

            return typeBaseList;
        }

        internal void DeleteRolesByImportId(SqlTransaction trans, Int32 importId)
        {
            DataLayer.ImportRoleRepository.ResetImportRole(trans, importId);
        }
    }
}
