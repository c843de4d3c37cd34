/*
 * Reads and writes links between a job and a role, always inside a SqlTransaction supplied by the
 * caller. GetList builds a filtered query with SqlBuilder and maps rows through ReadJobRole.
 * Inserts from the base class arrive through OnInserting, which delegates to Save. Three delete
 * methods remove links by link id, by job or by role.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class JobRoleRepository : EntityManagerBase<JobRole, JobRoleList, JobRoleFilter, DataLayer> {
    internal JobRoleRepository(DataLayer dataLayer) : 
            base(dataLayer) {
    }
    
    internal JobRoleList GetList(SqlTransaction tran, JobRoleFilter filter) {
        // A null filter is replaced by an empty one, so the default sort can be applied to it and
        // the later null check always passes.
        if (filter == null) {
            filter = new JobRoleFilter();
        }
        FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607723436));
        SqlBuilder builder = new SqlBuilder(filter, string.Empty, ResourceStrings3.GetString(-607723639));
        builder.MappingColumnSeparator = ';';
        builder.SubSelect = ResourceStrings3.GetString(-607723699);
        if (filter != null) {
            // Id and Ids target the same column key, so either a single id or a set of ids can
            // restrict the link id.
            builder.Add(ResourceStrings3.GetString(-607864836), filter.Id);
            builder.Add(ResourceStrings3.GetString(-607864836), filter.Ids);
            builder.Add(ResourceStrings3.GetString(-607890675), filter.JobId);
            builder.Add(ResourceStrings3.GetString(-607800274), filter.RoleId);
        }
        return this.GetAccessor().QueryEntityListInTransaction(tran, builder.Sql, this.ReadJobRole, builder.Parameters);
    }
    
    private JobRole ReadJobRole(TypeDataReader reader) {
        JobRole item = new JobRole();
        item.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
        item.JobId = reader.GetInteger(ResourceStrings3.GetString(-607800268));
        item.RoleId = reader.GetInteger(ResourceStrings3.GetString(-607800305));
        item.Operation = (JobRoleOperation)reader.GetInteger(ResourceStrings3.GetString(-607800294));
        item.JobName = reader.GetString(ResourceStrings3.GetString(-607800197));
        item.RoleName = reader.GetString(ResourceStrings3.GetString(-607800248));
        // The role's AD name is stored lower-cased with ToLower, which uses the current culture.
        item.RoleADNameLower = reader.GetString(ResourceStrings3.GetString(-607800251)).ToLower();
        item.Enabled = reader.GetBoolean(ResourceStrings3.GetString(-607800236));
        return item;
    }
    
    internal void DeleteById(SqlTransaction tran, int id) {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), id);
        this.GetAccessor().ExecuteNonQueryInTransaction(tran, ResourceStrings3.GetString(-607724026), parameters);
    }
    
    protected override void OnInserting(SqlTransaction tran, JobRole item) {
        this.Save(tran, item, false);
    }
    
    /// <summary>
    /// Runs the insert as a scalar query in the given transaction and copies the returned value
    /// into item.Id. The value is unboxed as decimal before the int cast, because a boxed value can
    /// only be unboxed to its exact type. When the query returns null, item.Id is left unchanged.
    /// </summary>
    internal void Save(SqlTransaction tran, JobRole item, bool update) {
        SqlParameter[] parameters = new SqlParameter[3];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607800473), item.RoleId);
        parameters[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607721263), item.JobId);
        parameters[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607800294), (int)item.Operation);
        object newId = this.GetAccessor().ExecuteScalarInTransactionWithInfo(tran, ResourceStrings3.GetString(-607723920), parameters, null);
        if (newId != null) {
            item.Id = (int)(decimal)newId;
        }
    }
    
    /// <summary>
    /// Removes every link of one job in the given transaction; DeleteByRoleId does the same for one
    /// role.
    /// </summary>
    internal void DeleteByJobId(SqlTransaction tran, int jobId) {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607722225), jobId);
        this.GetAccessor().ExecuteNonQueryInTransaction(tran, ResourceStrings3.GetString(-607724037), parameters);
    }
    
    internal void DeleteByRoleId(SqlTransaction tran, int roleId) {
        SqlParameter[] parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607800473), roleId);
        this.GetAccessor().ExecuteNonQueryInTransaction(tran, ResourceStrings3.GetString(-607724246), parameters);
    }
}
