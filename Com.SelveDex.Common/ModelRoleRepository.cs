/*
 * Data access for rows that link a model to a role with an Enabled flag. The constructor registers
 * SQL error numbers with the accessor. GetList builds a filtered, sorted query through SqlBuilder
 * and maps rows with FillList. OnInserting and OnUpdating are overrides that the base class calls
 * with a transaction. The delete methods work by row id, by model id or by role id, and all but
 * DeleteModelRole take the caller's transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;

///<summary> 
/// ModelRole
///</summary> 
internal sealed partial class ModelRoleRepository : EntityManagerBase<ModelRole, ModelRoleList, ModelRoleFilter, DataLayer>
{

	internal ModelRoleRepository(DataLayer dl) : base(dl)
	{
		// 2627 is SQL Server's unique-key violation. It is tied here to "Get_ModelRoles" and
		// column Id, while the seven 547 (constraint conflict) entries take their text from
		// resource strings.
		GetAccessor().RegisterExceptionInfo(2627, "Get_ModelRoles", null, "Id");
		GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607749850), null, ResourceStrings3.GetString(-607749863));
		GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607749866), null, ResourceStrings3.GetString(-607749816));
		GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607749819), null, ResourceStrings3.GetString(-607749977));
		GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607749964), null, ResourceStrings3.GetString(-607749996));
		GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607749919), null, ResourceStrings3.GetString(-607749948));
		GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607749934), null, ResourceStrings3.GetString(-607750096));
		GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607750130), null, ResourceStrings3.GetString(-607750036));
	}
	
	internal ModelRoleList GetList(ModelRoleFilter filter)
	{
		// A null filter becomes an empty one, so the query still runs with only the default sort,
		// and the later null check always passes.
		if (filter == null)
		{
			filter = new ModelRoleFilter();
		}		
		// Id becomes the sort when the filter has none set.
		FilterBase.SetSortIsEmpty(filter, "Id");
		SqlBuilder sb = new SqlBuilder(filter, string.Empty, "Get_ModelRoles");
		// Mapping columns are split on ';', and the sub-select text comes from a resource string.
		sb.MappingColumnSeparator = ';';
		sb.SubSelect = ResourceStrings3.GetString(-607750349);
		if (filter != null)
		{				
			// Id and Ids both map onto column Id, so a single value and a set can be combined.
			sb.Add("Id", filter.Id);
			sb.Add("Id", filter.Ids);
			
			sb.Add("ModelId", filter.ModelId);
			sb.Add("RoleId", filter.RoleId);
		}		
		return GetAccessor().QueryEntityList(sb.Sql, new SqlDataAccess<ModelRole, ModelRoleList>.EntityMapper(FillList), sb.Parameters);
	}
	
	private ModelRole FillList(TypeDataReader reader)
	{
		ModelRole em = new ModelRole();	 		 
		em.Id = reader.GetInteger("Id");	 
		em.ModelId = reader.GetInteger("ModelId");	 
		em.RoleId = reader.GetInteger("RoleId");	 
		em.Enabled = reader.GetBoolean("Enabled");	 
		
		// The rest are joined values: the model's localized name and the role's name, directory
		// name and enabled flag.
		em.ModelName_Loc = reader.GetString("ModelName_Loc");	 
		em.RoleName = reader.GetString("RoleName");
		// The stored value is lower-cased, whatever its case in the database.
		em.RoleADNameLower = reader.GetString("RoleADNameLower").ToLower();
		em.RoleEnabled = reader.GetBoolean("RoleEnabled");
		return em;	 
	}

	/// <summary>
	/// Runs "Delete_ModelRoles_Except" with only the model id, inside the caller's transaction.
	/// </summary>
	internal void ClearModelRoles(SqlTransaction transaction, int modelId)
	{		
		SqlParameter[] parameters = new SqlParameter[1];
		parameters[0] = SqlParameterCreator.CreateIntParameter("modelId", modelId);
		GetAccessor().ExecuteNonQueryInTransaction(transaction, "Delete_ModelRoles_Except", parameters);
	}
	
	protected override void OnInserting(SqlTransaction transaction, ModelRole where)
	{
		// "Create_ModelRole" returns the new id as a scalar read as decimal; it is narrowed to int
		// and written back into the entity's Id.
		SqlParameter[] p = new SqlParameter[3];

		p[0] = SqlParameterCreator.CreateIntParameter("modelId", where.ModelId);
		p[1] = SqlParameterCreator.CreateIntParameter("roleId", where.RoleId);
		p[2] = SqlParameterCreator.CreateBitParameter("enabled", where.Enabled);
		
		where.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(transaction, "Create_ModelRole", p, null);
	}
	
	/// <summary>
	/// Only Enabled is sent with the id; ModelId and RoleId are never changed by an update.
	/// </summary>
	protected override void OnUpdating(SqlTransaction transaction, ModelRole what)
	{
		SqlParameter[] p = new SqlParameter[2];

		p[0] = SqlParameterCreator.CreateBitParameter("enabled", what.Enabled);
		p[1] = SqlParameterCreator.CreateIntParameter("id", what.Id);
		
		GetAccessor().ExecuteNonQueryInTransaction(transaction, "Update_ModelRole", p);
	}
	
	/// <summary>
	/// Unlike the other deletes, this one runs without a transaction.
	/// </summary>
	internal void DeleteModelRole(int id)
	{
		SqlParameter[] p = new SqlParameter[1];
		p[0] = SqlParameterCreator.CreateIntParameter("id", id);
		GetAccessor().ExecuteNonQuery("Delete_ModelRole", p);
	}
	
	/// <summary>
	/// Removes every link of one model inside the caller's transaction; DeleteByRole does the same
	/// for one role.
	/// </summary>
	internal void DeleteByModel(SqlTransaction transaction, int modelId)
	{		
		SqlParameter[] p = new SqlParameter[1];
		p[0] = SqlParameterCreator.CreateIntParameter("modelId", modelId);
		GetAccessor().ExecuteNonQueryInTransaction(transaction, "Delete_ModelRoles_ByModelId", p);
	}
	
	internal void DeleteByRole(SqlTransaction transaction, int roleId)
	{		
		SqlParameter[] p = new SqlParameter[1];
		p[0] = SqlParameterCreator.CreateIntParameter("roleId", roleId);
		GetAccessor().ExecuteNonQueryInTransaction(transaction, "Delete_ModelRoles_ByRoleId", p);
	}
	
}
