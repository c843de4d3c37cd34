/*
 * Manages file rows stored in per-class tables whose names are "DataRowFile_" followed by a class
 * definition id, so every statement builds its table name from an id at run time. Search requires
 * a class id and joins each file row to its column definition, and Create maps each row to an
 * entity. SaveFile inserts file content with the current user recorded as creator. The delete,
 * soft-delete, rename and content-read methods act on a single row by id. DeleteColumnFiles and
 * CleanupFileColumns look up column definitions to find which class table to clear, and WriteAudit
 * either copies or moves a row between two class tables or updates it in place.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

#region DataRowFile

internal sealed class DataRowFileService : EntityManagerBase<DataRowFile, DataRowFileList, DataRowFileFilter, DataLayer>
{
	internal DataRowFileService(DataLayer dataLayer) : base(dataLayer)
	{
	}

	internal DataRowFileList Search(DataRowFileFilter filter)
	{
		// A class id of 0 is rejected because the table name is built from it.
		if (filter.ClassDefId == 0)
			throw new ApplicationException(LocalizedResources.LocalizedText597());
		SqlBuilder sql = new SqlBuilder(filter, string.Empty, ResourceStrings3.GetString(-607842583));
		// For example, ClassDefId 12 gives table DataRowFile_12, joined to ColumnClassDef on the
		// row's column id.
		sql.SubSelect = "DataRowFile_" + filter.ClassDefId + @"
LEFT JOIN [ColumnClassDef] ON [ColumnClassDef].[Id] = ColumnClassDefId";

		if (filter != null)
		{
			sql.Add("Id", filter.Id);
			sql.Add("DataRowId", filter.DataRowId);
			sql.Add("ColumnClassDefId", filter.ColumnClassDefId);
			sql.Add("TmpCode", filter.TmpCode);
		}
		return GetAccessor().QueryEntityList(sql.Sql, Create, sql.Parameters);
	}
	private DataRowFile Create(TypeDataReader reader)
	{
		DataRowFile item = new DataRowFile();

		item.Id = reader.GetInteger("Id");
		item.DataRowId = reader.GetNullInteger("DataRowId");
		item.ColumnClassDefId = reader.GetInteger("ColumnClassDefId");
		item.Name = reader.GetString("Name");
		item.TmpCode = reader.GetString("TmpCode");
		item.FileLength = reader.GetInteger("FileLength", 0);
		item.FileMimeType = reader.GetString("FileMimeType");
		// IsFile is an integer column and is true only when it equals exactly 1.
		item.IsFile = reader.GetInteger("IsFile") == 1;
		item.Creator = reader.GetString("Creator");
		item.Created = reader.GetDateTime("Created");
		item.Deleter = reader.GetString("Deleter");
		item.Deleted = reader.GetNullDateTime("Deleted");
		return item;
	}

	/// <summary>
	/// The target table comes from classDef.Id, and FileLength is taken from image.Length, so a
	/// null image fails inside the try and is rethrown wrapped.
	/// </summary>
	internal void SaveFile(SqlTransaction trans, String tmpCode, int? columnClassDefId, int? dataRowId, string name, byte[] image, String fileMimeType, ClassDef classDef)
	{
		string sql = @"INSERT INTO [DataRowFile_" + classDef.Id + @"] 
		([ColumnClassDefId], 
		[DataRowId], 
		[Name], 
		[FileContent], 
		[FileMimeType],
		[TmpCode],
		[Creator], 
		[FileLength])
	VALUES 
		(@ColumnClassDefId, 
		@DataRowId, 
		@Name, 
		@FileContent, 
		@FileMimeType,
		@TmpCode,
		@Creator,
		@FileLength)";
		try
		{
			SqlParameter[] pars = new SqlParameter[]
				{
					SqlParameterCreator.CreateNullIntParameter("ColumnClassDefId", columnClassDefId)
					, SqlParameterCreator.CreateNullIntParameter("DataRowId", dataRowId)
					, SqlParameterCreator.CreateNVarcharParameter("Name", name)
					, SqlParameterCreator.CreateImageParameter("FileContent", image)
					, SqlParameterCreator.CreateNVarcharParameter("FileMimeType", fileMimeType)
					, SqlParameterCreator.CreateNVarcharParameter("TmpCode", tmpCode)
					, SqlParameterCreator.CreateNVarcharParameter("Creator", GetDataLayer().GetUserName())
					, SqlParameterCreator.CreateIntParameter("FileLength", image.Length)
				};
			GetAccessor().ExecuteNonQueryInTransaction(trans, sql, pars);
		}
		catch (Exception ex)
		{
			// The message lists the key inputs and the table name but not the file content; a
			// missing DataRowId prints as empty brackets, and the original exception is kept as
			// the inner exception.
			string message = ex.Message + @"
TmpCode=[" + tmpCode + @"]
ColumnClassDefId=" + @"[" + columnClassDefId + @"]
DataRowId=[" + (dataRowId.HasValue ? dataRowId.Value.ToString() : "") + @"]
Name=[" + name + @"] 
FileMimeType=[" + fileMimeType + @"]
Without file content
DataRowFile_" + classDef.Id + "";
			throw new ApplicationException(message, ex);
		}
	}

	internal void DeleteFileById(int id, int classDefId)
	{
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("Id", id)
		};
		GetAccessor().ExecuteNonQuery("DELETE FROM [DataRowFile_" + classDefId + "] WHERE [Id] = @Id", pars);
	}

	internal void SoftDelete(int id, int classDefId, bool deleted)
	{
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("Id", id),
			SqlParameterCreator.CreateNVarcharParameter("Deleter", GetDataLayer().GetUserName())
		};
		string deleterSql = string.Empty;
		// The Deleted timestamp is set in either case, but the Deleter assignment is appended only
		// when deleted is true; the Deleter parameter is always supplied.
		if (deleted)
		{
			deleterSql = @",[Deleter] = @Deleter";
		}
		GetAccessor().ExecuteNonQuery(@"UPDATE [DataRowFile_" + classDefId + @"]
	SET [Deleted] = GetDate()" + deleterSql + @"
	WHERE [Id] = @Id", pars);
	}

	internal void DeleteColumnFiles(SqlTransaction trans, int columnClassDefId)
	{
		// The column definition is read within the same transaction, and its ParentId names the
		// class table to clear; CheckIsForClassDef runs before any delete.
		ColumnClassDef columnClassDef = GetDataLayer().ColumnClassDef.GetList(trans).GetById(columnClassDefId);
		Utils.CheckIsForClassDef(columnClassDef);
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("ColumnClassDefId", columnClassDefId)
		};
		GetAccessor().ExecuteNonQueryInTransaction(trans, "DELETE FROM [DataRowFile_" + columnClassDef.ParentId + "] WHERE [ColumnClassDefId] = @ColumnClassDefId", pars);
	}

	internal void Rename(int dataRowFileId, string tmpCode, int classDefId, SqlTransaction sqlTransaction)
	{
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607843712), dataRowFileId)
			, SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607843696), tmpCode)
		};
		GetAccessor().ExecuteNonQueryInTransaction(sqlTransaction, "UPDATE [DataRowFile_" + classDefId + ResourceStrings3.GetString(-607843602), pars);
	}

	internal void CleanupFileColumns(SqlTransaction trans)
	{
		ColumnClassDefList fileColumns = GetDataLayer().ColumnClassDef.GetList().GetByType(ColumnType.File);
		for (int i = 0; i < fileColumns.Count; i++)
		{
			ColumnClassDef columnClassDef = fileColumns[i];
			// Only file columns whose parent column type is None have their class table cleared;
			// all other file columns are skipped.
			if (columnClassDef.ParentColumnType == ClassDefEntityType.None)
			{
				string sql = "DELETE FROM [DataRowFile_" + columnClassDef.ParentId + ResourceStrings3.GetString(-607843777);
				GetAccessor().ExecuteNonQueryInTransaction(trans, sql, null);
			}
		}
	}

	internal byte[] GetFileContent(int id, int classDefId)
	{
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("Id", id)
		};
		// The scalar result is cast directly to a byte array.
		return (byte[])GetAccessor().ExecuteScalar(ResourceStrings3.GetString(-607843714) + classDefId + ResourceStrings3.GetString(-607843756), pars);
	}

	internal void WriteAudit(bool saveFileContent, int id, int oldClassDefId, int newClassDefId, int dataRowId, int value)
	{
		string sql = string.Empty;
		// The condition reduces to saveFileContent or differing class ids. For example, (false, 5,
		// 5) takes the UPDATE branch, (true, 5, 5) copies the row within table 5, and (false, 5,
		// 7) copies it into table 7 and then deletes it from table 5.
		if (saveFileContent || 
			(!saveFileContent && oldClassDefId != newClassDefId))
		{
			sql = @"INSERT INTO [DataRowFile_" + newClassDefId + @"]
	SELECT * FROM [DataRowFile_" + oldClassDefId + @"] WHERE [Id] = @Id";
			if (oldClassDefId != newClassDefId)
			{
				// The delete is added only when the tables differ, turning the copy into a move;
				// both statements run in one ExecuteNonQuery call.
				sql += @"
DELETE FROM [DataRowFile_" + oldClassDefId + "] WHERE [Id] = @Id";
			}
		}
		else
		{
			sql = @"UPDATE [DataRowFile_" + oldClassDefId + ResourceStrings3.GetString(-607844305);
		}
		// The same parameter set is sent for every branch; Creator comes from
		// AppObject.LoginUserName rather than from the data layer's user name.
		SqlParameter[] pars = new SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter("Id", id),
			SqlParameterCreator.CreateIntParameter("DataRowId", dataRowId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607844378), value),
			SqlParameterCreator.CreateNVarcharParameter("Creator", AppObject.LoginUserName)
		};
		GetAccessor().ExecuteNonQuery(sql, pars);
	}
}

#endregion
