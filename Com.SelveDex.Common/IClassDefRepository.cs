/*
 * Declares the storage contract for class definitions and the data around them: listing
 * definitions, type bases, model info and entity info, and deleting, archiving, saving, renaming,
 * relabelling, reparenting and toggling flags or active state. Most writes take a SqlTransaction
 * so that several changes commit or roll back together. SaveEntityWithoutTransaction,
 * RenameClassDef and SetClassDefLabel take none, and ListAllClassDefs lists without one while
 * ListClassDefs requires one.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal interface IClassDefRepository
{
    ClassDefList ListClassDefs(SqlTransaction transaction);
    ClassDefList ListAllClassDefs();
    ClassDefList ListClassDefsByFilter(ClassDefFilter filter);
    ClassDefList ListClassDefsByFilterInTransaction(SqlTransaction transaction, ClassDefFilter filter);
    void DeleteClassDefById(SqlTransaction transaction, int id);
    void ArchiveClassDef(SqlTransaction transaction, int id);
    /// <summary>
    /// userId is int?, so the list can be requested without a user.
    /// </summary>
    TypeBaseList ListTypeBases(int applicationId, int? userId);
    ClassModelInfoList ListClassModelInfos(int applicationId);
    void SaveClassDefEntity(SqlTransaction transaction, EntityBase entity);
    void SaveEntityWithoutTransaction(EntityBase entity);
    void SetClassDefEntityType(SqlTransaction transaction, int id, ClassDefEntityType intClassEntityType);
    void RenameClassDef(int applicationId, string name);
    TypeBaseList ListTypeBasesFiltered(int? id, bool includeAll);
    void ResetClassDef(SqlTransaction transaction, int id);
    void MarkClassDefDeleted(SqlTransaction transaction, int id);
    /// <summary>
    /// Has the same parameters as ApplyClassDefFlag below; the signatures do not tell the two
    /// apart, so callers choose one by name.
    /// </summary>
    void SetClassDefFlag(SqlTransaction transaction, int id, int value, bool flag);
    void ApplyClassDefFlag(SqlTransaction transaction, int id, int value, bool flag);
    void SetClassDefActive(SqlTransaction transaction, int id, bool active);
    void ApplyClassDefActive(SqlTransaction transaction, int id, bool active);
    void RemoveClassDefLink(SqlTransaction transaction, int id);
    void RemoveClassDefColumn(SqlTransaction transaction, int id);
    void ClearClassDefCache(SqlTransaction transaction, int id);
    void ClearClassDefLinks(SqlTransaction transaction, int id);
    void SwapColumnClassDefs(SqlTransaction transaction, ColumnClassDef itemClassDef, ColumnClassDef parentClassDef);
    /// <summary>
    /// parentId is nullable, so a definition can be given no parent.
    /// </summary>
    void SetClassDefParent(SqlTransaction transaction, int id, int? parentId);
    void SetClassDefLabel(int applicationId, LocalizeString captionName);
    /// <summary>
    /// Takes two id lists: application ids to include and ids to exclude.
    /// </summary>
    EntityInfoList<EntityInfo> ListEntityInfos(List<int> applicationIdArray, List<int> excludeIdArray);
    /// <summary>
    /// SaveClassDefBase accepts any IClassDefBase, while SaveClassDef and UpdateClassDef need a
    /// concrete ClassDef.
    /// </summary>
    void SaveClassDefBase(SqlTransaction transaction, IClassDefBase copyToClassDef);
    void SaveClassDef(SqlTransaction transaction, ClassDef copyToClassDef);
    void UpdateClassDef(SqlTransaction transaction, ClassDef copyToClassDef);
}
