/*
 * Validates, stores and removes control operations, each owned by a query, a class definition or a
 * content page, whose Type selects which single target field applies. Save checks a new
 * operation's code and compares the operation with its stored copy. CheckForSave then rejects bad
 * combinations and clears the fields of other types, and the operation is stored and its roles
 * synced in one transaction. The DeleteBy methods work in the caller's transaction, each followed
 * by DeleteOldFilters, and GetModelFromCO finds the model through the owner.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class ControlOperationBL : BLOGBase, IBL
    {
        #region Constructors

        public ControlOperationBL()
            : base()
        {
        }

        public ControlOperationBL(DataLayers.DataLayer dl)
            : base(dl)
        {
        }

        #endregion Constructors
        #region Methods

        public override IList GetByFilter(FilterBase filter)
        {
            return DataLayer.ControlOperationRepository.ListControlOperationsByFilter(null, (ControlOperationFilter)filter);
        }

        public ControlOperationList GetAll()
        {
            return DataLayer.ControlOperationRepository.ListControlOperations();
        }

        public ControlOperationList GetAll(SqlTransaction trans)
        {
            return DataLayer.ControlOperationRepository.ListControlOperationsInTransaction(trans);
        }

        public override void Save(EntityBase entity)
        {
            this.Save(entity, null);
        }

        /// <summary>
        /// A new operation serves as its own old copy; an existing one is compared with the version
        /// GetById loads, so the owner-page rules in CheckForSave use the stored owner page rather
        /// than the incoming one.
        /// </summary>
        public void Save(EntityBase entity, ControlOperationRoleList roles)
        {
            var co = (ControlOperation)entity;

            ControlOperation coOld = null;

            if(entity.IsNew)
            {
                CodeHelper.CheckCode(co, false, false);
                coOld = co;
            }
            else
            {
                coOld = this.GetById(co.Id);
            }

            // Validation and the clearing of unused fields happen before the transaction opens, so
            // a rejected operation writes nothing.
            this.CheckForSave(co, coOld);

            base.EnvelopeToTransaction(DataLayer.ConnectionString,
                 delegate(SqlTransaction trans)
                 {
                     // Must run before the role sync so that co.Id is set when roles are synced.
                     this.SaveInTransaction(trans, co);
                     BusinessLayerRegistry.Instance.ControlOperationRole.SyncRoles(trans, co.Id, roles);
                 });
        }

        /// <summary>
        /// Stores the operation in the caller's transaction (a new one gets its Id here); the checks
        /// of Save are the caller's.
        /// </summary>
        internal void SaveInTransaction(SqlTransaction trans, EntityBase entity)
        {
            DataLayer.ControlOperationRepository.SaveControlOperationEntity(trans, entity);
        }

        /// <summary>
        /// Every check throws before any field is cleared, so a failing call leaves co unchanged.
        /// </summary>
        void CheckForSave(ControlOperation co, ControlOperation coOld)
        {
            if (co.IsNew)
            {
                // A new operation is refused if it has no owner at all or if all three owner ids
                // are set.
                if ((co.OwnerQueryId == null && co.OwnerClassDefId == null && co.OwnerContentPageId == null)
                    || (co.OwnerQueryId != null && co.OwnerClassDefId != null && co.OwnerContentPageId != null))
                    throw new ApplicationException(LocalizedResources.LocalizedText246());
            }

            // An operation whose stored copy has no owner page must be shown somewhere: in the
            // grid or detail, as CM or T. If it is shown in a detail, at least one of the edit,
            // read-only, insert, delete-row or archive-row flags must be set too. Both failures
            // give the same message.
            if (coOld.OwnerContentPageId == null && !co.ShowInGridCM && !co.ShowInGridT && !co.ShowInDetailCM && !co.ShowInDetailT)
                throw new ApplicationException(LocalizedResources.LocalizedText247());

            if (coOld.OwnerContentPageId == null)
            {
                if (co.ShowInDetailCM || co.ShowInDetailT)
                {
                    if (!(co.ShowInDetailEdit || co.ShowInDetailReadOnly || co.ShowInDetailInsert || co.ShowForDeleteRow || co.ShowForArchiveRow))
                        throw new ApplicationException(LocalizedResources.LocalizedText247());
                }
            }

            // Each type needs its own target: QueryAfterWorkflowAB a class definition, QueryDialog
            // a query, ContentPage a content page, ExportSequence an export, ImportSequence an
            // import, WWWLink a URL, ChangeDatMetaObject a data scheme, ExecuteWF a workflow
            // sequence and ExecuteScript a script.
            if (co.Type == (int)ControlOperationType.QueryAfterWorkflowAB)
            {
                if (co.ClassDefId == null)
                    throw new ApplicationException(LocalizedResources.LocalizedText248());
            }

            if (co.Type == (int)ControlOperationType.QueryDialog)
            {
                if (co.QueryId == null)
                    throw new ApplicationException(LocalizedResources.LocalizedText249());
            }

            if (co.Type == (int)ControlOperationType.ContentPage)
            {
                if (co.ContentPageId == null)
                    throw new ApplicationException(LocalizedResources.LocalizedText250());
            }

            if (co.Type == (int)ControlOperationType.ExportSequence)
            {
                if (co.ExportId == null)
                    throw new ApplicationException(LocalizedResources.LocalizedText251());
            }

            if (co.Type == (int)ControlOperationType.ImportSequence)
            {
                if (co.ImportId == null)
                    throw new ApplicationException(LocalizedResources.LocalizedText252());
            }

            if (co.Type == (int)ControlOperationType.WWWLink)
            {
                if (String.IsNullOrEmpty(co.WWWLinkUrl))
                    throw new ApplicationException(LocalizedResources.LocalizedText253());
            }

            if (co.Type == (int)ControlOperationType.ChangeDatMetaObject)
            {
                if (co.DataSchemeId == null)
                    throw new ApplicationException(LocalizedResources.LocalizedText418());
            }

            if (co.Type == (int)ControlOperationType.ExecuteWF)
            {
                if (co.WorkflowSeqId == null)
                    throw new ApplicationException(ResourceStrings.GetResourceText025());
            }

            if (co.Type == (int)ControlOperationType.ExecuteScript)
            {
                if (String.IsNullOrEmpty(co.Script))
                    throw new ApplicationException(ResourceStrings.GetResourceText103());
            }

            // Each target field that does not belong to the chosen type is set to null, so only
            // the matching one is stored. Example: a WWWLink operation that still carries a
            // QueryId keeps its URL and target and loses the QueryId.
            if (co.Type != (int)ControlOperationType.QueryAfterWorkflowAB)
                co.ClassDefId = null;

            if (co.Type != (int)ControlOperationType.QueryDialog)
                co.QueryId = null;

            if (co.Type != (int)ControlOperationType.ContentPage)
                co.ContentPageId = null;

            if (co.Type != (int)ControlOperationType.ExportSequence)
                co.ExportId = null;

            if (co.Type != (int)ControlOperationType.ImportSequence)
                co.ImportId = null;

            if (co.Type != (int)ControlOperationType.WWWLink)
            {
                co.WWWLinkUrl = null;
                co.WWWLinkTarget = null;
            }

            if (co.Type != (int)ControlOperationType.ChangeDatMetaObject)
                co.DataSchemeId = null;

            if (co.Type != (int)ControlOperationType.ExecuteWF)
                co.WorkflowSeqId = null;

            if (co.Type != (int)ControlOperationType.ExecuteScript)
                co.Script = null;
        }
        #endregion Methods

        #region Select

        /// <summary>
        /// Data filters whose parent is this operation are deleted first, with a null transaction,
        /// and then the operation row; the two calls do not share a transaction.
        /// </summary>
        public override void Delete(int id)
        {
            BusinessLayerRegistry.Instance.DataFilter.DeleteByParent(null, id, DataFilterParentType.ControlOperation);
            DataLayer.ControlOperationRepository.DeleteControlOperationById(id);
        }

        /// <summary>
        /// This and the following DeleteBy methods pass the id to one repository call and then run
        /// DeleteOldFilters, both in the caller's transaction.
        /// </summary>
        public void DeleteByClassDefId(SqlTransaction trans, int classdefId)
        {
            DataLayer.ControlOperationRepository.DeleteControlOperation(trans, classdefId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }

        public void DeleteByQueryId(SqlTransaction trans, int queryId)
        {
            DataLayer.ControlOperationRepository.ArchiveControlOperation(trans, queryId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }

        public void DeleteByImportId(SqlTransaction trans, int importId)
        {
            DataLayer.ControlOperationRepository.ResetControlOperation(trans, importId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }

        public void DeleteByExportId(SqlTransaction trans, int exportId)
        {
            DataLayer.ControlOperationRepository.RemoveControlOperation(trans, exportId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }

        public void DeleteByContentPageId(SqlTransaction trans, int contentPageId)
        {
            DataLayer.ControlOperationRepository.ClearControlOperations(trans, contentPageId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }

        public void DeleteByDataSchemeId(SqlTransaction trans, int dataSchemeId)
        {
            DataLayer.ControlOperationRepository.LockControlOperation(trans, dataSchemeId);
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(trans);
        }
        #endregion Delete

        public void ChangeCode(int id, string newCode)
        {
            DataLayer.ControlOperationRepository.RenameControlOperation(id, newCode);
        }

        /// <summary>
        /// Searches the full list in memory, outside any transaction; Save uses it to load the
        /// stored copy.
        /// </summary>
        public ControlOperation GetById(int? id)
        {
            return this.GetAll().GetById(id);
        }

        /// <summary>
        /// A null id returns null without a query; otherwise GetFirst picks from the repository
        /// result filtered by Id.
        /// </summary>
        public ControlOperation GetById(SqlTransaction trans, int? id)
        {
            if (id != null)
            {
                return this.GetFirst<ControlOperation>(DataLayer.ControlOperationRepository.ListControlOperationsByFilter(trans, new ControlOperationFilter() { Id = id }));
            }
            else
            {
                return null;
            }
        }

        #region Type

        public TypeBaseList GetAllType()
        {
            var result = new TypeBaseList();
            result.Add((int)ControlOperationType.QueryAfterWorkflowAB, LocalizedResources.LocalizedText239());
            result.Add((int)ControlOperationType.QueryDialog, LocalizedResources.LocalizedText240());
            result.Add((int)ControlOperationType.ContentPage, LocalizedResources.LocalizedText241());
            result.Add((int)ControlOperationType.ExportSequence, LocalizedResources.LocalizedText242());
            result.Add((int)ControlOperationType.ImportSequence, LocalizedResources.LocalizedText244());
            result.Add((int)ControlOperationType.WWWLink, LocalizedResources.LocalizedText245());
            result.Add((int)ControlOperationType.ChangeDatMetaObject, LocalizedResources.LocalizedText417());
            result.Add((int)ControlOperationType.ExecuteWF, ResourceStrings.GetResourceText024());
            result.Add((int)ControlOperationType.ExecuteScript, ResourceStrings.GetResourceText104());

            return result;
        }


        /// <summary>
        /// The owner is checked in the order class definition, query, content page, and the first
        /// one set supplies the model; a null operation or one without an owner gives null.
        /// </summary>
        public int? GetModelFromCO(ControlOperation co)
        {
            if (co != null)
            {
                if (co.OwnerClassDefId != null)
                {
                    var cd = BusinessLayerRegistry.Instance.ClassDef.GetById(co.OwnerClassDefId.Value);
                    return cd.ModelId;
                }
                else if (co.OwnerQueryId != null)
                {
                    var q = BusinessLayerRegistry.Instance.Query.GetById(co.OwnerQueryId.Value);
                    return q.ModelId;
                }
                else if (co.OwnerContentPageId != null)
                {
                    var cp = BusinessLayerRegistry.Instance.ContentPage.GetById(co.OwnerContentPageId.Value);
                    return cp.ModelId;
                }
            }

            return null;
        }
        #endregion Type

        #region SaveLocalizeString
        internal void SaveLocalizedName(int id, LocalizeString ls, ParentLocalizeType type)
        {
            DataLayer.ControlOperationRepository.SetControlOperationLabel(id, ls, type);
        }
        #endregion SaveLocalizeString
    }
}
