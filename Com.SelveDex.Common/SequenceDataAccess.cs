using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Counters of the sequences (table Sequence): one counter per column (or none) and code; each
/// GetNextValue moves it on by one.
/// </summary>
internal sealed class SequenceDataAccess : EntityManagerBase<EntityBase, EntityListBase<EntityBase>, FilterBase, DataLayer>
{
	internal SequenceDataAccess(DataLayer dataLayer)
		: base(dataLayer)
	{
	}

	/// <summary>
	/// Moves the counter on in the caller's transaction and returns the new value; a counter used
	/// for the first time starts at 1.
	/// </summary>
	internal int GetNextValue(SqlTransaction trans, int? columnClassDefId, string code)
	{
		string where = columnClassDefId.HasValue ? " WHERE ColumnClassDefId = @ColumnClassDefId AND Code = @Code" : " WHERE ColumnClassDefId IS NULL AND Code = @Code";

		int rows = this.GetAccessor().ExecuteNonQueryInTransaction(trans, "UPDATE Sequence SET [Value] = [Value] + 1" + where, this.CreateParameters(columnClassDefId, code));
		if (rows == 0)
		{
			this.GetAccessor().ExecuteNonQueryInTransaction(trans, "INSERT INTO Sequence (ColumnClassDefId, Code, [Value]) VALUES (@ColumnClassDefId, @Code, 1)", this.CreateParameters(columnClassDefId, code));
		}
		object value = this.GetAccessor().ExecuteScalarInTransactionWithInfo(trans, "SELECT [Value] FROM Sequence" + where, this.CreateParameters(columnClassDefId, code), null);
		return Convert.ToInt32(value);
	}

	/// <summary>
	/// Removes the counters of a deleted column in the caller's transaction.
	/// </summary>
	internal void DeleteByColumnClassDefId(SqlTransaction trans, int columnClassDefId)
	{
		this.GetAccessor().ExecuteNonQueryInTransaction(trans, "DELETE FROM Sequence WHERE ColumnClassDefId = @ColumnClassDefId",
			SqlParameterCreator.CreateIntParameter("@ColumnClassDefId", columnClassDefId));
	}

	private SqlParameter[] CreateParameters(int? columnClassDefId, string code)
	{
		return new SqlParameter[] {
			SqlParameterCreator.CreateNullIntParameter("@ColumnClassDefId", columnClassDefId),
			SqlParameterCreator.CreateNVarcharParameter("@Code", code)
		};
	}
}
