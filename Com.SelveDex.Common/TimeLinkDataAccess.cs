using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Links valid for a time (table TimeLink): a value is stored under a new Guid and can be read back
/// by it until its validity ends.
/// </summary>
internal sealed class TimeLinkDataAccess : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>
{
	internal TimeLinkDataAccess(DataLayer dataLayer)
		: base(dataLayer)
	{
	}

	/// <summary>
	/// Stores the value for the given number of minutes and returns the Guid that reads it back.
	/// </summary>
	internal Guid Save(string value, int validityInMinutes)
	{
		Guid guid = Guid.NewGuid();
		this.GetAccessor().ExecuteNonQuery("INSERT INTO TimeLink (Guid, [Value], ValidTo) VALUES (@Guid, @Value, @ValidTo)",
			SqlParameterCreator.CreateUniqueIdentifierParameter("@Guid", guid),
			SqlParameterCreator.CreateNVarcharParameter("@Value", value),
			SqlParameterCreator.CreateDateTimeParameter("@ValidTo", DateTime.Now.AddMinutes(validityInMinutes)));
		return guid;
	}

	/// <summary>
	/// The stored value, or null when the Guid is unknown or its validity has ended.
	/// </summary>
	internal string Translate(Guid guid)
	{
		object value = this.GetAccessor().ExecuteScalar("SELECT [Value] FROM TimeLink WHERE Guid = @Guid AND ValidTo >= @Now",
			SqlParameterCreator.CreateUniqueIdentifierParameter("@Guid", guid),
			SqlParameterCreator.CreateDateTimeParameter("@Now", DateTime.Now));
		return value as string;
	}
}
