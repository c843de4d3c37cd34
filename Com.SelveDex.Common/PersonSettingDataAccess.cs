using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// The settings of one person (favourites, shown rows, start page ...): one text value per person
/// and setting code.
/// </summary>
internal sealed class PersonSettingDataAccess : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>
{
	internal PersonSettingDataAccess(DataLayer dataLayer)
		: base(dataLayer)
	{
	}

	/// <summary>
	/// The stored value, or null when the person has none for the code.
	/// </summary>
	internal string GetByCode(int personId, string code)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter("@PersonId", personId),
			SqlParameterCreator.CreateNVarcharParameter("@Code", code)
		};
		object value = this.GetAccessor().ExecuteScalar("SELECT [Value] FROM PersonSetting WHERE PersonId = @PersonId AND Code = @Code", parameters);
		return value as string;
	}

	/// <summary>
	/// Updates the value of the code, or adds it when the person has none yet.
	/// </summary>
	internal void Save(int personId, string code, string value)
	{
		SqlParameter[] parameters = {
			SqlParameterCreator.CreateIntParameter("@PersonId", personId),
			SqlParameterCreator.CreateNVarcharParameter("@Code", code),
			SqlParameterCreator.CreateNVarcharParameter("@Value", value)
		};
		int rows = this.GetAccessor().ExecuteNonQuery("UPDATE PersonSetting SET [Value] = @Value WHERE PersonId = @PersonId AND Code = @Code", parameters);
		if (rows == 0)
		{
			SqlParameter[] insertParameters = {
				SqlParameterCreator.CreateIntParameter("@PersonId", personId),
				SqlParameterCreator.CreateNVarcharParameter("@Code", code),
				SqlParameterCreator.CreateNVarcharParameter("@Value", value)
			};
			this.GetAccessor().ExecuteNonQuery("INSERT INTO PersonSetting (PersonId, Code, [Value]) VALUES (@PersonId, @Code, @Value)", insertParameters);
		}
	}
}
