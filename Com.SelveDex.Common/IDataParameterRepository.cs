/*
 * Declares storage for data parameters: listing all or by filter, saving, renaming, deleting by
 * name or by id, and resetting. It also sets a value from a name, a prefix and an optional
 * year-month date. Only the id-based delete and the reset take a SqlTransaction.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;

internal interface IDataParameterRepository
{
    DataParameterList ListDataParameters();
    /// <summary>
    /// yearMonth is DateTime?, so a value can be set with no date.
    /// </summary>
    void SetDataParameterValue(string name, string prefix, DateTime? yearMonth);
    void DeleteDataParameter(string name);
    DataParameterList ListDataParametersByFilter(DataParameterFilter dataParameterFilter);
    void SaveDataParameterEntity(EntityBase entity);
    void DeleteDataParameterById(SqlTransaction transaction, int id);
    void RenameDataParameter(int id, string parameters);
    void ResetDataParameter(SqlTransaction transaction, int id);
}
