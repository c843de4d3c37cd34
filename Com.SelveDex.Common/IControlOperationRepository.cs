/*
 * Declares storage for control operations: listing all, by filter or within a transaction, and
 * deleting, archiving, resetting, removing, clearing, locking, saving, renaming and relabelling
 * them. Delete comes in two forms: DeleteControlOperationById with no transaction and
 * DeleteControlOperation inside one. Saves split the same way, between SaveControlOperationEntity
 * and SaveControlOperationWithoutTransaction.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal interface IControlOperationRepository
{
    ControlOperationList ListControlOperations();
    ControlOperationList ListControlOperationsInTransaction(SqlTransaction transaction);
    void DeleteControlOperationById(int id);
    void DeleteControlOperation(SqlTransaction transaction, int id);
    void ArchiveControlOperation(SqlTransaction transaction, int id);
    void ResetControlOperation(SqlTransaction transaction, int id);
    void RemoveControlOperation(SqlTransaction transaction, int id);
    void ClearControlOperations(SqlTransaction transaction, int id);
    void LockControlOperation(SqlTransaction transaction, int id);
    ControlOperationList ListControlOperationsByFilter(SqlTransaction transaction, ControlOperationFilter filter);
    void SaveControlOperationEntity(SqlTransaction transaction, EntityBase entity);
    void SaveControlOperationWithoutTransaction(EntityBase entity);
    void RenameControlOperation(int applicationId, string name);
    /// <summary>
    /// ParentLocalizeType travels with the caption here, as in the class-definition relation
    /// contract.
    /// </summary>
    void SetControlOperationLabel(int applicationId, LocalizeString captionName, ParentLocalizeType parentLocalizeType);
}
