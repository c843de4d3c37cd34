/*
 * Holds one shared, read-only copy of the full language list and reloads it lazily after
 * Initialize clears it. Deleting a language clears the copy. Localization reads and writes go
 * straight to the repository and leave the cached list alone.
 */
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal sealed class LanguageCache : ILanguageRepository, IInitializable
{
    private LanguageRepository repository;
    private LanguageList tableList;

    public LanguageCache(LanguageRepository repository)
    {
        this.repository = repository;
    }

    public LanguageList ListLanguages()
    {
        // The repository is queried only on the first call, or on the first call after Initialize.
        // Later calls get the same instance.
        if (tableList == null)
        {
            tableList = repository.GetAll();
            // The list is set read-only because the same object is handed to every caller.
            tableList.SetReadOnly(true);
        }
        return tableList;
    }

    public void Initialize()
    {
        tableList = null;
    }

    public void DeleteLanguageById(int id)
    {
        repository.DeleteLanguage(id);
        Initialize();
    }

    public string GetLocalizedLanguageText(ParentLocalizeType parentType, string parentId)
    {
        return repository.BuildLocalizeKey(parentType, parentId);
    }

    public void SaveLanguageLocalization(SqlTransaction tran, int id, ParentLocalizeType parentType, LocalizeString value, bool insert)
    {
        repository.SaveLocalizations(tran, id, parentType, value, insert);
    }

    public void RemoveLanguageLocalization(SqlTransaction tran, string parentId, ParentLocalizeType parentType)
    {
        repository.DeleteLocalizations(tran, parentId, parentType);
    }
}
