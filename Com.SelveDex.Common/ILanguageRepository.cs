/*
 * Declares storage for languages and localized text: listing and deleting languages, looking up
 * text for a parent kind and a name, and saving or removing localizations inside a caller's
 * SqlTransaction.
 */
using System.Data.Common;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

internal interface ILanguageRepository
{
    LanguageList ListLanguages();
    void DeleteLanguageById(int parentId);
    /// <summary>
    /// Returns the text as a string and takes no transaction.
    /// </summary>
    string GetLocalizedLanguageText(ParentLocalizeType parentLocalizeType, string name);
    void SaveLanguageLocalization(SqlTransaction transaction, int parentId, ParentLocalizeType parentLocalizeType, LocalizeString captionName, bool withOriginalId);
    void RemoveLanguageLocalization(SqlTransaction transaction, string parentName, ParentLocalizeType parentLocalizeType);
}
