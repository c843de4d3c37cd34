/*
 * Holds the unfiltered role list as one shared, read-only instance. Filtered searches and
 * role-info lookups always query the repository. Every write except SaveRoleDescription passes to
 * the repository and then calls Initialize. Initialize clears this cache and also the model-role
 * cache reached through the repository's data layer.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed partial class RoleCache : IRoleDao, IInitializable
{
    private RoleRepository repository;
    private RoleList roleList;

    public RoleCache(RoleRepository repository)
    {
        this.repository = repository;
    }

    #region SELECT

    public RoleList GetRoles()
    {
        if (roleList == null)
        {
            // The cached set is whatever SearchRoles returns for a null filter.
            roleList = SearchRoles(null);
            roleList.SetReadOnly(true);
        }
        return roleList;
    }

    public RoleList SearchRoles(RoleFilter filter)
    {
        return repository.SearchRoles(filter);
    }

    public EntityInfoList<EntityInfo> FindRoleInfos(string code)
    {
        return repository.FindRoleInfos(code);
    }

    #endregion

    /// <summary>
    /// Relies on the data layer's model-role object being a ModelRoleCache. Any other type makes
    /// the cast throw InvalidCastException.
    /// </summary>
    public void Initialize()
    {
        roleList = null;
        ((ModelRoleCache)repository.GetDataLayer().GetModelRoles()).Initialize();
    }

    #region DELETE

    public void DeleteRole(SqlTransaction tran, int id)
    {
        repository.DeleteRole(tran, id);
        Initialize();
    }

    #endregion

    #region SAVE

    public void Save(SqlTransaction tran, EntityBase entity)
    {
        repository.Save(tran, entity);
        Initialize();
    }

    public void Save(EntityBase entity)
    {
        repository.Save(entity);
        Initialize();
    }

    #endregion

    #region UPDATE

    public void UpdateRoleADName(int id, string adName)
    {
        repository.UpdateRoleADName(id, adName);
        Initialize();
    }

    public void TouchRole(int id)
    {
        repository.TouchRole(id);
        Initialize();
    }

    /// <summary>
    /// No Initialize here, so a cached role list is not reset after a description change.
    /// </summary>
    public void SaveRoleDescription(int id, LocalizeString description)
    {
        repository.SaveRoleDescription(id, description);
    }

    #endregion
}
