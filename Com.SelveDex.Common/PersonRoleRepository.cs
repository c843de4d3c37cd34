/*
 * Links persons to roles. It searches the links with an optional filter, inserts new pairs, and
 * deletes them one at a time, by role or by person, through the data layer's accessor. The
 * constructor registers handling for a SQL Server duplicate-key error on the accessor before any
 * other method here can run. Search results carry person and role details alongside the link's own
 * ids, and each write runs inside the caller's transaction.
 */
#region Using directives
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.Text;
#endregion

internal sealed class PersonRoleRepository : EntityManagerBase<PersonRole, PersonRoleList, PersonRoleFilter, DataLayer>
{
	internal PersonRoleRepository(DataLayer dl) : base(dl)
	{
        // 2627 is the SQL Server error number for a PRIMARY KEY or UNIQUE constraint violation;
        // here it is tied to two resource strings, with null as the third argument.
        this.GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607762495), null, ResourceStrings3.GetString(-607762475));
	}

	/// <summary>Retrieve a list of PersonRole.</summary>
	internal PersonRoleList SearchPersonRoles(PersonRoleFilter filter)
	{
        // Uses the same default sort key as the mailbox search.
        FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607873437));
        SqlBuilder sb = new SqlBuilder(filter, string.Empty, ResourceStrings3.GetString(-607762654));
        sb.SubSelect = ResourceStrings3.GetString(-607762705);
        if (filter != null)
		{
			// Id and Ids share the key that Select reads Id from, so one id or a list constrain
			// the same column. With a null filter no conditions are added.
			sb.Add(ResourceStrings3.GetString(-607864836), filter.Id);
			sb.Add(ResourceStrings3.GetString(-607864836), filter.Ids);
			sb.Add(ResourceStrings3.GetString(-607890664), filter.PersonId);
			sb.Add(ResourceStrings3.GetString(-607800274), filter.RoleId);

		}
        return this.GetAccessor().QueryEntityList(sb.Sql, Select, sb.Parameters);
	}

	/// <summary>Retrieve a list of PersonRole.</summary>
	private static PersonRole Select(TypeDataReader reader)
	{
		PersonRole entity = new PersonRole();
		entity.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
		entity.PersonId = reader.GetInteger(ResourceStrings3.GetString(-607763019));
        // PersonDeleted is a nullable date, so a person with no deletion date reads as null.
        entity.PersonDeleted = reader.GetNullDateTime(ResourceStrings3.GetString(-607840568));
		entity.RoleId = reader.GetInteger(ResourceStrings3.GetString(-607800305));
		entity.RoleName = reader.GetString(ResourceStrings3.GetString(-607800248));
		entity.RoleDescription = reader.GetString(ResourceStrings3.GetString(-607763072));
		entity.RoleADName = reader.GetString(ResourceStrings3.GetString(-607800251));
		entity.PersonName = reader.GetString(ResourceStrings3.GetString(-607763052));
		return entity;
	}

	/// <summary>
	/// Removes one link by its id within tx.
	/// </summary>
	internal void DeletePersonRole(SqlTransaction tx, Int32 id) 
	{
		SqlParameter[] parameters = new SqlParameter[1]; 
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), id);
		this.GetAccessor().ExecuteNonQueryInTransaction(tx, ResourceStrings3.GetString(-607762971), parameters);
	}

    protected override void OnInserting(SqlTransaction tx, PersonRole entity)
    {
        SqlParameter[] parameters = new SqlParameter[2];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607910332), entity.PersonId);
        parameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607800473), entity.RoleId);
        // As in MailboxRepository.OnInserting, the scalar is unboxed as decimal before narrowing
        // to int; any other boxed type throws InvalidCastException. The new key is stored on the
        // entity.
        entity.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(tx, ResourceStrings3.GetString(-607762990), parameters, null);
    }

    /// <summary>
    /// Removes every link for the role; the parameter name matches the one OnInserting uses for
    /// RoleId.
    /// </summary>
    internal void DeletePersonRolesByRole(SqlTransaction tx, int roleId)
    {
        string query = ResourceStrings3.GetString(-607763279);

        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607800473), roleId);

        this.GetAccessor().ExecuteNonQueryInTransaction(tx, query, parameters);
    }

    /// <summary>
    /// Removes every link for the person; the parameter name matches the one OnInserting uses for
    /// PersonId.
    /// </summary>
    internal void DeletePersonRolesByPerson(SqlTransaction tx, int personId)
    {
        string query = ResourceStrings3.GetString(-607763127);

        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607910332), personId);

        this.GetAccessor().ExecuteNonQueryInTransaction(tx, query, parameters);
    }
}
