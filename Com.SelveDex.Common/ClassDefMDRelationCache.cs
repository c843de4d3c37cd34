using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Caches the unfiltered master-detail relation list; filtered reads go straight to the data
/// access, and every change drops the cache.
/// </summary>
internal sealed class ClassDefMDRelationCache : IClassDefMDRelationRepository, IInitializable
{
	private ClassDefMDRelationDataAccess dataAccess;
	private ClassDefMDRelationList relations;

	public ClassDefMDRelationCache(ClassDefMDRelationDataAccess dataAccess)
	{
		this.dataAccess = dataAccess;
	}

	public void Initialize()
	{
		relations = null;
	}

	public ClassDefMDRelationList ListClassDefMDRelations()
	{
		return ListClassDefMDRelationsInTransaction(null);
	}

	/// <summary>
	/// A call with a transaction bypasses and does not refresh the cache.
	/// </summary>
	public ClassDefMDRelationList ListClassDefMDRelationsInTransaction(SqlTransaction transaction)
	{
		ClassDefMDRelationList result = relations;
		if (result == null || transaction != null)
		{
			// SelectRelations sets the sort on the filter it gets, so it always gets one.
			result = dataAccess.SelectRelations(transaction, new ClassDefMDRelationFilter());
			if (transaction == null) { relations = result; relations.SetReadOnly(true); }
		}
		return result;
	}

	public ClassDefMDRelationList ListClassDefMDRelationsByFilter(ClassDefMDRelationFilter filter)
	{
		return dataAccess.SelectRelations(null, filter ?? new ClassDefMDRelationFilter());
	}

	public void DeleteClassDefMDRelationById(int id)
	{
		dataAccess.DeleteRelation(id);
		Initialize();
	}

	public void DeleteClassDefMDRelation(SqlTransaction transaction, int id)
	{
		dataAccess.DeleteColumnsOfRelation(transaction, id);
		Initialize();
	}

	public void ArchiveClassDefMDRelation(SqlTransaction transaction, int columnClassDefId)
	{
		dataAccess.DeleteByColumnClassDef(transaction, columnClassDefId);
		Initialize();
	}

	public void SaveClassDefMDRelation(EntityBase entity)
	{
		dataAccess.Save(entity);
		Initialize();
	}

	public void SetClassDefMDRelationFlag(SqlTransaction transaction, int relationId, int columnClassDefId)
	{
		dataAccess.DeleteColumnLink(transaction, relationId, columnClassDefId);
		Initialize();
	}

	public void ArchiveClassDefMDRelationById(int id)
	{
		dataAccess.DeleteBySourceId(id);
		Initialize();
	}

	public void SetClassDefMDRelationLabel(int id, LocalizeString text, ParentLocalizeType parentLocalizeType)
	{
		dataAccess.SetLocalizedString(id, text, parentLocalizeType);
		Initialize();
	}
}
