/*
 * Creates, lists, checks and drops database views built from data-model definitions, all through
 * the base class's data accessor. Views read back are classified from their names alone.
 * ApplyViewByType chooses one of four builders by view type and entity type. Each builder joins a
 * status-and-name prefix to a SELECT body and runs it in the caller's SqlTransaction, so a caller
 * can drop and rebuild several views as one unit.
 */
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;
using System.Data;
using System.Data.SqlClient;
using System;

internal sealed class ApiDbViewRepository : EntityManagerBase<ApiDbView, ApiDbViewList, FilterBase, DataLayer>
{
    internal ApiDbViewRepository(DataLayer dLayer) : base(dLayer) { }

    internal static string[] ViewDropParts = new string[] { ResourceStrings3.GetString(-607865042), ResourceStrings3.GetString(-607875091), ResourceStrings3.GetString(-607903938), ResourceStrings3.GetString(-607903988), ResourceStrings3.GetString(-607903974), ResourceStrings3.GetString(-607903895), ResourceStrings3.GetString(-607903880), ResourceStrings3.GetString(-607874865), ResourceStrings3.GetString(-607903882), ResourceStrings3.GetString(-607903920), ResourceStrings3.GetString(-607904069) };
    internal static string[] ViewColumnParts = new string[] { "IDataObject", "IParent", "IClassDef" };

    private string GetViewPreffix(string viewtype) {
        // Builds the type-specific name pattern; for viewtype "data" it yields [$_API_data_].
        return String.Format(@"[$_API_{0}_]", viewtype);
    }

    internal ApiDbViewList GetViews(string viewtype) {
        SqlParameter[] prm = new SqlParameter[] { SqlParameterCreator.CreateNVarcharParameter("@viewtype", viewtype) };
        // The viewtype reaches the text twice: once inside the prefix and once as argument {0} of
        // the resource template.
        string cmd_text = String.Format(ResourceStrings3.GetString(-607904150) + GetViewPreffix(viewtype), viewtype);
        return GetAccessor().QueryEntityList(cmd_text, GetOneView, null);
    }

    private ApiDbView GetOneView(TypeDataReader reader) {
        ApiDbView res = new ApiDbView();
        res.Name = reader.GetString("name");

        // The suffix decides the type. "file" is tested before "link", and any other ending means
        // a data view.
        if (res.Name.EndsWith(ApiDbViewType.file.ToString())) {
            res.Type = ApiDbViewType.file;
        } else if (res.Name.EndsWith(ApiDbViewType.link.ToString())) {
            res.Type = ApiDbViewType.link;
        } else {
            res.Type = ApiDbViewType.data;
        }

        // Views read from the database are always marked Actual here.
        res.Status = ApiDbViewStatus.Actual;
        // The match ignores case, so any casing of "newversion" gives Data, and every other name
        // gives Version.
        res.EntityType = res.Name.ToLower().Contains("newversion") ? ClassDefEntityType.Data : ClassDefEntityType.Version;

        return res;
    }

    internal bool ViewExists(string viewtype, string[] viewnames) {
        string cmd_text = @"SELECT count(*)
	    from sys.views
	    where object_id in (select major_id from sys.extended_properties where name = 'APIDbView' and value = @viewtype) and [name] in (@view00name, @view01name)";

        // viewnames needs at least two entries and only the first two are checked. The result is
        // true when either one exists with an APIDbView extended property equal to viewtype.
        SqlParameter[] prm = new SqlParameter[3];
        prm[0] = SqlParameterCreator.CreateNVarcharParameter("@viewtype", viewtype);
        prm[1] = SqlParameterCreator.CreateNVarcharParameter("@view00name", viewnames[0]);
        prm[2] = SqlParameterCreator.CreateNVarcharParameter("@view01name", viewnames[1]);

        return (int) GetAccessor().ExecuteScalar(cmd_text, prm) > 0;
    }

    private void CreateEntityView(SqlTransaction tran, ApiDbView iview) {
        string query_text = GetViewPreffix(iview) + ResourceStrings3.GetString(-607904399);

        string fieldPrefix = "";
        // Lists the parent's columns flagged InView, taking ColumnName when it is set and
        // DataObjectName otherwise.
        using (TypeDataReader reader = GetAccessor().OpenReaderInTransaction(tran, String.Format(@"SELECT Id, CASE WHEN ColumnName IS NULL THEN DataObjectName ELSE ColumnName END AS FieldName from tcolumn where InView = 1 and iparent = {0}", iview.Parent.Id), null)) {
            while (reader.Read()) {
                string fieldName = reader.GetString(ResourceStrings3.GetString(-607904722));
                string fieldFullName = reader.GetString(ResourceStrings3.GetString(-607865406));

                // When the two read values match, the column goes in under one template; otherwise
                // a second template receives both names.
                if (fieldName == fieldFullName) {
                    query_text += string.Format(ResourceStrings3.GetString(-607904719), fieldPrefix, fieldFullName);
                } else {
                    query_text += string.Format(ResourceStrings3.GetString(-607904762), fieldPrefix, fieldName, fieldFullName);
                }

                // The separator stays empty for the first column and is a comma afterwards, so the
                // select list never starts with a comma.
                fieldPrefix = ", ";
            }

            query_text += string.Format(@" FROM dbo.O_{0}", iview.Parent.Id);
            // The reader is closed before the statement runs on the same transaction, because a
            // connection normally allows only one open reader at a time.
            reader.Close();
            GetAccessor().ExecuteNonQueryInTransaction(tran, query_text, null);
        }
    }

    private void CreateDataView(SqlTransaction tran, ApiDbView iview) {
        // The view body is the parent's stored SQL, so the parent must be a Query; any other
        // parent type throws on the cast.
        string query_text = GetViewPreffix(iview) + @"AS " + ((Query)iview.Parent).SqlDB;
        GetAccessor().ExecuteNonQueryInTransaction(tran, query_text, null);
    }

    private void CreateFileView(SqlTransaction tran, ApiDbView iview) {
        string query_text = GetViewPreffix(iview);
        // File views keep the object rows of one parent whose iClassDef equals the column's id.
        query_text += string.Format(@"AS select IDataObject, Name, FileFormat, FileData, FileName, IParent, IClassDef, IUserCreated, IUserUpdated, DCreate, DUpdate from T_Objects where iParent = {0} and iClassDef = {1}", iview.Parent.Id, iview.Column.Id);
        GetAccessor().ExecuteNonQueryInTransaction(tran, query_text, null);
    }

    private void CreateLinkView(SqlTransaction tran, ApiDbView iview) {
        string query_text = GetViewPreffix(iview);
        // The format arguments are crossed: {0} is the parent id, used as the join column, and {1}
        // is the column id, which names both the link table and the class filter.
        query_text += string.Format(@"AS select DObj.IDataObject, DObj.IParent, LObj.sINDEX from T_Objects as DObj INNER JOIN O_{1} as LObj ON DObj.IDataObject = LObj.{0} where DObj.iClassDef = {1}", iview.Parent.Id, iview.Column.Id);
        GetAccessor().ExecuteNonQueryInTransaction(tran, query_text, null);
    }

    private string GetViewPreffix(ApiDbView view) {
        // Only Actual maps to ACTUAL; every other status becomes OUTDATED.
        string status = view.Status == ApiDbViewStatus.Actual ? "ACTUAL" : "OUTDATED";
        return String.Format(ResourceStrings3.GetString(-607904942), status, view.Name.Trim());
    }

    internal void ApplyViewByType(SqlTransaction tran, ApiDbView iview) {
        switch (iview.Type) {
            case ApiDbViewType.data:
                // Data views whose entity type is Data are built from the parent's table columns,
                // and other data views use the parent query's SQL.
                if (iview.EntityType == ClassDefEntityType.Data) {
                    CreateEntityView(tran, iview);
                    break;
                } else {
                    CreateDataView(tran, iview);
                    break;
                }
            case ApiDbViewType.file:
                CreateFileView(tran, iview);
                break;
            case ApiDbViewType.link:
                CreateLinkView(tran, iview);
                break;
            default:
                throw new ApplicationException("Unknown Api View Type: " + iview.Type.ToString());
        }
    }

    internal void DeleteView(SqlTransaction tran, ApiDbView iview) {
        // IF EXISTS turns the drop of a missing view into a no-op rather than an error. The name
        // is trimmed first.
        string query_text = String.Format(@"DROP view if exists {0}", iview.Name.Trim());
        GetAccessor().ExecuteNonQueryInTransaction(tran, query_text, null);
    }

    internal DbColumnList GetViewColumns(string viewtype) {
        string query_text = ResourceStrings3.GetString(-607905217) + GetViewPreffix(viewtype) + ResourceStrings3.GetString(-607905462);

        return GetAccessor().QueryTypedList<DbColumn, DbColumnList>(query_text, GetColumn, null);
    }

    /// <summary>
    /// The column query's result must supply the fields name, type and dbviewname, read here by
    /// those names.
    /// </summary>
    private DbColumn GetColumn(TypeDataReader reader) {
        DbColumn item = new DbColumn();

        item.Name = reader.GetString("name");
        item.Type = reader.GetString("type");
        item.DbViewName = reader.GetString("dbviewname");

        return item;
    }
}
