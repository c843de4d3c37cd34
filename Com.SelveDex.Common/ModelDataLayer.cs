/*
 * Reads and writes model records through the data layer's accessor, with all statement text,
 * column names and parameter names drawn from ResourceStrings3 by numeric id. SearchModels turns a
 * ModelFilter into a SqlBuilder query and maps each row to a Model through CreateEntityFromReader.
 * The insert and update hooks and the delete, publish, unpublish and archive methods run inside a
 * transaction supplied by the caller, and they pair the main statement with a localize-adapter
 * call where names are involved. RenameModel and SetModelEnabled run outside any transaction and
 * stamp the current operator's name. SearchModelInfos builds a larger statement from many text
 * pieces and localized column lists, and CreateEntityForDDLFromReader turns its rows into display
 * entries.
 */
using System;
using System.Text;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;

internal sealed class ModelDataLayer : EntityManagerBase<Model, ModelList, ModelFilter, DataLayer>
{
	#region 构造函数

	/// <summary>
	/// Registers message info on the shared accessor for SQL Server error 2627 (unique key
	/// violation) and error 547 (constraint conflict). Every ModelDataLayer instance does this at
	/// construction, before any query runs, so errors raised by later statements can be matched
	/// against these entries.
	/// </summary>
	internal ModelDataLayer(DataLayer dl)
		: base(dl)
	{
		this.GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607767070), null, ResourceStrings3.GetString(-607767055));
		this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607767092), null, ResourceStrings3.GetString(-607767084));
		this.GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607767263), null, ResourceStrings3.GetString(-607767242));
	}

	#endregion

	#region 方法

	internal ModelList SearchModels(System.Data.SqlClient.SqlTransaction trans, ModelFilter filter)
	{
		// A default sort text is set on the filter before the builder reads it, so a filter with
		// no sort still gives a fixed order.
		FilterBase.SetSortIsEmpty(filter, ResourceStrings3.GetString(-607871456));

		// The select text is built by joining two resource pieces around the localized name
		// columns for ParentLocalizeType.Model. The localized column list therefore has to be in
		// place before the builder is created, not added afterwards.
		SqlBuilder sb = new SqlBuilder(filter, string.Empty,
			ResourceStrings3.GetString(-607767293)
			+ this.GetDataLayer().GetLocalizeAdapter().GetSelectLocalizeColumns(ParentLocalizeType.Model, ResourceStrings3.GetString(-607888629))
			+ ResourceStrings3.GetString(-607767222));

		// Makes ';' the separator the builder uses between mapping columns.
		sb.MappingColumnSeparator = ';';
		// The sub-select repeats the same localized column list as the main select, so both parts
		// of the query expose the same name columns.
		sb.SubSelect = ResourceStrings3.GetString(-607767757)
			+ this.GetDataLayer().GetLocalizeAdapter().GetSelectLocalizeColumns(ParentLocalizeType.Model, ResourceStrings3.GetString(-607888629))
			+ ResourceStrings3.GetString(-607767967);

		// When filter is null, no conditions are added and the query runs with only the select and
		// sub-select text.
		if (filter != null)
		{
			// Id and Ids are added under the same column key. Code and Code_Exactly also share a
			// key: Add handles the plain match and Add_Exactly the exact one.
			sb.Add(ResourceStrings3.GetString(-607890664), filter.Id);
			sb.Add(ResourceStrings3.GetString(-607890664), filter.Ids);
			sb.Add(ResourceStrings3.GetString(-607768260), filter.Name);
			sb.Add(ResourceStrings3.GetString(-607768311), filter.Code);
			sb.Add_Exactly(ResourceStrings3.GetString(-607768311), filter.Code_Exactly);
			sb.Add(ResourceStrings3.GetString(-607768314), filter.Description);
			sb.Add(ResourceStrings3.GetString(-607768214), filter.Enabled);
			sb.Add(ResourceStrings3.GetString(-607768198), filter.ITOwnerId1);
			sb.Add(ResourceStrings3.GetString(-607768244), filter.ITOwnerId2);
			sb.Add(ResourceStrings3.GetString(-607768225), filter.ITOwnerId3);
			sb.Add(ResourceStrings3.GetString(-607768414), filter.BusinessOwnerId);
			sb.Add(ResourceStrings3.GetString(-607768438), filter.EnableClassModelInfo);
		}

		// The query runs in the caller's transaction, so it can see rows that the same transaction
		// has written but not yet committed.
		return this.GetAccessor().QueryEntityListInTransaction(trans, sb.Sql, this.CreateEntityFromReader, sb.Parameters);
	}

	/// <summary>
	/// Maps one row to a Model. Each owner field is built from three columns (a nullable id, a
	/// string and a nullable date) through PersonInfo.Create. Audit fields are filled last by
	/// ReadAuditFields.
	/// </summary>
	private Model CreateEntityFromReader(TypeDataReader reader)
	{
		Model entity = new Model();

		entity.Id = reader.GetInteger(ResourceStrings3.GetString(-607864836));
		entity.Name_Loc = reader.GetString(ResourceStrings3.GetString(-607873437));
		entity.Code = reader.GetString(ResourceStrings3.GetString(-607865406));
		entity.Description = reader.GetString(ResourceStrings3.GetString(-607873460));
		entity.Enabled = reader.GetBoolean(ResourceStrings3.GetString(-607906360));
		entity.ITOwnerId1 = PersonInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-607768425)), reader.GetString(ResourceStrings3.GetString(-607768345)), reader.GetNullDateTime(ResourceStrings3.GetString(-607768375)));
		entity.ITOwnerId2 = PersonInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-607768354)), reader.GetString(ResourceStrings3.GetString(-607768529)), reader.GetNullDateTime(ResourceStrings3.GetString(-607768526)));
		entity.ITOwnerId3 = PersonInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-607768552)), reader.GetString(ResourceStrings3.GetString(-607768471)), reader.GetNullDateTime(ResourceStrings3.GetString(-607768452)));
		entity.BusinessOwnerId = PersonInfo.Create(reader.GetNullInteger(ResourceStrings3.GetString(-607768510)), reader.GetString(ResourceStrings3.GetString(-607768664)), reader.GetNullDateTime(ResourceStrings3.GetString(-607768656)));
		entity.EnableClassModelInfo = reader.GetBoolean(ResourceStrings3.GetString(-607768703));
		entity.UseDefaultMenu = reader.GetBoolean(ResourceStrings3.GetString(-607768596));
		entity.Theme = reader.GetString(ResourceStrings3.GetString(-607768591));
		entity.DefaultShowContentPageId = reader.GetNullInteger(ResourceStrings3.GetString(-607768627));
		entity.DefaultShowClassDefId = reader.GetNullInteger(ResourceStrings3.GetString(-607768788));
		entity.DefaultShowQueryId = reader.GetNullInteger(ResourceStrings3.GetString(-607768824));
		entity.DefaultShowType = reader.GetInteger(ResourceStrings3.GetString(-607768815), 1);
		entity.Version = reader.GetInteger(ResourceStrings3.GetString(-607873410));
		entity.ImageUrlBig = reader.GetString(ResourceStrings3.GetString(-607884035));
		this.ReadAuditFields(entity, reader, true, false);

		return entity;
	}

	#endregion

	#region 事务

	/// <summary>
	/// Deletes one model by id inside the caller's transaction.
	/// </summary>
	internal void DeleteModel(System.Data.SqlClient.SqlTransaction trans, int Id)
	{
		System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), Id)
		};

		// Localized names for this id are saved as null before the delete statement runs, in the
		// same transaction, so a rollback by the caller undoes both steps together.
		this.GetDataLayer().GetLocalizeAdapter().SaveLocalize(trans, Id, ParentLocalizeType.Model, null, true);

		this.GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607768729), parameters);
	}

	/// <summary>
	/// Publish, unpublish and archive differ only in the statement text they run. Each binds just
	/// the model id.
	/// </summary>
	internal void PublishModel(System.Data.SqlClient.SqlTransaction trans, int Id)
	{
		System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), Id)
		};

		this.GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607768737), parameters);
	}

	internal void UnpublishModel(System.Data.SqlClient.SqlTransaction trans, int Id)
	{
		System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), Id)
		};

		this.GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607768886), parameters);
	}

	internal void ArchiveModel(System.Data.SqlClient.SqlTransaction trans, int Id)
	{
		System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
		{
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607907643), Id)
		};

		this.GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607768977), parameters);
	}

	/// <summary>
	/// Inserts a model and writes its new id back onto the entity.
	/// </summary>
	protected override void OnInserting(System.Data.SqlClient.SqlTransaction trans, Model entity)
	{
		System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
		{
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865406), entity.Code),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), entity.Name_Loc),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), entity.Description),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), entity.Enabled),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607769200), entity.ITOwnerId1),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768510), entity.BusinessOwnerId),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607768703), entity.EnableClassModelInfo),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865235), entity.Creator),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607768591), entity.Theme),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768354), entity.ITOwnerId2),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768552), entity.ITOwnerId3),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768627), entity.DefaultShowContentPageId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768788), entity.DefaultShowClassDefId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768824), entity.DefaultShowQueryId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607768815), entity.DefaultShowType),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607884035), entity.ImageUrlBig)
		};

		// ExecuteScalar returns an object. Unboxing it with (decimal) only works when the boxed
		// value is a decimal, and a boxed int would throw InvalidCastException. The id must be
		// assigned before the next line, because SaveLocalize keys the localized names on
		// entity.Id.
		entity.Id = (int)(decimal)this.GetAccessor().ExecuteScalarInTransactionWithInfo(trans, ResourceStrings3.GetString(-607769119), parameters, null);
		// The insert passes false as the last SaveLocalize argument, while update and delete pass
		// true.
		this.GetDataLayer().GetLocalizeAdapter().SaveLocalize(trans, entity.Id, ParentLocalizeType.Model, entity.Name_Ls, false);
	}

	/// <summary>
	/// Updates a model in place. Unlike the insert, it binds Id and Version and leaves Code and
	/// Creator out.
	/// </summary>
	protected override void OnUpdating(System.Data.SqlClient.SqlTransaction trans, Model entity)
	{
		System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
		{
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873437), entity.Name_Loc),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607873460), entity.Description),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607906360), entity.Enabled),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607769200), entity.ITOwnerId1),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768510), entity.BusinessOwnerId),
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607768703), entity.EnableClassModelInfo),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), entity.Modifier),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), entity.Id),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607768591), entity.Theme),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768354), entity.ITOwnerId2),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768552), entity.ITOwnerId3),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768627), entity.DefaultShowContentPageId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768788), entity.DefaultShowClassDefId),
			SqlParameterCreator.CreateNullIntParameter(ResourceStrings3.GetString(-607768824), entity.DefaultShowQueryId),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607768815), entity.DefaultShowType),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607873410), entity.Version),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607884035), entity.ImageUrlBig)
		};

		// The number of affected rows from the update is handed to CheckVersion together with the
		// entity, whose Version was sent as a parameter. Localized names are saved only after that
		// call returns.
		this.CheckVersion(this.GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607769588), parameters), ResourceStrings3.GetString(-607874012), entity);
		this.GetDataLayer().GetLocalizeAdapter().SaveLocalize(trans, entity.Id, ParentLocalizeType.Model, entity.Name_Ls, true);
	}

	/// <summary>
	/// Renames a model outside any transaction. The modifier parameter comes from the data layer's
	/// current operator name, not from the caller.
	/// </summary>
	internal void RenameModel(int Id, string Name)
	{
		System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
		{
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607910609), Name),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), this.GetDataLayer().GetCurrentPersonOperName()),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), Id)
		};

		this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607769774), parameters);
	}

	internal void SetModelLocalizedName(int Id, LocalizeString Name)
	{
		// Delegates to SaveLocalizedString, passing the name column, a statement text and the
		// Model localize type.
		this.SaveLocalizedString(Id, Name, ResourceStrings3.GetString(-607873437), ResourceStrings3.GetString(-607769868), ParentLocalizeType.Model);
	}

	/// <summary>
	/// Sets the enabled flag outside any transaction and stamps the current operator as modifier,
	/// in the same way as RenameModel.
	/// </summary>
	internal void SetModelEnabled(int Id, bool Enabled)
	{
		System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
		{
			SqlParameterCreator.CreateBitParameter(ResourceStrings3.GetString(-607769920), Enabled),
			SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607865271), this.GetDataLayer().GetCurrentPersonOperName()),
			SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607864836), Id)
		};

		this.GetAccessor().ExecuteNonQuery(ResourceStrings3.GetString(-607769899), parameters);
	}

	#endregion

	#region 下拉框

	/// <summary>
	/// Builds the entries for a drop-down list. When a menu id is given, a long statement joins
	/// class, content page, operation and column sources. Otherwise a shorter statement covers
	/// content pages and operations only. A non-empty menuCode adds a parameter and a trailing
	/// filter text in both cases.
	/// </summary>
	internal EntityInfoList<EntityInfo> SearchModelInfos(int? perfEntityInfo_MenuId, string menuCode)
	{
		string sql = string.Empty;
		System.Data.SqlClient.SqlParameter[] parameters = null;

		var localize = this.GetDataLayer().GetLocalizeAdapter();
		// The content page and operation column lists are computed once here because both branches
		// use them.
		string contentPageColumns = localize.GetSelectLocalizeColumns(ParentLocalizeType.ContentPage, ResourceStrings3.GetString(-607783150));
		string operationColumns = localize.GetSelectLocalizeColumns(ParentLocalizeType.ControlOperationName, ResourceStrings3.GetString(-607786111));

		if (perfEntityInfo_MenuId != null)
		{
			string classDefColumns = localize.GetSelectLocalizeColumns(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607807369));
			string otherClassDefColumns = localize.GetSelectLocalizeColumns(ParentLocalizeType.ClassDef, ResourceStrings3.GetString(-607770941));
			string columnNameColumns = localize.GetSelectLocalizeColumns(ParentLocalizeType.ColumnClassDefName, ResourceStrings3.GetString(-607779345));

			// Forty-one text ids pair with forty column lists. Each piece is followed by the
			// column list at the same index, and the last piece has none after it.
			int[] textIds = new int[]
			{
				-607770024, -607770210, -607770327, -607770573, -607770833, -607770914, -607771114, -607771280,
				-607771540, -607771903, -607771809, -607773556, -607773799, -607773984, -607774265, -607774471,
				-607774973, -607775164, -607775611, -607775802, -607776249, -607776424, -607776889, -607777082,
				-607777531, -607777724, -607778072, -607778406, -607778674, -607778885, -607779166, -607779246,
				-607779332, -607779246, -607779594, -607779904, -607780336, -607780533, -607748172, -607779246,
				-607748354
			};
			string[] columns = new string[]
			{
				classDefColumns, operationColumns, classDefColumns, classDefColumns, otherClassDefColumns,
				operationColumns, classDefColumns, classDefColumns, contentPageColumns, operationColumns,
				contentPageColumns, contentPageColumns, classDefColumns, otherClassDefColumns, otherClassDefColumns,
				classDefColumns, classDefColumns, classDefColumns, classDefColumns, classDefColumns,
				otherClassDefColumns, otherClassDefColumns, otherClassDefColumns, otherClassDefColumns, otherClassDefColumns,
				classDefColumns, classDefColumns, classDefColumns, classDefColumns, classDefColumns,
				classDefColumns, columnNameColumns, classDefColumns, columnNameColumns, classDefColumns,
				classDefColumns, classDefColumns, classDefColumns, classDefColumns, columnNameColumns
			};

			StringBuilder format = new StringBuilder();
			// Worked example: index 0 appends the first text and classDefColumns, index 39 appends
			// its text and columnNameColumns, and index 40 appends only the final text.
			for (int index = 0; index < textIds.Length; index++)
			{
				format.Append(ResourceStrings3.GetString(textIds[index]));
				if (index < columns.Length)
				{
					format.Append(columns[index]);
				}
			}

			// The localized column lists are inserted into the format text before string.Format
			// runs. Any brace in them would be read as a placeholder, and string.Format throws
			// FormatException if a placeholder index is 28 or higher, since only 28 values are
			// supplied.
			sql = string.Format(format.ToString(), new object[]
			{
				ResourceStrings.GetResourceText121(), ResourceStrings.GetResourceText122(), ResourceStrings.GetResourceText126(),
				ResourceStrings.GetResourceText123(), ResourceStrings.GetResourceText130(), ResourceStrings.GetResourceText131(),
				ResourceStrings.GetResourceText132(), ResourceStrings.GetResourceText133(), ResourceStrings.GetResourceText134(),
				ResourceStrings.GetResourceText135(), ResourceStrings.GetResourceText136(), ResourceStrings.GetResourceText137(),
				ResourceStrings.GetResourceText138(), ResourceStrings.GetResourceText139(), ResourceStrings.GetResourceText187(),
				ResourceStrings.GetResourceText188(), ResourceStrings.GetResourceText189(), ResourceStrings.GetResourceText190(),
				ResourceStrings.GetResourceText191(), ResourceStrings.GetResourceText207(), ResourceStrings.GetResourceText249(),
				ResourceStrings.GetResourceText276(), ResourceStrings2.GetResourceText635(), ResourceStrings2.GetResourceText646(),
				ResourceStrings2.GetResourceText657(), ResourceStrings2.GetResourceText446(), ResourceStrings2.GetResourceText457(),
				ResourceStrings2.GetResourceText565()
			});
			// The array has one slot for the menu id plus one more when menuCode is non-empty. For
			// example, menuId 5 with an empty code gives length 1, and with code "X" gives length
			// 2.
			parameters = new System.Data.SqlClient.SqlParameter[
				1 + (string.IsNullOrEmpty(menuCode) ? 0 : 1)
			];

			// Value is safe here because this branch is entered only when perfEntityInfo_MenuId is
			// not null.
			parameters[0] = SqlParameterCreator.CreateIntParameter(ResourceStrings3.GetString(-607888453), perfEntityInfo_MenuId.Value);

			if (!string.IsNullOrEmpty(menuCode))
			{
				parameters[1] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607847631), menuCode);
			}
		}
		else
		{
			// The shorter statement takes seven format values, so its placeholders must stay
			// between 0 and 6.
			string strSql = string.Concat(
				ResourceStrings3.GetString(-607748609), contentPageColumns,
				ResourceStrings3.GetString(-607771903), operationColumns,
				ResourceStrings3.GetString(-607748811));
			sql = string.Format(strSql, new object[]
			{
				ResourceStrings.GetResourceText123(), ResourceStrings.GetResourceText122(), ResourceStrings.GetResourceText124(),
				ResourceStrings.GetResourceText125(), ResourceStrings.GetResourceText127(), ResourceStrings.GetResourceText128(),
				ResourceStrings.GetResourceText129()
			});
			// With no menu id and an empty menuCode, parameters stays null and the query runs with
			// no parameters.
			if (!string.IsNullOrEmpty(menuCode))
			{
				parameters = new System.Data.SqlClient.SqlParameter[1];

				parameters[0] = SqlParameterCreator.CreateNVarcharParameter(ResourceStrings3.GetString(-607847631), menuCode);
			}
		}

		// The statement is wrapped in resource prefix and suffix texts. The menu-code filter text
		// is appended only when menuCode is non-empty, which matches when the menu code parameter
		// was created in either branch.
		sql = ResourceStrings3.GetString(-607749136) + sql + ResourceStrings3.GetString(-607749160)
			+ (string.IsNullOrEmpty(menuCode) ? string.Empty : ResourceStrings3.GetString(-607749317));

		// One more resource text is appended after the filter before the query runs, and each row
		// is mapped by CreateEntityForDDLFromReader.
		return this.GetAccessor().QueryTypedList<EntityInfo, EntityInfoList<EntityInfo>>(sql + ResourceStrings3.GetString(-607749354), CreateEntityForDDLFromReader, parameters);
	}

	/// <summary>
	/// Builds a drop-down entry from one row. DisplayName has three formats: the fullest when a
	/// class query id is present, a shorter one when only a query name exists, and a four-value one
	/// otherwise.
	/// </summary>
	private static EntityInfo CreateEntityForDDLFromReader(TypeDataReader reader)
	{
		EntityInfo entity = new EntityInfo();
		string queryName = reader.GetString(ResourceStrings3.GetString(-607749297));
		System.Nullable<int> classQueryId = reader.GetNullInteger(ResourceStrings3.GetString(-607749286));
		string contentPageName = reader.GetString(ResourceStrings3.GetString(-607749292));
		string modelName = reader.GetString(ResourceStrings3.GetString(-607749472));

		// A non-null classQueryId takes priority even when queryName is empty, so the first format
		// can receive an empty query name.
		if (classQueryId != null)
		{
			entity.DisplayName = string.Format(ResourceStrings3.GetString(-607749445), reader.GetString(ResourceStrings3.GetString(-607749583)),
				reader.GetInteger(ResourceStrings3.GetString(-607749620)),
				reader.GetString(ResourceStrings3.GetString(-607749626)), reader.GetString(ResourceStrings3.GetString(-607749614)),
				queryName, classQueryId, contentPageName, modelName);
		}
		else if (!string.IsNullOrEmpty(queryName))
		{
			entity.DisplayName = string.Format(ResourceStrings3.GetString(-607749523), reader.GetString(ResourceStrings3.GetString(-607749583)),
				reader.GetInteger(ResourceStrings3.GetString(-607749620)),
				reader.GetString(ResourceStrings3.GetString(-607749626)), reader.GetString(ResourceStrings3.GetString(-607749614)),
				queryName);
		}
		else
		{
			entity.DisplayName = string.Format(ResourceStrings3.GetString(-607749711), reader.GetString(ResourceStrings3.GetString(-607749583)),
				reader.GetInteger(ResourceStrings3.GetString(-607749620)),
				reader.GetString(ResourceStrings3.GetString(-607749626)), reader.GetString(ResourceStrings3.GetString(-607749614)));
		}
		// DisplayName2 is read from the same column key that supplied the menu code parameter
		// name.
		entity.DisplayName2 = reader.GetString(ResourceStrings3.GetString(-607847631));
		int Type = reader.GetInteger(ResourceStrings3.GetString(-607749684));
		// A type of 0 selects resource text 185, and any other value, including negative ones,
		// selects text 186.
		entity.DisplayName3 = (Type == 0) ? ResourceStrings.GetResourceText185() : ResourceStrings.GetResourceText186();
		return entity;
	}

	#endregion
}
