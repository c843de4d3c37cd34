/*
 * Keeps one unfiltered list of class-definition roles in memory and passes reads and writes
 * through to ClassDefRoleDataAccess. ListClassDefRoles loads the list on first use outside a
 * transaction and marks it read-only before sharing it, while a call with a transaction always
 * queries the database and leaves the cache as it is. Every write wrapper calls Initialize after
 * its data-access call, so the next read without a transaction reloads. If the data-access call
 * throws, Initialize is not reached and the old list stays cached.
 */
using Com.SelveDex.Common.Entities;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

internal sealed partial class ClassDefRoleCache : IClassDefRoleRepository, IInitializable
{
    private ClassDefRoleDataAccess dataAccess;

    #region ClassDefRoleList
    ClassDefRoleList ClassDefRoleList;

    public ClassDefRoleCache(ClassDefRoleDataAccess dataAccess)
    {
        this.dataAccess = dataAccess;
    }

    public ClassDefRoleList ListClassDefRoles(SqlTransaction transaction)
    {
        ClassDefRoleList versions = ClassDefRoleList;
        // A non-null transaction always goes to the database and its result is never stored, so
        // the shared list only ever holds rows read without a transaction.
        if (versions == null || transaction != null)
        {
            versions = this.ListClassDefRolesByFilter(transaction, null);
            if (transaction == null)
            {
                ClassDefRoleList = versions;
                // The same instance is handed to every later caller until Initialize runs, so it
                // is flagged read-only before anyone receives it.
                ClassDefRoleList.SetReadOnly(true);
            }
        }

        return versions;
    }

    public void Initialize()
    {
        // Setting the field to null is all that invalidation takes; the next call without a
        // transaction to ListClassDefRoles rebuilds the list.
        ClassDefRoleList = null;
    }
    #endregion

    #region DataLayer wrappers
    public void DeleteClassDefRoleById(SqlTransaction transaction, int modelId)
    {
        // The id given here is sent to DeleteRole as the ModelId parameter, so every role row of
        // that model is removed.
        this.dataAccess.DeleteRole(transaction, modelId);

        this.Initialize();
    }

    public ClassDefRoleList ListClassDefRolesByFilter(SqlTransaction transaction, ClassDefRoleFilter filter)
    {
        // Filtered results are never cached, with or without a transaction.
        return this.dataAccess.SelectRoles(transaction, filter);
    }

    public void SaveClassDefRoleEntity(SqlTransaction transaction, EntityBase entity)
    {
        this.dataAccess.Save(transaction, entity);

        this.Initialize();
    }

    public void SaveClassDefRoleWithoutTransaction(EntityBase entity)
    {
        this.dataAccess.Save(entity);

        this.Initialize();
    }

    public void SaveClassDefRole(SqlTransaction transaction, ClassDefRole entity, bool clean)
    {
        this.dataAccess.SaveRole(transaction, entity, clean);

        this.Initialize();
    }

    public void DeleteClassDefRolesByOrgStructure(SqlTransaction transaction, int orgstructureId)
    {
        this.dataAccess.DeleteById(transaction, orgstructureId);

        this.Initialize();
    }

    public void RemoveClassDefRole(SqlTransaction transaction, int classDefId)
    {
        this.dataAccess.DeleteByClassDef(transaction, classDefId);

        this.Initialize();
    }

    public void ClearClassDefRoles(SqlTransaction transaction, int roleId)
    {
        this.dataAccess.DeleteByRole(transaction, roleId);

        this.Initialize();
    }
    #endregion
}
