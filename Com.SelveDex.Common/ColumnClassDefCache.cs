/*
 * Keeps one shared, read-only list of all column definitions, loaded from the store on the first
 * unfiltered read outside a transaction. Every call that changes definition rows runs the store
 * call first and then Initialize, so the next read reloads. The calls that add or drop table
 * columns, constraints, checks, indexes or statistics go straight to the store and leave the list
 * as it is. Per-parent sublists are built from the full list and recorded in it, so they last as
 * long as that list. The last region maps the older member names onto these methods.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Caches the unfiltered column definition list; filtered reads and table, column, constraint and
/// index changes go straight to the store. Changes of definition rows drop the cache.
/// </summary>
internal sealed class ColumnClassDefCache : IColumnClassDefRepository, IInitializable
{
    #region Cached Entities

    /// <summary>
    /// All reads and writes go through this store; the cache itself issues no SQL.
    /// </summary>
    private ColumnClassDefStore _store;
    /// <summary>
    /// Null means not loaded yet; only ListColumnClassDefs sets it, and only for a read outside a
    /// transaction.
    /// </summary>
    private ColumnClassDefList _columns = null;

    #endregion

    #region Constructors

    public ColumnClassDefCache(ColumnClassDefStore store)
    {
        _store = store;
    }

    #endregion

    /// <summary>
    /// After this, the next unfiltered read outside a transaction loads a fresh list, so sublists
    /// recorded in the old list are no longer reached through this cache.
    /// </summary>
    public void Initialize()
    {
        _columns = null;
    }

    #region ColumnClassDef methods

    public ColumnClassDefList ListColumnClassDefs(SqlTransaction transaction)
    {
        ColumnClassDefList result = _columns;
        // A call with a transaction bypasses and does not refresh the cache, so uncommitted
        // definitions never reach the shared list.
        if (result == null || transaction != null)
        {
            // A null filter asks the store for every definition row.
            result = _store.FindByFilter(transaction, null);
            // Every later caller gets this same instance, so it is marked read-only before it is
            // shared.
            if (transaction == null) { _columns = result; _columns.IsReadOnly = true; }
        }
        return result;
    }

    public ColumnClassDefList ListColumnClassDefsByFilter(SqlTransaction transaction, ColumnClassDefFilter filter)
    {
        // Filtered reads are never answered from the cached list and never stored in it.
        return _store.FindByFilter(transaction, filter);
    }

    public void DeleteColumnClassDefById(SqlTransaction transaction, int id)
    {
        _store.DeleteById(transaction, id);
        // The cache is dropped even when the delete runs in a transaction, so after a rollback the
        // next read still loads the committed rows.
        Initialize();
    }

    public void ArchiveColumnClassDef(SqlTransaction transaction, int id)
    {
        _store.DeleteLinksById(transaction, id);
        Initialize();
    }

    public void SetColumnClassDefOrder(SqlTransaction transaction, int id, int itemOrder)
    {
        _store.UpdateSortOrder(transaction, id, itemOrder);
        Initialize();
    }

    public void SaveColumnClassDefEntity(SqlTransaction transaction, EntityBase entity)
    {
        _store.Save(transaction, entity);
        Initialize();
    }

    /// <summary>
    /// Longest text of a middle-text column, the length GetSqlType gives its value column.
    /// </summary>
    public int CountColumnClassDefs()
    {
        // The value comes from a constant on ColumnClassDef, not from the store or the cached
        // list.
        return ColumnClassDef.MaxLength_MiddleText;
    }

    /// <summary>
    /// Longest text of a small-text column, the length GetSqlType gives its value column.
    /// </summary>
    public int GetMaxLength_SmallText()
    {
        return ColumnClassDef.MaxLength_SmallText;
    }

    public string GetColumnTypeName(ColumnType type)
    {
        // Gives the SQL type text the store uses for a ColumnType.
        return _store.GetSqlType(type);
    }

    public void RenameColumnClassDef(int id, string name)
    {
        // Renaming changes a definition row, so the cached list is dropped.
        _store.SetValueById(id, name);
        Initialize();
    }

    public void SetColumnClassDefTitle(int id, string tableAlias)
    {
        _store.SetAltValueById(id, tableAlias);
        Initialize();
    }

    public void SetColumnClassDefSize(SqlTransaction transaction, int columnClassDefId, int classDefId, int foreignClassDefId)
    {
        // Constraint changes alter the table, not the definition rows, so the cached list stays.
        _store.AddUniqueConstraint(transaction, columnClassDefId, classDefId, foreignClassDefId);
    }

    public void ApplyColumnClassDefSize(SqlTransaction transaction, int columnClassDefId, int classDefId, int foreignClassDefId)
    {
        _store.DropUniqueConstraint(transaction, columnClassDefId, classDefId, foreignClassDefId);
    }

    public void ApplyColumnClassDefOrder(SqlTransaction transaction, int columnClassDefId, int classDefId)
    {
        _store.DropDefaultConstraint(transaction, columnClassDefId, classDefId);
    }

    public void SaveColumnClassDef(SqlTransaction transaction, ColumnClassDef itemClassDef, bool includeChilren)
    {
        // The includeChilren flag is passed to the store unchanged; DropColumn below takes the
        // same flag.
        _store.AddColumn(transaction, itemClassDef, includeChilren);
    }

    public void SaveColumnClassDefByNames(SqlTransaction transaction, string name, string dataType, string mappingColumn)
    {
        _store.AddNamedColumn(transaction, name, dataType, mappingColumn);
    }

    public void UpdateColumnClassDef(SqlTransaction transaction, ColumnClassDef itemClassDef, bool includeChilren)
    {
        _store.DropColumn(transaction, itemClassDef, includeChilren);
    }

    public void DeleteColumnClassDefs(int id)
    {
        // DeleteByCode, DisableByCode and EnableByCode each change definition rows, so each of
        // these three calls drops the cache.
        _store.DeleteByCode(id);
        Initialize();
    }

    public void ArchiveColumnClassDefs(int id)
    {
        _store.DisableByCode(id);
        Initialize();
    }

    public void ResetColumnClassDefs(int id)
    {
        _store.EnableByCode(id);
        Initialize();
    }

    public void SetColumnClassDefNullable(SqlTransaction transaction, int id, bool? value)
    {
        // A null value is passed to the store as it is.
        _store.SetEnabled(transaction, id, value);
        Initialize();
    }

    public void SetColumnClassDefRequired(SqlTransaction transaction, int classDefId, bool withSuffix)
    {
        // These four check calls take withSuffix unchanged and leave the cached list as it is.
        _store.AddTableChecks(transaction, classDefId, withSuffix);
    }

    public void ApplyColumnClassDefRequired(SqlTransaction transaction, int classDefId, bool withSuffix)
    {
        _store.DropTableChecks(transaction, classDefId, withSuffix);
    }

    public void SetColumnClassDefVisible(SqlTransaction transaction, int classDefId, bool withSuffix)
    {
        _store.AddMissingTableCheck(transaction, classDefId, withSuffix);
    }

    public void SetColumnClassDefReadOnly(SqlTransaction transaction, int classDefId, bool withSuffix)
    {
        _store.DropMissingTableChecks(transaction, classDefId, withSuffix);
    }

    /// <summary>
    /// The columns that belong to the class definition or query. Outside a transaction the result
    /// is kept in the cached list under the parent's id.
    /// </summary>
    public ColumnClassDefList ListColumnClassDefsForClassDef(SqlTransaction transaction, IClassDefBase parent)
    {
        // Inside a transaction this is a fresh private read, not the shared list.
        ColumnClassDefList all = ListColumnClassDefs(transaction);
        if (transaction == null)
        {
            // Outside a transaction a sublist already recorded for this parent id is returned
            // without scanning.
            ColumnClassDefList cached = all.GetByHierarchy(parent.Id);
            if (cached != null)
                return cached;
        }

        // The result keeps the order of the full list and is empty when no column matches.
        ColumnClassDefList result = new ColumnClassDefList();
        for (int i = 0; i < all.Count; i++)
        {
            ColumnClassDef column = all[i];
            // Both the parent id and the parent type must match, e.g. a column with ParentId 7
            // under a query is not returned for a class definition with Id 7.
            if (column.ParentId == parent.Id && column.ParentColumnType == parent.EntityType)
                result.Add(column);
        }

        // Even an empty result is recorded, so a parent without columns is not scanned again;
        // inside a transaction nothing is recorded because the list is not shared.
        if (transaction == null)
            all.SetByHierarchy(parent.Id, result);
        return result;
    }

    public string GetColumnClassDefName(ColumnClassDef columnClassDef)
    {
        return _store.GetSqlColumnName(columnClassDef);
    }

    public void SaveColumnClassDefAt(SqlTransaction transaction, ColumnClassDef itemClassDef, int count, bool withSuffix)
    {
        // The store is given the wanted column count and withSuffix as they are.
        _store.EnsureColumnCount(transaction, itemClassDef, count, withSuffix);
    }

    public void ResetColumnClassDefState(SqlTransaction transaction, int classDefId)
    {
        _store.DropStatisticsIfExists(transaction, classDefId);
    }

    /// <summary>
    /// No business layer path calls this (its one caller, ColumnClassDefBL.DeleteColumnLinkReference,
    /// is itself never called) and no store statement does this work.
    /// </summary>
    public void ResetColumnClassDefPair(SqlTransaction transaction, int classDefId, int queryId)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// No business layer path calls this (its one caller, ColumnClassDefBL.CreatePersonLinkTable,
    /// is itself never called) and no store statement does this work.
    /// </summary>
    public void LockColumnClassDef(SqlTransaction transaction, int classDefId)
    {
        throw new NotSupportedException();
    }

    public void LockColumnClassDefPair(SqlTransaction transaction, int columnClassDefId, int classDefId)
    {
        // Like the other constraint and index calls, this one leaves the cached list as it is.
        _store.AddDefaultConstraint(transaction, columnClassDefId, classDefId);
    }

    public void SetColumnClassDefGroup(SqlTransaction transaction, int columnClassDefId, int classDefId, int foreignClassDefId)
    {
        _store.AddNamedConstraint(transaction, columnClassDefId, classDefId, foreignClassDefId);
    }

    public void SetColumnClassDefLink(SqlTransaction transaction, int columnClassDefId, int classDefId)
    {
        _store.DropNamedConstraint(transaction, columnClassDefId, classDefId);
    }

    public void SetColumnClassDefLabel(int id, LocalizeString captionItemName, ParentLocalizeType parentLocalizeType)
    {
        // A localized caption counts as a definition change, so the cache is dropped.
        _store.SaveLocalizedText(id, captionItemName, parentLocalizeType);
        Initialize();
    }

    public void SaveColumnClassDefItem(SqlTransaction transaction, ColumnClassDef entity)
    {
        _store.AddDefaultIndex(transaction, entity);
    }

    public void UpdateColumnClassDefItem(SqlTransaction transaction, ColumnClassDef entity)
    {
        _store.DropDefaultIndex(transaction, entity);
    }

    #endregion

    #region names used by the data classes

    internal ColumnClassDefList GetList() { return ListColumnClassDefs(null); }
    internal ColumnClassDefList GetList(SqlTransaction transaction) { return ListColumnClassDefs(transaction); }
    internal ColumnClassDefList GetList(SqlTransaction transaction, IClassDefBase parent) { return ListColumnClassDefsForClassDef(transaction, parent); }
    internal ColumnClassDefList GetAll() { return ListColumnClassDefs(null); }
    internal ColumnClassDefList GetAll(SqlTransaction transaction) { return ListColumnClassDefs(transaction); }
    internal ColumnClassDefList GetAll(SqlTransaction transaction, ColumnClassDefFilter filter) { return ListColumnClassDefsByFilter(transaction, filter); }
    /// <summary>
    /// Always looks up the shared unfiltered list, so rows written in an open transaction are not
    /// found here.
    /// </summary>
    internal ColumnClassDef GetById(int id) { return ListColumnClassDefs(null).GetById(id); }
    /// <summary>
    /// A null id gives null without loading the list.
    /// </summary>
    internal ColumnClassDef GetById(int? id) { return id.HasValue ? GetById(id.Value) : null; }
    /// <summary>
    /// Returns this cache itself, so callers using the old manager name reach the same cached list.
    /// </summary>
    internal ColumnClassDefCache GetColumnClassDefManager() { return this; }
    internal string GetColumnName(ColumnClassDef column) { return GetColumnClassDefName(column); }
    internal string GetSqlDataType(ColumnType type) { return GetColumnTypeName(type); }

    #endregion
}
