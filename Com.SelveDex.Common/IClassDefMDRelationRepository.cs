/*
 * Declares the storage contract for class-definition relation records: listing them whole, by
 * filter or within a caller's transaction, and deleting, archiving, saving, flagging and
 * relabelling them. Members that take a SqlTransaction run inside a unit of work that the caller
 * opens and later commits or rolls back; the rest take no transaction argument.
 */
using System.Data.Common;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal interface IClassDefMDRelationRepository
{
    ClassDefMDRelationList ListClassDefMDRelations();
    ClassDefMDRelationList ListClassDefMDRelationsInTransaction(SqlTransaction transaction);
    /// <summary>
    /// Takes no transaction, unlike DeleteClassDefMDRelation below, which joins the one passed in.
    /// </summary>
    void DeleteClassDefMDRelationById(int applicationId);
    void DeleteClassDefMDRelation(SqlTransaction transaction, int applicationId);
    void ArchiveClassDefMDRelation(SqlTransaction transaction, int applicationId);
    ClassDefMDRelationList ListClassDefMDRelationsByFilter(ClassDefMDRelationFilter filter);
    void SaveClassDefMDRelation(EntityBase entity);
    void SetClassDefMDRelationFlag(SqlTransaction transaction, int applicationId, int columnClassDefId);
    void ArchiveClassDefMDRelationById(int id);
    void SetClassDefMDRelationLabel(int applicationId, LocalizeString captionName, ParentLocalizeType parentLocalizeType);
}
