/*
 * Keeps one unfiltered list of data-scheme roles in memory and passes reads and writes through to
 * DataSchemeRoleDataAccess, using the same pattern as ClassDefRoleCache. ListDataSchemeRoles fills
 * the list on first use without a transaction, marks it read-only and shares it, while any call
 * with a transaction queries the database and stores nothing. Every write wrapper calls Initialize
 * after its data-access call so the next read reloads, and a throwing data call leaves the old
 * list cached.
 */
using Com.SelveDex.Common.Entities;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

internal sealed class DataSchemeRoleCache : IDataSchemeRoleRepository, IInitializable
{
    private DataSchemeRoleDataAccess dataAccess;

    #region DataSchemeRoleList
    DataSchemeRoleList DataSchemeRoleList;

    public DataSchemeRoleCache(DataSchemeRoleDataAccess dataAccess)
    {
        this.dataAccess = dataAccess;
    }

    public DataSchemeRoleList ListDataSchemeRoles(SqlTransaction transaction)
    {
        DataSchemeRoleList versions = DataSchemeRoleList;
        // A non-null transaction always bypasses the cache and its result is never stored, so the
        // shared list holds only data read without a transaction.
        if (versions == null || transaction != null)
        {
            versions = this.ListDataSchemeRolesByFilter(transaction, null);
            if (transaction == null)
            {
                DataSchemeRoleList = versions;
                // Flagged read-only because the same instance goes to every caller until the next
                // Initialize.
                DataSchemeRoleList.SetReadOnly(true);
            }
        }

        return versions;
    }

    public void Initialize()
    {
        // Clearing the field makes the next call without a transaction reload from the database.
        DataSchemeRoleList = null;
    }
    #endregion

    #region DataLayer wrappers
    public void DeleteDataSchemeRoleById(SqlTransaction transaction, int id)
    {
        this.dataAccess.DeleteById(transaction, id);

        this.Initialize();
    }

    /// <summary>
    /// Filtered results go straight to the data layer and are never cached.
    /// </summary>
    public DataSchemeRoleList ListDataSchemeRolesByFilter(SqlTransaction transaction, DataSchemeRoleFilter filter)
    {
        return this.dataAccess.SelectRoles(transaction, filter);
    }

    public void SaveDataSchemeRoleEntity(SqlTransaction transaction, EntityBase entity)
    {
        this.dataAccess.Save(transaction, entity);

        this.Initialize();
    }

    public void SaveDataSchemeRoleWithoutTransaction(EntityBase entity)
    {
        this.dataAccess.Save(entity);

        this.Initialize();
    }

    public void SaveDataSchemeRole(SqlTransaction transaction, DataSchemeRole entity, bool clean)
    {
        this.dataAccess.SaveRole(transaction, entity, clean);

        this.Initialize();
    }

    public void ResetDataSchemeRole(SqlTransaction transaction, int id)
    {
        // Runs the same DeleteById call as DeleteDataSchemeRoleById, with the same argument.
        this.dataAccess.DeleteById(transaction, id);

        this.Initialize();
    }

    public void RemoveDataSchemeRole(SqlTransaction transaction, int dsId)
    {
        // Uses DeleteByDataScheme, which is a different data-access method from the
        // DeleteRolesByDataScheme called by LockDataSchemeRole.
        this.dataAccess.DeleteByDataScheme(transaction, dsId);

        this.Initialize();
    }

    public void ClearDataSchemeRoles(SqlTransaction transaction, int roleId)
    {
        this.dataAccess.DeleteByRole(transaction, roleId);

        this.Initialize();
    }

    public void LockDataSchemeRole(SqlTransaction transaction, int dataSchemeId)
    {
        // Deletes roles through DeleteRolesByDataScheme, then invalidates the cache like every
        // other write here.
        this.dataAccess.DeleteRolesByDataScheme(transaction, dataSchemeId);

        this.Initialize();
    }
    #endregion
}
