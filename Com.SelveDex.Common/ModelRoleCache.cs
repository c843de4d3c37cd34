using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Caches the full, unfiltered model-role list and drops it after every write made through this
/// class. The model and role caches also drop it when models or roles change.
/// </summary>
internal sealed class ModelRoleCache : IModelRoleDao, IInitializable
{
    private ModelRoleRepository repository;
    private ModelRoleList modelRoles;

    public ModelRoleCache(ModelRoleRepository modelRoleRepository)
    {
        repository = modelRoleRepository;
    }

    public void Initialize()
    {
        modelRoles = null;
    }

    #region IModelRoleDao Members

    public ModelRoleList GetModelRoles()
    {
        if (modelRoles == null)
        {
            modelRoles = GetModelRolesByFilter(null);
            modelRoles.SetReadOnly(true);
        }
        return modelRoles;
    }

    public ModelRoleList GetModelRolesByFilter(ModelRoleFilter filter)
    {
        return repository.GetList(filter);
    }

    /// <summary>
    /// Deletes one model-role link in the caller's transaction.
    /// </summary>
    public void DeleteModelRole(SqlTransaction transaction, int id)
    {
        repository.DeleteModelRole(transaction, id);
        Initialize();
    }

    public void DeleteModelRole(int id)
    {
        repository.DeleteModelRole(id);
        Initialize();
    }

    public void SaveModelRole(SqlTransaction transaction, EntityBase entity)
    {
        repository.Save(transaction, entity);
        Initialize();
    }

    public void SaveModelRole(EntityBase entity)
    {
        repository.Save(entity);
        Initialize();
    }

    /// <summary>
    /// Deletes every role link of the model.
    /// </summary>
    public void ActivateModelRole(SqlTransaction transaction, int modelId)
    {
        repository.DeleteByModel(transaction, modelId);
        Initialize();
    }

    /// <summary>
    /// Deletes every model link of the role.
    /// </summary>
    public void LockModelRole(SqlTransaction transaction, int roleId)
    {
        repository.DeleteByRole(transaction, roleId);
        Initialize();
    }

    #endregion
}
