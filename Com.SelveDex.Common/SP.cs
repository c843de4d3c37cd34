/// <summary>
/// Names of the stored procedures, and the list fragments, that the master-detail relation and
/// data filter data classes run.
/// </summary>
internal static class SP
{
    #region ClassDefMDRelation

    /// <summary>
    /// Sort of the relation list: by the relation's order.
    /// </summary>
    internal const string ClassDefMDRelationList = "[Order]";

    /// <summary>
    /// The relation rows with the display name of their column definition.
    /// </summary>
    internal const string ClassDefMDRelationSub = "(SELECT R.*, C.Name AS ColumnClassDefDisplayName FROM ClassDefMDRelation R LEFT JOIN ColumnClassDef C ON C.Id = R.ColumnClassDefId) ClassDefMDRelation";

    internal const string ClassDefMDRelationCountPages = "spClassDefMDRelation_CountPages";
    internal const string ClassDefMDRelationCount = "spClassDefMDRelation_Count";
    internal const string ClassDefMDRelationInsert = "spClassDefMDRelation_Insert";
    internal const string ClassDefMDRelationUpdate = "spClassDefMDRelation_Update";
    internal const string ClassDefMDRelationDelete = "spClassDefMDRelation_Delete";
    internal const string ClassDefMDRelationColumnGetList = "spClassDefMDRelationColumn_GetList";
    internal const string ClassDefMDRelationColumnInsert = "spClassDefMDRelationColumn_Insert";
    internal const string ClassDefMDRelationColumnDelete = "spClassDefMDRelationColumn_Delete";
    internal const string ClassDefMDRelationColumnDeleteForClassDefMDRelation = "spClassDefMDRelationColumn_DeleteForClassDefMDRelation";

    #endregion

    #region DataFilter

    /// <summary>
    /// Table of the data filters.
    /// </summary>
    internal const string DataFilterSub = "DataFilter";

    /// <summary>
    /// Columns read from the data filter table.
    /// </summary>
    internal const string DataFilter = "Id,ParentId,ParentType,Name,IsSystem,Owner";

    /// <summary>
    /// Default sort of the data filter list.
    /// </summary>
    internal const string DataFilterList = "Id";

    internal const string DataFilterInsert = "spDataFilter_Insert";
    internal const string DataFilterUpdate = "spDataFilter_Update";
    internal const string DataFilterDelete = "spDataFilter_Delete";
    internal const string DataFilterDeleteForParent = "spDataFilter_DeleteForParent";
    internal const string DataFilterDeleteEmpty = "spDataFilter_DeleteEmpty";
    internal const string DataFilterColumnList = "spDataFilterColumn_GetList";
    internal const string DataFilterColumnInsert = "spDataFilterColumn_Insert";
    internal const string DataFilterColumnDeleteForDataFilter = "spDataFilterColumn_DeleteForDataFilter";
    internal const string DataFilterColumnDeleteForDataFilterParent = "spDataFilterColumn_DeleteForDataFilterParent";

    #endregion
}
