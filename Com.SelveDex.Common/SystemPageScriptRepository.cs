/*
 * Reads and updates per-page script text stored in SystemPageScript. GetPageScripts loads every
 * row, with no filter or ordering, and keeps only Page and Script. SavePageScript replaces the
 * Script of existing rows whose Page matches, inside the caller's transaction.
 */
using System.Data;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Base DL for SystemPageScript
/// </summary>
internal sealed class SystemPageScriptRepository : EntityManagerBase<SystemPageScript, SystemPageScriptList, FilterBase, DataLayer>
{
    #region constructors

    internal SystemPageScriptRepository (DataLayer dl)
        : base(dl)
    {
    }
    #endregion

    #region select

    internal SystemPageScriptList GetPageScripts()
    {
        return GetAccessor().QueryTypedList<SystemPageScript, SystemPageScriptList>("select SPS.* from SystemPageScript SPS", RowReader, null);
    }

    /// <summary>
    /// Static because it reads only the row and touches no instance state.
    /// </summary>
    private static SystemPageScript RowReader(TypeDataReader reader)
    {
        SystemPageScript obj = new SystemPageScript();
        obj.Page = reader.GetString("Page");
        obj.Script = reader.GetString("Script");
        return obj;
    }
    #endregion

    #region crud

    internal void SavePageScript(SqlTransaction transaction, string Page, string Script)
    {
        SqlParameter[] parameters = new SqlParameter[2];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter("@Page", Page);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("@Script", Script);

        // Only an update: if no row has this Page, nothing is inserted, and the ignored
        // affected-row count leaves that unreported.
        string sql = @"update SystemPageScript set Script = @Script where Page = @Page";
        GetAccessor().ExecuteNonQueryInTransaction(transaction, sql, parameters);
    }
    #endregion
}
