using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// The columns of the exports (table ExportColumns) one by one, as ExportBL saves an export:
/// ExportDataAccess writes the columns of the export, this store then finds each column by its
/// export, column definition and order and stores its values, and removes the columns the export
/// no longer has.
/// </summary>
internal sealed class ExportColumnDataAccess : EntityManagerBase<ExportColumn, ExportColumnList, FilterBase, DataLayer>
{
	private const string SelectSql = "SELECT Id, ExportId, COLUMNCLASSDEFID, COLUMNORDER, Code, Ex_Selected, Ex_Id, Ex_Name, ColorFormat, TextBefore, TextAfter FROM ExportColumns";

	internal ExportColumnDataAccess(DataLayer dataLayer)
		: base(dataLayer)
	{
	}

	internal ExportColumnList ListExportColumns()
	{
		return this.GetAccessor().QueryTypedList<ExportColumn, ExportColumnList>(SelectSql + " ORDER BY Id", ReadExportColumn, null);
	}

	private static ExportColumn ReadExportColumn(TypeDataReader reader)
	{
		ExportColumn item = new ExportColumn();
		item.Id = reader.GetInteger("Id");
		item.ExportId = reader.GetInteger("ExportId");
		item.ColumnClassDefId = reader.GetInteger("COLUMNCLASSDEFID");
		item.ColumnOrder = reader.GetInteger("COLUMNORDER");
		item.Code = reader.GetString("Code");
		item.Ex_Selected = reader.GetBoolean("Ex_Selected");
		item.Ex_Id = reader.GetBoolean("Ex_Id");
		item.Ex_Name = reader.GetBoolean("Ex_Name");
		item.ColorFormat = reader.GetString("ColorFormat");
		item.TextBefore = reader.GetString("TextBefore");
		item.TextAfter = reader.GetString("TextAfter");
		return item;
	}

	/// <summary>
	/// Stores the values of the column in the row of its export, column definition and order;
	/// adds the row when there is none. The column gets the Id of its row.
	/// </summary>
	internal void SaveColumn(SqlTransaction trans, ExportColumn column)
	{
		object id = this.GetAccessor().ExecuteScalarInTransactionWithInfo(trans,
			"SELECT MIN(Id) FROM ExportColumns WHERE ExportId = @ExportId AND COLUMNCLASSDEFID = @COLUMNCLASSDEFID AND COLUMNORDER = @COLUMNORDER",
			new SqlParameter[] {
				SqlParameterCreator.CreateIntParameter("@ExportId", column.ExportId),
				SqlParameterCreator.CreateIntParameter("@COLUMNCLASSDEFID", column.ColumnClassDefId),
				SqlParameterCreator.CreateIntParameter("@COLUMNORDER", column.ColumnOrder)
			}, null);

		if (id == null || id == DBNull.Value)
		{
			object newId = this.GetAccessor().ExecuteScalarInTransactionWithInfo(trans,
				"INSERT INTO ExportColumns (ExportId, COLUMNCLASSDEFID, COLUMNORDER, Ex_Id, Ex_Name, Ex_Selected, ColorFormat, TextBefore, TextAfter, Code) VALUES (@ExportId, @COLUMNCLASSDEFID, @COLUMNORDER, @Ex_Id, @Ex_Name, @Ex_Selected, @ColorFormat, @TextBefore, @TextAfter, @Code); SELECT CAST(SCOPE_IDENTITY() AS int)",
				CreateValueParameters(column, null), null);
			column.Id = Convert.ToInt32(newId);
		}
		else
		{
			column.Id = Convert.ToInt32(id);
			this.GetAccessor().ExecuteNonQueryInTransaction(trans,
				"UPDATE ExportColumns SET Ex_Id = @Ex_Id, Ex_Name = @Ex_Name, Ex_Selected = @Ex_Selected, ColorFormat = @ColorFormat, TextBefore = @TextBefore, TextAfter = @TextAfter, Code = @Code WHERE Id = @Id",
				CreateValueParameters(column, column.Id));
		}
	}

	private static SqlParameter[] CreateValueParameters(ExportColumn column, int? id)
	{
		SqlParameter[] values = {
			SqlParameterCreator.CreateIntParameter("@ExportId", column.ExportId),
			SqlParameterCreator.CreateIntParameter("@COLUMNCLASSDEFID", column.ColumnClassDefId),
			SqlParameterCreator.CreateIntParameter("@COLUMNORDER", column.ColumnOrder),
			SqlParameterCreator.CreateBitParameter("@Ex_Id", column.Ex_Id),
			SqlParameterCreator.CreateBitParameter("@Ex_Name", column.Ex_Name),
			SqlParameterCreator.CreateBitParameter("@Ex_Selected", column.Ex_Selected),
			SqlParameterCreator.CreateNVarcharParameter("@ColorFormat", column.ColorFormat),
			SqlParameterCreator.CreateNVarcharParameter("@TextBefore", column.TextBefore),
			SqlParameterCreator.CreateNVarcharParameter("@TextAfter", column.TextAfter),
			SqlParameterCreator.CreateNVarcharParameter("@Code", column.Code)
		};
		if (id == null)
			return values;
		SqlParameter[] withId = new SqlParameter[values.Length + 1];
		values.CopyTo(withId, 0);
		withId[values.Length] = SqlParameterCreator.CreateIntParameter("@Id", id.Value);
		return withId;
	}

	/// <summary>
	/// Removes the columns of every export that show the column definition (the definition is
	/// being deleted).
	/// </summary>
	internal void DeleteByColumnClassDefId(SqlTransaction trans, int columnClassDefId)
	{
		this.GetAccessor().ExecuteNonQueryInTransaction(trans, "DELETE FROM ExportColumns WHERE COLUMNCLASSDEFID = @COLUMNCLASSDEFID",
			SqlParameterCreator.CreateIntParameter("@COLUMNCLASSDEFID", columnClassDefId));
	}

	internal void Delete(SqlTransaction trans, int id)
	{
		this.GetAccessor().ExecuteNonQueryInTransaction(trans, "DELETE FROM ExportColumns WHERE Id = @Id",
			SqlParameterCreator.CreateIntParameter("@Id", id));
	}
}
