/*
 * Reads and writes data schemes along with their drawn content: the scheme row and its localized
 * name, the objects placed on the scheme, the connecting columns of each object, and the positions
 * users give to objects. Most writes take the caller's SqlTransaction, so commit and rollback
 * belong to the caller. UpdateSchemeCode, ArchiveScheme and the read methods for objects and user
 * positions run without one. Objects, columns and user positions are saved by replacing them: the
 * existing rows are deleted and the list is inserted again, so each save gives the rows new ids.
 * The localized name of a scheme is written through the data layer's localizer at each insert,
 * update and delete.
 */
#region

using System.Data;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

#endregion

internal sealed class DataSchemeDao : EntityManagerBase<DataScheme, DataSchemeList, DataSchemeFilter, DataLayer>
{
    #region Constructors

    /// <summary>
    /// The numbers 2627 and 547 are SQL Server error codes. Each one is registered with the
    /// accessor together with a pair of resource strings.
    /// </summary>
    internal DataSchemeDao(DataLayer dl)
        : base(dl)
    {
        // Unique key violation
        GetAccessor().RegisterExceptionInfo(2627, ResourceStrings3.GetString(-607844406), null,
            ResourceStrings3.GetString(-607844397));

        // Foreign key violation
        GetAccessor().RegisterExceptionInfo(547, ResourceStrings3.GetString(-607844576), null,
            ResourceStrings3.GetString(-607844603));
    }

    #endregion

    #region Data methods

    #region SearchSchemes

    /// <summary>
    /// The query selects every DataScheme column plus the localized name column, which comes from a
    /// correlated sub-select on Localization. Only Id and ClassDefId from the filter become
    /// conditions. Rows run inside the caller's transaction and are mapped by __Fill.
    /// </summary>
    internal DataSchemeList SearchSchemes(SqlTransaction trans, DataSchemeFilter filter)
    {
        // Sorts by name when the filter has no sort. Name_l is the same column that __Fill reads
        // into Name_Loc.
        FilterBase.SetSortIsEmpty(filter, "Name_l");

        var sql = new SqlBuilder(filter, string.Empty,
            "SELECT list.*, lc." + GetDataLayer().GetLocalizer().GetColumnName(ParentLocalizeType.DataScheme, "Name") +
            " FROM DataScheme list ");

        sql.MappingColumnSeparator = ';';
        // The alias list is the outer DataScheme table, so each scheme row is matched with its own
        // Localization row for the requested @LanguageCode.
        sql.SubSelect = " (Select " + GetDataLayer().GetLocalizer().GetColumnName(ParentLocalizeType.DataScheme, "Name") +
                        " From Localization " +
                        " Where Localization.ParentId = list.Id and ParentTypeId = 112 " +
                        " and LanguageCode = @LanguageCode) as lc ";

        // With a null filter no conditions are added, and every scheme is returned.
        if (filter != null)
        {
            sql.Add("list.Id", filter.Id);
            sql.Add("list.ClassDefId", filter.ClassDefId);
        }

        return GetAccessor().QueryEntityListInTransaction(trans, sql.Sql, __Fill, sql.Parameters);
    }

    private DataScheme __Fill(TypeDataReader reader)
    {
        var scheme = new DataScheme();
        scheme.Id = reader.GetInteger("Id");
        scheme.ClassDefId = reader.GetInteger("ClassDefId");
        scheme.Code = reader.GetString("Code");
        scheme.Name_Loc = reader.GetString("Name_l");
        scheme.Description = reader.GetString("Description");
        scheme.DefaultScheme = reader.GetBoolean("DefaultScheme");
        scheme.Version = reader.GetInteger("Version");

        ReadAuditFields(scheme, reader, true, false);
        return scheme;
    }

    #endregion

    #region DeleteScheme

    internal void DeleteScheme(SqlTransaction trans, int id)
    {
        var parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@Id", id);

        GetDataLayer().GetLocalizer().SaveLocalizeString(trans, id, ParentLocalizeType.DataScheme, null, true);

        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607844976), parameters);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607844910), parameters);
        // This resource key is the same one that SaveSchemeObjects uses to clear a scheme's
        // objects before it inserts them again.
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607845038), parameters);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607845218), parameters);
    }

    #endregion

    #region DeleteSchemeCascade

    internal void DeleteSchemeCascade(SqlTransaction trans, int classDefId)
    {
        var parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@ClassDefId", classDefId);

        var dataSchemeIds = GetAccessor().QueryIntegers("DataScheme_Id_List", "@Id", parameters);
        // If the id query returns null, no localized names are cleared, but the three commands
        // below still run.
        if (dataSchemeIds != null)
        {
            foreach (int id in dataSchemeIds)
            {
                GetDataLayer().GetLocalizer().SaveLocalizeString(trans, id, ParentLocalizeType.DataScheme, null, true);
            }
        }

        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607845350), parameters);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607845486), parameters);
        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607845420), parameters);
    }
    #endregion

    #region DeleteSchemeItem

    /// <summary>
    /// Runs a single command keyed by a status id rather than a scheme id, in the caller's
    /// transaction.
    /// </summary>
    internal void DeleteSchemeItem(SqlTransaction trans, int statusId)
    {
        var parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@StatusId", statusId);

        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607845616), parameters);
    }
    #endregion
    #region Save methods

    /// <summary>
    /// The scheme must be inserted before its localized name is saved, because the localization
    /// rows are keyed by the new Id. Version is not sent on insert.
    /// </summary>
    protected override void OnInserting(SqlTransaction trans, DataScheme item)
    {
        var parameters = new SqlParameter[6];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@ClassDefId", item.ClassDefId);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("@Code", item.Code);
        parameters[2] = SqlParameterCreator.CreateNVarcharParameter("@Name", item.Name_Loc);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter("@Description", item.Description);
        parameters[4] = SqlParameterCreator.CreateNVarcharParameter("@Creator", item.Creator);
        parameters[5] = SqlParameterCreator.CreateBitParameter("@DefaultScheme", item.DefaultScheme);

        // The scalar arrives boxed as a decimal. It must be unboxed as decimal before the
        // conversion to int, because a direct (int) cast of a boxed decimal throws
        // InvalidCastException.
        item.Id = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(trans, "DataScheme_Insert", parameters, null);

        // Name_Loc is stored on the scheme row as @Name, while the full Name_Ls value goes to the
        // localizer.
        GetDataLayer().GetLocalizer().SaveLocalizeString(trans, item.Id, ParentLocalizeType.DataScheme, item.Name_Ls, false);
    }

    /// <summary>
    /// ClassDefId and Code are not sent, so this update leaves them unchanged. Code is changed
    /// through UpdateSchemeCode.
    /// </summary>
    protected override void OnUpdating(SqlTransaction trans, DataScheme item)
    {
        var parameters = new SqlParameter[6];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@Id", item.Id);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("@Name", item.Name_Loc);
        parameters[2] = SqlParameterCreator.CreateNVarcharParameter("@Description", item.Description);
        parameters[3] = SqlParameterCreator.CreateNVarcharParameter("@Modifier", item.Modifier);
        parameters[4] = SqlParameterCreator.CreateBitParameter("@DefaultScheme", item.DefaultScheme);
        parameters[5] = SqlParameterCreator.CreateIntParameter("@Version", item.Version);

        // The affected-row count and the item go to CheckVersion. The localized name below is
        // saved only if that call returns normally.
        CheckVersion(GetAccessor().ExecuteNonQueryInTransaction(trans, "DataScheme_Update", parameters), "DataScheme",
            item);

        GetDataLayer().GetLocalizer().SaveLocalizeString(trans, item.Id, ParentLocalizeType.DataScheme, item.Name_Ls, true);
    }

    #endregion

    #endregion

    #region Localize

    /// <summary>
    /// Runs outside any transaction and records the current user login as the modifier.
    /// </summary>
    internal void UpdateSchemeCode(int id, string localizeCode)
    {
        var parameters = new SqlParameter[3];
        parameters[0] = SqlParameterCreator.CreateNVarcharParameter("@Code", localizeCode);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("@Modifier", GetDataLayer().GetUserLogin());
        parameters[2] = SqlParameterCreator.CreateIntParameter("@Id", id);

        GetAccessor().ExecuteNonQuery("DataScheme_UpdateLocalizeCode", parameters);
    }

    /// <summary>
    /// Delegates to the base class helper and gives it the Name column, the Modifier column and the
    /// DataScheme localization type.
    /// </summary>
    internal void SaveSchemeName(int id, LocalizeString name)
    {
        SaveLocalizedString(id, name, "Name", "Modifier", ParentLocalizeType.DataScheme);
    }

    /// <summary>
    /// Runs one procedure keyed by the scheme id, outside any transaction.
    /// </summary>
    internal void ArchiveScheme(int id)
    {
        var parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@Id", id);

        GetAccessor().ExecuteNonQuery("DataScheme_UpdateVersion", parameters);
    }

    #endregion

    #region DataSchemeObject

    /// <summary>
    /// Loads the object rows of one scheme and then runs one more query per object to load its
    /// columns. A scheme with N objects therefore costs N+1 queries.
    /// </summary>
    internal DataSchemeObjectList GetSchemeObjects(int dataSchemeId)
    {
        string cmdText = "DataSchemeObject_List";
        var parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@DataSchemeId", dataSchemeId);

        var items = GetAccessor().QueryTypedList<DataSchemeObject, DataSchemeObjectList>(cmdText,
            __FillDataSchemeObject, parameters);

        // Fills Columns on each object in place. A null list is passed through unchanged.
        __FillDataSchemeObjectColumns(items);

        return items;
    }

    /// <summary>
    /// Geometry and colour values are nullable, so a NULL in the database stays null rather than
    /// becoming 0.
    /// </summary>
    private DataSchemeObject __FillDataSchemeObject(TypeDataReader reader)
    {
        var schemeObject = new DataSchemeObject();
        schemeObject.Id = reader.GetInteger("Id");
        schemeObject.ParentId = reader.GetInteger("ParentId");
        schemeObject.ObjectId = reader.GetString("ObjectId");
        schemeObject.ParentObjectId = reader.GetString("ParentObjectId");
        schemeObject.AliasName = reader.GetString("AliasName");
        schemeObject.X = reader.GetNullInteger("X");
        schemeObject.Y = reader.GetNullInteger("Y");
        schemeObject.W = reader.GetNullInteger("W");
        schemeObject.H = reader.GetNullInteger("H");
        schemeObject.DX = reader.GetNullInteger("DX");
        schemeObject.DY = reader.GetNullInteger("DY");
        schemeObject.BackColor = reader.GetNullInteger("BackColor");
        schemeObject.ForeColor = reader.GetNullInteger("ForeColor");
        schemeObject.ShowType = (DataSchemeObjectShowType)reader.GetInteger("ShowType");
        schemeObject.MultiShowDirection = (DataSchemeObjectMultiShowDirection)reader.GetInteger("MultiShowDirection");
        schemeObject.PropertyColumns = reader.GetString("PropertyColumns");
        schemeObject.ShowShadow = reader.GetBoolean("ShowShadow");
        schemeObject.ShowBorder = reader.GetBoolean("ShowBorder");
        schemeObject.RoundCorners = reader.GetBoolean("RoundCorners");
        schemeObject.BorderLineType = (LineType)reader.GetInteger("BorderLineType");
        schemeObject.OwnImageUrl = reader.GetString("OwnImageUrl");
        // The second argument is the fallback value, so UseSmallImg reads as false when the reader
        // supplies no value.
        schemeObject.UseSmallImg = reader.GetBoolean("UseSmallImg", false);

        // The text "null", in any letter case, is turned into a real null. A URL stored that way
        // then reads the same as a database NULL.
        if (string.Compare(schemeObject.OwnImageUrl, "null", true) == 0) schemeObject.OwnImageUrl = null;

        return schemeObject;
    }

    /// <summary>
    /// Replaces all objects of a scheme. The old objects are deleted and each item in the list is
    /// inserted again, followed by its columns.
    /// </summary>
    internal void SaveSchemeObjects(SqlTransaction trans, int dataSchemeId, DataSchemeObjectList items)
    {
        var parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@Id", dataSchemeId);

        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607845038), parameters);

        // A null list leaves the scheme with no objects, because the delete above has already run.
        if (items != null)
        {
            foreach (DataSchemeObject item in items)
            {
                // A new array is built for each item, so no SqlParameter instance is shared
                // between two insert commands.
                parameters = new SqlParameter[22];

                parameters[0] = SqlParameterCreator.CreateIntParameter("@DataSchemeId", dataSchemeId);
                parameters[1] = SqlParameterCreator.CreateIntParameter("@ParentId", item.ParentId);
                parameters[2] = SqlParameterCreator.CreateNullIntParameter("@X", item.X);
                parameters[3] = SqlParameterCreator.CreateNullIntParameter("@Y", item.Y);
                parameters[4] = SqlParameterCreator.CreateNullIntParameter("@W", item.W);
                parameters[5] = SqlParameterCreator.CreateNullIntParameter("@H", item.H);
                parameters[6] = SqlParameterCreator.CreateNullIntParameter("@BackColor", item.BackColor);
                parameters[7] = SqlParameterCreator.CreateNullIntParameter("@ForeColor", item.ForeColor);
                parameters[8] = SqlParameterCreator.CreateIntParameter("@ShowType", (int)item.ShowType);
                parameters[9] = SqlParameterCreator.CreateIntParameter("@MultiShowDirection",
                    (int)item.MultiShowDirection);
                parameters[10] = SqlParameterCreator.CreateNVarcharParameter("@PropertyColumns",
                    item.PropertyColumns);
                parameters[11] = SqlParameterCreator.CreateBitParameter("@ShowShadow", item.ShowShadow);
                parameters[12] = SqlParameterCreator.CreateBitParameter("@ShowBorder", item.ShowBorder);
                parameters[13] = SqlParameterCreator.CreateBitParameter("@RoundCorners", item.RoundCorners);
                parameters[14] = SqlParameterCreator.CreateIntParameter("@BorderLineType",
                    (int)item.BorderLineType);
                parameters[15] = SqlParameterCreator.CreateNVarcharParameter("@ObjectId", item.ObjectId);
                parameters[16] = SqlParameterCreator.CreateNVarcharParameter("@AliasName", item.AliasName);
                parameters[17] = SqlParameterCreator.CreateNullIntParameter("@DX", item.DX);
                parameters[18] = SqlParameterCreator.CreateNullIntParameter("@DY", item.DY);
                parameters[19] = SqlParameterCreator.CreateNVarcharParameter("@OwnImageUrl", item.OwnImageUrl);
                parameters[20] = SqlParameterCreator.CreateNVarcharParameter("@ParentObjectId", item.ParentObjectId);
                parameters[21] = SqlParameterCreator.CreateBitParameter("@UseSmallImg", item.UseSmallImg);

                // Overwrites item.Id with the newly inserted id. Ids read earlier through
                // GetSchemeObjects no longer match after a save.
                item.Id =
                    (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(trans, "DataSchemeObject_Insert", parameters, null);

                // Must run after item.Id is set, because SaveObjectColumns uses that id as
                // @ParentId for both its delete and its inserts.
                SaveObjectColumns(trans, item);
            }
        }
    }

    #endregion

    #region DataSchemeObjectColumn

    /// <summary>
    /// Runs one query per object. The array is reused, but its element is replaced with a new
    /// parameter on each pass.
    /// </summary>
    private void __FillDataSchemeObjectColumns(DataSchemeObjectList items)
    {
        if (items != null)
        {
            var parameters = new SqlParameter[1];

            foreach (DataSchemeObject item in items)
            {
                string cmdText = "DataSchemeObjectColumn_List";
                parameters[0] = SqlParameterCreator.CreateIntParameter("@DataScemeObjectId", item.Id);

                item.Columns = GetAccessor().QueryTypedList<DataSchemeColumn, DataSchemeColumnList>(cmdText,
                    __FillDataSchemeObjectColumn, parameters);
            }
        }
    }

    /// <summary>
    /// Show is set to true for every column loaded here. SaveObjectColumns writes only columns
    /// whose Show is true, so clearing Show drops a column at the next save.
    /// </summary>
    private DataSchemeColumn __FillDataSchemeObjectColumn(TypeDataReader reader)
    {
        var column = new DataSchemeColumn();
        column.StartColumnClassDefId = reader.GetInteger("StartColumnClassDefId");
        column.Label = reader.GetString("Label");
        column.LineColor = reader.GetNullInteger("LineColor");
        column.EndObjectId = reader.GetString("EndObjectId");
        column.EndParentId = reader.GetInteger("EndParentId");
        column.LineWidth = reader.GetNullInteger("LineWidth");
        column.ArrowLength = reader.GetNullInteger("ArrowLength");
        column.ArrowWidth = reader.GetNullInteger("ArrowWidth");
        // The enum values fall back to 0 when the reader supplies no value, and the point strings
        // fall back to an empty string.
        column.LineStyle = (DataSchemeColumnLineStyle)reader.GetInteger("LineStyle", 0);
        column.ArrowOrientation = (DataSchemeColumnArrowOrientation)reader.GetInteger("ArrowOrientation", 0);
        column.LineType = (DataSchemeColumnLineType)reader.GetInteger("LineType", 0);
        column.StartPoints = reader.GetString("StartPoints", "");
        column.EndPoints = reader.GetString("EndPoints", "");
        column.Show = true;

        return column;
    }

    /// <summary>
    /// Deletes all column rows of the object and then inserts only the columns marked Show. All of
    /// this runs in the caller's transaction.
    /// </summary>
    internal void SaveObjectColumns(SqlTransaction trans, DataSchemeObject item)
    {
        var parameters = new SqlParameter[1];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@ParentId", item.Id);

        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607814947), parameters);

        // A null Columns list leaves the object with no columns after the delete.
        if (item.Columns != null)
        {
            foreach (DataSchemeColumn column in item.Columns)
            {
                if (column.Show)
                {
                    parameters = new SqlParameter[14];

                    parameters[0] = SqlParameterCreator.CreateIntParameter("@ParentId", item.Id);
                    parameters[1] = SqlParameterCreator.CreateIntParameter("@StartColumnClassDefId",
                        column.StartColumnClassDefId);
                    parameters[2] = SqlParameterCreator.CreateNVarcharParameter("@Label", column.Label);
                    parameters[3] = SqlParameterCreator.CreateNullIntParameter("@LineColor", column.LineColor);
                    parameters[4] = SqlParameterCreator.CreateNVarcharParameter("@EndObjectId", column.EndObjectId);
                    parameters[5] = SqlParameterCreator.CreateIntParameter("@EndParentId", column.EndParentId);
                    parameters[6] = SqlParameterCreator.CreateNullIntParameter("@LineWidth", column.LineWidth);
                    parameters[7] = SqlParameterCreator.CreateNullIntParameter("@ArrowLength", column.ArrowLength);
                    parameters[8] = SqlParameterCreator.CreateNullIntParameter("@ArrowWidth", column.ArrowWidth);
                    parameters[9] = SqlParameterCreator.CreateIntParameter("@LineStyle", (int)column.LineStyle);
                    parameters[10] = SqlParameterCreator.CreateIntParameter("@ArrowOrientation", (int)column.ArrowOrientation);
                    parameters[11] = SqlParameterCreator.CreateIntParameter("@LineType", (int)column.LineType);
                    parameters[12] = SqlParameterCreator.CreateNVarcharParameter("@StartPoints", column.StartPoints);
                    parameters[13] = SqlParameterCreator.CreateNVarcharParameter("@EndPoints", column.EndPoints);

                    GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607815042), parameters);
                }
            }
        }
    }

    #endregion

    #region DataScheme UserPosition

    /// <summary>
    /// Positions are keyed by the scheme id and an integer object id. Each returned row also
    /// carries its own string ObjectId.
    /// </summary>
    internal DataSchemeUserPositionList GetUserPositions(int dataSchemeId, int objectId)
    {
        string cmdText = "DataSchemeUserPosition_List";
        var parameters = new SqlParameter[2];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@DataSchemeId", dataSchemeId);
        parameters[1] = SqlParameterCreator.CreateIntParameter("@ObjectId", objectId);

        return GetAccessor().QueryTypedList<DataSchemeUserPosition, DataSchemeUserPositionList>(cmdText,
            __FillDataSchemeUserPosition, parameters);
    }

    private DataSchemeUserPosition __FillDataSchemeUserPosition(TypeDataReader reader)
    {
        var position = new DataSchemeUserPosition();
        position.ObjectId = reader.GetString("ObjectId");
        // X and Y are read as required integers, while W and H may be null.
        position.X = reader.GetInteger("X");
        position.Y = reader.GetInteger("Y");
        position.W = reader.GetNullInteger("W");
        position.H = reader.GetNullInteger("H");
        return position;
    }

    /// <summary>
    /// Replaces one user's positions for an object. The old rows are deleted first, so a null list
    /// simply clears them.
    /// </summary>
    internal void SaveUserPositions(SqlTransaction trans, int dataSchemeId, int objectId,
        DataSchemeUserPositionList items)
    {
        DeleteUserPositions(trans, dataSchemeId, objectId);

        if (items != null)
        {
            foreach (DataSchemeUserPosition item in items)
            {
                var parameters = new SqlParameter[7];
                parameters[0] = SqlParameterCreator.CreateIntParameter("@DataSchemeId", dataSchemeId);
                // The objectId key goes to @ParentId here, while the delete above receives the
                // same value as @ObjectId.
                parameters[1] = SqlParameterCreator.CreateIntParameter("@ParentId", objectId);
                parameters[2] = SqlParameterCreator.CreateNVarcharParameter("@ObjectId", item.ObjectId);
                parameters[3] = SqlParameterCreator.CreateIntParameter("@X", item.X);
                parameters[4] = SqlParameterCreator.CreateIntParameter("@Y", item.Y);
                parameters[5] = SqlParameterCreator.CreateNullIntParameter("@W", item.W);
                parameters[6] = SqlParameterCreator.CreateNullIntParameter("@H", item.H);

                GetAccessor().ExecuteNonQueryInTransaction(trans, "DataSchemeUserPosition_Insert", parameters);
            }
        }
    }

    /// <summary>
    /// Deletes the position rows that match both the scheme id and the object id, in the caller's
    /// transaction.
    /// </summary>
    internal void DeleteUserPositions(SqlTransaction trans, int dataSchemeId, int objectId)
    {
        var parameters = new SqlParameter[2];
        parameters[0] = SqlParameterCreator.CreateIntParameter("@DataSchemeId", dataSchemeId);
        parameters[1] = SqlParameterCreator.CreateIntParameter("@ObjectId", objectId);

        GetAccessor().ExecuteNonQueryInTransaction(trans, ResourceStrings3.GetString(-607815708), parameters);
    }

    internal int CreateSchemeVersion(SqlTransaction trans, int id, string name)
    {
        var parameters = new SqlParameter[3];

        parameters[0] = SqlParameterCreator.CreateIntParameter("@Id", id);
        parameters[1] = SqlParameterCreator.CreateNVarcharParameter("@Name", name);
        parameters[2] = SqlParameterCreator.CreateNVarcharParameter("@Creator", GetDataLayer().GetUserLogin());

        // The id arrives boxed as a decimal, so it is unboxed as decimal and then converted to
        // int, as in OnInserting.
        int newId = (int)(decimal)GetAccessor().ExecuteScalarInTransactionWithInfo(trans, "DataScheme_Copy", parameters, null);

        parameters = new SqlParameter[2];

        parameters[0] = SqlParameterCreator.CreateIntParameter("@SrcId", id);
        parameters[1] = SqlParameterCreator.CreateIntParameter("@NewId", newId);

        // All three copy commands take the same @SrcId and @NewId pair. If any of them fails, the
        // caller's transaction can roll back the scheme copy as well.
        GetAccessor().ExecuteNonQueryInTransaction(trans, "DataSchemeObject_Copy", parameters);
        GetAccessor().ExecuteNonQueryInTransaction(trans, "DataSchemeObjectColumn_Copy", parameters);
        GetAccessor().ExecuteNonQueryInTransaction(trans, "DataSchemeObjectStatus_Copy", parameters);

        return newId;
    }

    #endregion
}
