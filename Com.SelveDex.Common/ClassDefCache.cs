/*
 * Keeps one shared, read-only list of all class definitions loaded through the repository, and
 * passes every other request straight to the repository. Unfiltered reads without a transaction
 * are served from that list. A read inside a transaction always goes to the repository, and its
 * result is not kept. Methods that save, delete, archive, rename, re-parent or relabel
 * definitions, or change their entity type, call Initialize after the repository call. That
 * empties the list, so the next transaction-free read reloads it.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed partial class ClassDefCache : IClassDefRepository, IInitializable
{
    #region Cached Entities
    // Server
    private ClassDefRepository _repository;
    // Internal
    private ClassDefList _classDefs = null;

    /// <summary>
    /// Returns the cached list when one exists and no transaction is given; otherwise it reads with
    /// a null filter through ListClassDefsByFilterInTransaction. For example, after one load, two
    /// calls with null both return the same instance. A call with a transaction loads a fresh list
    /// that is returned but not stored, so rows seen only inside that transaction never reach other
    /// callers.
    /// </summary>
    public ClassDefList ListClassDefs(SqlTransaction tran)
    {
        ClassDefList result = _classDefs;
        if (result == null || tran != null)
        {
            result = ListClassDefsByFilterInTransaction(tran, null);
            // Only a transaction-free result is stored, and it is marked read-only because the
            // same instance is handed to every later caller.
            if (tran == null) { _classDefs = result; _classDefs.IsReadOnly = true; }
        }
        return result;
    }

    #endregion

    #region Constructors

    public ClassDefCache(ClassDefRepository repository)
    {
        _repository = repository;
    }

    #endregion

    #region ClassDef methods

    public ClassDefList ListAllClassDefs()
    {
        return ListClassDefs(null);
    }

    /// <summary>
    /// Clears the stored list without reloading; the next ListClassDefs or ListAllClassDefs call
    /// with no transaction does the load.
    /// </summary>
    public void Initialize()
    {
        _classDefs = null;
    }

    public ClassDefList ListClassDefsByFilter(ClassDefFilter filter)
    {
        return ListClassDefsByFilterInTransaction(null, filter);
    }

    /// <summary>
    /// Never cached: each filtered call, with or without a transaction, goes to the repository.
    /// </summary>
    public ClassDefList ListClassDefsByFilterInTransaction(SqlTransaction tran, ClassDefFilter filter)
    {
        return _repository.ListClassDefs(filter, tran);
    }

    /// <summary>
    /// The repository call runs first and the reset second, so if the repository throws, the reset
    /// is skipped and the old list stays cached. The reset happens at once, before the caller
    /// commits or rolls back the transaction.
    /// </summary>
    public void DeleteClassDefById(SqlTransaction tran, int Id)
    {
        _repository.DeleteClassDef(tran, Id);
        Initialize();
    }

    /// <summary>
    /// Type and model lookups are not cached and don't touch the stored list.
    /// </summary>
    public TypeBaseList ListTypeBases(int idClassDef, int? idItem)
    {
        return _repository.ListClassDefTypesByModel(idClassDef, idItem);
    }

    public ClassModelInfoList ListClassModelInfos(int colId)
    {
        return _repository.ListClassModelInfo(colId);
    }

    public void SaveClassDefEntity(SqlTransaction tran, EntityBase ClassDefData)
    {
        _repository.Save(tran, ClassDefData);
        Initialize();
    }

    /// <summary>
    /// Same save as SaveClassDefEntity but without a transaction; the list is still reset
    /// afterwards.
    /// </summary>
    public void SaveEntityWithoutTransaction(EntityBase ClassDefData)
    {
        _repository.Save(ClassDefData);
        Initialize();
    }

    public void ArchiveClassDef(SqlTransaction tran, int Id)
    {
        _repository.DeleteClassDefRelatedRows(tran, Id);
        Initialize();
    }

    public void SetClassDefEntityType(SqlTransaction tran, int Id, ClassDefEntityType EntityType)
    {
        _repository.DeleteEntityTypeRows(tran, Id, EntityType);
        Initialize();
    }

    public void RenameClassDef(int Id, string Name)
    {
        _repository.SaveClassDefName(Id, Name);
        Initialize();
    }

    public TypeBaseList ListTypeBasesFiltered(int? idModel, bool OnlyActive)
    {
        return _repository.ListClassDefTypes(idModel, OnlyActive);
    }

    public void ResetClassDef(SqlTransaction tran, int Id)
    {
        // Table, column, link and index changes below leave the cached list as it is; only the
        // definition-row changes above, SetClassDefParent and SetClassDefLabel reset it.
        _repository.CreateClassDefTable(tran, Id);
    }

    public void MarkClassDefDeleted(SqlTransaction tran, int Id)
    {
        _repository.DropClassDefTable(tran, Id);
    }

    public void SetClassDefFlag(SqlTransaction tran, int ClassDefId, int ColumnId, bool Value)
    {
        _repository.CreateClassDefColumnObjects(tran, ClassDefId, ColumnId, Value);
    }

    public void ApplyClassDefFlag(SqlTransaction tran, int ClassDefId, int ColumnId, bool Value)
    {
        _repository.DropClassDefColumnObjects(tran, ClassDefId, ColumnId, Value);
    }

    public void SetClassDefActive(SqlTransaction tran, int Id, bool Value)
    {
        _repository.CreateClassDefLinkObjects(tran, Id, Value);
    }

    public void ApplyClassDefActive(SqlTransaction tran, int Id, bool Value)
    {
        _repository.DropClassDefLinkObjects(tran, Id, Value);
    }

    public void RemoveClassDefLink(SqlTransaction tran, int Id)
    {
        _repository.CreateClassDefDataObjects(tran, Id);
    }

    public void RemoveClassDefColumn(SqlTransaction tran, int Id)
    {
        _repository.DropClassDefDataTable(tran, Id);
    }

    public void ClearClassDefCache(SqlTransaction tran, int Id)
    {
        _repository.CreateClassDefIndex(tran, Id);
    }

    public void ClearClassDefLinks(SqlTransaction tran, int Id)
    {
        _repository.DropClassDefIndex(tran, Id);
    }

    public void SwapColumnClassDefs(SqlTransaction tran, ColumnClassDef OldColumn, ColumnClassDef NewColumn)
    {
        _repository.UpdateClassLinkUniqueness(tran, OldColumn, NewColumn);
    }

    public void SetClassDefParent(SqlTransaction tran, int Id, int? idClassDefTable)
    {
        _repository.UpdateParentClassDef(tran, Id, idClassDefTable);
        Initialize();
    }

    public void SetClassDefLabel(int Id, LocalizeString Description)
    {
        // A reset follows this save, so the next unfiltered read picks up the new label.
        _repository.SaveLocalizeString(Id, Description);
        Initialize();
    }

    public EntityInfoList<EntityInfo> ListEntityInfos(List<int> SelectedClassDefID, List<int> PermittedClassDefID)
    {
        return _repository.ListEntityInfos(SelectedClassDefID, PermittedClassDefID);
    }

    /// <summary>
    /// This and the two methods below pass the entity to the repository and leave the cached list
    /// as it is.
    /// </summary>
    public void SaveClassDefBase(SqlTransaction tran, IClassDefBase Column)
    {
        _repository.SaveCalendarClassLinks(tran, Column);
    }

    public void SaveClassDef(SqlTransaction tran, ClassDef entity)
    {
        _repository.DropClassDefTableObjects(tran, entity);
    }

    public void UpdateClassDef(SqlTransaction tran, ClassDef entity)
    {
        _repository.CreateUniqueConstraint(tran, entity);
    }

    #endregion
}
