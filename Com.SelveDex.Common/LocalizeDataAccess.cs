using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Localized texts for the data classes. A localized column holds the texts of every language in
/// one value (LocalizeString.BuildLocalizedText), so the column expressions hand back the stored
/// column and the caller picks the language (LocalizeString.GetActualLocalize or
/// dbo.fnLocalizeString). Saving writes the per-language rows through the language repository.
/// </summary>
internal sealed class LocalizeDataAccess
{
    private DataLayer dataLayer;

    internal LocalizeDataAccess(DataLayer dl)
    {
        this.dataLayer = dl;
    }

    #region column expressions

    /// <summary>
    /// SQL expression of a localized column of the given parent type.
    /// </summary>
    internal string GetLocalizedColumn(ParentLocalizeType parentLocalizeType, string column)
    {
        return column;
    }

    internal string GetColumnName(ParentLocalizeType parentLocalizeType, string column)
    {
        return GetLocalizedColumn(parentLocalizeType, column);
    }

    internal string GetItemDataTableName(ParentLocalizeType parentLocalizeType, string column)
    {
        return GetLocalizedColumn(parentLocalizeType, column);
    }

    internal string GetLocalizedColumnName(ParentLocalizeType parentLocalizeType, string column)
    {
        return GetLocalizedColumn(parentLocalizeType, column);
    }

    internal string GetUserPreferredLanguage(ParentLocalizeType parentLocalizeType, string column)
    {
        return GetLocalizedColumn(parentLocalizeType, column);
    }

    internal string GetLocalizeSubSelect(ParentLocalizeType parentLocalizeType, string column)
    {
        return GetLocalizedColumn(parentLocalizeType, column);
    }

    internal string ParentLocalizetWrap(ParentLocalizeType parentLocalizeType, string column)
    {
        return GetLocalizedColumn(parentLocalizeType, column);
    }

    internal string Localize(ParentLocalizeType parentLocalizeType, string column)
    {
        return GetLocalizedColumn(parentLocalizeType, column);
    }

    internal string GetJoinSql(ParentLocalizeType parentLocalizeType, string column)
    {
        return GetLocalizedColumn(parentLocalizeType, column);
    }

    internal string GetSelectLocalizeColumns(ParentLocalizeType parentLocalizeType, string column)
    {
        return GetLocalizedColumn(parentLocalizeType, column);
    }

    internal string GetLocalizeTableQuery(ParentLocalizeType parentLocalizeType, string column)
    {
        return GetLocalizedColumn(parentLocalizeType, column);
    }

    /// <summary>
    /// Table (aliased by its own name) that holds the localized column of the parent type, for a
    /// join such as "LEFT JOIN [Model] on [Model].[Id] = ...".
    /// </summary>
    internal string FT_NAME_LOC(ParentLocalizeType parentLocalizeType, string column)
    {
        switch (parentLocalizeType)
        {
            case ParentLocalizeType.Model:
            case ParentLocalizeType.ClassDef:
            case ParentLocalizeType.Export:
            case ParentLocalizeType.Import:
            case ParentLocalizeType.Menu:
            case ParentLocalizeType.ContentPage:
            case ParentLocalizeType.DataScheme:
                return "[" + parentLocalizeType.ToString() + "]";
            default:
                throw new ArgumentOutOfRangeException("parentLocalizeType");
        }
    }

    #endregion

    #region save

    /// <summary>
    /// Writes the language rows of one localized value. deleteOldValues drops the rows already
    /// stored for the parent first; a null value with deleteOldValues only deletes.
    /// </summary>
    internal void SaveLocalize(SqlTransaction transaction, int parentId, ParentLocalizeType parentLocalizeType, LocalizeString value, bool deleteOldValues)
    {
        dataLayer.LanguageRepository.SaveLanguageLocalization(transaction, parentId, parentLocalizeType, value, deleteOldValues);
    }

    internal void Save(SqlTransaction transaction, int parentId, ParentLocalizeType parentLocalizeType, LocalizeString value, bool deleteOldValues)
    {
        SaveLocalize(transaction, parentId, parentLocalizeType, value, deleteOldValues);
    }

    internal void SaveLocalizeString(SqlTransaction transaction, int parentId, ParentLocalizeType parentLocalizeType, LocalizeString value, bool deleteOldValues)
    {
        SaveLocalize(transaction, parentId, parentLocalizeType, value, deleteOldValues);
    }

    internal void SaveLocalizeStrings(SqlTransaction transaction, int parentId, ParentLocalizeType parentLocalizeType, LocalizeString value, bool deleteOldValues)
    {
        SaveLocalize(transaction, parentId, parentLocalizeType, value, deleteOldValues);
    }

    internal void SaveTableLsList(SqlTransaction transaction, int parentId, ParentLocalizeType parentLocalizeType, LocalizeString value, bool deleteOldValues)
    {
        SaveLocalize(transaction, parentId, parentLocalizeType, value, deleteOldValues);
    }

    internal void LocalizeData(SqlTransaction transaction, int parentId, ParentLocalizeType parentLocalizeType, LocalizeString value, bool deleteOldValues)
    {
        SaveLocalize(transaction, parentId, parentLocalizeType, value, deleteOldValues);
    }

    internal void Localize(SqlTransaction transaction, int parentId, ParentLocalizeType parentLocalizeType, LocalizeString value, bool deleteOldValues)
    {
        SaveLocalize(transaction, parentId, parentLocalizeType, value, deleteOldValues);
    }

    /// <summary>
    /// Called after a localized column was written directly (EntityManagerBase.SaveLocalizedString):
    /// replaces the language rows of that parent with the new value.
    /// </summary>
    internal void PrepareScriptBlockContent(SqlTransaction transaction, int parentId, ParentLocalizeType parentLocalizeType, LocalizeString value, bool deleteOldValues)
    {
        SaveLocalize(transaction, parentId, parentLocalizeType, value, deleteOldValues);
    }

    /// <summary>
    /// Removes the language rows of the parents the name selects.
    /// </summary>
    internal void Localize(SqlTransaction transaction, string parentName, ParentLocalizeType parentLocalizeType)
    {
        dataLayer.LanguageRepository.RemoveLanguageLocalization(transaction, parentName, parentLocalizeType);
    }

    #endregion
}
