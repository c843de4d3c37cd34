/*
 * Reads, inserts and deletes ImportRole rows through the accessor that EntityManagerBase supplies.
 * Every SQL statement, column name and parameter name is fetched from ResourceStrings3 by integer
 * key. FindImportRoles builds a filtered query with SqlBuilder and maps each row through get.
 * Inserts reach SaveImportRole through the OnInserting override, and each delete method runs one
 * keyed statement. Every method takes a SqlTransaction from the caller, so commit and rollback
 * stay with the caller.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class ImportRoleDataAccess : EntityManagerBase<ImportRole, ImportRoleList, ImportRoleFilter, DataLayer>
{
    /// <summary>
    /// Holds the info returned when SQL Server error 2627 is registered in the constructor. It is
    /// kept so that SaveImportRole can pass it to the accessor, but only for edit-log saves.
    /// </summary>
    private ExceptionInfo _SqlIntegrityConstraintViolation;

    internal ImportRoleDataAccess(DataLayer TypeDataLayer)
        : base(TypeDataLayer)
    {
        // Registration happens once per instance, before any query runs, so the accessor already
        // holds this entry when a later statement raises error 2627.
        _SqlIntegrityConstraintViolation = GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607718650), null, ResourceStrings3.GetString(-607718550));
    }

    /// <summary>
    /// 取 ImportRole 列表
    /// </summary>
    internal ImportRoleList FindImportRoles(SqlTransaction Transaction, ImportRoleFilter Filter)
    {
        #region 参数验证

        // A null filter becomes a new default one, so neither SetSortIsEmpty nor SqlBuilder below
        // ever receives null.
        if (Filter == null)
        {
            Filter = new ImportRoleFilter();
        }

        FilterBase.SetSortIsEmpty(Filter, ResourceStrings3.GetString(-607718553));

        #endregion

        SqlBuilder builder = new SqlBuilder(Filter, string.Empty, ResourceStrings3.GetString(-607718561));
        // Mapping columns given to the builder are separated by ';', and a sub-select string is
        // supplied as well.
        builder.MappingColumnSeparator = ';';
        builder.SubSelect = ResourceStrings3.GetString(-607718812);

        if (Filter != null)
        {
            #region 查询条件

            builder.Add(ResourceStrings3.GetString(-607864836), Filter.Id);
            // Id and Ids are added under the same column key: Id as a single value and Ids as a
            // list.
            builder.Add(ResourceStrings3.GetString(-607864836), Filter.Ids);
            builder.Add(ResourceStrings3.GetString(-607890664), Filter.ModelId);
            builder.Add(ResourceStrings3.GetString(-607890675), Filter.ImportId);
            builder.Add(ResourceStrings3.GetString(-607800274), Filter.RoleId);

            #endregion
        }

        return GetAccessor().QueryEntityListInTransaction(Transaction, builder.Sql, new SqlDataAccess<ImportRole, ImportRoleList>.EntityMapper(get), builder.Parameters);
    }

    /// <summary>
    /// Maps one reader row to an ImportRole. Ids and Operation are read as ints, with Operation
    /// cast to its enum, and the role's directory name is lower-cased on read.
    /// </summary>
    private ImportRole get(TypeDataReader Reader)
    {
        ImportRole entity = new ImportRole();

        entity.Id = Reader.GetInteger(ResourceStrings3.GetString(-607864836));
        entity.ModelId = Reader.GetInteger(ResourceStrings3.GetString(-607800263));
        entity.ImportId = Reader.GetInteger(ResourceStrings3.GetString(-607800268));
        entity.RoleId = Reader.GetInteger(ResourceStrings3.GetString(-607800305));
        entity.Operation = (ImportRoleOperation)Reader.GetInteger(ResourceStrings3.GetString(-607800294));
        entity.ModelName_Loc = Reader.GetString(ResourceStrings3.GetString(-607800210));
        entity.ImportName_Loc = Reader.GetString(ResourceStrings3.GetString(-607800197));
        entity.RoleName = Reader.GetString(ResourceStrings3.GetString(-607800248));
        entity.RoleADNameLower = Reader.GetString(ResourceStrings3.GetString(-607800251)).ToLower();
        // Enabled is true only when both flag columns are true, so a row with either flag off
        // reads as disabled.
        entity.Enabled = Reader.GetBoolean(ResourceStrings3.GetString(-607906360)) && Reader.GetBoolean(ResourceStrings3.GetString(-607800236));

        return entity;
    }

    internal void DeleteImportRole(SqlTransaction Transaction, int ModelId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), ModelId);

        #endregion

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607719067), paras);
    }

    #region IBaseSQLData

    protected override void OnInserting(SqlTransaction Transaction, ImportRole Entity)
    {
        // Inserts pass false for IsEditLog, so the stored 2627 info is not handed to the accessor
        // on this path.
        SaveImportRole(Transaction, Entity, false);
    }

    /// <summary>
    /// Inserts one ImportRole and writes the scalar that the statement returns back into Entity.Id.
    /// ModelId is bound as a nullable int, RoleId and ImportId as plain ints, and Operation as its
    /// enum's integer value.
    /// </summary>
    internal void SaveImportRole(SqlTransaction Transaction, ImportRole Entity, bool IsEditLog)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[4];
        paras[0] = SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607883243), Entity.ModelId);
        paras[1] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607800473), Entity.RoleId);
        paras[2] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787126), Entity.ImportId);
        paras[3] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607800294), (int)Entity.Operation);

        #endregion

        #region 赋值

        ExceptionInfo exceptionInfo = null;

        // Only edit-log saves hand the registered 2627 info to the accessor; every other save
        // passes null.
        if (IsEditLog)
        {
            exceptionInfo = _SqlIntegrityConstraintViolation;
        }

        object returnObj = GetAccessor().ExecuteScalarInTransactionWithInfo(Transaction, ResourceStrings3.GetString(-607719086), paras, exceptionInfo);

        // A null scalar leaves Entity.Id unchanged instead of failing the cast.
        if (returnObj != null)
        {
            // The boxed scalar is unboxed as decimal first, because a boxed value only unboxes to
            // its exact type, and is then narrowed to int.
            Entity.Id = (int)(decimal)returnObj;
        }

        #endregion
    }

    #endregion

    internal void DeleteImportRolesByRoleId(SqlTransaction Transaction, int RoleId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607800473), RoleId);

        #endregion

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607719447), paras);
    }

    internal void DeleteImportRolesByImportId(SqlTransaction Transaction, int ImportId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607787126), ImportId);

        #endregion

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607719519), paras);
    }

    internal void DeleteImportRoleByKey(SqlTransaction Transaction, int ImportRoleId)
    {
        #region 参数验证

        SqlParameter[] paras = new SqlParameter[1];
        paras[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607800740), ImportRoleId);

        #endregion

        GetAccessor().ExecuteNonQueryInTransaction(Transaction, ResourceStrings3.GetString(-607719325), paras);
    }
}
