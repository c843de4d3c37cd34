/*
 * Saves modules and gives each one its key and code. SaveModules works outside any transaction and
 * runs three statements per item: an insert procedure, a second procedure whose scalar result
 * becomes the Id, and a function call that turns that Id into the Code. OnUpdating later writes
 * only that Code back, inside the caller's transaction.
 */
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Base = Com.SelveDex.Common.Helpers;

/// <summary>
/// Модуль
/// </summary>
internal sealed class ModuleDataAccess : EntityManagerBase<Module, ModuleList, ModuleFilter, DataLayer>
{
    internal ModuleDataAccess(DataLayer dataLayer) : base(dataLayer)
    {
    }

    /// <summary>
    /// Создание(без транзакции)
    /// </summary>
    internal void SaveModules(ModuleList list)
    {
        // A null list does nothing. An empty list runs no statements.
        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                Module item = list[i];
                SqlParameter[] prm =
                {
                    Base.SqlParameterCreator.CreateNVarcharParameter("Name", item.Name),
                    Base.SqlParameterCreator.CreateNVarcharParameter("FileName", item.FileName),
                    Base.SqlParameterCreator.CreateNVarcharParameter("ModuleVersion", string.IsNullOrEmpty(item.ModuleVersion) ? "0.0.0.0" : item.ModuleVersion)
                };
                GetAccessor().ExecuteNonQuery("usp_Module_I", prm);
                // The Id must be set here before the next statement, because the Code is built
                // from it.
                item.Id = (int)GetAccessor().ExecuteScalar("usp_Module_I_Aut", prm);
                item.Code = (string)GetAccessor().ExecuteScalar("SELECT dbo.udfEnCode2DocCode('module',0," + item.Id + ")", null);
            }
        }
    }

    protected override void OnUpdating(SqlTransaction sqlTran, Module item)
    {
        SqlParameter[] prm =
        {
            Base.SqlParameterCreator.CreateIntParameter("Id", item.Id),
            Base.SqlParameterCreator.CreateNVarcharParameter("Code", item.Code)                
        };
        // Only Id and Code are sent, so other module fields are not changed by this update.
        GetAccessor().ExecuteNonQueryInTransaction(sqlTran, "usp_Module_U_Code", prm);
    }
}
