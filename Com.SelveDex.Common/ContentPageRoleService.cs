/*
 * Reads and writes links between content pages and roles, working inside a transaction that the
 * caller supplies, on top of the generic entity manager base. Search builds a query over the link
 * table joined to enabled models, to roles and to content pages, and Create maps each row to an
 * entity. Inserts go through OnInserting into SaveRole, which picks one of two stored procedures
 * depending on whether a model id is set. The constructor registers error info for SQL error 2627
 * (unique key violation) once, and SaveRole passes it on only when the caller asks. The delete
 * methods each call a stored procedure keyed by a single id.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

#region ContentPageRole

internal sealed class ContentPageRoleService : EntityManagerBase<ContentPageRole, ContentPageRoleList, ContentPageRoleFilter, DataLayer>
{
	/// <summary>
	/// Registered with the accessor once, in the constructor, and handed to the insert call only
	/// when SaveRole is asked to raise the duplicate-link error.
	/// </summary>
	private ExceptionInfo _pageModelRoleExistsInfo;

	internal ContentPageRoleService(DataLayer dataLayer) : base(dataLayer)
	{
		_pageModelRoleExistsInfo = GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607784784), null, "PageModelRoleExists");
	}

	internal ContentPageRoleList Search(SqlTransaction trans, ContentPageRoleFilter filter)
	{
		// A null filter is replaced with an empty one, so the default sort and an unrestricted
		// query still apply.
		if (filter == null)
		{
			filter = new ContentPageRoleFilter();
		}
		// Role name becomes the sort only when the filter carries no sort of its own.
		FilterBase.SetSortIsEmpty(filter, "Role.Name");

		SqlBuilder sql = new SqlBuilder(filter, string.Empty, "[ContentPageRole]");
		sql.MappingColumnSeparator = ';';

		// The model join is a LEFT join limited to enabled models, so links with no model or a
		// disabled model are still returned, with empty model columns.
		sql.SubSelect = @"LEFT JOIN [Model] ON [Model].[Id] = [ContentPageRole].[ModelId] AND [Model].[Enabled] = 1
LEFT JOIN [Role] ON [Role].[Id] = [ContentPageRole].[RoleId]
LEFT JOIN [ContentPage] ON [ContentPage].[Id] = [ContentPageRole].[ContentPageId]";

		if (filter != null)
		{
			// Id and Ids both target the Id column, so a single id and an id list can be given
			// together.
			sql.Add("Id", filter.Id);
			sql.Add("Id", filter.Ids);
			sql.Add(ResourceStrings3.GetString(-607890664), filter.ModelId);
			sql.Add(ResourceStrings3.GetString(-607890675), filter.ContentPageId);
			sql.Add(ResourceStrings3.GetString(-607800274), filter.RoleId);
		}

		return GetAccessor().QueryEntityListInTransaction(trans, sql.Sql, Create, sql.Parameters);
	}

	private ContentPageRole Create(TypeDataReader reader)
	{
		ContentPageRole item = new ContentPageRole();

		item.Id = reader.GetInteger("Id");
		item.ModelId = reader.GetNullInteger("ModelId");
		item.ContentPageId = reader.GetInteger("ContentPageId");
		item.RoleId = reader.GetInteger("RoleId");
		// Operation is stored as an integer and cast straight to the enum, so an unknown number
		// gives an undefined enum value rather than an error.
		item.Operation = (ContentPageRoleOperation)reader.GetInteger("Operation");

		item.ModelName_Loc = reader.GetString("ModelName_Loc");
		item.ContentPageName_Loc = reader.GetString("ContentPageName_Loc");
		item.RoleName = reader.GetString("RoleName");
		item.RoleADNameLower = reader.GetString("RoleADName").ToLower();
		// An entry counts as enabled only when both its role and its content page are enabled;
		// whether the model is enabled is handled by the join in Search instead.
		item.Enabled = reader.GetBoolean("RoleEnabled") && reader.GetBoolean("ContentPageEnabled");

		return item;
	}

	internal void Delete(SqlTransaction trans, int id)
	{
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("Id", id)
		};
		GetAccessor().ExecuteNonQueryInTransaction(trans, "FormsSP_ContentPageRole_DeleteById", pars);
	}

	/// <summary>
	/// The base insert path passes false, so it never attaches the duplicate-link error info;
	/// callers that want that error call SaveRole with true.
	/// </summary>
	protected override void OnInserting(SqlTransaction trans, ContentPageRole item)
	{
		SaveRole(trans, item, false);
	}
	internal void SaveRole(SqlTransaction trans, ContentPageRole item, bool throwPageModelRoleExists)
	{
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateNullIntParameter("ModelId", item.ModelId),
			SqlParameterCreator.CreateIntParameter("RoleId", item.RoleId),
			SqlParameterCreator.CreateIntParameter("ContentPageId", item.ContentPageId),
			SqlParameterCreator.CreateIntParameter("Operation", (int)item.Operation)
		};
		// With the flag off, null is passed in place of the registered 2627 info.
		ExceptionInfo pageModelRoleExistInfo = throwPageModelRoleExists ? _pageModelRoleExistsInfo : null;
		object result = null;
		// Links tied to a model use the model-specific insert procedure; links without a model use
		// the generic one.
		if (item.ModelId.HasValue)
		{
			result = GetAccessor().ExecuteScalarInTransactionWithInfo(trans, "FormsSP_ContentPageRole_InsertForModel", pars, pageModelRoleExistInfo);
		}
		else
		{
			result = GetAccessor().ExecuteScalarInTransactionWithInfo(trans, "FormsSP_ContentPageRole_Insert", pars, pageModelRoleExistInfo);
		}
		if (result != null)
		{
			// The scalar is unboxed as decimal and then narrowed to int; a null result leaves
			// item.Id unchanged.
			item.Id = (int)(decimal)result;
		}
	}

	internal void DeleteByModel(SqlTransaction trans, int modelId)
	{
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607800740), modelId)
		};
		GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607785793), pars);
	}

	internal void DeleteByContentPage(SqlTransaction trans, int pageId)
	{
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("ContentPageId", pageId)
		};
		GetAccessor().ExecuteNonQueryInTransaction(trans, "FormsSP_ContentPageRole_DeleteByContentPageId", pars);
	}

	internal void DeleteByRole(SqlTransaction trans, int roleId)
	{
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("RoleId", roleId)
		};
		GetAccessor().ExecuteNonQueryInTransaction(trans, "FormsSP_ContentPageRole_DeleteByParentRoleId", pars);
	}
}

#endregion
