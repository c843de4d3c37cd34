/*
 * Validates, stores and runs user-defined reports built on a class definition or a saved query,
 * and builds the SQL behind list, pivot and chart views. Save runs the code and owner checks
 * first, then CheckReport, then SetParentIds, and only then writes through the repository.
 * SetParentIds records every class or query a report reads, and CanLoginUserRunReport later tests
 * read rights against that list. RunReportQuery, the two pivot methods and the graph methods each
 * resolve the data parent through GetDataParent, turn the report's filter into SQL whose
 * parameters gather in one list, and pass the finished text to the repository. Query-based reports
 * read their rows through the subquery KiegIDben builds. The nested ReportSqlBuilder renders the
 * source part of the list query, joining up the class hierarchy when columns come from ancestor
 * classes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

using Microsoft.ApplicationBlocks.Data;

using System.Web;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ReportBL : BLOGBase, IBL
    {
        #region Construct

        public ReportBL()
        {
        }

        public ReportBL(DataLayers.DataLayer dl)
            : base(dl)
        {
        }

        #endregion

        /// <summary>
        /// The cast requires a ReportFilter, so any other FilterBase subtype throws
        /// InvalidCastException. A null filter survives the cast and reaches SearchReports as null,
        /// which GetAll depends on.
        /// </summary>
        public override System.Collections.IList GetByFilter(FilterBase filter)
        {
            return DataLayer.ReportRepository.SearchReports((ReportFilter)filter);
        }

        /// <summary>
        /// A null id returns null without calling the repository. Otherwise the method searches by
        /// that single id with sub-entities loaded and returns the first hit, or null when nothing
        /// matches.
        /// </summary>
        public Report GetById(int? id)
        {
            if (id != null)
            {
                ReportFilter filter = new ReportFilter();
                filter.Id = id;
                filter.Filter_LoadSubEntity = true;

                ReportList list = DataLayer.ReportRepository.SearchReports(filter);

                if (list != null && list.Count > 0)
                    return list[0];
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// SearchReports is assigned to a ReportList in GetById, so the cast back from
        /// GetByFilter's IList succeeds. The null filter asks the repository for every report.
        /// </summary>
        public ReportList GetAll()
        {
            return (ReportList)GetByFilter(null);
        }

        /// <summary>
        /// The steps run in a fixed order: the code check for new reports or the owner guard for
        /// existing ones, then validation, then parent-id rebuilding, then the write. Any
        /// ApplicationException thrown along the way stops the save before the repository is
        /// called.
        /// </summary>
        public override void Save(EntityBase entity)
        {
            Report report = (Report)entity;
            Report oldEntity = null;

            if (report.IsNew)
            {
                // The code is checked only for new reports that carry one; existing reports skip
                // this check here.
                if (!String.IsNullOrEmpty(report.Code))
                {
                    CodeHelper.CheckCode(report, false, false);
                }
            }
            else
            {
                // The stored copy is loaded before anything changes so that its owner can be
                // restored below. If the id no longer exists, GetById returns null, and the Owner
                // read throws NullReferenceException for users who lack owner-edit rights.
                oldEntity = this.GetById(report.Id);

                //Jogosultság a tulajdonos módosítására
                if (!CanLoginUserEditOwner(report))
                {
                    // For a user without owner-edit rights, the incoming owner is replaced by the
                    // stored one. The rest of the edit still saves, and the owner stays as it was.
                    report.Owner = oldEntity.Owner;
                }
            }

            // Validation runs before the parent ids are built and before the write, so an invalid
            // report throws and nothing is stored.
            CheckReport(report);
            // The parent ids are rebuilt from scratch on every save from the current class or
            // query and the current columns. Ids left over from an earlier version of the report
            // are therefore dropped.
            SetParentIds(report);

            DataLayer.ReportRepository.Save(report);

        }

        /// <summary>
        /// Runs the rules for each show type and throws ApplicationException on the first one
        /// broken. Every report must have a class or a query, and that parent's model must be
        /// enabled and not deleted. After that, each show type adds its own required fields.
        /// List-like types also go through CheckReportShowTypeList.
        /// </summary>
        public void CheckReport(Report r)
        {
            if (r.ClassDefId == null && r.QueryId == null)
            {
                throw new ApplicationException(GroupMessages.EitherClassOrQuery);
            }

            // When neither a class nor a query can be found, GetModelIdFromReport returns null.
            // The cast to int then throws InvalidOperationException before the model lookup runs.
            int modelId = (int)GetModelIdFromReport(r);
            Model model = BusinessLayerRegistry.Instance.Model.GetById(modelId);

            // A disabled model and a deleted model are rejected alike, and the model's name goes
            // into the message.
            if (!model.Enabled || model.IsDeleted)
                throw new ApplicationException(String.Format(WorkflowMessages.App_Model_DoesNotUse, model.Name));

            if (r.ShowType == (int)ReportShowType.List)
            {
                CheckReportShowTypeList(r);
            }
            else if (r.ShowType == (int)ReportShowType.Pivot)
            {
                // A pivot needs a data column, a non-zero aggregation function, and both the row
                // and the column field paths. GetDataPivotRow later feeds that function to
                // GetAggregationFunction, which throws for a missing or empty value.
                if ((r.DataColumnId == null) || (r.DataColumnAggregationFunction == null || r.DataColumnAggregationFunction == 0) || String.IsNullOrEmpty(r.RowColumns) || String.IsNullOrEmpty(r.ColColumns))
                {
                    throw new ApplicationException(GroupMessages.IncorrectData);
                }

                // The row and column paths are dot-separated. If a path parses to an empty list,
                // the Count - 1 index below throws ArgumentOutOfRangeException.
                List<int> rows = Utils.ConvertToList(r.RowColumns, '.');
                List<int> cols = Utils.ConvertToList(r.ColColumns, '.');

                int rowLastId = rows[rows.Count - 1];
                int colLastId = cols[cols.Count - 1];
            }
            else if (r.ShowType == (int)ReportShowType.Line || r.ShowType == (int)ReportShowType.Area ||
                r.ShowType == (int)ReportShowType.Bar || r.ShowType == (int)ReportShowType.Column)
            {
                // A single-series chart needs a data column, and its series columns must also pass
                // the list rules.
                if (r.DataColumnId == null)
                    throw new ApplicationException(GroupMessages.InsertChartParameterColumn);

                CheckReportShowTypeList(r);
            }
            else if (r.ShowType == (int)ReportShowType.ColumnLine)
            {
                // The dual chart needs all three A-series data columns before its grouping is
                // checked.
                if (r.DataColumnId == null || r.DataColumnId2 == null || r.DataColumnId3 == null)
                    throw new ApplicationException(GroupMessages.InsertDualChartParameterColumn);

                // Grouping must be on exactly when a second or third aggregation function is set.
                // For example, function2 = Sum with DataGroup false fails, and so does DataGroup
                // true with both functions null or 0. GetDataGraph reads these same fields when it
                // builds the grouped series.
                bool needsDataGroup =
                        (r.DataColumnAggregationFunction2 != null && r.DataColumnAggregationFunction2 != 0)
                        ||
                        (r.DataColumnAggregationFunction3 != null && r.DataColumnAggregationFunction3 != 0);

                if (r.DataGroup != needsDataGroup)
                    throw new ApplicationException(GroupMessages.InsertDualChartParameterDataGroup);

                // Counts how many of the three B-series columns are set. The B series is optional,
                // so a count of 0 passes. Only a count of 3 is complete; 1 or 2 means a
                // half-filled series.
                int countColumnB = (r.DataColumnIdB == null ? 0 : 1) + (r.DataColumnIdB2 == null ? 0 : 1) + (r.DataColumnIdB3 == null ? 0 : 1);

                if (countColumnB == 1 || countColumnB == 2)
                    throw new ApplicationException(GroupMessages.InsertDualChartParameterColumnB);

                // The B series must follow the same grouping rule as the A series, using its own
                // functions and its own DataGroupB flag.
                if (countColumnB == 3)
                {
                    bool needsDataGroupB =
                        (r.DataColumnAggregationFunctionB2 != null && r.DataColumnAggregationFunctionB2 != 0)
                        ||
                        (r.DataColumnAggregationFunctionB3 != null && r.DataColumnAggregationFunctionB3 != 0);

                    if (r.DataGroupB != needsDataGroupB)
                        throw new ApplicationException(GroupMessages.InsertDualChartParameterDataGroupB);
                }
            }
            else if (r.ShowType == (int)ReportShowType.Pie || r.ShowType == (int)ReportShowType.Radar)
            {
                // Only Radar demands a data column here; Pie goes straight to the list rules.
                if (r.ShowType == (int)ReportShowType.Radar)
                {
                    if (r.DataColumnId == null)
                        throw new ApplicationException(GroupMessages.SetDataColumnForPieChart);
                }

                CheckReportShowTypeList(r);

                // Radar needs at least three series columns. This check runs after the list rules,
                // so an empty column list reports the list error first.
                if (r.ShowType == (int)ReportShowType.Radar && r.Columns.Count < 3)
                    throw new ApplicationException(GroupMessages.ReportRadarShowTypeMinimumColumns);
            }
                
            else if (r.ShowType == (int)ReportShowType.Bubble)
            {
                // Bubble needs the x column and the second column here. DataColumnId3 is not
                // tested in this branch.
                if (r.DataColumnId == null || r.DataColumnId2 == null)
                    throw new ApplicationException(GroupMessages.BubbleShowTypeNeedTwoDataColumns);
            }
        }

        /// <summary>
        /// Sorts each column into one of three kinds: group (IsGroup with no function), aggregate
        /// (has a function), or simple (neither). A group column that has a function is rejected on
        /// the spot. After the loop, simple columns may not mix with group or aggregate columns, so
        /// the valid sets are all-simple, or groups plus aggregates. Column paths and names are
        /// checked per column as well.
        /// </summary>
        private void CheckReportShowTypeList(Report r)
        {
            if (r.Columns == null || r.Columns.Count == 0)
                throw new ApplicationException(GroupMessages.InsertedColumnParameters);


            // colNo is 1-based and counts columns as they are visited, so the per-column messages
            // show positions like 1, 2, 3.
            int colNo = 0;
            bool groupExist = false;
            bool emptyFunctionExist = false;
            bool simpleExist = false;
            bool aggregationExist = false;

            foreach (ReportColumn c in r.Columns)
            {
                colNo++;

                if (c.IsGroup)
                    groupExist = true;

                // This flag is also set by group columns, because they carry the Empty function
                // too. The DataGroup check at the end depends on that.
                if (c.AggregationFunction == ReportColumnAggregationFunction.Empty)
                    emptyFunctionExist = true;

                if (!c.IsGroup && c.AggregationFunction == ReportColumnAggregationFunction.Empty)
                {
                    simpleExist = true;
                }


                if (c.AggregationFunction != ReportColumnAggregationFunction.Empty)
                    aggregationExist = true;

                if (c.IsGroup && c.AggregationFunction != ReportColumnAggregationFunction.Empty)
                {
                    throw new ApplicationException(String.Format(GroupMessages.GroupCanNotUseAggregationFunction, colNo));
                }

                // Each column path must resolve to existing definitions. This matches
                // ParseColumns, but the error names the column's position instead of its name.
                ColumnClassDefList colDefList = BusinessLayerRegistry.Instance.ColumnClassDef.Parse(c.Columns, '.');
                if (colDefList.IsAnyItemNull())
                {
                    throw new ApplicationException(
                        String.Format(GroupMessages.ColumnDefinitionNotFound, colNo));
                }

                if (String.IsNullOrEmpty(c.Name))
                {
                    throw new ApplicationException(
                        String.Format(GroupMessages.ColumnNameIsEmpty, colNo));
                }

                // Each series of a line chart must draw points, a line, or both. The message shows
                // the column's localized name.
                if (r.ShowType == (int)ReportShowType.Line && c.ShowPoint == false && c.ShowLine == false)
                {
                    throw new ApplicationException(
                        String.Format(GroupMessages.LineChartMustHaveCentralLine, LocalizeString.GetActualLocalize(c.Name)));
                }

            }

            // By this point colNo equals the total column count, not the index of the column at
            // fault. For example, [group, simple] reports 2.
            if (groupExist)
            {
                if (simpleExist)
                {
                    throw new ApplicationException(String.Format(GroupMessages.SomeColumnsFunctionIncorrect, colNo));
                }
            }

            // For example, [aggregate, simple] fails here, while [group, aggregate] passes both
            // checks.
            if (aggregationExist)
            {
                if (simpleExist)
                {
                    throw new ApplicationException(String.Format(GroupMessages.AggregationExistUnsortedColumn, colNo));
                }
            }

            // With DataGroup on, Area, Bar, Column and Line reject any column whose function is
            // Empty, group columns included. Every series column must therefore carry an
            // aggregation. GetDataGraph's grouped branch calls GetAggregationFunction on every
            // column, and that call throws for Empty.
            if (emptyFunctionExist && r.DataGroup)
            {
                if (r.ShowType == (int)ReportShowType.Area || r.ShowType == (int)ReportShowType.Bar ||
                    r.ShowType == (int)ReportShowType.Column || r.ShowType == (int)ReportShowType.Line)
                {
                    throw new ApplicationException(GroupMessages.EnabledGroupWithoutGroupColumn);
                }
            }
        }


        /// <summary>
        /// Rebuilds report.ParentIds as the distinct ids of everything the report reads. The first
        /// entry is the class id, or the query id if there is no class. Pivot row and column paths
        /// come next, then the parent ids of each column's resolved path. CanLoginUserRunReport
        /// checks read rights against every id in this list.
        /// </summary>
        public void SetParentIds(Report r)
        {
            List<int> parentIds = new List<int>();
            // The new list is attached before it is filled, so a parse exception below leaves the
            // report holding a partial list.
            r.ParentIds = parentIds;

            // The class id wins over the query id, which matches GetDataParent.
            if (r.ClassDefId != null)
                parentIds.Add((int)r.ClassDefId);
            else if (r.QueryId != null)
                parentIds.Add((int)r.QueryId);

            if (r.ShowType == (int)ReportShowType.Pivot)
            {
                // ParseColumns throws when a definition on the path is missing. The second
                // argument only labels the path in that message.
                ColumnClassDefList rows = BusinessLayerRegistry.Instance.Report.ParseColumns(r.RowColumns, "Sorok");
                ColumnClassDefList cols = BusinessLayerRegistry.Instance.Report.ParseColumns(r.ColColumns, "Oszlopok");

                if (rows != null)
                    foreach (ColumnClassDef c in rows)
                    {
                        Set(c.ParentId, parentIds);
                    }

                if (cols != null)
                    foreach (ColumnClassDef c in cols)
                    {
                        Set(c.ParentId, parentIds);
                    }

            }

            if (r.Columns != null)
            {
                // InitReportColumns fills ColumnsForSqlMap, which the loop below reads. Columns
                // that already have a map keep it.
                InitReportColumns(r);
                foreach (ReportColumn c in r.Columns)
                {
                    if (c.ColumnsForSqlMap != null)
                        foreach (ColumnClassDef d in c.ColumnsForSqlMap)
                        {
                            Set(d.ParentId, parentIds);
                        }

                }

            }

        }

        /// <summary>
        /// Adds the id only when it is not null and not already present. This keeps ParentIds free
        /// of duplicates even when many columns share a parent.
        /// </summary>
        private void Set(int? id, List<int> parentIds)
        {
            if (id != null)
            {
                if (!parentIds.Contains((int)id))
                {
                    parentIds.Add((int)id);
                }

            }
        }

        /// <summary>
        /// The repository delete runs inside the transaction that EnvelopeToTransaction opens on
        /// the data layer's connection string.
        /// </summary>
        public override void Delete(int id)
        {
            EnvelopeToTransaction(DataLayer.ConnectionString,
                delegate(SqlTransaction trans)
                {
                        DataLayer.ReportRepository.DeleteReport(trans, id);
                });
        }

        /// <summary>
        /// Renames through the repository directly. Unlike Save, neither CodeHelper nor CheckReport
        /// runs here.
        /// </summary>
        public void ChangeCode(int id, string newCode)
        {
            DataLayer.ReportRepository.RenameReport(id, newCode);
        }

        /// <summary>
        /// Uses the caller's transaction, so this call joins work the caller has already started.
        /// The class or query id is passed on to DeleteReportLocalizations.
        /// </summary>
        public void DeleteByParentId(SqlTransaction trans, int classDefQueryId)
        {
            DataLayer.ReportRepository.DeleteReportLocalizations(trans, classDefQueryId);
        }

        
        /// <summary>
        /// Pairs each ReportShowType number with a localized label for selection lists.
        /// PieDataInRow is handled by GetDataGraph but does not appear here.
        /// </summary>
        public TypeBaseList GetAllShowType()
        {
            TypeBaseList list = new TypeBaseList();

            list.Add((int)ReportShowType.List, GroupMessages.TableView);
            list.Add((int)ReportShowType.Pivot, GroupMessages.PivotTable);
            list.Add((int)ReportShowType.Area, GroupMessages.AreaChart);
            list.Add((int)ReportShowType.Bar, GroupMessages.BarChart);
            list.Add((int)ReportShowType.Column, GroupMessages.ColumnChart);
            list.Add((int)ReportShowType.Line, GroupMessages.LineChart);
            list.Add((int)ReportShowType.ColumnLine, GroupMessages.DualChart);
            list.Add((int)ReportShowType.Pie, GroupMessages.PieChart1);
            list.Add((int)ReportShowType.Bubble, GroupMessages.BubbleChart);
            list.Add((int)ReportShowType.Radar, GroupMessages.RadarChart);
            return list;
        }

        /// <summary>
        /// Empty comes first and stands for no aggregation. A column with Empty counts as a group
        /// or simple column in CheckReportShowTypeList.
        /// </summary>
        public TypeBaseList GetAllAggregationFunction()
        {
            TypeBaseList list = new TypeBaseList();

            list.Add((int)ReportColumnAggregationFunction.Empty, GroupMessages.NoAggregationFunction);

            list.Add((int)ReportColumnAggregationFunction.Avg, GroupMessages.Avg);
            list.Add((int)ReportColumnAggregationFunction.Count, GroupMessages.Count);
            list.Add((int)ReportColumnAggregationFunction.Max, GroupMessages.Max);
            list.Add((int)ReportColumnAggregationFunction.Min, GroupMessages.Min);
            list.Add((int)ReportColumnAggregationFunction.Sum, GroupMessages.Sum);

            return list;
        }

        /// <summary>
        /// The column type picks the list. Integer and Double get every function, including Empty.
        /// Boolean and Guid get only Sum. ClassLink, Undefined, MiddleText, LongText and DateTime
        /// get Avg, Count and Sum. Any other type, such as File, gets an empty list. Only the
        /// numeric types offer Empty.
        /// </summary>
        public TypeBaseList GetAllAggregationFunctionByType(ReportShowType t, ColumnType ct)
        {
            TypeBaseList list = new TypeBaseList();

            if (ct == ColumnType.Integer || ct == ColumnType.Double)
            {
                // Replaces the fresh empty list with the full list from the registry's Report
                // instance.
                list = BusinessLayerRegistry.Instance.Report.GetAllAggregationFunction();
            }
            else if (ct == ColumnType.Boolean || ct == ColumnType.Guid)
            {
                list.Add((int)ReportColumnAggregationFunction.Sum, GroupMessages.Sum);
            }
            else if (ct == ColumnType.ClassLink || ct == ColumnType.Undefined || ct == ColumnType.MiddleText || ct == ColumnType.LongText || ct == ColumnType.DateTime)
            {
                list.Add((int)ReportColumnAggregationFunction.Avg, GroupMessages.Avg);
                list.Add((int)ReportColumnAggregationFunction.Count, GroupMessages.Count);
                list.Add((int)ReportColumnAggregationFunction.Sum, GroupMessages.Sum);
            }

            return list;
        }

        /// <summary>
        /// Returns the positions as an IList of TypeBaseList items, with None first.
        /// </summary>
        public System.Collections.IList GetAllGraphLegendPosition()
        {
            TypeBaseList list = new TypeBaseList();

            list.Add((int)ReportGraphLegendPosition.None, GroupMessages.NoChartLabel);
            list.Add((int)ReportGraphLegendPosition.Top, GroupMessages.ChartLabelTop);
            list.Add((int)ReportGraphLegendPosition.Middle, GroupMessages.ChartLabelCenter);
            list.Add((int)ReportGraphLegendPosition.Bottom, GroupMessages.ChartLabelBottom);


            return list;
        }

        /// <summary>
        /// Grants creation for any of three reasons, checked in this order: the report role, IT
        /// ownership of at least one model, or admin rights. The first one that holds returns true.
        /// </summary>
        public bool CanLoginUserCreateReport()
        {
            
            if (BusinessLayerRegistry.Instance.Right.IsUserInRole(null, AppObject.ReportRoleId, null))
                return true;

            // Owning any model is enough here, whatever model the new report will use.
            List<int> itOwnerModelIds = BusinessLayerRegistry.Instance.Right.GetModelsIdForITOwner(AppObject.LoginUser.Id);
            //Hozzárendelt modell esetén
            if (itOwnerModelIds != null && itOwnerModelIds.Count > 0)
            {
                return true;
            }

            if (BusinessLayerRegistry.Instance.Right.IsUserAdmin())
                return true;

            return false;
        }


        /// <summary>
        /// An IT owner may set the owner of an unsaved report. Once the report is saved, the IT
        /// owner may do so only if the report's parent is in one of their owned models. Admins may
        /// always do so.
        /// </summary>
        public bool CanLoginUserEditOwner(Report r)
        {
            List<int> itOwnerModelIds = BusinessLayerRegistry.Instance.Right.GetModelsIdForITOwner(AppObject.LoginUser.Id);
            //Hozzárendelt modell esetén
            if (itOwnerModelIds != null && itOwnerModelIds.Count > 0)
            {
                //Ha még nincs elmentve, akkor ok
                if (r.IsNew)
                    return true;

                //Ha be van mentve
                IClassDefBase parent = GetDataParent(r);

                // The parent comes from the report's current ClassDefId or QueryId. When Save
                // calls this method, it therefore checks the incoming parent, not the stored one.
                if (parent != null && itOwnerModelIds.Contains(parent.ModelId))
                    return true;
            }

            if (BusinessLayerRegistry.Instance.Right.IsUserAdmin())
                return true;

            return false;
        }


        /// <summary>
        /// Admins always pass. Readers set on the report, as users or groups, take precedence over
        /// class rights. Only a report with no readers set falls back to checking ReadList rights
        /// on each parent id.
        /// </summary>
        public bool CanLoginUserRunReport(Report report)
        {
            if (BusinessLayerRegistry.Instance.Right.IsUserAdmin())
                return true;

            int i;

            //Ellenőrzési elv:
            //Ha van jogosultság a riporthoz: engedélyezni kell, hogy futtassa

            //Ellenőrzés, hogy esetleg van-e rászabott riport-jogosultság
            bool userExist = (report.ReadUsers != null && report.ReadUsers.Count > 0);
            bool userGroupExist = (report.ReadUserGroups != null && report.ReadUserGroups.Count > 0);

            // When any reader is set and the user matches none of them, the result is false. Class
            // rights are not consulted in that case.
            if (userExist || userGroupExist)
            {
                // .Value throws InvalidOperationException when no user is logged in.
                int personId = AppObject.LoginUserId.Value;

                if (userExist)
                {
                    //Személy-ellenőrzés
                    if (report.ReadUsers.Contains(personId))
                        return true;
                }

                // The person counts as a reader if they belong to any of the listed groups.
                if (userGroupExist)
                {
                    //Csoport-ellenőrzés
                    if (BusinessLayerRegistry.Instance.Person.IsAnyGroupContainingPerson(report.ReadUserGroups.GetIds(), personId))
                        return true;
                }


            }
            else
            {
                //Ha nem adott meg jogot, akkor a létező osztály-jogosultságokat kell ellenőrizni
                //Ki kell derítenünk, hogy melyik azonosítóhoz kell ellenőrizni a jogot
                if (report.ParentIds == null || (report.ParentIds != null && report.ParentIds.Count == 0))
                    SetParentIds(report);

                // Every parent must allow ReadList, and a single Disabled parent denies the run.
                // For example, with ParentIds [3, 8] and class 8 Disabled, the result is false.
                // Values other than Disabled do not deny. If SetParentIds still yields no ids, the
                // method returns false.
                if (report.ParentIds != null && report.ParentIds.Count > 0)
                {
                    bool b = false;
                    for (i = 0; i < report.ParentIds.Count; i++)
                    {
                        int parentId = report.ParentIds[i];
                        RoleRight cr = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(parentId, ClassDefRoleOperation.ReadList);
                        if (cr == RoleRight.Disabled) //Ha az egyik osztálynál nincs olvasási jog, akkor nem engedélyezzük az adott riport mutatását sem!
                        {
                            b=true;
                            break;
                        }
                    }
                    if (!b)
                        return true;
                }

                //Ha nem talált megfelended beállított jogot, akkor: false
            }
            return false;
        }


        /// <summary>
        /// Ha nem adminisztrátor, akkor léteznek olyan riportok, amelyeket csak a bejelentkezett felhasználó szeglet lát.
        /// Ekkor minden Riport-lekérdezés esetén bele kell tenni a Filter-objektumba ezek azonosítóit.
        /// Azaz háttérben korlátozni kell a lekérdezést, ne a felhasználónak kelljen ellenőrizni
        /// </summary>
        /// <param name="filter"></param>
        public void AddRestrictByPersonToFilter(ReportFilter filter)
        {
            // Admins receive the filter unchanged. For everyone else, the filter gets the user's
            // owned model ids, the user's id, the Public flag, and the user's role ids.
            // Report-role members also get the OwnerId restriction. The repository decides how
            // these fields combine.
            if (!BusinessLayerRegistry.Instance.Right.IsUserAdmin())
            {
                // .Value throws InvalidOperationException when no user is logged in.
                int userId = AppObject.LoginUserId.Value;

                filter.ModelIds = BusinessLayerRegistry.Instance.Right.GetModelsIdForITOwner(userId);
                filter.PersonId = userId;
                filter.Public = true;

                //Bejelentkezett felhasználó szerepkörei
                filter.PersonRoleIds = BusinessLayerRegistry.Instance.Right.GetLoginUserRoleIds();

                // OwnerId is set only for users in the report role.
                if (BusinessLayerRegistry.Instance.Right.IsUserInRole(null, AppObject.ReportRoleId, null))
                    filter.OwnerId = userId;

            }

        }


        public void InsertToLog(int reportId, int personId, DateTime startDate, ReportLogState state, long duration, int rows, int? errorLogId)
        {
        }


        /// <summary>
        /// Counts the rows the report would return. It runs the full query without paging or
        /// sorting and counts the loaded rows, then puts the filter's paging and loading flags
        /// back. The count is also stored in the current HTTP request's Items.
        /// </summary>
        public int GetReportDataByFilterCount(FilterBase filter)
        {
            IList list;
            int count;
            
            // The caller's four flags are saved so the filter can be given back unchanged after
            // the counting run.
            int? oldFilter_StartRowIndex = filter.Filter_StartRowIndex;
            int? oldFilter_MaximumRows = filter.Filter_MaximumRows;
            bool oldFilter_LoadSubEntity = filter.Filter_LoadSubEntity;
            bool oldFilter_RegimeCount = filter.Filter_RegimeCount;

            filter.Filter_StartRowIndex = null;
            filter.Filter_MaximumRows = null;
            filter.Filter_LoadSubEntity = false;
            filter.Filter_RegimeCount = true;
            // Passing 0 and 0 sets both paging fields to 0, so RunReportQuery applies no row
            // window. Count mode also drops the saved orders and the final ORDER BY.
            list = GetReportDataByFilter(filter, null, 0, 0);
            filter.Filter_StartRowIndex = oldFilter_StartRowIndex;
            filter.Filter_LoadSubEntity = oldFilter_LoadSubEntity;
            filter.Filter_MaximumRows = oldFilter_MaximumRows;
            filter.Filter_RegimeCount = oldFilter_RegimeCount;

            // A null result counts as 0 rows.
            count = (list == null ? 0 : list.Count);


            // The count is stored under a fixed key for later reads in the same request. Outside
            // an HTTP request, this step is skipped.
            if (HttpContext.Current != null)
                HttpContext.Current.Items[@"GetReportDataByFilterCountValue"] = count;

            return count;
        }


        /// <summary>
        /// A null filter returns null. A non-empty sort replaces Filter_Sort, while an empty one
        /// leaves the existing sort in place. Paging is always overwritten, even with zeros.
        /// </summary>
        public IList GetReportDataByFilter(FilterBase filter, string sort, int maximumRows, int startRowIndex)
        {
            if (filter == null)
                return null;

            if (!String.IsNullOrEmpty(sort))
                filter.Filter_Sort = sort;

            filter.Filter_StartRowIndex = startRowIndex;
            filter.Filter_MaximumRows = maximumRows;

            // The cast throws InvalidCastException unless the filter is a ReportRunFilter.
            return RunReportQuery((ReportRunFilter)filter);
        }
        
        /// <summary>
        /// Prepares the columns for SQL building. It runs AssignDbNames on every call, then parses
        /// ColumnsForSqlMap for each column that has none yet. A report with no columns is left
        /// untouched.
        /// </summary>
        public void InitReportColumns(Report report)
        {
            if (report.Columns != null && report.Columns.Count > 0)
            {
                report.Columns.AssignDbNames();
                ColumnClassDefList ccds = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();

                for (int i = 0; i < report.Columns.Count; i++)
                {
                    ReportColumn col = report.Columns[i];

                    // Only missing maps are parsed, so a map set earlier, for example by
                    // SetParentIds, is kept. A missing definition throws and names the column.
                    if (col.ColumnsForSqlMap == null)
                    {
                        col.ColumnsForSqlMap = ParseColumns(col.Columns, col.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Parses a dot-separated path of column-definition ids. It throws ApplicationException,
        /// naming columnIdentification, when any step does not resolve.
        /// </summary>
        public ColumnClassDefList ParseColumns(string columns, string columnIdentification)
        {
            ColumnClassDefList _l = BusinessLayerRegistry.Instance.ColumnClassDef.Parse(columns, '.');
            if (_l.IsAnyItemNull())
            {
                throw new ApplicationException(
                    String.Format(GroupMessages.ColumnDefinitionNotFoundWithName, columnIdentification));
            }
            return _l;
        }

        /// <summary>
        /// Returns null when neither a class nor a query is found.
        /// </summary>
        public int? GetModelIdFromReport(Report report)
        {
            IClassDefBase parent = GetDataParent(report);

            if (parent != null)
                return parent.ModelId;
            else return null;
        }

        /// <summary>
        /// The class id wins. When it is null, the query lookup runs with QueryId, which may itself
        /// be null.
        /// </summary>
        public IClassDefBase GetDataParent(Report report)
        {
            if (report.ClassDefId != null)
                return BusinessLayerRegistry.Instance.ClassDef.GetById(report.ClassDefId);
            else
                return BusinessLayerRegistry.Instance.Query.GetById(report.QueryId);
        }

        /// <summary>
        /// Maps a function to its SQL keyword. Empty and any unlisted value throw
        /// ApplicationException, so callers must only pass columns that really aggregate.
        /// </summary>
        private string GetAggregationFunction(ReportColumnAggregationFunction f)
        {
            string agg = String.Empty;
            switch (f)
            {
                case ReportColumnAggregationFunction.Avg: agg = "AVG"; break;
                case ReportColumnAggregationFunction.Count: agg = "COUNT"; break;
                case ReportColumnAggregationFunction.Max: agg = "MAX"; break;
                case ReportColumnAggregationFunction.Min: agg = "MIN"; break;
                case ReportColumnAggregationFunction.Sum: agg = "SUM"; break;
                default: throw new ApplicationException(@"GetOperator: " + f);
            }
            return agg;
        }

        /// <summary>
        /// Builds the SQL for the report's saved query through the data-row repository, then
        /// formats it into afterAll with tableName using a resource template. The query's
        /// parameters are added to the shared list. additionalSql, usually the filter condition, is
        /// added to the query's own SQL.
        /// </summary>
        private void KiegIDben(Report reportParam, StringBuilder afterAll, List<SqlParameter> parameters, string additionalSql, string tableName)
        {
            ColumnClassDefList __l = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();

            // QueryId.Value throws when the report has no query. Callers reach this method only
            // when ClassDefId is null.
            Query query = DataLayer.QueryDao.GetQueries(null).GetById(reportParam.QueryId.Value);
            ColumnClassDefList qryCols = __l.GetByParentId(query.Id);
            ColumnClassDefList listQryCols = qryCols.GetByDBColumnEmptiness(true);
            DataRowFilter fil = new DataRowFilter();
            fil.ParentId = reportParam.QueryId.Value;
            fil.ParentColumnType = ClassDefEntityType.Query;
            SqlBuilder sqlQuery = DataLayer.DataRowRepository.BuildQuerySqlBuilder(null, fil, query, qryCols, listQryCols);
            // The outer ORDER BY is cleared before the SQL is taken, because the text is embedded
            // in the caller's statement.
            sqlQuery.AddOuterOrderBy = false;

            if (!String.IsNullOrEmpty(additionalSql))
                sqlQuery.AddSql(additionalSql);

            // The filter's parameters are already in the list, so the query's parameters are
            // appended after them, and all of them go to a single command.
            afterAll.AppendFormat(ResourceStrings3.GetString(-607875555), sqlQuery.Sql, tableName);
            parameters.AddRange(sqlQuery.Parameters);
        }

        /// <summary>
        /// Only group columns are appended, comma-separated, to the GROUP BY list.
        /// </summary>
        private void KiegLinkName(ReportColumn c, StringBuilder stringBuilderWhere, string tableName)
        {
            if (c.IsGroup)
            {
                if (stringBuilderWhere.Length > 0)
                    stringBuilderWhere.Append(@",");
                stringBuilderWhere.Append(tableName);
            }
        }

        /// <summary>
        /// Builds and runs the list query. It prepares the columns, turns the report filter into a
        /// WHERE condition, and sets up the top-level ReportSqlBuilder for the class or query. It
        /// then writes one select expression per column and collects the GROUP BY entries for group
        /// columns. Finally it picks an ORDER BY list and, when paging is asked for, wraps the
        /// statement in a ROW_NUMBER window.
        /// </summary>
        internal DataRowList RunReportQuery(ReportRunFilter filter)
        {
            InitReportColumns(filter.Report);

            StringBuilder selectLine = new StringBuilder(@"SELECT ");

            StringBuilder groupByBuilder = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();

            IClassDefBase parentClassDef = GetDataParent(filter.Report);

            string whereSql = null;
            
            // The filter becomes a condition, and its parameters go into the list shared with
            // KiegIDben.
            if (filter.Report.Filter != null && filter.Report.Filter.FilterColumns != null && filter.Report.Filter.FilterColumns.Count > 0)
            {
                ConditionBase c = BusinessLayerRegistry.Instance.DataFilter.ConvertToCondition(filter.Report.Filter, parentClassDef);
                whereSql = c.GetSql(parameters);
            }

            // The top-level builder gets index 0, which ReportSqlBuilder.ToString formats
            // differently from child builders.
            int tableIndex = -1;

            ReportSqlBuilder builder = new ReportSqlBuilder();
            builder.Alias = @"T";
            builder.Index = ++tableIndex;
            builder.ClassDefId = parentClassDef.Id;

            // For a class, the filter goes into the builder's Where and the table name is built
            // from the class id. For a query, the filter is passed into KiegIDben's subquery.
            if (parentClassDef.EntityType == ClassDefEntityType.ClassDef)
            {
                builder.Where = @"[F" + parentClassDef.Id + ResourceStrings3.GetString(-607875468) +
                    (String.IsNullOrEmpty(whereSql) ? String.Empty : ResourceStrings3.GetString(-607875493) + whereSql + ResourceStrings3.GetString(-607869758));
                builder.TableName = ResourceStrings3.GetString(-607875169) + parentClassDef.Id;
            }
            else
            {
                StringBuilder subQuery = new StringBuilder();
                this.KiegIDben(filter.Report, subQuery, parameters, whereSql, String.Empty);
                builder.SubQuery = subQuery.ToString();
            }

            int columnCounter = 0;
            for (int i = 0; i < filter.Report.Columns.Count; i++)
            {
                // columnCounter is passed by reference, so the numbering continues across all of
                // the columns.
                builder.AddColumn(0, filter.Report.Columns[i], ref columnCounter);
            }

            for (int j = 0; j < filter.Report.Columns.Count; j++)
            {
                ReportColumn c = filter.Report.Columns[j];
                ColumnClassDef l = c.LastColumnForSqlMap;

                // A Right2Left class link gets its own expression and does not join the GROUP BY
                // list.
                bool b = l.ColumnType == ColumnType.ClassLink && l.ClassLinkType == (int)ReferType.Right2Left;
                if (j > 0)
                    selectLine.Append(',');

                if (b)
                {
                    //Right2Left
                    selectLine.AppendFormat(ResourceStrings3.GetString(-607875672), l.Id, c.DBName, c.ParentDBName);
                }
                else
                {
                    // File columns take their expression from the repository. The continue skips
                    // the GROUP BY step.
                    if (l.ColumnType == ColumnType.File)
                    {
                        selectLine.Append(DataLayer.DataRowRepository.FormatRowQuery(l.Id, l.ParentId, c.ParentDBName, c.DBName));
                        continue;
                    }

                    string column = String.Empty;
                    // Chooses the column's name. For a definition with id 42: no DB column gives
                    // "f42", and "Code" gives Code. A DB column "Id" gives Id for a query column
                    // but "f42" for a class column. Anything else gives "f42".
                    if (l.IsEmptyDBColumnName)
                    {
                        column = @"f" + l.Id;
                    }
                    else if (String.Compare(l.DBColumnName, @"Code", true) == 0)
                    {
                        column = @"Code";
                    }
                    else if (l.ParentColumnType != ClassDefEntityType.ClassDef && String.Compare(l.DBColumnName, @"Id", true) == 0)
                    {
                        column = @"Id";
                    }
                    else
                    {
                        column = @"f" + l.Id;
                    }

                    // Columns without a function are selected plainly. Group columns among them
                    // also go into GROUP BY.
                    if (c.AggregationFunction == ReportColumnAggregationFunction.Empty)
                    {
                        if (l.ColumnType == ColumnType.ClassLink && l.ClassLinkType == (int)ClassLinkType.SearchThrough)
                        {
                            // ClassLinkIsPerson.Value throws InvalidOperationException when it is
                            // null.
                            string tableIndexOrNullBy = l.ClassLinkIsPerson.Value ? (@"f" + l.Id + ResourceStrings3.GetString(-607869090)) : @"Id";

                            selectLine.AppendFormat(ResourceStrings3.GetString(-607875655), l.Id, c.DBName, c.ParentDBName, tableIndexOrNullBy);

                            string columnGroupTemp = String.Format(ResourceStrings3.GetString(-607875606), l.Id, c.DBName, c.ParentDBName, tableIndexOrNullBy);

                            // The GROUP BY entry is built from the same arguments as the select
                            // expression, but with a different template.
                            this.KiegLinkName(c, groupByBuilder, columnGroupTemp);
                            continue;
                        }

                        selectLine.AppendFormat(ResourceStrings3.GetString(-607875635), column, c.DBName, c.ParentDBName);

                        this.KiegLinkName(c, groupByBuilder, String.Format(ResourceStrings3.GetString(-607875617), column, c.DBName, c.ParentDBName));
                    }
                    else
                    {
                        // Aggregated columns are wrapped in their function and are never added to
                        // GROUP BY.
                        string functionName = GetAggregationFunction(c.AggregationFunction);
                        selectLine.AppendFormat(ResourceStrings3.GetString(-607875795), column, c.DBName, c.ParentDBName, functionName);
                    }
                }
            }

            // whereClause holds the ORDER BY list, not a filter condition.
            string whereClause = null;

            if (String.IsNullOrEmpty(filter.Filter_Sort))
            {
                // In count mode, or when no orders are saved, the first column's DBName is used,
                // so the ROW_NUMBER window always has an ORDER BY.
                if (!filter.Filter_RegimeCount && filter.Report.Orders != null && filter.Report.Orders.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();

                    foreach (DataOrder o in filter.Report.Orders)
                    {
                        if (sb.Length > 0)
                            sb.Append(',');

                        // Each saved order points through its LinkId to a report column. DESC is
                        // added when AscDesc is false.
                        ReportColumn c = filter.Report.Columns.GetByIdTemp((int)o.LinkId);
                        sb.Append(c.DBName);

                        if (!o.AscDesc)
                            sb.Append(@" DESC");
                    }

                    whereClause = sb.ToString();
                }
                else
                {
                    whereClause = filter.Report.Columns[0].DBName;
                }

            }
            else
            {
                // A sort from the caller is rebuilt from the report's own column names.
                whereClause = BuildSortClause(filter.Filter_Sort, filter.Report);
            }


            // The builder's FROM and join text follows the select list directly.
            selectLine.Append(builder.ToString());

            // GROUP BY is added only when at least one group column produced an entry.
            if (groupByBuilder.Length > 0)
            {
                selectLine.Append(@" GROUP BY ").Append(groupByBuilder.ToString());
            }
            string itemsQuery = selectLine.ToString();

            {
                // Missing paging values count as 0.
                int startRowIndex = filter.Filter_StartRowIndex == null ? 0 : (int)filter.Filter_StartRowIndex;
                int maximumRows = filter.Filter_MaximumRows == null ? 0 : (int)filter.Filter_MaximumRows;

                // For start 20 and maximum 10, the inner query is numbered and rows 21 to 30 are
                // kept. With 0 and 0, as in the count call, no window is added.
                if (startRowIndex + maximumRows > 1)
                {
                    itemsQuery = String.Format(
  @"SELECT * 
FROM
(
  SELECT ROW_NUMBER() OVER (ORDER BY {0}) AS rnum, *
  FROM 
    ({1}) items
  ) derivedTbl
WHERE rnum BETWEEN {2} AND {3}"
                        , whereClause, itemsQuery, startRowIndex + 1, startRowIndex + maximumRows);
                }

                // The final ORDER BY applies outside the window as well and is left out in count
                // mode.
                if (!filter.Filter_RegimeCount && !string.IsNullOrEmpty(whereClause))
                {
                    //sorrend meghatározása
                    itemsQuery = itemsQuery + @" ORDER BY " + whereClause;
                }
            }

            // The column list is passed along so the loader can map result columns back to report
            // columns.
            return DataLayer.ReportRepository.LoadDataRows(itemsQuery, parameters, filter.Report.Columns);
        }

        /// <summary>
        /// Rebuilds a sort expression from the report's own columns. Each comma-separated part must
        /// be a column name, optionally in brackets, followed by an optional ASC or DESC. Anything
        /// else throws. For example, "[Col2] desc, col1" becomes "Col2 DESC,Col1" when those are
        /// the columns' DBNames.
        /// </summary>
        private static string BuildSortClause(string sort, Report report)
        {
            StringBuilder sb = new StringBuilder();

            foreach (string part in sort.Split(','))
            {
                string[] tokens = part.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // An empty part, for example from a trailing comma, or a part with three or more
                // tokens throws.
                if (tokens.Length == 0 || tokens.Length > 2)
                    throw new ApplicationException(@"Invalid sort expression.");

                string name = tokens[0];
                // Brackets are stripped only when something lies between them, so "[]" is kept and
                // then fails to match.
                if (name.Length > 2 && name.StartsWith(@"[") && name.EndsWith(@"]"))
                    name = name.Substring(1, name.Length - 2);

                ReportColumn match = null;
                // Matching ignores case, and the first matching DBName wins.
                foreach (ReportColumn c in report.Columns)
                {
                    if (!String.IsNullOrEmpty(c.DBName) && String.Equals(c.DBName, name, StringComparison.OrdinalIgnoreCase))
                    {
                        match = c;
                        break;
                    }
                }

                if (match == null)
                    throw new ApplicationException(@"Invalid sort expression.");

                string direction = String.Empty;
                if (tokens.Length == 2)
                {
                    if (String.Equals(tokens[1], @"DESC", StringComparison.OrdinalIgnoreCase))
                        direction = @" DESC";
                    else if (!String.Equals(tokens[1], @"ASC", StringComparison.OrdinalIgnoreCase))
                        throw new ApplicationException(@"Invalid sort expression.");
                }

                if (sb.Length > 0)
                    sb.Append(',');
                // The column's own DBName is written, not the caller's text, and ASC is left
                // implicit.
                sb.Append(match.DBName).Append(direction);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds and runs the query that lists the pivot's column-field values, with the report
        /// filter applied. The select expressions are prepended one by one, so they appear in
        /// reverse order of colColumns. The ORDER BY ordinals are reversed to match, which makes
        /// the first column field the primary sort.
        /// </summary>
        public DataTable GetDataPivotColumn(Report report, ColumnClassDefList colColumns)
        {
            IClassDefBase parentClassDef = GetDataParent(report);
            // The opening WHERE text depends on whether the parent is a class or a query.
            string _where = (parentClassDef.EntityType == ClassDefEntityType.ClassDef) ? ResourceStrings3.GetString(-607875855) : ResourceStrings3.GetString(-607875859);

            StringBuilder pivots = new StringBuilder();
            StringBuilder fromBuilder = new StringBuilder(@" FROM ");
            StringBuilder whereBuilder = new StringBuilder(_where);
            StringBuilder pivotedColumnList = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();

            string whereSql = null;
            if (report.Filter != null && report.Filter.FilterColumns != null && report.Filter.FilterColumns.Count > 0)
            {
                ConditionBase c = BusinessLayerRegistry.Instance.DataFilter.ConvertToCondition(report.Filter, parentClassDef);
                whereSql = c.GetSql(parameters);

                // For class reports, the condition is rewritten from [F<id>]. prefixes to [d].
                // before it joins this query's WHERE.
                if (report.ClassDefId != null)
                {
                    whereSql = whereSql.Replace(String.Format("[F{0}].", parentClassDef.Id), "[d].");
                }
            }

            if (report.ClassDefId != null)
            {
                fromBuilder.AppendFormat(ResourceStrings3.GetString(-607876047), report.ClassDefId.Value);

                if (!String.IsNullOrEmpty(whereSql))
                    whereBuilder.Append(@" AND ").Append(whereSql);
            }
            else
            {
                // For query reports, the filter goes into KiegIDben's subquery with table name
                // "T", and the WHERE text stays as it started.
                KiegIDben(report, fromBuilder, parameters, whereSql, @"T");
            }

            // colCounter goes up only for link columns. Plain columns use the number of links seen
            // so far.
            int colCounter = 0;
            foreach (ColumnClassDef colDef in colColumns)
            {
                if (pivots.Length > 0)
                {
                    // The comma is inserted first so that, after the next Insert at 0, it
                    // separates the new expression from the older ones.
                    pivots.Insert(0, ',');
                }

                if (colDef.ColumnType == ColumnType.ClassLink)
                {
                    colCounter++;

                    // The left join column is the class column's DB name, or "f" plus the id for
                    // query columns.
                    string leftClassTableColumnName = (colDef.ParentColumnType == ClassDefEntityType.ClassDef) ? colDef.DBColumnName : (@"f" + colDef.Id);

                    // ClassLinkIsPerson.Value throws InvalidOperationException when it is null.
                    if (colDef.ClassLinkIsPerson.Value)
                    {
                        pivots.Insert(0, String.Format(@"ISNULL(p{0}.[ShortName], tbl{0}.[f{1}]) AS [Aggr{0}]", colCounter, colDef.Id, colDef.ClassLinkForeingClassDefId));
                        // Link number n joins as alias p{n} and refers to alias p{n-1}. For
                        // example, the second link joins p2 against p1.
                        fromBuilder.AppendFormat(@" LEFT JOIN [F{0}] AS [p{1}] ON [p{2}].[Id]=[{3}] ", colDef.ClassLinkForeingClassDefId, colCounter, colCounter - 1, leftClassTableColumnName);

                        whereBuilder.AppendFormat(ResourceStrings3.GetString(-607876010), colCounter);
                    }
                    else
                    {
                        pivots.Insert(0, String.Format(@"link{0}.[NameColumn{1}] AS [Aggr{0}]", colCounter, colDef.Id, colDef.ClassLinkForeingClassDefId));

                        fromBuilder.AppendFormat(ResourceStrings3.GetString(-607876130), colDef.ClassLinkForeingClassDefId, colCounter, colCounter - 1, leftClassTableColumnName);

                        whereBuilder.AppendFormat(ResourceStrings3.GetString(-607876010), colCounter);
                    }
                }
                else if (parentClassDef.EntityType == ClassDefEntityType.ClassDef || String.Compare(colDef.DBColumnName, @"Code", true) == 0 || String.Compare(colDef.DBColumnName, @"Id", true) == 0)
                {
                    // Class parents and the Code and Id columns use one template; other query
                    // columns use another.
                    pivots.Insert(0, String.Format(ResourceStrings3.GetString(-607876346), colCounter, colDef.DBColumnName, colDef.Id));
                }
                else
                {
                    pivots.Insert(0, String.Format(ResourceStrings3.GetString(-607876243), colCounter, colDef.DBColumnName, colDef.Id));
                }
            }

            // Ordinals are written from highest to lowest. With three column fields this gives
            // "3,2,1", and because the select list is reversed, ordinal 3 is the first field.
            for (int i = colColumns.Count - 1; i >= 0; i--)
            {
                if (pivotedColumnList.Length > 0)
                {
                    pivotedColumnList.Append(@",");
                }
                pivotedColumnList.Append(i + 1);
            }

            string selectCommand =
            ResourceStrings3.GetString(-607876240) +
            pivots.ToString() +
            fromBuilder.ToString() +
            whereBuilder.ToString() +
             @" ORDER BY " + pivotedColumnList.ToString();

            return DataLayer.ReportRepository.LoadDataTable(selectCommand, parameters);
        }

        /// <summary>
        /// Builds and runs the pivot's cell query. It selects the row fields, then the column
        /// fields, then the data column wrapped in the report's aggregation function. It groups by
        /// the fields and orders by their positions. Joins, WHERE additions and filter handling
        /// follow GetDataPivotColumn, but expressions here are appended in order, not prepended.
        /// </summary>
        public DataTable GetDataPivotRow(Report report, 
            ColumnClassDefList rowColumns, ColumnClassDefList colColumns)
        {
            IClassDefBase parentClassDef = GetDataParent(report);
            string _where = (parentClassDef.EntityType == ClassDefEntityType.ClassDef) ? ResourceStrings3.GetString(-607875855) : ResourceStrings3.GetString(-607875859);

            StringBuilder pivots = new StringBuilder();
            StringBuilder fromBuilder = new StringBuilder(@" FROM ");
            StringBuilder whereBuilder = new StringBuilder(_where);
            StringBuilder selects = new StringBuilder();
            // The GROUP BY list grows alongside the select list, with matching commas.
            StringBuilder groupBy = new StringBuilder(@" GROUP BY ");

            List<SqlParameter> parameters = new List<SqlParameter>();

            string whereSql = null;
            if (report.Filter != null && report.Filter.FilterColumns != null && report.Filter.FilterColumns.Count > 0)
            {
                ConditionBase c = BusinessLayerRegistry.Instance.DataFilter.ConvertToCondition(report.Filter, parentClassDef);
                whereSql = c.GetSql(parameters);
                if (report.ClassDefId != null)
                {
                    whereSql = whereSql.Replace(String.Format("[F{0}].", parentClassDef.Id), "[d].");
                }
            }

            if (report.ClassDefId != null)
            {
                fromBuilder.AppendFormat(ResourceStrings3.GetString(-607876047), report.ClassDefId.Value);

                if (!String.IsNullOrEmpty(whereSql))
                    whereBuilder.Append(@" AND ").Append(whereSql);
            }
            else
            {
                KiegIDben(report, fromBuilder, parameters, whereSql, @"T");
            }

            // colCounter keeps counting links from the row fields into the column fields, so join
            // aliases stay unique across both loops.
            int colCounter = 0;
            foreach (ColumnClassDef colDef in rowColumns)
            {
                if (pivots.Length > 0)
                {
                    pivots.Append(',');
                    groupBy.Append(',');
                }

                if (colDef.ColumnType == ColumnType.ClassLink)
                {
                    colCounter++;

                    string leftClassTableColumnName = (colDef.ParentColumnType == ClassDefEntityType.ClassDef) ? colDef.DBColumnName : (@"f" + colDef.Id);

                    // The cast throws InvalidOperationException when ClassLinkIsPerson is null.
                    if ((bool)colDef.ClassLinkIsPerson)
                    {
                        //aggregation
                        pivots.AppendFormat(@"ISNULL(p{0}.[ShortName], tbl{0}.[f{1}]) AS [Aggr{0}]", colCounter, colDef.Id);
                        groupBy.AppendFormat(@"[Aggr{0}]", colCounter);
                        fromBuilder.AppendFormat(@" LEFT JOIN [F{0}] AS [p{1}] ON [p{2}].[Id]=[{3}] ", colDef.ClassLinkForeingClassDefId, colCounter, colCounter - 1, leftClassTableColumnName);
                        whereBuilder.AppendFormat(ResourceStrings3.GetString(-607876010), colCounter);
                    }
                    else
                    {
                        //aggregation
                        pivots.AppendFormat(@"link{0}.[NameColumn{1}] AS [Aggr{0}]", colCounter, colDef.Id, colDef.ClassLinkForeingClassDefId);
                        groupBy.AppendFormat(ResourceStrings3.GetString(-607876436), colCounter, colDef.Id, colDef.ClassLinkForeingClassDefId);
                        fromBuilder.AppendFormat(ResourceStrings3.GetString(-607876130), colDef.ClassLinkForeingClassDefId, colCounter, colCounter - 1, leftClassTableColumnName);
                        whereBuilder.AppendFormat(ResourceStrings3.GetString(-607876010), colCounter);
                    }
                }
                else if (parentClassDef.EntityType == ClassDefEntityType.ClassDef || String.Compare(colDef.DBColumnName, @"Code", true) == 0 || String.Compare(colDef.DBColumnName, @"Id", true) == 0)
                {
                    // Plain row fields are numbered by the link count so far. For example, rows
                    // [text, link] use 0 for the text field and 1 for the link.
                    pivots.AppendFormat(ResourceStrings3.GetString(-607876346), colCounter, colDef.DBColumnName, colDef.Id);
                    groupBy.AppendFormat(ResourceStrings3.GetString(-607876355), colCounter, colDef.DBColumnName);
                }
                else
                {
                    pivots.AppendFormat(ResourceStrings3.GetString(-607876243), colCounter, colDef.DBColumnName, colDef.Id);
                    groupBy.AppendFormat(ResourceStrings3.GetString(-607876243), colCounter, colDef.DBColumnName, colDef.Id);
                }
            }

            {
                int colIndex = 0;
                foreach (ColumnClassDef colDef in colColumns)
                {
                    if (pivots.Length > 0)
                    {
                        pivots.Append(',');
                        groupBy.Append(',');
                    }

                    if (colDef.ColumnType == ColumnType.ClassLink)
                    {
                        colCounter++;
                        // colIndex counts links within the column fields only. The joins chain on
                        // the previous join alias colCounter - 1, as in the column-header query.
                        colIndex++;

                        string leftClassTableColumnName = (colDef.ParentColumnType == ClassDefEntityType.ClassDef) ? colDef.DBColumnName : (@"f" + colDef.Id);

                        if ((bool)colDef.ClassLinkIsPerson)
                        {
                            pivots.AppendFormat(@"ISNULL(p{0}.[ShortName], tbl{0}.[f{1}]) AS [Aggr{0}]", colCounter, colDef.Id);
                            groupBy.AppendFormat(@"[Aggr{0}]", colCounter);
                            fromBuilder.AppendFormat(@" LEFT JOIN [F{0}] AS [p{1}] ON [p{2}].[Id]=[{3}] ", colDef.ClassLinkForeingClassDefId, colCounter, colCounter - 1, leftClassTableColumnName);
                            whereBuilder.AppendFormat(ResourceStrings3.GetString(-607876010), colCounter);
                        }
                        else
                        {
                            pivots.AppendFormat(@"link{0}.[NameColumn{1}] AS [Aggr{0}]", colCounter, colDef.Id, colDef.ClassLinkForeingClassDefId);
                            groupBy.AppendFormat(ResourceStrings3.GetString(-607876436), colCounter, colDef.Id, colDef.ClassLinkForeingClassDefId);
                            fromBuilder.AppendFormat(ResourceStrings3.GetString(-607876130), colDef.ClassLinkForeingClassDefId, colCounter, colCounter - 1, leftClassTableColumnName);
                            whereBuilder.AppendFormat(ResourceStrings3.GetString(-607876010), colCounter);
                        }
                    }
                    else if (parentClassDef.EntityType == ClassDefEntityType.ClassDef || String.Compare(colDef.DBColumnName, @"Code", true) == 0 || String.Compare(colDef.DBColumnName, @"Id", true) == 0)
                    {
                        // Plain column fields take colIndex instead. For example, with rows [text,
                        // link] and columns [link, text], the column link is alias 2 with colIndex
                        // 1, and the column text then uses 1.
                        pivots.AppendFormat(ResourceStrings3.GetString(-607876346), colIndex, colDef.DBColumnName, colDef.Id);
                        groupBy.AppendFormat(ResourceStrings3.GetString(-607876355), colIndex, colDef.DBColumnName);
                    }
                    else
                    {
                        pivots.AppendFormat(ResourceStrings3.GetString(-607876243), colIndex, colDef.DBColumnName, colDef.Id);
                        groupBy.AppendFormat(ResourceStrings3.GetString(-607876243), colIndex, colDef.DBColumnName, colDef.Id);
                    }
                }

                // The data column is added last and aggregated, so it never enters GROUP BY.
                ColumnClassDef colEntry = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(report.DataColumnId);

                if (colEntry.ColumnType == ColumnType.ClassLink)
                {
                    //querynál nincs F táblanév, hanem helyette Query_id táblanév
                    string leftClassTableColumnName = (colEntry.ParentColumnType == ClassDefEntityType.ClassDef) ? colEntry.DBColumnName : (@"f" + colEntry.Id);

                    if ((bool)colEntry.ClassLinkIsPerson)
                    {
                        // The cast throws when the function is null, and GetAggregationFunction
                        // throws for Empty. CheckReport only saves pivots with a non-zero
                        // function.
                        pivots.AppendFormat(ResourceStrings3.GetString(-607876403), this.GetAggregationFunction((ReportColumnAggregationFunction)report.DataColumnAggregationFunction), colEntry.DBColumnName, colEntry.Id);
                        // The first format argument is null, and only the left column name is
                        // supplied.
                        fromBuilder.AppendFormat(ResourceStrings3.GetString(-607876561), null, leftClassTableColumnName);
                    }
                    else
                    {
                        pivots.AppendFormat(ResourceStrings3.GetString(-607876592), this.GetAggregationFunction((ReportColumnAggregationFunction)report.DataColumnAggregationFunction), colEntry.DBColumnName, colEntry.Id);
                        // Non-person links join the foreign class by its id.
                        fromBuilder.AppendFormat(ResourceStrings3.GetString(-607876534), (int)colEntry.ClassLinkForeingClassDefId, leftClassTableColumnName);
                    }
                }
                else if (parentClassDef.EntityType == ClassDefEntityType.ClassDef || String.Compare(colEntry.DBColumnName, @"Code", true) == 0 || String.Compare(colEntry.DBColumnName, @"Id", true) == 0)
                {
                    pivots.AppendFormat(ResourceStrings3.GetString(-607876673), this.GetAggregationFunction((ReportColumnAggregationFunction)report.DataColumnAggregationFunction), colEntry.DBColumnName, colEntry.Id);
                }
                else
                {
                    pivots.AppendFormat(ResourceStrings3.GetString(-607876710), this.GetAggregationFunction((ReportColumnAggregationFunction)report.DataColumnAggregationFunction), colEntry.DBColumnName, colEntry.Id);
                }

                // Ordinals count the row and column fields from 1. For example, 2 rows and 1
                // column give "1,2,3", and the aggregate in position 4 is not sorted.
                int naming = 1;

                for (int i = 0; i < rowColumns.Count; i++)
                {
                    if (selects.Length > 0)
                    {
                        selects.Append(",");
                    }
                    selects.Append(naming);
                    naming = naming + 1;

                }

                for (int i = 0; i < colColumns.Count; i++)
                {
                    if (selects.Length > 0)
                    {
                        selects.Append(",");
                    }
                    selects.Append(naming);
                    naming = naming + 1;
                }
            }

            string selectCommand =
            @"SELECT " +
            pivots.ToString() +
            fromBuilder.ToString() +
            whereBuilder.ToString() +
            groupBy.ToString() +
             @" ORDER BY " + selects.ToString();

            return DataLayer.ReportRepository.LoadDataTable(selectCommand, parameters);
        }

        /// <summary>
        /// Builds and runs the data for one chart series. dataIndex 2 switches every data field to
        /// the B series and returns null when no B series is set. Pie, PieDataInRow and Radar are
        /// sent to GetDataForPieChart. Bubble selects three values. The other types select the data
        /// column plus one value per report column, aggregated and grouped when the series'
        /// DataGroup flag is on.
        /// </summary>
        public DataTable GetDataGraph(Report report, int dataIndex)
        {
            InitReportColumns(report);

            ReportShowType showType = (ReportShowType)report.ShowType;

            if (
                    showType == ReportShowType.Pie
                    ||
                    showType == ReportShowType.PieDataInRow
                    ||
                    showType == ReportShowType.Radar
                )
            {
                return GetDataForPieChart(report);
            }

            StringBuilder selectLine = new StringBuilder();
            StringBuilder fromPart = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();

            IClassDefBase parentClassDef = GetDataParent(report);
            bool isClassDef = parentClassDef.EntityType == ClassDefEntityType.ClassDef;

            string whereSql = null;
            if (report.Filter != null && report.Filter.FilterColumns != null && report.Filter.FilterColumns.Count > 0)
            {
                ConditionBase c = BusinessLayerRegistry.Instance.DataFilter.ConvertToCondition(report.Filter, parentClassDef);
                whereSql = c.GetSql(parameters);
            }

            ColumnClassDef columnClassDef = null;

            Nullable<int> cc  = report.DataColumnId,
                          c2 = report.DataColumnId2,
                          c3 = report.DataColumnId3;
            // These locals start from the A series, so any dataIndex other than 2 reads series A.
            bool _DataGroup = report.DataGroup;
            Nullable<int> fx = report.DataColumnAggregationFunction2, fy = report.DataColumnAggregationFunction3;

            if (dataIndex == 2)
            {
                if (report.DataColumnIdB == null)
                    return null;

                cc = report.DataColumnIdB;
                c2 = report.DataColumnIdB2;
                c3 = report.DataColumnIdB3;
                _DataGroup = report.DataGroupB;
                fx = report.DataColumnAggregationFunctionB2;
                fy = report.DataColumnAggregationFunctionB3;
            }

            string colname = null;

            // cc is the series' x or category column, and its output name becomes the GROUP BY key
            // below.
            columnClassDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(cc);
            colname = GetColumnOutput(columnClassDef, isClassDef, @"Data");

            selectLine.AppendFormat(ResourceStrings3.GetString(-607876623), colname);

            ColumnClassDef columnClassDef2 = null;
            ColumnClassDef columnClassDef3 = null;
            // For Bubble, the second and third data columns are selected instead of the report
            // columns.
            if (showType == ReportShowType.Bubble)
            {
                columnClassDef2 = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(c2);
                columnClassDef3 = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(c3);

                string colname2 = GetColumnOutput(columnClassDef2, isClassDef, @"A2");
                string colname3 = GetColumnOutput(columnClassDef3, isClassDef, @"A3");

                // When grouping, fx and fy are cast with (int), which throws when either is null.
                // GetAggregationFunction throws for Empty.
                if (_DataGroup)
                {
                    selectLine.AppendFormat(ResourceStrings3.GetString(-607876654), colname2, this.GetAggregationFunction((ReportColumnAggregationFunction)(int)fx));
                    selectLine.AppendFormat(ResourceStrings3.GetString(-607876826), colname3, this.GetAggregationFunction((ReportColumnAggregationFunction)(int)fy));
                }
                else
                {
                    selectLine.AppendFormat(ResourceStrings3.GetString(-607876854), colname2);
                    selectLine.AppendFormat(ResourceStrings3.GetString(-607876839), colname3);
                }
            }
            else
            {
                // Each report column becomes one value column named after its DBName. Grouping
                // requires a real function on every column, which CheckReportShowTypeList enforces
                // for the line-type charts.
                foreach (ReportColumn c in report.Columns)
                {
                    ColumnClassDef colDef = c.LastColumnForSqlMap;

                    string colname4 = GetColumnOutput(colDef, isClassDef, @"Data");

                    // This branch uses the series-specific flag, as GROUP BY below does.
                    if (_DataGroup)
                        selectLine.AppendFormat(@",{0}([{1}]) AS [{2}]", this.GetAggregationFunction(c.AggregationFunction), colname4, c.DBName);
                    else
                        selectLine.AppendFormat(@",[{1}] AS [{2}]", null, colname4, c.DBName);
                }
            }

            //end of datacolumn out
            if (isClassDef)
            {
                // Class reports always exclude rows whose DeleteDate is set. For example, a filter
                // "X" on class 5 becomes "X AND [F5].[DeleteDate] IS NULL", and with no filter
                // only the DeleteDate test remains.
                string _whereSql = whereSql;
                whereSql = String.Format(@"{0}{1}[F{2}].[DeleteDate] IS NULL", _whereSql, String.IsNullOrEmpty(_whereSql) ? String.Empty : @" AND ", parentClassDef.Id);
            }
            // For class reports the condition goes into this FROM template. For query reports it
            // goes into KiegIDben's subquery with table name "[F".
            if (report.ClassDefId != null)
            {
                string _where = String.IsNullOrEmpty(whereSql) ? String.Empty : (@" WHERE " + whereSql);
                fromPart.AppendFormat(ResourceStrings3.GetString(-607876780), report.ClassDefId.Value, _where);
            }
            else
            {
                this.KiegIDben(report, fromPart, parameters, whereSql, @"[F");
            }


            // Link columns get a join aliased by their prefix, for example p_Data. The columns
            // that are null for non-Bubble charts are skipped by KiegNevRihoz.
            KiegNevRihoz(fromPart, columnClassDef, @"Data");
            KiegNevRihoz(fromPart, columnClassDef2, @"A2");
            KiegNevRihoz(fromPart, columnClassDef3, @"A3");

            string groupByText = String.Empty;
            // Grouping uses the data column's output name, the same text GetColumnOutput gave to
            // the select list.
            if (_DataGroup)
            {
                groupByText = String.Format(@" GROUP BY {0}", colname);
            }

            string selectCommand = @"SELECT " + selectLine.ToString() + @" FROM " + fromPart.ToString() + groupByText + ResourceStrings3.GetString(-607876989);

            return DataLayer.ReportRepository.LoadDataTable(selectCommand, parameters);
        }


        /// <summary>
        /// Adds a LEFT JOIN for a class-link column, aliased p_ plus adat. Null or non-link columns
        /// add nothing. Person links use a resource template, and other links join the foreign
        /// class by id.
        /// </summary>
        private static void KiegNevRihoz(StringBuilder fromPart, ColumnClassDef colDef, string adat)
        {
            if (colDef != null && colDef.ColumnType == ColumnType.ClassLink)
            {

                string leftClassTableColumnName = (colDef.ParentColumnType == ClassDefEntityType.ClassDef) ? (colDef.DBColumnName) : (@"f" + colDef.Id);

                if (colDef.ClassLinkIsPerson.Value)
                { 
                    // ClassLinkIsPerson.Value throws InvalidOperationException when it is null.
                    // The first format argument is null here.
                    fromPart.AppendFormat(ResourceStrings3.GetString(-607876971), null, leftClassTableColumnName, adat); 
                }
                else
                {
                    fromPart.AppendFormat(@" LEFT JOIN [F{0}] AS [p_{2}] ON [p_{2}].[Id]=[{1}] ", (int)colDef.ClassLinkForeingClassDefId, leftClassTableColumnName, adat); 
                }
            }
        }

        /// <summary>
        /// Builds and runs the data for Pie, PieDataInRow and Radar. For class reports the source
        /// is a derived table from the KiegNevRihoz overload, with the "[F" prefix. For query
        /// reports it is KiegIDben's subquery, with the "T" prefix. Series columns, the data column
        /// and, for PieDataInRow, a second data column are added in that order.
        /// </summary>
        private DataTable GetDataForPieChart(Report report)
        {
            int i;
            StringBuilder query = new StringBuilder();
            StringBuilder queryJoins = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();

            ReportShowType type = (ReportShowType)report.ShowType;
            ColumnClassDef columnClassDef2;
            IClassDefBase parent = GetDataParent(report);
            string sql = null;

            if (report.Filter != null && report.Filter.FilterColumns != null && report.Filter.FilterColumns.Count > 0)
            {
                ConditionBase c = BusinessLayerRegistry.Instance.DataFilter.ConvertToCondition(report.Filter, parent);
                sql = c.GetSql(parameters);
            }


            string columnNamePrefix = String.Empty;

            if (report.ClassDefId != null)
            {
                columnNamePrefix = @"[F";
                // The filter SQL goes into the overload's adat parameter, and true adds its extra
                // condition to the WHERE text.
                this.KiegNevRihoz(parent, queryJoins, sql, true);
            }
            else
            {
                columnNamePrefix = @"T";
                this.KiegIDben(report, queryJoins, parameters, sql, columnNamePrefix);
            }

            // Only Pie and Radar list the report columns. PieDataInRow relies on the data columns
            // alone.
            if (type == ReportShowType.Radar || type == ReportShowType.Pie)
            {
                foreach (ReportColumn c in report.Columns)
                {
                    ColumnClassDef colDef = c.LastColumnForSqlMap;

                    if (query.Length > 0)
                    {
                        query.Append(',');
                    }

                    // System columns that have a DB name are read through the prefix. All other
                    // columns are read by definition id.
                    if (colDef.IsSystemColumn && !colDef.IsEmptyDBColumnName)
                        query.AppendFormat(ResourceStrings3.GetString(-607877053), columnNamePrefix, colDef.DBColumnName, c.DBName);
                    else
                        query.AppendFormat(ResourceStrings3.GetString(-607877035), colDef.Id, c.DBName);
                }
            }


            if (report.DataColumnId != null)
            {
                if (query.Length > 0)
                {
                    query.Append(',');
                }

                ColumnClassDef columnClassDef = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(report.DataColumnId);

                // Link data columns bring their own join. Person and non-person links use
                // different templates and ids.
                if (columnClassDef.ColumnType == ColumnType.ClassLink)
                {
                    if ((bool)columnClassDef.ClassLinkIsPerson)
                    {
                        query.Append(ResourceStrings3.GetString(-607877210));
                        queryJoins.AppendFormat(ResourceStrings3.GetString(-607877237), null, columnClassDef.Id);
                    }
                    else
                    {
                        query.AppendFormat(ResourceStrings3.GetString(-607877127), columnClassDef.ClassLinkForeingClassDefId);
                        queryJoins.AppendFormat(ResourceStrings3.GetString(-607877361), columnClassDef.ClassLinkForeingClassDefId, columnClassDef.Id);
                    }
                }
                else if (columnClassDef.IsSystemColumn && !columnClassDef.IsEmptyDBColumnName)
                    query.AppendFormat(ResourceStrings3.GetString(-607877303), columnNamePrefix, columnClassDef.DBColumnName);
                else if (columnClassDef.ParentColumnType == ClassDefEntityType.Query && String.Compare(columnClassDef.DBColumnName, @"Id", true) == 0)
                    query.AppendFormat(ResourceStrings3.GetString(-607877285), columnNamePrefix);
                else
                    query.AppendFormat(ResourceStrings3.GetString(-607877446), columnClassDef.Id);
            }

            // The second data column is used only by PieDataInRow.
            if (report.DataColumnId2 != null && type == ReportShowType.PieDataInRow)
            {
                if (query.Length > 0)
                {
                    query.Append(',');
                }
                columnClassDef2 = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(report.DataColumnId2);

                if (columnClassDef2.IsSystemColumn && !columnClassDef2.IsEmptyDBColumnName)
                {
                    query.AppendFormat(ResourceStrings3.GetString(-607877493), columnNamePrefix, columnClassDef2.DBColumnName);
                }
                else if (columnClassDef2.ParentColumnType == ClassDefEntityType.Query && String.Compare(columnClassDef2.DBColumnName, @"Id", true) == 0)
                {
                    query.AppendFormat(ResourceStrings3.GetString(-607877475), columnNamePrefix);
                }
                else
                {
                    query.AppendFormat(ResourceStrings3.GetString(-607877380), columnClassDef2.Id);
                }
            }
            
            // The number depends on the show type: 1 for Pie, 20 for PieDataInRow, and 10
            // otherwise, which here means Radar. It is written between the leading template and
            // the column list.
            i = 10;
            if (type == ReportShowType.Pie)
            {
                i = 1;
            }
            else if (type == ReportShowType.PieDataInRow)
            {
                i = 20;
            }

            string selectCommand =
                ResourceStrings3.GetString(-607877428) + i + @" " + query.ToString() + @" FROM " + queryJoins.ToString();

            return DataLayer.ReportRepository.LoadDataTable(selectCommand, parameters);
        }

        /// <summary>
        /// Appends a derived table over the parent class. Its column list has the system columns by
        /// DB name and other columns with a DB name through a template keyed by id; columns that
        /// are neither are left out. The WHERE is built from adat, treated as filter SQL, plus an
        /// extra resource condition when b is true. Both are joined with AND and prefixed with
        /// WHERE only when something is present.
        /// </summary>
        private void KiegNevRihoz(IClassDefBase parent, StringBuilder fromPart, string adat, bool b)
        {
            fromPart.Append(ResourceStrings3.GetString(-607874409));

            string where = String.Empty;
            if (!String.IsNullOrEmpty(adat))
            {
                where = where + ResourceStrings3.GetString(-607874358) + adat + ResourceStrings3.GetString(-607869758);
            }

            if (b)
            {
                if (!String.IsNullOrEmpty(where))
                    where += @" AND ";
                where += ResourceStrings3.GetString(-607877410);
            }

            if (!String.IsNullOrEmpty(where))
                where = @" WHERE " + where;

            bool first = true;
            // All column definitions are loaded on every call, then narrowed to the parent's own
            // columns.
            foreach (ColumnClassDef col in BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(parent.Id))
            {
                if (col.IsSystemColumn || !col.IsEmptyDBColumnName)
                {
                    if (!first)
                        fromPart.Append(',');
                    first = false;

                    if (col.IsSystemColumn)
                        fromPart.Append(col.DBColumnName);
                    else
                        fromPart.AppendFormat(ResourceStrings3.GetString(-607877596), col.DBColumnName, col.Id);
                }
            }

            // The closing template takes the parent's id and the finished WHERE text, which may be
            // empty.
            fromPart.AppendFormat(ResourceStrings3.GetString(-607877579), parent.Id, where);
        }

        /// <summary>
        /// Returns the output name a chart query uses for a column. Link columns get the prefix
        /// plus a person or non-person suffix. Code gets a fixed resource string, and Id stays Id.
        /// Other columns get their DB name on class parents and "f" plus the id otherwise. For
        /// example, query column 42 with DB column "Amount" gives "f42".
        /// </summary>
        private string GetColumnOutput(ColumnClassDef columnClassDef, bool isClassDef, string chartDataPrefix)
        {
            if (columnClassDef.ColumnType == ColumnType.ClassLink)
            {
                if (columnClassDef.ClassLinkIsPerson.Value)
                    return chartDataPrefix + ResourceStrings3.GetString(-607877526);
                else
                    return chartDataPrefix + ResourceStrings3.GetString(-607877510);
            }
            else if (String.Compare(columnClassDef.DBColumnName, @"Code", true) == 0)
            {
                return ResourceStrings3.GetString(-607865042);
            }
            else if (String.Compare(columnClassDef.DBColumnName, @"Id", true) == 0)
            {
                return @"Id";
            }
            else if (isClassDef)
            {
                return columnClassDef.DBColumnName;
            }
            else
            {
                return @"f" + columnClassDef.Id;
            }
        }

        private sealed partial class ReportSqlBuilder
        {
            private string alias;
            private int classDefId;
            private string tableName;
            private string subQuery;
            private string prefix;
            private string postfix;
            private int index;
            private int level;
            private string condition;
            private string where;
            /// <summary>
            /// Child builders are rendered after this builder's own SQL, in list order.
            /// </summary>
            private ReportSqlBuilderList children;
            /// <summary>
            /// Keyed by output alias. Each value pairs the id of the class the column comes from
            /// with the column expression. ToString reads both parts.
            /// </summary>
            private Hashtable columnMap = new Hashtable();

            public ReportSqlBuilder()
            {
                Children = new ReportSqlBuilderList();
            }

            /// <summary>
            /// Renders the source part of the list query. It builds the column list from columnMap,
            /// picks a table or a wrapped subquery, and for class builders joins ancestor classes
            /// until every class a column comes from is reached. It then formats the result through
            /// a template chosen by Index and Where, and appends the children, the condition and
            /// the postfix.
            /// </summary>
            public override string ToString()
            {
                string result;
                List<int> parentClassDefIds = null;
                string source;
                string joinCondition = String.Empty;
                string columnList = String.Empty;

                if (columnMap.Count > 0)
                {
                    // The order of columnList follows the Hashtable's key enumeration, which is
                    // not guaranteed to match insertion order.
                    foreach (string key in columnMap.Keys)
                    {
                        Tuple<int, string> item = (Tuple<int, string>)columnMap[key];

                        // Class builders prefix each column with its source class id and note
                        // every class other than their own. Subquery builders, with ClassDefId 0
                        // or less, just append ", expression alias".
                        if (ClassDefId > 0)
                        {
                            columnList = columnList + ResourceStrings3.GetString(-607874366) + item.Item1 + ResourceStrings3.GetString(-607874338) + item.Item2 + @" " + key;

                            if (parentClassDefIds == null)
                                parentClassDefIds = new List<int>();

                            if (item.Item1 != ClassDefId && !parentClassDefIds.Contains(item.Item1))
                                parentClassDefIds.Add(item.Item1);
                        }
                        else
                        {
                            columnList = columnList + @"," + item.Item2 + @" " + key;
                        }
                    }
                }

                source = TableName;

                // An empty table name means the builder wraps SubQuery, and the ancestor joins are
                // skipped.
                if (String.IsNullOrEmpty(source))
                {
                    source = ResourceStrings3.GetString(-607869734) + SubQuery + ResourceStrings3.GetString(-607866961);
                }
                else if (parentClassDefIds != null)
                {
                    joinCondition = ResourceStrings3.GetString(-607874345) + ClassDefId + ResourceStrings3.GetString(-607874338);
                    source = TableName + ResourceStrings3.GetString(-607874527) + ClassDefId + ResourceStrings3.GetString(-607874500);

                    // Walks up ParentClassDefId from the builder's class, adding one join per step
                    // and removing each ancestor it reaches. For example, class 7 with parent 5
                    // and grandparent 3, and columns from 3, joins 5 and then 3, then stops once 3
                    // is removed.
                    int currentId = ClassDefId;
                    int guard = 0;
                    while (parentClassDefIds.Count > 0)
                    {
                        // More than 200 steps throws, listing the classes still not reached, so a
                        // cycle in the parent chain cannot loop forever.
                        if ((guard = guard + 1) > 200)
                        {
                            throw new ApplicationException(ResourceStrings3.GetString(-607874507) + ClassDefId + ResourceStrings3.GetString(-607864944) + String.Join(",", parentClassDefIds));
                        }

                        ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(currentId);

                        // Reaching a root class while ids remain means a column's class is not an
                        // ancestor, and the method throws.
                        if (classDef.ParentClassDefId == null)
                        {
                            throw new ApplicationException(ResourceStrings3.GetString(-607874439) + classDef.Id + ResourceStrings3.GetString(-607874652) + String.Join(",", parentClassDefIds));
                        }

                        source += String.Format(ResourceStrings3.GetString(-607874670), classDef.ParentClassDefId.Value, currentId);
                        currentId = classDef.ParentClassDefId.Value;
                        parentClassDefIds.Remove(currentId);
                    }
                }
                else
                {
                    joinCondition = ResourceStrings3.GetString(-607874345) + ClassDefId + ResourceStrings3.GetString(-607874338);
                    source = TableName + ResourceStrings3.GetString(-607874527) + ClassDefId + ResourceStrings3.GetString(-607874500);
                }

                result = Prefix + @" ";

                // The top-level builder, index 0, with no Where uses a template that takes only
                // the source and alias, so the column list and join condition are left out. Child
                // builders put " WHERE " before a non-empty Where themselves.
                if (Index == 0)
                {
                    if (String.IsNullOrEmpty(Where))
                        result += String.Format(ResourceStrings3.GetString(-607874805), source, Alias);
                    else
                        result += String.Format(ResourceStrings3.GetString(-607874785), source, Alias, Where, columnList, joinCondition);
                }
                else
                {
                    string whereText = String.IsNullOrEmpty(Where) ? String.Empty : @" WHERE " + Where;
                    result += String.Format(ResourceStrings3.GetString(-607874733), source, Alias, columnList, whereText, joinCondition);
                }

                // The children are appended on a new line after this builder's own text, before
                // its condition and postfix.
                result = result + Environment.NewLine + Children.ToString();

                if (!String.IsNullOrEmpty(Condition))
                    result = result + Environment.NewLine + ResourceStrings3.GetString(-607874920) + Condition;

                return result + @" " + Postfix;
            }
        }

        private sealed class ReportSqlBuilderList : List<ReportSqlBuilder>
        {
            public ReportSqlBuilderList()
            {
            }

            /// <summary>
            /// Concatenates each child's rendering in list order with no separator, and relies on
            /// each child's own prefix and line breaks.
            /// </summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                foreach (ReportSqlBuilder builder in this)
                {
                    sb.Append(builder.ToString());
                }
                return sb.ToString();
            }
        }
    }
}
