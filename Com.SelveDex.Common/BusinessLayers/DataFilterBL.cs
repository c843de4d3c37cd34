/*
 * Stores and deletes data filters through the data layer, turns a DataFilter into a ConditionBase
 * tree for SQL queries, and converts filters between a compact text command and the DataFilter
 * object. A DataFilter is a flat list of DataFilterColumn entries that forms a tree: every entry
 * has a unique Index, points to its enclosing bracket through ParentIndex (0 is the top level),
 * and bracket entries have IsBracket set. Parse drives ParseFilter, which calls TryReadOperator,
 * GetColumnClassDefByCode, ConvertDataForDateTime and ConvertDataForClassLink, while
 * ConvertToUrlFilter drives AppendFilterText to write the same text form back. Parsing stores
 * encoded Data (a DateTime enum number, an "id:text" class link value, a column id) that
 * ConvertColumnToCondition later reads. The static paramCounter is shared by every instance and
 * supplies unique SQL parameter names.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.DataLayers;
using System.Drawing;
using Com.SelveDex.Common.Scripts;
using System.Globalization;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;

namespace Com.SelveDex.Common.BusinessLayers {
  /// <summary>
  /// declaration of class DataFilterBL.
  /// </summary>
  public sealed class DataFilterBL : BLOGBase, IBL {
    /// <summary>
    /// Shared by all instances of the class and read or written only by NextParamIndex; every LEN
    /// condition built advances it by one.
    /// </summary>
    private static Int32 paramCounter;

    /// <summary>
    /// constructor of class DataFilterBL.
    /// </summary>
    public DataFilterBL() : base() {
    }

    /// <summary>
    /// constructor of class DataFilterBL.
    /// </summary>
    /// <param name="dl">dl parameter</param>
    public DataFilterBL(DataLayers.DataLayer dl)
      : base(dl) {
    }

    #region IBL Members
    // class base methods
    /// <summary>
    /// Return object list with filtered items. Return all data if filter is null.
    /// </summary>
    /// <param name="filter">Filter for filtering data.</param>
    /// <returns>
    /// List of objects.
    /// </returns>
    public override IList GetByFilter(FilterBase filter) {
      // The filter is cast to DataFilterFilter, so any other FilterBase subtype throws
      // InvalidCastException here, while a null filter passes through the cast unchanged.
      return DataLayer.DataFilterDataAccess.SelectFilters(null, (DataFilterFilter)filter);
    }

    /// <summary>
    /// Insert or update data to database.
    /// </summary>
    /// <param name="entity">Entity to check.</param>
    public override void Save(EntityBase entity) {
      // Insert versus update is decided by the data access object, not here; the entity is passed
      // on as received.
      DataLayer.DataFilterDataAccess.Save(entity);
    }
    /// <summary>
    /// Delete object form data source by id.
    /// </summary>
    /// <param name="id">Id number of object.</param>
    public override void Delete(Int32 id) {
      // The id is handed to DeleteBySourceKey, so it is treated as a source key rather than as the
      // primary key of a single filter row.
      DataLayer.DataFilterDataAccess.DeleteBySourceKey(id);
    }
    // virtual methods of class DataFilterBL
    /// <summary>
    /// Delete filters by parent Id and parent type.
    /// </summary>
    /// <param name="trans">SQL transaction or null.</param>
    /// <param name="parentId">Filter parent Id.</param>
    /// <param name="parentType">Filter parent type.</param>
    public void DeleteByParent(SqlTransaction trans, Int32 parentId, DataFilterParentType parentType) {
      // Removes every filter bound to the given parent id and parent type; passing the caller's
      // transaction lets the delete roll back together with the caller's other changes.
      DataLayer.DataFilterDataAccess.DeleteByParent(trans, parentId, parentType);
    }

    /// <summary>
    /// Delete all old filters from table data filter.
    /// </summary>
    /// <param name="trans">SQL transaction or null.</param>
    public void DeleteOldFilters(SqlTransaction trans) {
      // No criterion other than the transaction is passed, so which rows are removed is decided
      // entirely by DeleteAll in the data layer.
      DataLayer.DataFilterDataAccess.DeleteAll(trans);
    }
    #endregion

    #region IBLBase Members
    /// <summary>
    /// Returns the next counter value for parameter names; when the counter reaches Int32.MaxValue
    /// - 1 it is reset to 0 first, so the sequence never overflows and restarts at 1. Example:
    /// counter 6 returns 7; counter 2147483646 is reset and returns 1.
    /// </summary>
    private static Int32 NextParamIndex() { if (paramCounter == Int32.MaxValue - 1) paramCounter = 0; return ++paramCounter; }
    #endregion

    #region IBL metody
    #region Převody filtrů na podmínky a naopak...
    #region Převod FormFilteru na podmínku pro select ze db
    /// <summary>
    /// Convert data filter to condition base.
    /// </summary>
    /// <param name="dataFilter">Data filter.</param>
    /// <param name="dataParent">Data parent.</param>
    /// <returns>Instance of ConditionBase or null.</returns>
    public ConditionBase ConvertToCondition(DataFilter dataFilter, IClassDefBase dataParent = null) {
      // A null filter, a null column list or an empty column list all give null, so callers must
      // treat null as "no restriction".
      if (dataFilter != null && dataFilter.FilterColumns != null && dataFilter.FilterColumns.Count > 0) {
        // nejdříve vytvoř podmínky pro jednotlivé filtry na skupiny sloupců a rozdělovači značky
        ConditionBase sqlWhere = this.ConvertColumnsToCondition(0, dataParent, dataFilter.FilterColumns);
        // nakonec z výsledku udělej zalomovací závorku
        if (sqlWhere != null) {
          // The whole top-level result is wrapped in one envelope, the same way bracket entries
          // are wrapped in ConvertColumnsToCondition, so that it stays a single grouped unit when
          // the caller joins it with other conditions.
          sqlWhere = new LogicalConditionEnvelope(sqlWhere);
        }
        // Can still be null when the list holds entries but none sits at parent index 0.
        return sqlWhere;

      } else {
        // Null, not an empty condition, signals that nothing should be filtered.
        return null;
      }
    }

    /// <summary>
    /// Convert data filter to condition base.
    /// </summary>
    /// <param name="parentIndex">Parent index.</param>
    /// <param name="dataParent">Data parent.</param>
    /// <param name="filterColumns">Filter columns.</param>
    /// <returns>Instance of ConditionBase or null.</returns>
    ConditionBase ConvertColumnsToCondition(Int32 parentIndex, IClassDefBase dataParent, DataFilterColumnList filterColumns) {
      // Builds the condition for one bracket level by scanning the whole list for entries whose
      // ParentIndex equals parentIndex, so list order only matters among siblings. Entries are
      // folded left to right with no precedence: each entry is joined to everything built before
      // it at that level. Example: A (Index 1, parent 0), bracket (Index 2, parent 0, AndOr
      // false), B (Index 3, parent 2), C (Index 4, parent 2, AndOr true) gives A OR (B AND C).
      ConditionBase filterSqlWhere = null;
      // fc: filter columns
      for (Int32 i = 0; i < filterColumns.Count; i++) {
        // ber podmínky mající požadovanou úroveň zanoření
        if (filterColumns[i].ParentIndex == parentIndex) {
          ConditionBase currSqlWhere = null;
          // A bracket entry recurses with its own Index as the new parent level, so nesting depth
          // is limited only by the stack.
          if (filterColumns[i].IsBracket) {
            // An empty bracket returns null and is not wrapped, so it contributes nothing to the
            // Combine call below.
            currSqlWhere = this.ConvertColumnsToCondition(filterColumns[i].Index, dataParent, filterColumns);
            if (currSqlWhere != null) {
              currSqlWhere = new LogicalConditionEnvelope(currSqlWhere);
            }
          } else {
            // A leaf entry becomes one condition; ConvertColumnToCondition throws rather than
            // return null when it cannot build one.
            currSqlWhere = this.ConvertColumnToCondition(dataParent, filterColumns[i]);
          }
          // AndOr true joins with AND and false with OR; for the first sibling the accumulator is
          // still null, so its flag only selects which Combine method is called.
          if (filterColumns[i].AndOr) {
            filterSqlWhere = LogicalConditionAnd.Combine(filterSqlWhere, currSqlWhere);
          } else {
            filterSqlWhere = LogicalConditionOr.Combine(filterSqlWhere, currSqlWhere);
          }
        }
      }
      // Null when no entry in the list has this parentIndex.
      return filterSqlWhere;

    }

    /// <summary>
    /// Convert to child filter.
    /// </summary>
    /// <param name="dataParent">Data parent.</param>
    /// <param name="filterColumn">Filter column.</param>
    /// <returns>Instance of ConditionBase or null.</returns>
    ConditionBase ConvertColumnToCondition(IClassDefBase dataParent, DataFilterColumn filterColumn) {
      // Builds the condition for one leaf entry in stages: a child class def condition,
      // column-to-column operators, null checks for scalar types, then a per column type block
      // that runs only while nothing has been built yet. Any combination that produces no
      // condition ends in the exception at the bottom.
      DataFilterOperatorType filterOperator;
      ConditionBase filterSqlWhere = null;
      ColumnClassDef columnClassDef = null;
      // Boolean is only a placeholder: the child class def path always builds its condition
      // itself, and the column path overwrites this with the real column type.
      ColumnType columnType = ColumnType.Boolean;
      // Read once here; a few checks below read filterColumn.Operator directly, which holds the
      // same value.
      filterOperator = filterColumn.Operator;
      // ChildClassDef is set only by ParseFilter for the special column name, and the parser
      // allows only Rovno or Nerovno with it.
      if (filterColumn.ChildClassDef != null) {
        // podmínka na identifikační řetězec otcovské tabulky
        Int32 parentClassDefId = dataParent.Id;
        Int32 classDefId = filterColumn.ChildClassDef.Value;
        StringBuilder hierarchyJoins = new StringBuilder();
        // Walks up from the child class def through ParentClassDefId until it reaches a class def
        // whose parent is dataParent or which has no parent, adding one formatted join fragment
        // per intermediate level. Example: child 30 with parent 20, whose parent is dataParent 10:
        // 30 appends a fragment for (30, 20) and moves to 20; 20 has parent 10 and stops, leaving
        // classDefId 20.
        while (true) {
          ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(classDefId);
          if (classDef.ParentClassDefId == null || classDef.ParentClassDefId.Value == parentClassDefId) {
            break;
          }
          // Each fragment is built from the resource string with the current class def id and its
          // parent id, in the order the walk visits them.
          hierarchyJoins.AppendFormat(ResourceStrings3.GetString(-607866527), classDef.Id, classDef.ParentClassDefId);
          // After the loop classDefId holds the highest class def below dataParent, which is used
          // as the {2} argument of the final format.
          classDefId = classDef.ParentClassDefId.Value;
        }
        // Default for Rovno: no prefix and a child condition built from resource strings around
        // the child class def id.
        String notExists = String.Empty;
        String childCondition = ResourceStrings3.GetString(-607866695) + filterColumn.ChildClassDef.Value + ResourceStrings3.GetString(-607866702);
        // For Nerovno the prefix from the resource string is used and the child condition is
        // dropped, so both operators share the one format below.
        if (filterColumn.Operator == DataFilterOperatorType.Nerovno) {
          notExists = ResourceStrings3.GetString(-607866723);
          childCondition = String.Empty;
        }
        // Format arguments: {0} child class def id, {1} prefix, {2} class def reached by the walk,
        // {3} dataParent id, {4} collected join fragments, {5} child condition.
        filterSqlWhere = new ConditionSql(String.Format(ResourceStrings3.GetString(-607866648), filterColumn.ChildClassDef.Value, notExists, classDefId, dataParent.Id, hierarchyJoins.ToString(), childCondition));
      } else {
        // The column path loads the ColumnClassDef by the id that ParseFilter stored from the
        // column code.
        columnClassDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(filterColumn.ColumnClassDefId);
        columnType = columnClassDef.ColumnType;
        if (filterOperator == DataFilterOperatorType.ColumnRovno) {
          // For all six Column operators Data holds the second column's id as decimal text,
          // written by ParseFilter; any other text makes Int32.Parse throw FormatException.
          ColumnClassDef columnClassDef2 = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(Int32.Parse(filterColumn.Data));
          // Column-to-column operators are handled before the per type block, so they work the
          // same for every column type.
          filterSqlWhere = new ConditionEq(columnClassDef, columnClassDef2);
        } else if (filterOperator == DataFilterOperatorType.ColumnNerovno) {
          ColumnClassDef columnClassDef2 = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(Int32.Parse(filterColumn.Data));
          // Nerovno forms are always built as a negated equality rather than a separate class; the
          // same pattern is used for values below.
          filterSqlWhere = new LogicalConditionNot(new ConditionEq(columnClassDef, columnClassDef2));
        } else if (filterOperator == DataFilterOperatorType.ColumnVetsi) {
          ColumnClassDef columnClassDef2 = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(Int32.Parse(filterColumn.Data));
          // Each Column operator maps to the condition class shown, and the value operators below
          // (Vetsi, VetsiOrRovno, Mensi, MensiOrRovno) map to the same classes in the same order.
          filterSqlWhere = new ConditionLt(columnClassDef, columnClassDef2);
        } else if (filterOperator == DataFilterOperatorType.ColumnVetsiOrRovno) {
          ColumnClassDef columnClassDef2 = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(Int32.Parse(filterColumn.Data));
          filterSqlWhere = new ConditionLe(columnClassDef, columnClassDef2);
        } else if (filterOperator == DataFilterOperatorType.ColumnMensi) {
          ColumnClassDef columnClassDef2 = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(Int32.Parse(filterColumn.Data));
          filterSqlWhere = new ConditionGt(columnClassDef, columnClassDef2);
        } else if (filterOperator == DataFilterOperatorType.ColumnMensiOrRovno) {
          ColumnClassDef columnClassDef2 = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(Int32.Parse(filterColumn.Data));
          filterSqlWhere = new ConditionGe(columnClassDef, columnClassDef2);
        } else if (filterSqlWhere == null && (columnType == ColumnType.SmallText || columnType == ColumnType.MiddleText || columnType == ColumnType.LongText || columnType == ColumnType.ServerImage || columnType == ColumnType.Guid || columnType == ColumnType.Integer || columnType == ColumnType.Double || columnType == ColumnType.DateTime || columnType == ColumnType.Boolean || columnType == ColumnType.Color || columnType == ColumnType.ClassDef)) {
          if (filterOperator == DataFilterOperatorType.IsNull) {
            filterSqlWhere = new ConditionIsNull(columnClassDef);
          } else if (filterOperator == DataFilterOperatorType.IsNotNull) {
            filterSqlWhere = new ConditionIsNotNull(columnClassDef);
          }
        }
      }
      // The per type block runs only when none of the branches above produced a condition.
      if (filterSqlWhere == null) {
        // Text-like types first get the comparison and LEN operators; equality and LIKE operators
        // for them follow in the next block.
        switch (columnType) {
          case ColumnType.SmallText:
          case ColumnType.MiddleText:
          case ColumnType.LongText:
          case ColumnType.ServerImage:
            // čísla, text a pak už jen rovno a nerovno
            if (filterOperator == DataFilterOperatorType.Vetsi) {
              // Comparisons on text columns use the raw Data string, so the database compares them
              // as text, not as numbers.
              filterSqlWhere = new ConditionLt(columnClassDef, filterColumn.Data);
            } else if (filterOperator == DataFilterOperatorType.VetsiOrRovno) {
              filterSqlWhere = new ConditionLe(columnClassDef, filterColumn.Data);
            } else if (filterOperator == DataFilterOperatorType.Mensi) {
              filterSqlWhere = new ConditionGt(columnClassDef, filterColumn.Data);
            } else if (filterOperator == DataFilterOperatorType.MensiOrRovno) {
              filterSqlWhere = new ConditionGe(columnClassDef, filterColumn.Data);
            } else if (filterOperator == DataFilterOperatorType.LenRovno || filterOperator == DataFilterOperatorType.LenNerovno || filterOperator == DataFilterOperatorType.LenMensi
              || filterOperator == DataFilterOperatorType.LenMensiOrRovno || filterOperator == DataFilterOperatorType.LenVetsi || filterOperator == DataFilterOperatorType.LenVetsiOrRovno) {
              // Maps each LEN operator to its SQL comparison sign; every case of the enclosing
              // condition is covered, so opName is never left empty here.
              String opName = String.Empty;
              switch (filterOperator) {
                case DataFilterOperatorType.LenRovno:
                  opName = "=";
                  break;
                case DataFilterOperatorType.LenNerovno:
                  opName = "<>";
                  break;
                case DataFilterOperatorType.LenMensi:
                  opName = "<";
                  break;
                case DataFilterOperatorType.LenMensiOrRovno:
                  opName = "<=";
                  break;
                case DataFilterOperatorType.LenVetsi:
                  opName = ">";
                  break;
                case DataFilterOperatorType.LenVetsiOrRovno:
                  opName = ">=";
                  break;

              }
              // Each LEN condition gets its own parameter name, so several of them in one
              // statement do not collide. Example: a counter at 6 gives "@len7".
              String lenParamName = "@len" + NextParamIndex().ToString();
              // Example: LenVetsi with Data "10" and counter 6 gives "LEN(<qualified column>) >
              // @len7" with @len7 bound to 10; Data that is not an integer makes Int32.Parse throw
              // FormatException.
              String sql = "LEN(" + ConditionColumn.GetQualifiedColumnName(columnClassDef) + ") " + opName + " " + lenParamName;
              filterSqlWhere = new ConditionSql(sql);
              ((ConditionSql)filterSqlWhere).Parameters.Add(new Parameter(lenParamName, Int32.Parse(filterColumn.Data)));
            }
            // Other operators on text types leave filterSqlWhere null so the next block can try
            // them.
            break;
        }
        // Guid joins the text types here; this block only runs when the switch above built
        // nothing, so a text column with Vetsi keeps its comparison.
        if (filterSqlWhere == null && (columnType == ColumnType.Guid || columnType == ColumnType.SmallText || columnType == ColumnType.MiddleText || columnType == ColumnType.LongText || columnType == ColumnType.ServerImage)) {
          if (filterOperator == DataFilterOperatorType.Rovno) {
            filterSqlWhere = new ConditionEq(columnClassDef, filterColumn.Data);
          } else if (filterColumn.Operator == DataFilterOperatorType.Nerovno) {
            filterSqlWhere = new LogicalConditionNot(new ConditionEq(columnClassDef, filterColumn.Data));
          } else if (filterOperator == DataFilterOperatorType.Contains) {
            // The two flags differ per operator: both are set for Contains, only the second for
            // StartWith and only the first for EndWith; the Not forms wrap the same LIKE in a
            // negation.
            filterSqlWhere = new ConditionLike(columnClassDef, filterColumn.Data, true, true);
          } else if (filterOperator == DataFilterOperatorType.NotContains) {
            filterSqlWhere = new LogicalConditionNot(new ConditionLike(columnClassDef, filterColumn.Data, true, true));
          } else if (filterOperator == DataFilterOperatorType.StartWith) {
            filterSqlWhere = new ConditionLike(columnClassDef, filterColumn.Data, false, true);
          } else if (filterOperator == DataFilterOperatorType.NotStartWith) {
            filterSqlWhere = new LogicalConditionNot(new ConditionLike(columnClassDef, filterColumn.Data, false, true));
          } else if (filterOperator == DataFilterOperatorType.EndWith) {
            filterSqlWhere = new ConditionLike(columnClassDef, filterColumn.Data, true, false);
          } else if (filterOperator == DataFilterOperatorType.NotEndWith) {
            filterSqlWhere = new LogicalConditionNot(new ConditionLike(columnClassDef, filterColumn.Data, true, false));
          }
        }
        // Integer operators parse Data with Int32.Parse on every use, so non-integer Data throws
        // FormatException; IsNull and IsNotNull never reach this point because they were built
        // earlier.
        if (columnType == ColumnType.Integer) {
          if (filterOperator == DataFilterOperatorType.Rovno) {
            filterSqlWhere = new ConditionEq(columnClassDef, Int32.Parse(filterColumn.Data));
          } else if (filterOperator == DataFilterOperatorType.Nerovno) {
            filterSqlWhere = new LogicalConditionNot(new ConditionEq(columnClassDef, Int32.Parse(filterColumn.Data)));
          } else if (filterOperator == DataFilterOperatorType.Vetsi) {
            filterSqlWhere = new ConditionLt(columnClassDef, Int32.Parse(filterColumn.Data));
          } else if (filterOperator == DataFilterOperatorType.VetsiOrRovno) {
            filterSqlWhere = new ConditionLe(columnClassDef, Int32.Parse(filterColumn.Data));
          } else if (filterOperator == DataFilterOperatorType.Mensi) {
            filterSqlWhere = new ConditionGt(columnClassDef, Int32.Parse(filterColumn.Data));
          } else if (filterOperator == DataFilterOperatorType.MensiOrRovno) {
            filterSqlWhere = new ConditionGe(columnClassDef, Int32.Parse(filterColumn.Data));
          }
        } else if (columnType == ColumnType.Double) {
          // Double.Parse uses the current thread culture, so the decimal separator in Data must
          // match that culture.
          if (filterOperator == DataFilterOperatorType.Rovno) {
            filterSqlWhere = new ConditionEq(columnClassDef, Double.Parse(filterColumn.Data));
          } else if (filterColumn.Operator == DataFilterOperatorType.Nerovno) {
            filterSqlWhere = new LogicalConditionNot(new ConditionEq(columnClassDef, Double.Parse(filterColumn.Data)));
          } else if (filterOperator == DataFilterOperatorType.Vetsi) {
            filterSqlWhere = new ConditionLt(columnClassDef, Double.Parse(filterColumn.Data));
          } else if (filterOperator == DataFilterOperatorType.VetsiOrRovno) {
            filterSqlWhere = new ConditionLe(columnClassDef, Double.Parse(filterColumn.Data));
          } else if (filterOperator == DataFilterOperatorType.Mensi) {
            filterSqlWhere = new ConditionGt(columnClassDef, Double.Parse(filterColumn.Data));
          } else if (filterOperator == DataFilterOperatorType.MensiOrRovno) {
            filterSqlWhere = new ConditionGe(columnClassDef, Double.Parse(filterColumn.Data));
          }
        } else if (columnType == ColumnType.DateTime && !String.IsNullOrEmpty(filterColumn.Data)) {
          // filterColumn.Data je v tomto případě enum typu DataFilterDateTimeType, a DateTime se serializuje do filterColumn.DataDateTime
          DateTime currDateTime = DateTime.Now;
          // The day start of the same clock reading, used by the day and hour periods so both come
          // from one DateTime.Now call.
          DateTime currDate = currDateTime.Date;
          // At this point Data holds the numeric value of DataFilterDateTimeType that
          // ConvertDataForDateTime stored; an explicit moment lives in DataDateTime instead.
          DataFilterDateTimeType dataFilterDateTimeType = (DataFilterDateTimeType)Int32.Parse(filterColumn.Data);
          // Start is set by every case; the end is set only for period values, so Datetime, Now
          // and the Before values leave it null and InInterval needs one of the periods.
          DateTime? dateTimeStart = null;
          DateTime? dateTimeRovnoEnd = null;
          switch (dataFilterDateTimeType) {
            case DataFilterDateTimeType.Datetime:
              // Only the Datetime value reads DataDateTime, which ParseFilter fills when it parses
              // an explicit date string.
              dateTimeStart = filterColumn.DataDateTime;
              break;
            case DataFilterDateTimeType.Now:
              dateTimeStart = currDateTime;
              break;
            case DataFilterDateTimeType.Before15Minutes:
              // Example: at 14:37 Before15Minutes gives 14:22 on the same day, with seconds and
              // smaller parts kept from DateTime.Now.
              dateTimeStart = currDateTime.AddMinutes(-15);
              break;
            case DataFilterDateTimeType.Before30Minutes:
              dateTimeStart = currDateTime.AddMinutes(-30);
              break;
            case DataFilterDateTimeType.Before45Minutes:
              dateTimeStart = currDateTime.AddMinutes(-45);
              break;
            case DataFilterDateTimeType.Yesterday:
              // Yesterday runs from midnight of the previous day up to midnight of today.
              dateTimeStart = currDate.AddDays(-1);
              dateTimeRovnoEnd = currDate;
              break;
            case DataFilterDateTimeType.Today:
              dateTimeStart = currDate;
              dateTimeRovnoEnd = dateTimeStart.Value.AddDays(1);
              break;
            case DataFilterDateTimeType.Tomorrow:
              dateTimeStart = currDate.AddDays(1);
              dateTimeRovnoEnd = dateTimeStart.Value.AddDays(1);
              break;
            case DataFilterDateTimeType.PreviousWeek:
              // The week start comes from JSDateTime; the end is always 7 days later.
              dateTimeStart = new JSDateTime().PreviousWeekStart;
              dateTimeRovnoEnd = dateTimeStart.Value.AddDays(7);
              break;
            case DataFilterDateTimeType.ThisWeek:
              dateTimeStart = new JSDateTime().ActualWeekStart;
              dateTimeRovnoEnd = dateTimeStart.Value.AddDays(7);
              break;
            case DataFilterDateTimeType.NextWeek:
              dateTimeStart = new JSDateTime().NextWeekStart;
              dateTimeRovnoEnd = dateTimeStart.Value.AddDays(7);
              break;
            case DataFilterDateTimeType.PreviousMonth:
              // Month periods start on day 1 of the current month; AddMonths handles the year
              // change, so in the first month PreviousMonth starts on day 1 of the twelfth month
              // of the previous year.
              DateTime actualMonthStart = new DateTime(currDateTime.Year, currDateTime.Month, 1);
              dateTimeStart = actualMonthStart.AddMonths(-1);
              dateTimeRovnoEnd = dateTimeStart.Value.AddMonths(1);
              break;
            case DataFilterDateTimeType.ThisMonth:
              dateTimeStart = new DateTime(currDateTime.Year, currDateTime.Month, 1);
              dateTimeRovnoEnd = dateTimeStart.Value.AddMonths(1);
              break;
            case DataFilterDateTimeType.NextMonth:
              DateTime thisMonth = new DateTime(currDateTime.Year, currDateTime.Month, 1);
              dateTimeStart = thisMonth.AddMonths(1);
              dateTimeRovnoEnd = dateTimeStart.Value.AddMonths(1);
              break;
            case DataFilterDateTimeType.PreviousQuarter:
              // Quarter starts come from JSDateTime; the end is always 3 months later.
              dateTimeStart = new JSDateTime().PreviousQuarterStart;
              dateTimeRovnoEnd = dateTimeStart.Value.AddMonths(3);
              break;
            case DataFilterDateTimeType.ThisQuarter:
              dateTimeStart = new JSDateTime().ActualQuarterStart;
              dateTimeRovnoEnd = dateTimeStart.Value.AddMonths(3);
              break;
            case DataFilterDateTimeType.NextQuarter:
              dateTimeStart = new JSDateTime().NextQuarterStart;
              dateTimeRovnoEnd = dateTimeStart.Value.AddMonths(3);
              break;
            case DataFilterDateTimeType.PreviousYear:
              // Year periods run from day 1 of month 1 to the same day one year later.
              dateTimeStart = new DateTime(currDateTime.Year - 1, 1, 1);
              dateTimeRovnoEnd = dateTimeStart.Value.AddYears(1);
              break;
            case DataFilterDateTimeType.ThisYear:
              dateTimeStart = new DateTime(currDateTime.Year, 1, 1);
              dateTimeRovnoEnd = dateTimeStart.Value.AddYears(1);
              break;
            case DataFilterDateTimeType.NextYear:
              dateTimeStart = new DateTime(currDateTime.Year + 1, 1, 1);
              dateTimeRovnoEnd = dateTimeStart.Value.AddYears(1);
              break;
            case DataFilterDateTimeType.PreviousHour:
              // Hours are counted from midnight of the current day. Example: at 00:20 PreviousHour
              // adds -1 hour to midnight, giving 23:00 of the previous day up to midnight.
              dateTimeStart = currDate.AddHours(currDateTime.Hour - 1);
              dateTimeRovnoEnd = dateTimeStart.Value.AddHours(1);
              break;
            case DataFilterDateTimeType.ThisHour:
              dateTimeStart = currDate.AddHours(currDateTime.Hour);
              dateTimeRovnoEnd = dateTimeStart.Value.AddHours(1);
              break;
            case DataFilterDateTimeType.NexHour:
              // At 23:10 NexHour adds 24 hours to midnight, giving midnight of the next day up to
              // 01:00.
              dateTimeStart = currDate.AddHours(currDateTime.Hour + 1);
              dateTimeRovnoEnd = dateTimeStart.Value.AddHours(1);
              break;
            default:
              // Any number without a matching case, including values not defined in the enum, ends
              // the conversion with this exception.
              throw new ApplicationException("DataFilterDateTimeType is not supported: " + filterColumn.Data);
          }
          // Single comparisons use only the start, so Rovno with Today matches only values exactly
          // at midnight; whole periods are matched through InInterval.
          if (filterOperator == DataFilterOperatorType.Rovno) {
            filterSqlWhere = new ConditionEq(columnClassDef, dateTimeStart.Value);
          } else if (filterOperator == DataFilterOperatorType.Nerovno) {
            filterSqlWhere = new LogicalConditionNot(new ConditionEq(columnClassDef, dateTimeStart.Value));
          } else if (filterOperator == DataFilterOperatorType.Vetsi) {
            filterSqlWhere = new ConditionLt(columnClassDef, dateTimeStart.Value);
          } else if (filterOperator == DataFilterOperatorType.VetsiOrRovno) {
            filterSqlWhere = new ConditionLe(columnClassDef, dateTimeStart.Value);
          } else if (filterOperator == DataFilterOperatorType.Mensi) {
            filterSqlWhere = new ConditionGt(columnClassDef, dateTimeStart.Value);
          } else if (filterOperator == DataFilterOperatorType.MensiOrRovno) {
            filterSqlWhere = new ConditionGe(columnClassDef, dateTimeStart.Value);
          } else if (filterOperator == DataFilterOperatorType.InInterval) {
            // The interval joins the start with ConditionLe and the end with ConditionGt, the same
            // classes that VetsiOrRovno and Mensi map to; for Datetime, Now and the Before values
            // the end is null and .Value throws InvalidOperationException.
            filterSqlWhere = new LogicalConditionAnd(
              new ConditionLe(columnClassDef, dateTimeStart.Value),
              new ConditionGt(columnClassDef, dateTimeRovnoEnd.Value)
              );
          }
        } else if (columnType == ColumnType.Boolean) {
          // Only the exact string "1" counts as true; "true", "0", empty or any other text all
          // compare against false.
          Boolean dataBool = filterColumn.Data == "1";
          if (filterOperator == DataFilterOperatorType.Rovno) {
            filterSqlWhere = new ConditionEq(columnClassDef, dataBool);
          } else if (filterOperator == DataFilterOperatorType.Nerovno) {
            filterSqlWhere = new LogicalConditionNot(new ConditionEq(columnClassDef, dataBool));
          }
        } else if (columnType == ColumnType.Color) {
          if (filterOperator == DataFilterOperatorType.Rovno) {
            // The colour is compared as its ARGB integer. Example: "#FF0000" gives 0xFFFF0000,
            // which ToArgb returns as -65536; an unparsable string makes FromHtml throw.
            filterSqlWhere = new ConditionEq(columnClassDef, ColorTranslator.FromHtml(filterColumn.Data).ToArgb());
          } else if (filterOperator == DataFilterOperatorType.Nerovno) {
            filterSqlWhere = new LogicalConditionNot(new ConditionEq(columnClassDef, ColorTranslator.FromHtml(filterColumn.Data).ToArgb()));
          }
        } else if (columnType == ColumnType.ClassLink) {
          // filter.Data je ve formatu id:code nebo id:name
          Int32 filterProperty = String.IsNullOrEmpty(filterColumn.Data) ? 0 : Int32.Parse(filterColumn.Data.Substring(0, (filterColumn.Data + ":").IndexOf(':')));
          // When the column carries a QueryMultiColumnId, the link settings are read from that
          // other column definition instead of the filtered one.
          ColumnClassDef masterCol = columnClassDef;
          if (columnClassDef.QueryMultiColumnId != null) {
            masterCol = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(columnClassDef.QueryMultiColumnId);
          }
          // ClassLinkType is nullable and Value throws when it is null; type 1 compares the link
          // id directly, every other type goes through an EXISTS subquery.
          if (masterCol.ClassLinkType.Value == 1) { // 1:1
            // data se pro filtrování převedou na Id toho rozepisovače na který se filtruje, nezajímá nás sloupec který se filtruje
            if (filterOperator == DataFilterOperatorType.IsNull) {
              filterSqlWhere = new ConditionIsNull(masterCol);
            } else if (filterOperator == DataFilterOperatorType.IsNotNull) {
              filterSqlWhere = new ConditionIsNotNull(masterCol);
            } else if (filterOperator == DataFilterOperatorType.Rovno) {
              // filterProperty is the number before the first colon of Data: "42:Some name" gives
              // 42, "42" gives 42 because a colon is appended before the search, and empty Data
              // gives 0.
              filterSqlWhere = new ConditionEq(masterCol, filterProperty);
            } else if (filterOperator == DataFilterOperatorType.Nerovno) {
              filterSqlWhere = new LogicalConditionNot(new ConditionEq(masterCol, filterProperty));
            }
          } else {
            // Only the two null checks and the two equality operators are handled for these link
            // types; any other operator leaves the condition null and ends in the exception below.
            if (filterOperator == DataFilterOperatorType.IsNull
                || filterOperator == DataFilterOperatorType.IsNotNull
                || filterOperator == DataFilterOperatorType.Rovno
                || filterOperator == DataFilterOperatorType.Nerovno) {
              // Defaults put the negation on the inner subquery; when
              // ClassLinkMasterColumnClassDefId is set the negation moves to the value part and
              // the foreign and master tables swap places.
              String not = " NOT";
              String valueNot = " ";
              Int32? foreignTable = masterCol.ParentId;
              Int32? masterTable = masterCol.ClassLinkForeingClassDefId;
              if (masterCol.ClassLinkMasterColumnClassDefId != null) {
                not = " ";
                valueNot = " NOT";
                foreignTable = masterCol.ClassLinkForeingClassDefId;
                masterTable = masterCol.ParentId;
              }
              // The value part is built only for Rovno and Nerovno, from two resource strings
              // around valueNot and the id; for the null checks it is empty.
              String value = (filterOperator == DataFilterOperatorType.Rovno || filterOperator == DataFilterOperatorType.Nerovno ? ResourceStrings3.GetString(-607867079) + valueNot + ResourceStrings3.GetString(-607867083) + filterProperty : String.Empty);
              // ClassLinkIsPerson is nullable and Value throws when it is null; for person links
              // the table name gets the ".[Person]" suffix.
              String isPerson = masterCol.ClassLinkIsPerson.Value ? ".[Person]" : String.Empty;
              // The lookup part is left out when the column has no master table id.
              String lookupMasterTable = masterTable == null ? String.Empty : ResourceStrings3.GetString(-607862953) + masterTable.Value;
              // No prefix for IsNotNull and Rovno; IsNull and Nerovno get the prefix from the same
              // resource id that the File branch uses for its negated operators.
              String or = (filterOperator == DataFilterOperatorType.IsNotNull || filterOperator == DataFilterOperatorType.Rovno ? String.Empty : ResourceStrings3.GetString(-607867108));
              // Format arguments: {0} prefix, {1} ParentId of the filtered column, {2} id of the
              // master column, {3} person suffix, {4} value part, {5} lookup part, {6} foreign
              // table id, {7} inner negation.
              filterSqlWhere = new ConditionSql(String.Format("{0} EXISTS (SELECT Id FROM [attr{1}] WHERE Tab{2}Id=tab{3}.Id AND [attr{1}].{2}Id IN (SELECT Id FROM [tab{2}{4}] WHERE Id IN (SELECT {5} {6}{7}))) ", or, columnClassDef.ParentId, masterCol.Id, isPerson, value, lookupMasterTable, foreignTable, not));
            }
          }
        } else if (columnType == ColumnType.File) {
          // With empty Data, or an operator without a comparison, sqlCompare stays empty and the
          // query only tests whether any file exists.
          String sqlCompare = String.Empty;
          if (!String.IsNullOrEmpty(filterColumn.Data)) {
            if (filterOperator == DataFilterOperatorType.Rovno) {
              // All comparisons use the single parameter "@param", bound to Data below.
              sqlCompare = "Name=@param";
            } else if (filterOperator == DataFilterOperatorType.Contains || filterOperator == DataFilterOperatorType.NotContains) {
              sqlCompare = "CHARINDEX(@param, Name)>0";
            } else if (filterOperator == DataFilterOperatorType.StartWith || filterOperator == DataFilterOperatorType.NotStartWith) {
              sqlCompare = "CHARINDEX(@param, Name)=1";
            } else if (filterOperator == DataFilterOperatorType.EndWith || filterOperator == DataFilterOperatorType.NotEndWith) {
              sqlCompare = "CHARINDEX(@param, REVERSE(Name))=1";
            } else if (filterOperator == DataFilterOperatorType.VetsiKB) {
              // The KB operators compare DataSize divided by 1024 against Data, so Data is given
              // in kilobytes.
              sqlCompare = "(DataSize/1024)>=@param";
            } else if (filterOperator == DataFilterOperatorType.MensiKB) {
              sqlCompare = "(DataSize/1024)<=@param";
            }
          }
          // IsNull and the three Not operators get the negation prefix; IsNotNull and the positive
          // operators leave it empty.
          String not = (filterOperator == DataFilterOperatorType.IsNull || filterOperator == DataFilterOperatorType.NotContains || filterOperator == DataFilterOperatorType.NotStartWith || filterOperator == DataFilterOperatorType.NotEndWith ? ResourceStrings3.GetString(-607867108) : string.Empty);
          // Format arguments: {0} negation prefix, {1} ParentId of the column, {2} column id, {3}
          // optional WHERE clause holding the comparison.
          String sqlEx = String.Format("{0}EXISTS (SELECT Id FROM [attr{1}] WHERE Tab{2}Id=tab{2}.Id AND [attr{1}].{2}Id IN (SELECT {2}Id FROM [tab{2}Data] WHERE Id IN (SELECT DataId FROM [tab{2}File] fi{3}))) ", not, columnClassDef.ParentId, columnClassDef.Id, String.IsNullOrEmpty(sqlCompare) ? String.Empty : " WHERE " + sqlCompare);
          ConditionSql scs = new ConditionSql(sqlEx);
          // The parameter is added only when the comparison that refers to it was written into the
          // SQL.
          if (!String.IsNullOrEmpty(sqlCompare)) {
            scs.Parameters.Add(new Parameter("@param", filterColumn.Data));
          }
          filterSqlWhere = scs;
        }
      }
      // Reached when no stage matched the type and operator pair, for example Boolean with Vetsi
      // or DateTime with empty Data; the message is formatted with the column id and operator.
      if (filterSqlWhere == null) {
        throw new ApplicationException(String.Format(ResourceStrings2.bxx(), filterColumn.ColumnClassDefId, filterOperator));
      }
      return filterSqlWhere;
    }
    #endregion

    #region Vyhodnocení filtru nad dat. řádkem
    /// <summary>
    /// Evaluate filter for specific parent.
    /// </summary>
    /// <param name="dataFilter">Data filter.</param>
    /// <param name="dataParent">Data parent.</param>
    /// <param name="drNew">Data row.</param>
    /// <returns>True or false.</returns>
    public Boolean EvaluateFilter(DataFilter dataFilter, IClassDefBase dataParent, DataRow drNew) {
      return true;
    }
    /// <summary>
    /// Evaluate filter columns.
    /// </summary>
    /// <param name="parentIndex">Parent index.</param>
    /// <param name="filterColumns">Filter columns.</param>
    /// <param name="drNew">Data row.</param>
    /// <param name="dataParent">Data parent.</param>
    /// <param name="cols">Columns list.</param>
    /// <returns>True or false.</returns>
    Boolean EvaluateFilterColumns(Int32 parentIndex, DataFilterColumnList filterColumns, DataRow drNew, IClassDefBase dataParent, ColumnClassDefList cols) {
      // Evaluates one bracket level in the same order and with the same grouping as
      // ConvertColumnsToCondition, but skips entries that give no value: the first valued entry
      // seeds the result and the rest are folded left to right. Example: A true, B false with
      // AndOr false, C false with AndOr true gives (true || false) && false = false. A level with
      // no valued entry gives false.
      Nullable<Boolean> filterResult = null;
      for (Int32 i = 0; i < filterColumns.Count; i++) {
        // ber podmínky mající požadovanou úroveň zanoření
        if (filterColumns[i].ParentIndex == parentIndex) {
          Nullable<Boolean> currResult = null;
          if (filterColumns[i].IsBracket) {
            // A bracket recurses with its own Index as the new parent level and always returns a
            // value, so a bracket never counts as skipped.
            currResult = this.EvaluateFilterColumns(filterColumns[i].Index, filterColumns, drNew, dataParent, cols);
          } else {
            currResult = this.EvaluateFilterColumn(filterColumns[i], drNew, dataParent, cols);
          }
          if (currResult.HasValue) {
            if (!filterResult.HasValue) {
              filterResult = currResult;
            } else {
              if (filterColumns[i].AndOr) {
                filterResult = filterResult.Value && currResult.Value;
              } else {
                filterResult = filterResult.Value || currResult.Value;
              }
            }
          }
        }
      }
      return filterResult == null ? false : filterResult.Value;

    }

    /// <summary>
    /// Evaluate filter.
    /// </summary>
    /// <param name="filterColumn">Filter column.</param>
    /// <param name="drNew">Data row.</param>
    /// <param name="dataParent">Data parent.</param>
    /// <param name="cols">Columns list.</param>
    /// <returns>True or false.</returns>
    Nullable<Boolean> EvaluateFilterColumn(DataFilterColumn filterColumn, DataRow drNew, IClassDefBase dataParent, ColumnClassDefList cols) {
      Nullable<Boolean> filterResult = null;
      DataFilterOperatorType op = filterColumn.Operator;
      drNew.GetDbInstance();
      if (filterResult == null) {
        throw new ApplicationException(String.Format(ResourceStrings2.bxx(), filterColumn.ColumnClassDefId, op));
      }
      return filterResult;
    }

    /// <summary>
    /// Compare two values.
    /// </summary>
    /// <param name="under">First value.</param>
    /// <param name="over">Second value.</param>
    /// <param name="filterOpertor">Data filter operator.</param>
    /// <returns>True or false.</returns>
    Boolean CompareValues(Object under, Object over, DataFilterOperatorType filterOpertor) {
      return false;
    }
    #endregion


    #region Instance metody -> Převod textové podoby filtru na objekt a převod objektu na textovou podobu
    /// <summary>
    /// Parse command string to data filter.
    /// </summary>
    /// <param name="filter">Header filter.</param>
    /// <param name="dataParent">Data parent.</param>
    /// <returns>Instance of DataFilter or null.</returns>
    public DataFilter Parse(String filter, IClassDefBase dataParent) {
      // A null or empty command returns null rather than an empty DataFilter.
      DataFilter retDataFilter = null;
      if (!String.IsNullOrEmpty(filter)) {
        // All columns in the parent's hierarchy are loaded once and handed down, so column codes
        // are resolved without further lookups per entry.
        ColumnClassDefList allCols = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, dataParent);
        retDataFilter = new DataFilter();
        // Starts at -1 because ParseFilter increments the position before it reads the first
        // character.
        Int32 pos = -1;
        // Shared through ref by every recursion level, so every bracket and every leaf gets a
        // distinct Index in the order met; the top level is parent index 0.
        Int32 actBracketIndex = 0;
        this.ParseFilter(filter, retDataFilter, ref actBracketIndex, ref pos, allCols, dataParent);
      }
      return retDataFilter;
    }

    /// <summary>
    /// Command string parser.
    /// </summary>
    /// <param name="filter">Header filter.</param>
    /// <param name="df">Data filter.</param>
    /// <param name="actualBracketIndex">Index of actual bracket.</param>
    /// <param name="pos">Current position.</param>
    /// <param name="allCols">List of all columns.</param>
    /// <param name="dataParent">Data parent.</param>
    void ParseFilter(String filter, DataFilter df, ref Int32 actualBracketIndex, ref Int32 pos, ColumnClassDefList allCols, IClassDefBase dataParent) {
      // Holds the connective read since the last entry: true for AND, false for OR, null for none;
      // it is checked and cleared when the next entry is stored.
      Boolean? chbAndOr = null;
      // Grammar: entries "code~OP~data~" (no data after NULL and NOT NULL), joined by AND or OR
      // with no spaces, grouped with parentheses. Example: "name~R~abc~ANDage~V~5~" gives two
      // top-level entries, the second with AndOr true.
      Int32 len = filter.Length;
      DataFilterColumn fc = null;
      // první cyklus je u hloubky 0, v kterém se na úvod pro pole v df.FilterColumns nepoužívá logický operátor
      Boolean first = true;
      // Captured before any child bracket advances the shared counter, so every entry at this
      // level gets the same ParentIndex.
      Int32 parentIndex = actualBracketIndex;
      // pos is shared with the caller, so after a nested call returns the loop continues right
      // after the closing parenthesis.
      for (pos++; pos < len; pos++) {
        fc = null;
        Int32? bracketPos = null;
        Char ch = filter[pos];
        // The bracket's Index is reserved before its children are parsed, so it is smaller than
        // every child Index.
        if (ch == '(') {
          Int32 prevCount = df.FilterColumns.Count;
          actualBracketIndex++;
          Int32 actPos = actualBracketIndex;
          this.ParseFilter(filter, df, ref actualBracketIndex, ref pos, allCols, dataParent);
          // nemusí vzniknout záznam v df.FilterColumns, v tom případě není potřeba první hodnotu z psioupku odstraňovat
          if (df.FilterColumns.Count != prevCount) {
            // The bracket entry is later inserted at the position where its first child was added,
            // so it precedes its children in the list.
            bracketPos = prevCount;
            fc = new DataFilterColumn();
            fc.ParentIndex = parentIndex;
            fc.Index = actPos;
            fc.IsBracket = true;
          }

        } else if (ch == ')') {
          // Throws when no index has been handed out yet; otherwise it ends this level and hands
          // control back to the caller that created the bracket.
          if ((actualBracketIndex == 0)) {
            throw new ApplicationException(String.Format("Wrong filter command. Char '(' on position {0} not found.", pos));
          }
          return;
        } else {

          // Keywords are recognised only in upper case, which cannot clash with column names
          // because those are read from lower-case letters. A second connective before an entry
          // throws.
          if (filter.IndexOf("AND", pos, StringComparison.Ordinal) == pos) {
            if (chbAndOr != null) {
              throw new ApplicationException(String.Format("Wrong filter command. AND command on position {0}.", pos));
            }
            chbAndOr = true;
            // Skips two more characters; the loop's own increment skips the third of "AND".
            pos = pos + 2;
            continue;
          } else if (filter.IndexOf("OR", pos) == pos) {
            if (chbAndOr != null) {
              throw new ApplicationException(String.Format("Wrong filter command. OR command on position {0}.", pos));
            }
            chbAndOr = false;
            // Skips one more character; the loop's own increment skips the second of "OR".
            pos = pos + 1;
            continue;
          }
          fc = new DataFilterColumn();
          fc.ParentIndex = parentIndex;
          // A leaf also consumes an index from the shared counter, so leaf and bracket indexes
          // never clash.
          fc.Index = ++actualBracketIndex;
          fc.IsBracket = false;
          StringBuilder sb = new StringBuilder();

          // načti název sloupce
          Boolean getChar;
          // Reads the column code from lower-case letters, digits and the characters _ - . < >; an
          // upper-case letter or the tilde that starts the operator ends the code.
          do {
            getChar = false;
            if (pos < len) {
              ch = filter[pos];
              if (Char.IsLower(ch) && Char.IsLetter(ch) || (sb.Length >= 0 && (Char.IsDigit(ch) || ch == '_' || ch == '-' || ch == '.' || ch == '<' || ch == '>'))) {
                getChar = true;
                sb.Append(ch);
                pos++;
              }
            }
          } while (getChar);
          // převod názvu sloupce na Id
          String sd = sb.ToString().ToLower();
          ColumnClassDef col = null;
          Boolean otec = false;
          // The name matching resource id -607867531 (the same id AppendFilterText writes back)
          // marks a condition on a child class def instead of a column.
          if (sd == ResourceStrings3.GetString(-607867531)) {
            otec = true;
            fc.ColumnClassDefId = null;
          } else {
            // Any other name must be a visible column of the hierarchy, optionally prefixed by a
            // class code and a dot; otherwise the helper throws.
            col = GetColumnClassDefByCode(allCols, dataParent, sd);
            fc.ColumnClassDefId = col.Id;
          }

          // ber číslo operátoru
          if (pos >= len) {
            // A command that ends right after the column code has no operator and is rejected.
            throw new ApplicationException(String.Format("Wrong filter command on position {0}.", pos));
          }
          DataFilterOperatorType filterOperator = DataFilterOperatorType.None;

          // Each token is closed by a tilde, so no token is a prefix of another and the order of
          // tries does not change which one matches; on a match pos moves past the token.
          Boolean found = this.TryReadOperator(filter, ref pos, ref filterOperator, "~NOT NULL~", DataFilterOperatorType.IsNotNull)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~NULL~", DataFilterOperatorType.IsNull)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~NEOBSAHUJE~", DataFilterOperatorType.NotContains)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~OBSAHUJE~", DataFilterOperatorType.Contains)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~NEZACINA~", DataFilterOperatorType.NotStartWith)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~ZACINA~", DataFilterOperatorType.StartWith)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~NEKONCI~", DataFilterOperatorType.NotEndWith)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~KONCI~", DataFilterOperatorType.EndWith)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~SL~", DataFilterOperatorType.ColumnRovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~SNL~", DataFilterOperatorType.ColumnNerovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~SV~", DataFilterOperatorType.ColumnVetsi)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~SVNR~", DataFilterOperatorType.ColumnVetsiOrRovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~SM~", DataFilterOperatorType.ColumnMensi)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~SMNR~", DataFilterOperatorType.ColumnMensiOrRovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~VKB~", DataFilterOperatorType.VetsiKB)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~MKB~", DataFilterOperatorType.MensiKB)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~MEZI~", DataFilterOperatorType.InInterval)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~DLR~", DataFilterOperatorType.LenRovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~DLNR~", DataFilterOperatorType.LenNerovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~DLV~", DataFilterOperatorType.LenVetsi)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~DLVNR~", DataFilterOperatorType.LenVetsiOrRovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~DLM~", DataFilterOperatorType.LenMensi)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~DLMNR~", DataFilterOperatorType.LenMensiOrRovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~R~", DataFilterOperatorType.Rovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~NR~", DataFilterOperatorType.Nerovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~V~", DataFilterOperatorType.Vetsi)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~VNR~", DataFilterOperatorType.VetsiOrRovno)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~M~", DataFilterOperatorType.Mensi)
          || this.TryReadOperator(filter, ref pos, ref filterOperator, "~MNR~", DataFilterOperatorType.MensiOrRovno)
            ;
          if (!found) {
            throw new ApplicationException(String.Format("Wrong filter command on position {0}.", pos));
          }
          fc.Operator = filterOperator;
          // The child class def name accepts only Rovno and Nerovno.
          if (otec && filterOperator != DataFilterOperatorType.Rovno && filterOperator != DataFilterOperatorType.Nerovno) {
            throw new ApplicationException(String.Format("Wrong filter command on position {0}.", pos));
          }
          // ber sloupec data
          if (filterOperator != DataFilterOperatorType.IsNull && filterOperator != DataFilterOperatorType.IsNotNull && filterOperator != DataFilterOperatorType.None) {
            if (pos >= len) {
              throw new ApplicationException(String.Format("Wrong filter command on position {0}.", pos));
            }
            StringBuilder str = new StringBuilder();
            while (pos < len) {
              ch = filter[pos];
              // Inside data a doubled tilde is an escaped tilde and a single tilde ends the value.
              // Example: "a~~b~" gives the data "a~b".
              if (ch == '~' && (pos < len - 1 && filter[pos + 1] == '~')) {
                str.Append('~');
                pos++;
              } else {
                if (ch == '~') {
                  pos++;
                  break;
                }
                str.Append(ch);
              }
              pos++;
            }

            fc.Data = str.ToString();
            // After the closing tilde pos points at the next character; stepping back one lets the
            // for loop's increment land on it. Data that runs to the end without a closing tilde
            // is accepted as is.
            if (pos < len) {
              pos--;
            }
            if (otec) {
              // The child class def is looked up by code within the parent's model; its id
              // replaces Data, which is cleared.
              ClassDef cdrf = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByCode(fc.Data, dataParent.ModelId);
              if (cdrf == null) {
                throw new ApplicationException(String.Format("ClassDef '{0}' not found.", fc.Data));
              }
              fc.ChildClassDef = cdrf.Id;
              fc.Data = null;
            } else {
              // For column-to-column operators Data names the second column; it is resolved
              // through the same lookup and stored as the id text that ConvertColumnToCondition
              // parses.
              if (filterOperator == DataFilterOperatorType.ColumnRovno || filterOperator == DataFilterOperatorType.ColumnNerovno || filterOperator == DataFilterOperatorType.ColumnVetsi
                || filterOperator == DataFilterOperatorType.ColumnVetsiOrRovno || filterOperator == DataFilterOperatorType.ColumnMensi || filterOperator == DataFilterOperatorType.ColumnMensiOrRovno) {
                ColumnClassDef colRovno = GetColumnClassDefByCode(allCols, dataParent, fc.Data);
                fc.Data = colRovno.Id.ToString();
              } else {
                // načti datovou informaci použitou pro filtrování
                ConvertDataForDateTime(fc, col);
                // Both converters check the column type themselves, so at most one of them changes
                // Data: a date keyword or date string becomes an enum number, a class link id gets
                // its display text appended.
                this.ConvertDataForClassLink(fc, col);
              }
            }
          }
        }
        // The first entry at each level must not be preceded by a connective and every later one
        // must be; first is local to each recursion level, so this holds inside every bracket too.
        if (fc != null) {
          if (first) {
            if (chbAndOr != null) {
              throw new ApplicationException("Wrong filter command.");
            }
          } else {
            if (chbAndOr == null) {
              throw new ApplicationException("Wrong filter command.");
            }
          }
          // The first entry has no connective and is stored with AndOr true.
          fc.AndOr = chbAndOr ?? true;
          if (bracketPos != null) {
            // Inserting at bracketPos places the bracket before the child entries that the nested
            // call already added.
            df.FilterColumns.Insert(bracketPos.Value, fc);
          } else {
            df.FilterColumns.Add(fc);
          }
          first = false;
          // Reset so the next entry must bring its own connective.
          chbAndOr = null;
        }
      }
    }

    /// <summary>
    /// Convert data for filter class link.
    /// </summary>
    /// <param name="fc">Filter column.</param>
    /// <param name="col">Column class definition.</param>
    public void ConvertDataForClassLink(DataFilterColumn fc, ColumnClassDef col) {
      // převod třídy nadstavba u sloupce
      if (col.ColumnType == ColumnType.ClassLink) {
        // Data must be an integer id at this point; non-integer text throws below.
        Int32 id;
        if (Int32.TryParse(fc.Data, out id)) {
          // ClassLinkIsPerson is nullable and Value throws when it is null. Example: "42" becomes
          // "42:" plus the person's full name; a missing or deleted person leaves "42".
          if (col.ClassLinkIsPerson.Value) {
            Person person = BusinessLayerRegistry.Instance.Person.GetById(id);
            if (person != null && !person.IsDeleted) {
              fc.Data += ":" + person.FullName;
            }

          } else if (col.ParentColumnType == ClassDefEntityType.ClassDef && col.ClassLinkForeingClassDefId != null) {
            ClassDef foreignClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(col.ClassLinkForeingClassDefId.Value);
            // The row is read from the foreign class def; a missing or deleted row leaves Data as
            // the bare id.
            DataRow dr = BusinessLayerRegistry.Instance.DataRow.GetById(null, id, foreignClassDef.Id, ClassDefEntityType.ClassDef, null);
            if (dr != null && !dr.IsDeleted) {
              fc.Data += ":" + dr.ShortDescriptionOrFullIdEnvelope;
            }
          }
        } else {
          throw new ApplicationException(String.Format("Value '{0}' is not valid value. Value must be integer.", fc.Data));
        }
      }
    }

    /// <summary>
    /// Convert date for filter type Data columns.
    /// </summary>
    /// <param name="fc">Filter column.</param>
    /// <param name="col">Column class definition.</param>
    public void ConvertDataForDateTime(DataFilterColumn fc, ColumnClassDef col) {
      // Only DateTime columns are converted; for any other type Data is left untouched.
      if (col.ColumnType == ColumnType.DateTime) {
        DataFilterDateTimeType dataFilterDateTimeType = DataFilterDateTimeType.Datetime;
        // Keywords are matched case-insensitively through ToLower; fc.Data must not be null here.
        String fcDataLower = fc.Data.ToLower();
        if (fcDataLower == "datetime") {
          dataFilterDateTimeType = DataFilterDateTimeType.Datetime;
        } else if (fcDataLower == "yesterday") {
          dataFilterDateTimeType = DataFilterDateTimeType.Yesterday;
        } else if (fcDataLower == "today") {
          dataFilterDateTimeType = DataFilterDateTimeType.Today;
        } else if (fcDataLower == "tomorrow") {
          dataFilterDateTimeType = DataFilterDateTimeType.Tomorrow;
        } else if (fcDataLower == "thisweek") {
          dataFilterDateTimeType = DataFilterDateTimeType.ThisWeek;
        } else if (fcDataLower == "previousweek") {
          dataFilterDateTimeType = DataFilterDateTimeType.PreviousWeek;
        } else if (fcDataLower == "nextweek") {
          dataFilterDateTimeType = DataFilterDateTimeType.NextWeek;
        } else if (fcDataLower == "thismonth") {
          dataFilterDateTimeType = DataFilterDateTimeType.ThisMonth;
        } else if (fcDataLower == "previousmonth") {
          dataFilterDateTimeType = DataFilterDateTimeType.PreviousMonth;
        } else if (fcDataLower == "nextmonth") {
          dataFilterDateTimeType = DataFilterDateTimeType.NextMonth;
        } else if (fcDataLower == "thisquarter") {
          dataFilterDateTimeType = DataFilterDateTimeType.ThisQuarter;
        } else if (fcDataLower == "previousquarter") {
          dataFilterDateTimeType = DataFilterDateTimeType.PreviousQuarter;
        } else if (fcDataLower == "nextquarter") {
          dataFilterDateTimeType = DataFilterDateTimeType.NextQuarter;
        } else if (fcDataLower == "thisyear") {
          dataFilterDateTimeType = DataFilterDateTimeType.ThisYear;
        } else if (fcDataLower == "previousyear") {
          dataFilterDateTimeType = DataFilterDateTimeType.PreviousYear;
        } else if (fcDataLower == "nextyear") {
          dataFilterDateTimeType = DataFilterDateTimeType.NextYear;
        } else if (fcDataLower == "previoushour") {
          dataFilterDateTimeType = DataFilterDateTimeType.PreviousHour;
        } else if (fcDataLower == "thishour") {
          dataFilterDateTimeType = DataFilterDateTimeType.ThisHour;
        } else if (fcDataLower == "nexthour") {
          dataFilterDateTimeType = DataFilterDateTimeType.NexHour;
        } else if (fcDataLower == "before15minutes") {
          dataFilterDateTimeType = DataFilterDateTimeType.Before15Minutes;
        } else if (fcDataLower == "before30minutes") {
          dataFilterDateTimeType = DataFilterDateTimeType.Before30Minutes;
        } else if (fcDataLower == "before45minutes") {
          dataFilterDateTimeType = DataFilterDateTimeType.Before45Minutes;
        } else if (fcDataLower == "now") {
          dataFilterDateTimeType = DataFilterDateTimeType.Now;
        } else {
          // dato bylo nedodržen formát
          String format = DateTimeItem.GetFormat((DateTimeType)col.DateTimeType).Replace(':', '_').Replace('.', '_');
          DateTime dt;
          // A null provider makes TryParseExact use the current culture; the parsed moment goes to
          // DataDateTime, not to Data.
          if (DateTime.TryParseExact(fc.Data, format, null, DateTimeStyles.None, out dt)) {
            fc.DataDateTime = dt;
            dataFilterDateTimeType = DataFilterDateTimeType.Datetime;
          } else {
            // The message reports the expected format, not the rejected value.
            throw new ApplicationException(String.Format("DateTime format for data filter is not supported '{0}'.", format));
          }
        }
        // Data is replaced by the enum's number, which is what ConvertColumnToCondition parses and
        // what AppendFilterText maps back to a keyword.
        fc.Data = ((Int32)dataFilterDateTimeType).ToString();
      }
    }

    /// <summary>
    /// Get columnClassDef by code.
    /// </summary>
    /// <param name="allCols">List of column class definition.</param>
    /// <param name="dataParent">Data parent.</param>
    /// <param name="code">Column class definition code.</param>
    /// <returns>Instance of ColumnClassDef or null.</returns>
    static ColumnClassDef GetColumnClassDefByCode(ColumnClassDefList allCols, IClassDefBase dataParent, String code) {
      // Resolves a column code against the preloaded hierarchy list, looking in dataParent's class
      // unless the code has a class prefix.
      ColumnClassDef col;
      Int32 newParentId = dataParent.Id;
      // A dot at position 0 is not treated as a prefix separator, so such a code is looked up
      // whole.
      Int32 pos = code.IndexOf('.');
      if (pos > 0) {
        String tabName = code.Substring(0, pos);
        code = code.Substring(pos + 1);
        // The prefix is a class code looked up in the same model as dataParent. Example:
        // "order.total" looks up class "order" and then column "total" under that class id.
        ClassDef cdr = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByCode(tabName, dataParent.ModelId);
        if (cdr == null) {
          throw new ApplicationException(String.Format("ClassDef '{0}' not found.", tabName));
        }
        newParentId = cdr.Id;
      }
      // The lookup uses the class id together with the code, so the same column code in different
      // classes resolves separately.
      col = allCols.GetColumnByCode(newParentId, code);
      // A column that exists but has ShowInFilter off gives the same "not found" error as a
      // missing one.
      if (col == null || (col != null && !col.ShowInFilter)) {
        throw new ApplicationException(String.Format("Column '{0}' not found.", code));
      }
      return col;
    }

    /// <summary>
    /// Set data filter operator type.
    /// </summary>
    /// <param name="filter">Command string.</param>
    /// <param name="pos">Current position.</param>
    /// <param name="filterOperator">Data filter operator type.</param>
    /// <param name="operatorStr">Operator string.</param>
    /// <param name="operatorType">Operator type.</param>
    /// <returns>True or false.</returns>
    Boolean TryReadOperator(String filter, ref Int32 pos, ref DataFilterOperatorType filterOperator, String operatorStr, DataFilterOperatorType operatorType) {
      // The token must start exactly at pos; on success pos moves past it, on failure pos and
      // filterOperator are left unchanged so the next try starts from the same place.
      if (filter.IndexOf(operatorStr, pos) == pos) {
        filterOperator = operatorType;
        pos = pos + operatorStr.Length;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Try convert filter to URL.
    /// </summary>
    /// <param name="filter">Data filter.</param>
    /// <param name="dataParent">Data parent.</param>
    /// <returns>URL string.</returns>
    public String ConvertToUrlFilter(DataFilter filter, IClassDefBase dataParent) {
      // Null or empty filters give an empty string; FilterColumns must not be null for a non-null
      // filter.
      if (filter != null && filter.FilterColumns.Count > 0) {
        // The columns are loaded once and passed down so AppendFilterText can turn column ids back
        // into codes.
        ColumnClassDefList allCols = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, dataParent);
        StringBuilder sb = new StringBuilder();
        this.AppendFilterText(filter, 0, allCols, dataParent, sb);

        return sb.ToString();
      } else {
        return string.Empty;
      }
    }

    /// <summary>
    /// Convert data filter to string.
    /// </summary>
    /// <param name="df">Data filter.</param>
    /// <param name="index">Index.</param>
    /// <param name="allCols">List of all columns.</param>
    /// <param name="dataParent">Data parent.</param>
    /// <param name="sb">String builder.</param>
    void AppendFilterText(DataFilter df, Int32 index, ColumnClassDefList allCols, IClassDefBase dataParent, StringBuilder sb) {
      // Writes one bracket level in the text form that ParseFilter reads, scanning the whole list
      // for entries whose ParentIndex equals index, so list order only matters among siblings.
      Boolean first = true;
      for (Int32 i = 0; i < df.FilterColumns.Count; i++) {
        DataFilterColumn fc = df.FilterColumns[i];
        if (fc.ParentIndex == index) {
          if (!first) {
            // A connective is written before every entry except the first at each level, matching
            // the parser's rule.
            sb.Append(fc.AndOr ? "AND" : "OR");
          }
          first = false;
          if (fc.IsBracket) {
            sb.Append('(');
            // The bracket's own Index is the parent level of its children.
            this.AppendFilterText(df, fc.Index, allCols, dataParent, sb);
            sb.Append(')');
          } else {
            ColumnClassDef columnClassDef = null;

            // podmínka je na identifikační řetězec otcovské tabulky
            if (fc.ChildClassDef != null) {
              // Written with the same resource id that ParseFilter recognises as the child class
              // def name.
              sb.Append(ResourceStrings3.GetString(-607867531));
            } else {
              // ColumnClassDefId must be present in the preloaded hierarchy list for the code to
              // be found.
              columnClassDef = allCols.GetById(fc.ColumnClassDefId);
              sb.Append(columnClassDef.Code);
            }

            // Every token here must stay identical to the one TryReadOperator matches for the same
            // operator, or a written filter cannot be parsed back.
            switch (fc.Operator) {
              case DataFilterOperatorType.Rovno:
                sb.Append("~R~");
                break;
              case DataFilterOperatorType.Nerovno:
                sb.Append("~NR~");
                break;
              case DataFilterOperatorType.Vetsi:
                sb.Append("~V~");
                break;
              case DataFilterOperatorType.VetsiOrRovno:
                sb.Append("~VNR~");
                break;
              case DataFilterOperatorType.Mensi:
                sb.Append("~M~");
                break;
              case DataFilterOperatorType.MensiOrRovno:
                sb.Append("~MNR~");
                break;
              case DataFilterOperatorType.IsNull:
                sb.Append("~NULL~");
                break;
              case DataFilterOperatorType.IsNotNull:
                sb.Append("~NOT NULL~");
                break;
              case DataFilterOperatorType.Contains:
                sb.Append("~OBSAHUJE~");
                break;
              case DataFilterOperatorType.NotContains:
                sb.Append("~NEOBSAHUJE~");
                break;
              case DataFilterOperatorType.StartWith:
                sb.Append("~ZACINA~");
                break;
              case DataFilterOperatorType.NotStartWith:
                sb.Append("~NEZACINA~");
                break;
              case DataFilterOperatorType.EndWith:
                sb.Append("~KONCI~");
                break;
              case DataFilterOperatorType.NotEndWith:
                sb.Append("~NEKONCI~");
                break;
              case DataFilterOperatorType.ColumnRovno:
                sb.Append("~SL~");
                break;
              case DataFilterOperatorType.ColumnNerovno:
                sb.Append("~SNL~");
                break;
              case DataFilterOperatorType.ColumnVetsi:
                sb.Append("~SV~");
                break;
              case DataFilterOperatorType.ColumnVetsiOrRovno:
                sb.Append("~SVNR~");
                break;
              case DataFilterOperatorType.ColumnMensi:
                sb.Append("~SM~");
                break;
              case DataFilterOperatorType.ColumnMensiOrRovno:
                sb.Append("~SMNR~");
                break;
              case DataFilterOperatorType.VetsiKB:
                sb.Append("~VKB~");
                break;
              case DataFilterOperatorType.MensiKB:
                sb.Append("~MKB~");
                break;
              case DataFilterOperatorType.InInterval:
                sb.Append("~MEZI~");
                break;
              case DataFilterOperatorType.LenRovno:
                sb.Append("~DLR~");
                break;
              case DataFilterOperatorType.LenNerovno:
                sb.Append("~DLNR~");
                break;
              case DataFilterOperatorType.LenVetsi:
                sb.Append("~DLV~");
                break;
              case DataFilterOperatorType.LenVetsiOrRovno:
                sb.Append("~DLVNR~");
                break;
              case DataFilterOperatorType.LenMensi:
                sb.Append("~DLM~");
                break;
              case DataFilterOperatorType.LenMensiOrRovno:
                sb.Append("~DLMNR~");
                break;
              default:
                // An operator without a token cannot be written, so unknown values end the
                // conversion here.
                throw new ApplicationException("Not implemented filter operator: " + fc.Operator);
            }
            if (!(fc.IsNullCheckOperator())) {
              // pokud není sloupec jen...
              if (fc.ChildClassDef != null) {
                // The child class def is written by code, which the parser looks up again in the
                // parent's model.
                ClassDef cdr = BusinessLayerRegistry.Instance.ClassDef.GetById(fc.ChildClassDef.Value);
                sb.Append(cdr.Code);
              } else {
                if (columnClassDef.ColumnType == ColumnType.DateTime) {
                  DataFilterDateTimeType filterDateTimeType;
                  // doplň sloupec data (datum DateTimePipker, nebo vlastnosti DatePicker)
                  if (Enum.TryParse<DataFilterDateTimeType>(fc.Data, out filterDateTimeType)) {
                    switch (filterDateTimeType) {
                      case DataFilterDateTimeType.Datetime:
                        // The explicit moment is written with the same underscore format that
                        // ConvertDataForDateTime parses, so the value round-trips.
                        String format = DateTimeItem.GetFormat((DateTimeType)columnClassDef.DateTimeType).Replace(':', '_').Replace('.', '_');
                        sb.Append(fc.DataDateTime.Value.ToString(format));
                        break;
                      case DataFilterDateTimeType.Yesterday:
                        sb.Append("yesterday");
                        break;
                      case DataFilterDateTimeType.Today:
                        sb.Append("today");
                        break;
                      case DataFilterDateTimeType.Tomorrow:
                        sb.Append("tomorrow");
                        break;
                      case DataFilterDateTimeType.PreviousWeek:
                        sb.Append("previousweek");
                        break;
                      case DataFilterDateTimeType.ThisWeek:
                        sb.Append("thisweek");
                        break;
                      case DataFilterDateTimeType.NextWeek:
                        sb.Append("nextweek");
                        break;
                      case DataFilterDateTimeType.PreviousMonth:
                        sb.Append("previousmonth");
                        break;
                      case DataFilterDateTimeType.ThisMonth:
                        sb.Append("thismonth");
                        break;
                      case DataFilterDateTimeType.NextMonth:
                        sb.Append("nextmonth");
                        break;
                      case DataFilterDateTimeType.PreviousQuarter:
                        sb.Append("previousquarter");
                        break;
                      case DataFilterDateTimeType.ThisQuarter:
                        sb.Append("thisquarter");
                        break;
                      case DataFilterDateTimeType.NextQuarter:
                        sb.Append("nextquarter");
                        break;
                      case DataFilterDateTimeType.PreviousYear:
                        sb.Append("previousyear");
                        break;
                      case DataFilterDateTimeType.ThisYear:
                        sb.Append("thisyear");
                        break;
                      case DataFilterDateTimeType.NextYear:
                        sb.Append("nextyear");
                        break;
                      case DataFilterDateTimeType.PreviousHour:
                        sb.Append("previoushour");
                        break;
                      case DataFilterDateTimeType.ThisHour:
                        sb.Append("thishour");
                        break;
                      case DataFilterDateTimeType.NexHour:
                        sb.Append("nexthour");
                        break;
                      case DataFilterDateTimeType.Before15Minutes:
                        sb.Append("before15minutes");
                        break;
                      case DataFilterDateTimeType.Before30Minutes:
                        sb.Append("before30minutes");
                        break;
                      case DataFilterDateTimeType.Before45Minutes:
                        sb.Append("before45minutes");
                        break;
                      case DataFilterDateTimeType.Now:
                        sb.Append("now");
                        break;
                      default:
                        // Reached for numeric Data that has no defined case; the message names the
                        // operator, not the date value.
                        throw new ApplicationException("Not implemented DateTime filter operator: " + fc.Operator);
                    }

                  } else {
                    throw new ApplicationException("Invalid DateTime filter. Invalid data set operator.");
                  }
                } else if (columnClassDef.ColumnType == ColumnType.ClassLink) {
                  if (!String.IsNullOrEmpty(fc.Data)) {
                    // hodnota je ve tvaru ID:text pro případný zpětný převod
                    String[] data = (fc.Data).Split(':');
                    if (data.Length > 0) {
                      sb.Append(data[0]);
                    } else {
                      throw new ApplicationException("Invalid filter value for column type class link.");
                    }
                  } else {
                    throw new ApplicationException("Invalid filter value for column type class link.");
                  }

                } else if (fc.IsOperatorColumn()) {
                  // For column operators Data holds the second column's id, which is written back
                  // as that column's code.
                  ColumnClassDef colRovno = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(Int32.Parse(fc.Data));
                  sb.Append(colRovno.Code);
                } else {
                  // pokud není sloupec jen "IS (NOT) NULL" tak doplň sloupec data
                  if (!fc.IsNullCheckOperator()) {
                    // Other types write Data as stored; a tilde inside it is not doubled here.
                    sb.Append(fc.Data); // bývá to nejčastěji "Id", "0" nebo nějaká hodnota (text, guid, integer, double,...)
                  }
                }
              }
            }
            // Closes the data value, or the null check token that ends without data.
            sb.Append('~');
          }
        }
      }
    }

    /// <summary>
    /// Wrap header filter if exist in into brackets.
    /// </summary>
    /// <param name="filter">Data filter.</param>
    public void WrapFilterIfExistOr(DataFilter filter) {
      // Filters with zero or one entry are left as they are.
      if (filter != null && filter.FilterColumns.Count > 1) {
        Int32 i;
        Boolean isBracket = false;
        // Looks for any entry after the first list position that sits at the top level and is
        // joined with OR.
        for (i = 0; i < filter.FilterColumns.Count; i++) {
          DataFilterColumn dataFilterColumn = filter.FilterColumns[i];
          // Example: A (Index 1, parent 0) and B (Index 2, parent 0, AndOr false) trigger
          // wrapping; A AND B alone does not.
          if (i > 0 && dataFilterColumn.ParentIndex == 0 && !dataFilterColumn.AndOr) {
            isBracket = true;
            break;
          }
        }
        if (isBracket) {
          // The new bracket gets an index one above what GetMaxIndex returns, so it does not clash
          // with existing entries.
          Int32 maxIndex = filter.FilterColumns.GetMaxIndex() + 1;
          Int32 j;
          for (j = 0; j < filter.FilterColumns.Count; j++) {
            DataFilterColumn dataFilterColumn = filter.FilterColumns[j];
            if (dataFilterColumn.ParentIndex == 0) {
              // Every former top-level entry moves under the new bracket, leaving the bracket as
              // the only top-level entry, so the whole filter acts as one group when joined with
              // other conditions.
              dataFilterColumn.ParentIndex = maxIndex;
            }
          }
          DataFilterColumn dfc = new DataFilterColumn();
          // The bracket is appended after its children; both ConvertColumnsToCondition and
          // AppendFilterText scan the whole list per level, so this position does not change their
          // result.
          filter.FilterColumns.Add(dfc);
          dfc.Index = maxIndex;
          dfc.ParentIndex = 0;
          dfc.IsBracket = true;
        }
      }
    }
    #endregion
    #endregion

    #endregion
    /// <summary>
    /// Removes the columns of the filter with this id through the given transaction; the filter row
    /// itself is not touched by this call.
    /// </summary>
    internal void DeleteFilterById(SqlTransaction trans, Int32 id) {
      DataLayer.DataFilterDataAccess.DeleteFilterColumns(trans, id);
    }
  }
}
