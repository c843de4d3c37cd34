/*
 * Reads and writes one localized text, keyed by an id and a name, through two stored procedures
 * run outside any transaction. The base class is used only for its accessor, with generic entity
 * types.
 */
using System.Data.SqlClient;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

// Localized texts
internal sealed class TextLookupAccess : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>, ILocalizedTextStore
{
	internal TextLookupAccess(DataLayer helper)
		: base(helper)
	{
	}

	public string GetLocalizedText(int id, string name)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607755931), id),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865087), name),
		};

		// The cast accepts a null result but throws InvalidCastException for any value that is not
		// a string, such as DBNull.
		return (string)GetAccessor().ExecuteScalar(ResourceStrings3.GetString(-607763227), paras);
	}

	public void SetLocalizedText(int id, string name, string text)
	{
		SqlParameter[] paras = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607755931), id),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865087), name),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607763447), text),
		};

		GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607763452), paras);
	}
}
