/*
 * Serves model data from a ModelDataLayer and keeps only the unfiltered model list in memory.
 * GetModels loads that list on first use and marks it read-only. Filtered searches and info
 * lookups always query the data layer. Each write forwards to the data layer and then calls
 * Initialize, which drops the held list and reinitializes the ModelRoleCache reached through the
 * data layer's gjm(), so the next GetModels call reloads.
 */
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

internal sealed class ModelListCache : IModelDao, IInitializable
{
    private ModelDataLayer _se;

    /// <summary>
    /// Null until GetModels runs, and null again after any Initialize; it holds the result of one
    /// unfiltered search, which every caller shares.
    /// </summary>
    private ModelList _modelList = null;

    #region constructors

    public ModelListCache (ModelDataLayer se)
    {
        _se = se;
    }
    #endregion

    #region common
    /// <summary>
    /// Gets model list
    /// </summary>
    /// <returns></returns>
    public ModelList GetModels()
    {
        if (_modelList == null) {
            // GetModelsByFilter turns the null filter into an empty ModelFilter, so this is an
            // unrestricted search that runs without a transaction.
            _modelList = GetModelsByFilter(null, null);
            // Made read-only because every caller receives this same instance until the next
            // Initialize.
            _modelList.SetReadOnly(true);
        }
        return _modelList;
    }

    public void Initialize()
    {
        _modelList = null;
        ((ModelRoleCache)_se.GetDataLayer().gjm()).Initialize();
    }
    #endregion

    #region select methods

    public void DeleteModel(SqlTransaction transaction, int Id)
    {
        _se.DeleteModel(transaction, Id);
        Initialize();
    }

    public void ActivateModel(SqlTransaction transaction, int Id)
    {
        // Calls PublishModel; LockModel and UnlockModel likewise call UnpublishModel and
        // ArchiveModel, and each then clears the cache the same way.
        _se.PublishModel(transaction, Id);
        Initialize();
    }

    public void LockModel(SqlTransaction transaction, int Id)
    {
        _se.UnpublishModel(transaction, Id);
        Initialize();
    }

    public void UnlockModel(SqlTransaction transaction, int Id)
    {
        _se.ArchiveModel(transaction, Id);
        Initialize();
    }

    /// <summary>
    /// Gets the list of specified items
    /// </summary>
    public ModelList GetModelsByFilter(SqlTransaction transaction, ModelFilter filter)
    {
        if (filter == null)
        {
            // Lets callers pass null for an unrestricted search instead of building a filter.
            filter = new ModelFilter();
        }
        return _se.SearchModels(transaction, filter);
    }

    public void SaveModel(SqlTransaction transaction, EntityBase obj)
    {
        _se.Save(transaction, obj);
        Initialize();
    }

    public void SaveModel(EntityBase obj)
    {
        _se.Save(obj);
        Initialize();
    }

    public void RenameModel(int Id, string adName)
    {
        _se.RenameModel(Id, adName);
        Initialize();
    }

    public void SetModelActive(int Id, bool defaultAssigned)
    {
        _se.SetModelEnabled(Id, defaultAssigned);
        Initialize();
    }

    public EntityInfoList<EntityInfo> GetModelInfos(int? ChampionId, string champion)
    {
        return _se.SearchModelInfos(ChampionId, champion);
    }

    /// <summary>
    /// Sets new localization value for specified item.
    /// </summary>
    public void SetModelCaption(int Id, LocalizeString description)
    {
        // Like the other writers, this clears the caches.
        _se.SetModelLocalizedName(Id, description);
        Initialize();
    }
    #endregion
}
