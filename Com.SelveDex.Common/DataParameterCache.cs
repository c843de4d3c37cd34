using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

/// <summary>
/// Caches the full data parameter list; filtered reads go straight to the data access, and every
/// change drops the cache.
/// </summary>
internal sealed class DataParameterCache : IDataParameterRepository, IInitializable
{
    private DataParameterDataAccess dataAccess;
    private DataParameterList dataParameters;

    public DataParameterCache(DataParameterDataAccess dataAccess)
    {
        this.dataAccess = dataAccess;
    }

    public void Initialize()
    {
        dataParameters = null;
    }

    public DataParameterList ListDataParameters()
    {
        if (dataParameters == null)
        {
            dataParameters = dataAccess.GetByFilter(null);
            dataParameters.SetReadOnly(true);
        }
        return dataParameters;
    }

    public DataParameterList ListDataParametersByFilter(DataParameterFilter filter)
    {
        return dataAccess.GetByFilter(filter);
    }

    /// <summary>
    /// Sets the text and date value of the parameter with the code.
    /// </summary>
    public void SetDataParameterValue(string code, string value, DateTime? valueDateTime)
    {
        dataAccess.SetValue(code, value, valueDateTime);
        Initialize();
    }

    public void DeleteDataParameter(string code)
    {
        dataAccess.DeleteByCode(code);
        Initialize();
    }

    public void SaveDataParameterEntity(EntityBase entity)
    {
        dataAccess.Save(entity);
        Initialize();
    }

    public void DeleteDataParameterById(SqlTransaction transaction, int id)
    {
        dataAccess.DeleteById(transaction, id);
        Initialize();
    }

    /// <summary>
    /// Sets the code of the parameter.
    /// </summary>
    public void RenameDataParameter(int id, string code)
    {
        dataAccess.ChangeCode(id, code);
        Initialize();
    }

    /// <summary>
    /// Clears the value of the parameter.
    /// </summary>
    public void ResetDataParameter(SqlTransaction transaction, int id)
    {
        dataAccess.ClearValue(transaction, id);
        Initialize();
    }
}
