/*
 * Declares storage for the column definitions that belong to class definitions. It covers listing,
 * counting, naming and saving in several forms, ordering and sizing, and setting the nullable,
 * required, visible and read-only state. It also covers linking columns to related definitions and
 * resetting, locking, archiving or deleting them. Most calls join the caller's SqlTransaction. The
 * count, type-name, name lookup, rename, title and label calls take none, and neither do the
 * application-wide delete, archive and reset calls.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal interface IColumnClassDefRepository
{
    ColumnClassDefList ListColumnClassDefs(SqlTransaction transaction);
    ColumnClassDefList ListColumnClassDefsByFilter(SqlTransaction transaction, ColumnClassDefFilter filter);
    void DeleteColumnClassDefById(SqlTransaction transaction, int classDefId);
    void ArchiveColumnClassDef(SqlTransaction transaction, int classDefId);
    void SetColumnClassDefOrder(SqlTransaction transaction, int id, int itemOrder);
    void SaveColumnClassDefEntity(SqlTransaction transaction, EntityBase entity);
    int CountColumnClassDefs();
    /// <summary>
    /// Turns a ColumnType value into its string name, with no transaction.
    /// </summary>
    string GetColumnTypeName(ColumnType type);
    void RenameColumnClassDef(int id, string name);
    void SetColumnClassDefTitle(int id, string tableAlias);
    /// <summary>
    /// Takes a level, an order and a parent definition id rather than a column id;
    /// ApplyColumnClassDefSize below has the identical parameter list.
    /// </summary>
    void SetColumnClassDefSize(SqlTransaction transaction, int itemLevel, int itemOrder, int classDefIdParent);
    void ApplyColumnClassDefSize(SqlTransaction transaction, int itemLevel, int itemOrder, int classDefIdParent);
    void ApplyColumnClassDefOrder(SqlTransaction transaction, int id, int itemOrder);
    void SaveColumnClassDef(SqlTransaction transaction, ColumnClassDef itemClassDef, bool includeChilren);
    /// <summary>
    /// Saves a column from three plain strings (name, data type, mapping column) instead of from a
    /// ColumnClassDef object.
    /// </summary>
    void SaveColumnClassDefByNames(SqlTransaction transaction, string name, string dataType, string mappingColumn);
    void UpdateColumnClassDef(SqlTransaction transaction, ColumnClassDef itemClassDef, bool includeChilren);
    void DeleteColumnClassDefs(int applicationId);
    void ArchiveColumnClassDefs(int applicationId);
    void ResetColumnClassDefs(int applicationId);
    /// <summary>
    /// The value is bool?, so a call can pass null as well as true or false.
    /// </summary>
    void SetColumnClassDefNullable(SqlTransaction transaction, int id, bool? generateData);
    void SetColumnClassDefRequired(SqlTransaction transaction, int id, bool required);
    void ApplyColumnClassDefRequired(SqlTransaction transaction, int id, bool required);
    void SetColumnClassDefVisible(SqlTransaction transaction, int id, bool visible);
    void SetColumnClassDefReadOnly(SqlTransaction transaction, int id, bool readOnly);
    ColumnClassDefList ListColumnClassDefsForClassDef(SqlTransaction transaction, IClassDefBase copyToEntity);
    string GetColumnClassDefName(ColumnClassDef columnClassDef);
    /// <summary>
    /// Works like SaveColumnClassDef but also takes the item order at which to save the column.
    /// </summary>
    void SaveColumnClassDefAt(SqlTransaction transaction, ColumnClassDef itemClassDef, int itemOrder, bool includeChilren);
    void ResetColumnClassDefState(SqlTransaction transaction, int applicationId);
    /// <summary>
    /// The Pair variants take a second definition id, classDefIdRelation, alongside the application
    /// id.
    /// </summary>
    void ResetColumnClassDefPair(SqlTransaction transaction, int applicationId, int classDefIdRelation);
    void LockColumnClassDef(SqlTransaction transaction, int applicationId);
    void LockColumnClassDefPair(SqlTransaction transaction, int applicationId, int classDefIdRelation);
    void SetColumnClassDefGroup(SqlTransaction transaction, int applicationId, int classDefIdRelation, int systemDetailCheckedSelectMode);
    void SetColumnClassDefLink(SqlTransaction transaction, int id, int classDefIdRelation);
    void SetColumnClassDefLabel(int applicationId, LocalizeString captionItemName, ParentLocalizeType parentLocalizeType);
    void SaveColumnClassDefItem(SqlTransaction transaction, ColumnClassDef entity);
    void UpdateColumnClassDefItem(SqlTransaction transaction, ColumnClassDef entity);
}
