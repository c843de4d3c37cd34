/*
 * Reads the language list and writes and copies localized text rows for other entities. GetAll
 * runs "Get_Languages" and maps each row through FillList. SaveLocalizations can first clear old
 * rows through DeleteLocalizations, then inserts one row for the default localization and one per
 * entry of the localize table, all inside the caller's transaction. BuildLocalizeKey only returns
 * SQL text, which the caller must run.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.DataLayers;

///<summary> 
/// Language
///</summary> 
internal sealed class LanguageRepository : EntityManagerBase<Language, LanguageList, FilterBase, DataLayer>
{
	/// <summary>
	/// Hands the data layer to the base class, which supplies GetAccessor for every method here.
	/// </summary>
	internal LanguageRepository(DataLayer dl) : base(dl) {}

	internal LanguageList GetAll()
	{
		// FillList is called once for each returned row, and no parameters are passed to the
		// command.
		return GetAccessor().QueryEntityList("Get_Languages", new SqlDataAccess<Language, LanguageList>.EntityMapper(FillList), null);
	}
	
	/// <summary>
	/// The column names read here must match what Get_Languages returns.
	/// </summary>
	private Language FillList(TypeDataReader reader)
	{
		Language em = new Language();	 		 
		em.Id = reader.GetInteger("Id");	 
		em.Code = reader.GetString("Code");	 
		em.LocalizeData = reader.GetBoolean("LocalizeData");	 
		return em;	 
	}
	
	/// <summary>
	/// Runs "Delete_Language" with the id as its only parameter, outside any transaction.
	/// </summary>
	internal void DeleteLanguage(int id)
	{
		SqlParameter[] p = new SqlParameter[1];
		p[0] = SqlParameterCreator.CreateIntParameter("id", id);
		GetAccessor().ExecuteNonQuery("Delete_Language", p);
	}
	
	/// <summary>
	/// The table name is objectType followed by "__Localize" and goes into the SQL text in
	/// brackets; only parentLocalizeType is a parameter. For example, "Model" targets
	/// [Model__Localize].
	/// </summary>
	internal void DeleteLocalizations(SqlTransaction transaction, string objectType, ParentLocalizeType parentLocalizeType)
	{
		SqlParameter[] p = new SqlParameter[1];
		p[0] = SqlParameterCreator.CreateIntParameter("parentLocalizeType", (int)parentLocalizeType);
		GetAccessor().ExecuteNonQueryInTransaction(transaction, "DELETE [" + objectType + "__Localize" + "] WHERE parentLocalizeType = @parentLocalizeType", p);
	}
	
	internal void SaveLocalizations(SqlTransaction transaction, int id, ParentLocalizeType parentLocalizeType, LocalizeString localizeString, bool deleteOldValues)
	{
		if (deleteOldValues)
		{ 
			// The prefix passed on is "SR000" plus the id, so id 12 clears [SR00012__Localize].
			this.DeleteLocalizations(transaction, "SR000" + id, parentLocalizeType);
		}
		
		// A null or empty localizeString inserts nothing, so the call may only clear rows.
		if (localizeString != null && !localizeString.IsEmpty)
		{
			// One array is reused: parentId and parentLocalizeType stay fixed, and slots 2 and 3
			// are replaced for each language.
			SqlParameter[] p = new SqlParameter[4];
			p[0] = SqlParameterCreator.CreateIntParameter("parentId", id);
			p[1] = SqlParameterCreator.CreateIntParameter("parentLocalizeType", (int)parentLocalizeType);
			p[2] = SqlParameterCreator.CreateNVarcharParameter("languageCode", LocalizeString.DefautlLoc);
			p[3] = SqlParameterCreator.CreateNVarcharParameter("text", localizeString.GetTextInDefaultLocalize());
			GetAccessor().ExecuteNonQueryInTransaction(transaction, "Create_LocalizeString__Localize", p);
			 
			Hashtable localizeValues = localizeString.GetLocalizeTable();
			// Each key of the localize table adds one more insert, after the default-localization
			// row.
			foreach (string locCode in localizeValues.Keys)
			{
				p[2] = SqlParameterCreator.CreateNVarcharParameter("languageCode", locCode);
				p[3] = SqlParameterCreator.CreateNVarcharParameter("text", (string)localizeValues[locCode]);
				
				GetAccessor().ExecuteNonQueryInTransaction(transaction, "Create_LocalizeString__Localize", p);
			}
		}
	}
	
	/// <summary>
	/// objectType fills both the target table name and the parentId IN list. The default language
	/// is the first entry of AppConstants.GetAppLanguages().
	/// </summary>
	internal string BuildLocalizeKey(ParentLocalizeType parentLocalizeType, string objectType)
	{
		string defaultLang = AppConstants.GetAppLanguages()[0];
		string actualLang = AppObject.ActualLocalize;
		
		// Equal languages give a single INSERT. Otherwise a second INSERT, separated by a
		// semicolon, copies the rows for AppObject.ActualLocalize as well.
		if (defaultLang == actualLang)
		{
			return string.Format(@"INSERT INTO [{1}__Localize](parentId, parentLocalizeType, languageCode, [text])
				(SELECT lc.parentId, lc.parentLocalizeType, '{2}', lc.[text] FROM LocalizeString__Localize lc
				WHERE lc.parentLocalizeType = {0} AND parentId IN ({1}) AND languageCode = '{2}')", (int)parentLocalizeType, objectType, defaultLang);
		}
		else
		{
			return string.Format(@"INSERT INTO [{1}__Localize](parentId, parentLocalizeType, languageCode, [text])
				(SELECT lc.parentId, lc.parentLocalizeType, '{2}', lc.[text] FROM LocalizeString__Localize lc
				WHERE lc.parentLocalizeType = {0} AND parentId IN ({1}) AND languageCode = '{2}');
				INSERT INTO [{1}__Localize](parentId, parentLocalizeType, languageCode, [text])
				(SELECT lc.parentId, lc.parentLocalizeType, '{3}', lc.[text] FROM LocalizeString__Localize lc
				WHERE lc.parentLocalizeType = {0} AND parentId IN ({1}) AND languageCode = '{3}')", (int)parentLocalizeType, objectType, defaultLang, actualLang);
		}
	}
}
