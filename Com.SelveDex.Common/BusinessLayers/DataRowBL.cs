/*
 * Loads, checks, saves and deletes data rows of configurable classes and queries, and hands them
 * to web service calls, RSS feeds, data scheme diagrams and change-history views. Reads go through
 * GetByFilter(trans, filter), which resolves the parent class or query, requires its model to be
 * enabled, fills in a default sort and asks the data row repository for the rows. Saves go through
 * Save, which validates the row and then has Do_Save write it once per level up the class
 * inheritance chain, inside one transaction, running rule scripts, condition rules, workflows and
 * notifications at each level. Delete walks the same chain upward, either removing rows or writing
 * audit records per level. Class, column, rule and notification metadata come from the
 * BusinessLayerRegistry.Instance lists. Row ids of a load can be kept in the HTTP session for
 * GetRowIds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities.WSs;
using Com.SelveDex.Common.Scripts;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Xml;
using System.Web;



namespace Com.SelveDex.Common.BusinessLayers
{
	/// <summary>
	/// Business Layer for the DataRow.
	/// </summary>
	public sealed partial class DataRowBL : BLOGBase, IBL, ISchemeRelation
	{
		public DataRowBL() {}


		// Hint: use when we have db transaction
		public DataRowBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) {}
	
		#region Get
		/// <summary>
		/// Loads from the database the rows that pass the filter.
		/// </summary>
		/// <param name="filter">Object filter</param>
		/// <param name="sort">Sort command</param>
		/// <param name="maximumRows"></param>
		/// <param name="startRowIndex"></param>
		/// <returns></returns>
		public IList GetByFilter( FilterBase filter, string sort, int maximumRows, int startRowIndex )
		{
			// A null filter becomes an empty DataRowFilter, so paging can still be applied. A null
			// or empty sort leaves the filter's own sort in place, and GetByFilter(trans, filter)
			// later replaces an empty one with the parent's default sort.
			if( filter == null ) filter = new DataRowFilter();
			if( sort != null && sort != String.Empty ) filter.Filter_Sort = sort;
			
			// Paging values are always written, even when they are zero, so they overwrite any
			// paging the filter already had.
			filter.Filter_StartRowIndex = startRowIndex;
			filter.Filter_MaximumRows = maximumRows;

			// Runs without a transaction. The parent lookups then use the non-transactional
			// GetById overloads.
			return GetByFilter(null, filter);
		}

		/// <summary>
		/// Load from the database objects that passes the filter.
		/// </summary>
		/// <param name="filter">Object filter</param>
		/// <returns></returns>
		public override IList GetByFilter( FilterBase filter )
		{
			// Same path as the paged overload but leaves sort and paging exactly as the filter
			// holds them.
			return GetByFilter(null, filter);
		}

		/// <summary>
		/// Load from the database objects that passes the filter.
		/// </summary>
		/// <param name="filter">Object filter</param>
		/// <param name="trans">Trans of the sql connector.</param>
		/// <returns></returns>
		public IList GetByFilter(SqlTransaction trans, FilterBase filter)
		{
			// A null filter returns null rather than an empty list, so callers must test the
			// result for null. The cast requires a DataRowFilter; any other FilterBase subtype
			// fails with an InvalidCastException.
			if (filter == null) return null;
			DataRowFilter f = (DataRowFilter)filter;

            IClassDefBase pClassDef;
            // ParentColumnType decides whether ParentId names a class definition or a query. When
            // a transaction is given, the lookup runs on that same transaction.
            if (f.ParentColumnType == ClassDefEntityType.ClassDef)
            {
                if (trans == null)
                {
                    pClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(f.ParentId);
                }
                else
                {
                    pClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(trans, f.ParentId);
                }
            }
            else
            {
                if (trans == null)
                {
                    pClassDef = BusinessLayerRegistry.Instance.Query.GetById(f.ParentId);
                }
                else
                {
                    pClassDef = BusinessLayerRegistry.Instance.Query.GetById(trans, f.ParentId);
                }
            }


            // The parent's model must exist and be enabled. A missing model is reported with the
            // parent id, and a disabled model with the model name, both as ApplicationException.
            Model m = BusinessLayerRegistry.Instance.Model.GetById(pClassDef.ModelId);
            if (m == null)
            {
                throw new ApplicationException(String.Format(LocalizedResources.LocalizedText427(), f.ParentId));
            }

            if (!m.Enabled)
            {
                throw new ApplicationException(String.Format(LocalizedResources.LocalizedText401(), m.Name));
            }

            // An empty sort is replaced by GetDefaultSort for the same parent, so every load
            // reaches the repository with a sort expression.
            if (filter != null && String.IsNullOrEmpty(filter.Filter_Sort))
            {
                filter.Filter_Sort = GetDefaultSort(f.ParentColumnType, f.ParentId);
            }

            // Archive loads that are not count-only get an extra sort term from ResourceStrings3
            // appended, unless the sort already contains the resource text tested here. An
            // existing sort is followed by " ," before the term. For example, sort "X" becomes "X
            // ," plus the term, and an empty sort becomes just the term.
            if (f.Filter_Archive && !f.Filter_RegimeCount &&
                !f.Filter_Sort.Contains(ResourceStrings3.GetString(-607869122)))
            {
                if (!String.IsNullOrEmpty(f.Filter_Sort))
                {
                    f.Filter_Sort = f.Filter_Sort + " ,";
                }

                f.Filter_Sort = f.Filter_Sort + ResourceStrings3.GetString(-607869173);
            }

            // The repository receives the prepared filter. It can return null, which the id
            // collection below tolerates.
            IList retValue = DataLayer.DataRowRepository.LoadDataRows(trans, f);

			// With Filter_CreateIds set, the ids of the loaded rows are kept in the HTTP session
			// under a resource prefix plus the parent id, for GetRowIds. A null result stores an
			// empty list. Outside an HTTP request nothing is stored.
			if (f.Filter_CreateIds)
			{
				List<int> ids = new List<int>();
				if (retValue != null)
				{
					foreach (EntityBase e in retValue)
					{
						ids.Add(e.Id);
					}
				}

				if (HttpContext.Current != null)
				{
					HttpContext.Current.Session[ResourceStrings3.GetString(-607869155) + f.ParentId] = ids;
				}
			}
            
			return retValue;
		}


		/// <summary>
		/// Reuses the caller's filter as a cheap existence test. It clears the start index, stops
		/// sub-entity loading, limits the result to one row and turns on count mode. It then
		/// restores the four saved values, so the caller's filter keeps its paging and flags after
		/// the call returns normally.
		/// </summary>
		public Boolean ExistRowByFilter(DataRowFilter filter)
		{
			Int32? startIndex = filter.Filter_StartRowIndex;
			Int32? maxRows = filter.Filter_MaximumRows;
			Boolean loadSub = filter.Filter_LoadSubEntity;
			Boolean regCOunt = filter.Filter_RegimeCount;

			filter.Filter_StartRowIndex = null;
			filter.Filter_LoadSubEntity = false;
			filter.Filter_MaximumRows = 1;
			filter.Filter_RegimeCount = true;

			IList list = this.GetByFilter(filter);

			filter.Filter_StartRowIndex = startIndex;
			filter.Filter_LoadSubEntity = loadSub;
			filter.Filter_MaximumRows = maxRows;
			filter.Filter_RegimeCount = regCOunt;

			// True when at least one row passed the filter. A null list counts as no rows.
			return list != null && list.Count > 0;
		}

		/// <summary>
		/// Builds the sort used when a filter has none. A class definition starts from a fixed
		/// resource sort, and a query starts empty. If the parent has any of its three sort columns
		/// set, the start value is discarded and the sort is built from columns 1, 2 and 3 in that
		/// order, skipping unset ones. The parent comes from the cached GetAll lists, not from a
		/// database call.
		/// </summary>
		public string GetDefaultSort(ClassDefEntityType parentType, Int32 parentId)
		{
			String retStr = String.Empty;
			IClassDefBase parent = null;

			if (parentType == ClassDefEntityType.ClassDef)
			{
				retStr = ResourceStrings3.GetString(-607869087);
				parent = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetById(parentId);
			}
			else
			{
				parent = BusinessLayerRegistry.Instance.Query.GetAll().GetById(parentId);
			}

			if (parent.SortColumnId1.HasValue ||
				parent.SortColumnId2.HasValue ||
				parent.SortColumnId3.HasValue)
			{

				// All column definitions of the parent are fetched once, so each
				// AppendSortExpression call can resolve its column id from them.
				ColumnClassDefList columns = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(parent.Id);

				retStr = String.Empty;
				AppendSortExpression(ref retStr, 
					parent.SortColumnId1, parent.SortColumnAsc1,
					columns);
				AppendSortExpression(ref retStr,
					parent.SortColumnId2, parent.SortColumnAsc2,
					columns);
				AppendSortExpression(ref retStr,
					parent.SortColumnId3, parent.SortColumnAsc3,
					columns);
			}

			return retStr;
		}

		/// <summary>
		/// Appends one sort column to retStr. A resource separator goes in front when retStr
		/// already has text. A system column sorts by its database column name. Other columns
		/// appear as " ;" plus the column id, with a resource suffix added for class links, and "
		/// desc " is added for descending. For example, ascending column 12 then descending column
		/// 15, both non-system and not links, give " ;12", the separator, then " ;15 desc ".
		/// </summary>
		private void AppendSortExpression(ref String retStr, Int32? columId, bool asc, ColumnClassDefList columns)
		{
			if (columId.HasValue)
			{
				if (!String.IsNullOrEmpty(retStr)) retStr = retStr + ResourceStrings3.GetString(-607869057);

				// The column id must belong to the parent's columns. The result is used without a
				// null test.
				ColumnClassDef column = columns.GetById (columId);
				if (column.IsSystemColumn)
				{
					retStr = retStr + column.DBColumnName + (asc ? String.Empty : " desc ");
				}
				else
				{
					retStr = retStr +
						" ;" + columId.Value +
						(column.ColumnType == ColumnType.ClassLink ? ResourceStrings3.GetString(-607869090) : String.Empty) +
						(asc ? String.Empty : " desc ");
				}
			}
		}
		#endregion

		#region Save

		/// <summary>
		/// Default save with no outer transaction and default options, so Save opens its own
		/// transaction through EnvelopeToTransaction.
		/// </summary>
		public override void Save(EntityBase entity)
		{
			Save(null, entity, null);
		}

		/// <summary>
		/// Callback type applied to each row by ActualizeAllDataRowInClassDef.
		/// </summary>
		public delegate void ActualizeDataRow(DataRow dataRow);

		/// <summary>
		/// Validates the row and then writes it through Do_Save, inside the caller's transaction or
		/// a new one. The id and ParentId are captured first because Do_Save moves the row up the
		/// class hierarchy and overwrites both. They are restored at the end, and for an insert the
		/// id becomes the new id of the most derived level. Null options mean default
		/// DataRowSaveOptions.
		/// </summary>
		public void Save(SqlTransaction trans, EntityBase entity, DataRowSaveOptions options)
		{
			if (options == null) options = new DataRowSaveOptions();

			DataRow dataRow = (DataRow)entity;
			int oldId = dataRow.Id;
			int oldParentId = dataRow.ParentId;

			int newId = 0;
			Boolean isInsert = dataRow.IsNew;

			// The full class and column lists are read once and handed to Do_Save, so the walk up
			// the hierarchy can resolve ancestor classes without further lookups.
			ClassDefList allClassDef = BusinessLayerRegistry.Instance.ClassDef.GetAll();
			ClassDef currentClassDef = allClassDef.GetById(dataRow.ParentId);
			ColumnClassDefList allColumns = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();

			// Rows of a class that serves workflow tasks follow stricter rules. Inserts need
			// options.IgnoreTaskInsert, and updates are checked by WorkFlowSeq further down.
			Boolean as_workflow_task = BusinessLayerRegistry.Instance.WorkFlowSeq.IsClassDefForTask(currentClassDef.Id);


			// Only class definition rows are saved here. Rows whose parent is a query are refused
			// before any database work.
			if (dataRow.ParentType != ClassDefEntityType.ClassDef)
			{
				throw new ApplicationException(LocalizedResources.LocalizedText027());
			}

			// When a person class is configured, new rows of that class cannot be created through
			// this method.
			if (isInsert)
			{
				if (AppObject.PersonClassDefId.HasValue)
				{
					if (AppObject.PersonClassDefId.Value == dataRow.ParentId)
					{
						throw new ApplicationException(LocalizedResources.LocalizedText028());
					}
				}
			}

			if (isInsert && as_workflow_task && !options.IgnoreTaskInsert)
			{
				throw new ApplicationException(ResourceStrings.GetResourceText111());
			}

			// Columns of the class and all its ancestors. The mandatory, length and changed-data
			// checks below look at the whole hierarchy at once.
			ColumnClassDefList colHierarchy = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(
				null, currentClassDef);

			// From the database the data row that is the old version.
			DataRow oldDataRow = null;
			// For an update, the stored row is loaded first. GetById checks the Update right
			// unless options.CheckRight is false. A null result means no stored row passed the
			// filter, and the save is refused.
			if (!dataRow.IsNew)
			{
				ClassDefRoleOperation? operation = ClassDefRoleOperation.Update;
				if (!options.CheckRight) operation = null;

				oldDataRow = GetById(trans, dataRow.Id, dataRow.ParentId, dataRow.ParentType, operation);

				if (oldDataRow == null)
				{
					throw new ApplicationException(LocalizedResources.LocalizedText482());
				}

				dataRow.SetDbInstance(oldDataRow);

                // The changed-data check is skipped only when a workflow task row is being
                // finished. Otherwise, with CheckForChangeData set, CheckAlreadyChanged throws
                // InfoException if the submitted row equals the stored one.
                if (!as_workflow_task || !options.FinishTask)
                {
                    if (options.CheckForChangeData)
                    {
                        CheckAlreadyChanged(dataRow, oldDataRow, colHierarchy);
                    }
                }
			}

            // Mandatory columns are checked for the current operation unless
            // options.IgnoreMandatoryAttribute is set.
            if (!options.IgnoreMandatoryAttribute)
            {
                CheckMandatory(dataRow, colHierarchy, isInsert);
            }

			// First length and range check, over the whole hierarchy and on the submitted values.
			// CreateDataRow runs a second text-length check per level after rule scripts and
			// formulas may have changed the values.
			CheckMinMaxLength(dataRow, colHierarchy);

            // An existing task row cannot be finished inside a caller's transaction. WorkFlowSeq
            // then validates the stored row, which is non-null here because the row is not new.
            if (as_workflow_task && !dataRow.IsNew)
            {
                if (trans != null)
                {
                    if (options.FinishTask)
                    {
                        throw new ApplicationException("Record in workflow can be finished only one.");
                    }
                }

                BusinessLayerRegistry.Instance.WorkFlowSeq.CheckDataRowForTask(trans, oldDataRow, true, false);
            }


			// Notification sets of the row's own class. Do_Save reloads them for every ancestor
			// level it writes.
			NotificationSetList notificationSets = BusinessLayerRegistry.Instance.NotificationSet.GetAll().GetByParentId(NotificationSetType.ClassDef, dataRow.ParentId);
			NotificationSetSubType subType = (isInsert) ? NotificationSetSubType.ClassDefInsert : NotificationSetSubType.ClassDefUpdate;

			Model myModel = BusinessLayerRegistry.Instance.Model.GetById(currentClassDef.ModelId);


			// The After event type chosen here is used by Do_Save for workflows and scripts at
			// every level.
			RuleEventType ret = isInsert ? RuleEventType.AfterInsertEntity : RuleEventType.AfterUpdateEntity;


			
			// Without a caller transaction, Do_Save runs inside the transaction that
			// EnvelopeToTransaction provides. newId is a local captured by the anonymous method,
			// so the id assigned inside is visible after the call.
			if (trans == null) 
			{
                String connString = DataLayer.ConnectionString;
				EnvelopeToTransaction(connString, delegate(object sender, ActionInTransactionEventArgs e)
				{
					Do_Save(e.Trans, options.TempCode, dataRow, oldDataRow, ref newId, isInsert, allClassDef, allColumns, subType, myModel, ret, currentClassDef, notificationSets);
				});
			}
			else
			{
				Do_Save(trans, options.TempCode, dataRow, oldDataRow, ref newId, isInsert, allClassDef, allColumns, subType, myModel, ret, currentClassDef, notificationSets);
			}

			// oldId 0 marks an insert, and the row takes the id of its most derived level, which
			// Do_Save stored in newId. An update keeps its own id, replacing the ancestor-level id
			// Do_Save left on the row.
			if (oldId == 0)
			{
				dataRow.Id = newId;
			}
			else
			{
				dataRow.Id = oldId;
			}

            // Do_Save leaves ParentId at the topmost ancestor class. Restoring it points the row
            // back at the class that was saved.
            dataRow.ParentId = oldParentId;
		}

        /// <summary>
        /// Checks only columns that are present in the row's column table, so unset columns always
        /// pass. Text length is capped by the smaller of the type's storage limit and
        /// TextMaxLength. Integer, Double and DateTime values are compared with the column's
        /// MinValue and MaxValue strings, which are parsed on each check.
        /// </summary>
        private void CheckMinMaxLength(DataRow dataRow, ColumnClassDefList colHierarchy)
        {
            int? param;
            String strValue;

            foreach (ColumnClassDef col in colHierarchy)
            {
                if (dataRow.GetColumnTable().ContainsKey(col.Id))
                {
                    if (col.ColumnType == ColumnType.SmallText || 
                        col.ColumnType == ColumnType.MiddleText ||
                        col.ColumnType == ColumnType.LongText)
                    {
                        // Example: a MiddleText column with TextMaxLength 40 gets
                        // Math.Min(MaxLength_MiddleText, 40). A LongText column without
                        // TextMaxLength has Int32.MaxValue as its cap.
                        int customDBLength = (col.ColumnType == ColumnType.SmallText) ? ColumnClassDef.MaxLength_SmallText : ColumnClassDef.MaxLength_MiddleText;
                        if (col.ColumnType == ColumnType.LongText)
                            customDBLength = Int32.MaxValue;
                        if (col.TextMaxLength != null)
                            customDBLength = Math.Min(customDBLength, col.TextMaxLength.Value);

                        strValue = dataRow.GetText(col.Id);

                        // Null or empty text is not checked, so TextMinLength does not force a
                        // value. Requiring a value is the job of CheckMandatory.
                        if (!String.IsNullOrEmpty(strValue))
                        {
                            if (strValue.Length > customDBLength)
                            {
                                throw new ApplicationException(
                                    String.Format(ResourceStrings.GetResourceText363(), 
                                    col.Name, strValue.Length, customDBLength));
                            }

                            if (col.TextMinLength != null)
                            {
                                if (strValue.Length < col.TextMinLength.Value)
                                {
                                    throw new ApplicationException(
                                        String.Format(ResourceStrings.GetResourceText364(),
                                        col.Name, strValue.Length, col.TextMinLength.Value));
                                }
                            }
                        }
                    }
                    else if (col.ColumnType == ColumnType.Integer)
                    {
                        param = dataRow.GetInteger(col.Id);

                        if (param != null)
                        {
                            if (!String.IsNullOrEmpty(col.MinValue))
                            {
                                // Int32.Parse throws FormatException when MinValue holds text that
                                // is not an integer, and the save stops there.
                                int min = Int32.Parse(col.MinValue);
                                if (param < min)
                                {
                                    throw new ApplicationException(
                                        String.Format(ResourceStrings.GetResourceText365(),
                                        col.Name, param, min));
                                }
                            }

                            if (!String.IsNullOrEmpty(col.MaxValue))
                            {
                                int max = Int32.Parse(col.MaxValue);
                                if (param > max)
                                {
                                    throw new ApplicationException(
                                        String.Format(ResourceStrings.GetResourceText366(),
                                        col.Name, param, max));
                                }
                            }
                        }
                    }
                    else if (col.ColumnType == ColumnType.Double)
                    {
                        double? parDouble = dataRow.GetDouble(col.Id);

                        if (parDouble != null)
                        {
                            if (!String.IsNullOrEmpty(col.MinValue))
                            {
                                // Double.Parse uses the current culture, so a stored bound has to
                                // use that culture's decimal separator.
                                double min = Double.Parse(col.MinValue);
                                if (parDouble < min)
                                {
                                    throw new ApplicationException(
                                        String.Format(ResourceStrings.GetResourceText365(),
                                        col.Name, parDouble, min));
                                }
                            }

                            if (!String.IsNullOrEmpty(col.MaxValue))
                            {
                                double max = Double.Parse(col.MaxValue);
                                if (parDouble > max)
                                {
                                    throw new ApplicationException(
                                        String.Format(ResourceStrings.GetResourceText366(),
                                        col.Name, parDouble, max));
                                }
                            }
                        }
                    }
                    else if (col.ColumnType == ColumnType.DateTime)
                    {
                        DateTime? dt = dataRow.GetDateTime(col.Id);

                        if (dt != null)
                        {
                            if (!String.IsNullOrEmpty(col.MinValue))
                            {
                                // Date bounds are parsed with the format that belongs to the
                                // column's DateTimeType.
                                DateTime? min = ConvertHelper.GetNullDateTime(col.MinValue, DateTimeItem.GetFormat((DateTimeType)col.DateTimeType));
                                if (dt < min.Value)
                                {
                                    throw new ApplicationException(
                                        String.Format(ResourceStrings.GetResourceText365(),
                                        col.Name, dt, min.Value));
                                }
                            }

                            if (!String.IsNullOrEmpty(col.MaxValue))
                            {
                                DateTime? max = ConvertHelper.GetNullDateTime(col.MaxValue, DateTimeItem.GetFormat((DateTimeType)col.DateTimeType));
                                if (dt > max.Value)
                                {
                                    // This message formats both dates explicitly, while the
                                    // minimum message above passes the DateTime values and leaves
                                    // formatting to String.Format.
                                    throw new ApplicationException(
                                        String.Format(ResourceStrings.GetResourceText366(),
                                        col.Name, dt.Value.ToString(@"dd.MM.yyyy HH:mm:ss"), max.Value.ToString(@"dd.MM.yyyy HH:mm:ss")));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the row at its own class, then at each ancestor class in turn. On insert, each
        /// ancestor gets its own new row that records the child class and child row and is linked
        /// back by SetRowReference. On update, the ancestor row id is looked up from the child.
        /// After each level, notification sets, notification rules, workflows and After-event
        /// scripts run for that level's class. newId is taken after the first level, so the caller
        /// gets the id of the most derived row.
        /// </summary>
        private void Do_Save(SqlTransaction trans, string tempCode, DataRow dataRow, DataRow oldDataRow, ref int newId, Boolean isInsert, ClassDefList allClassDef, ColumnClassDefList allColumns, NotificationSetSubType subType, Model myModel, RuleEventType ret, ClassDef currentClassDef, NotificationSetList notificationSets)
        {
            #region Create data row

            // One timestamp for every level, so all rows of the chain are written with the same
            // time.
            DateTime createUserTime = DateTime.Now;
            EmailOwnerType emailOwnerType = EmailOwnerType.ClassDef;

            // Child links are cleared so the first level is written as the most derived row, with
            // no child.
            dataRow.ChildClassDefId = null;
            dataRow.ChildDataRowId = null;

            // isRealCallDataRow is true only here. The abstract-class refusal and the RowExists
            // test in CreateDataRow apply only to the level the caller saved.
            CreateDataRow(trans, dataRow, oldDataRow, isInsert, tempCode, currentClassDef, allColumns, true, true, createUserTime);
            
            newId = dataRow.Id;
            #endregion

            CommonNotification(trans, myModel, currentClassDef, dataRow, notificationSets, subType, null, emailOwnerType, currentClassDef.Id, null);
            CommonNotification(trans, myModel, currentClassDef, dataRow, isInsert);
            Run(trans, myModel, dataRow, null, ret);
            Run(trans, dataRow, oldDataRow, ret, null, currentClassDef);

            #region HDConstraint

            if (dataRow.ParentType == ClassDefEntityType.ClassDef)
            {
                // Create data row for the parent classes too
                while (currentClassDef.ParentClassDefId != null)
                {
                    // Insert example: saving class B, whose parent is A, first writes B's row, say
                    // id 7. Here ChildClassDefId becomes B, ChildDataRowId becomes 7 and Id
                    // becomes 0, ParentId then becomes A, and A's new row, say 3, is written and
                    // linked from B/7.
                    if (isInsert)
                    {
                        dataRow.ChildClassDefId = currentClassDef.Id;
                        dataRow.ChildDataRowId = dataRow.Id;
                        dataRow.Id = 0;
                    }
                    else
                    {
                        // For updates, the ancestor row id is read from the repository using the
                        // current level's class and row id, before ParentId moves up.
                        dataRow.Id = DataLayer.DataRowRepository.GetChildDataRowId(trans, dataRow.ParentId, dataRow.Id).Value;
                    }
                    dataRow.ParentId = currentClassDef.ParentClassDefId.Value;
                    currentClassDef = allClassDef.GetById(dataRow.ParentId);

                    CreateDataRow(trans, dataRow, oldDataRow, isInsert, tempCode, currentClassDef, allColumns, true, false, createUserTime);

                    if (isInsert)
                    {
                        DataLayer.DataRowRepository.SetRowReference(trans, dataRow.ChildClassDefId.Value, dataRow.ChildDataRowId.Value, dataRow.Id);
                    }

                    // Notification sets are reloaded for the ancestor class now being written, so
                    // each level notifies its own subscribers.
                    notificationSets = BusinessLayerRegistry.Instance.NotificationSet.GetAll().GetByParentId(NotificationSetType.ClassDef, dataRow.ParentId);
                    CommonNotification(trans, myModel, currentClassDef, dataRow, notificationSets, subType, null, emailOwnerType, currentClassDef.Id, null);
                    CommonNotification(trans, myModel, currentClassDef, dataRow, isInsert);
                    Run(trans, myModel, dataRow, null, ret);
                    Run(trans, dataRow, oldDataRow, ret, null, currentClassDef);
                }
            }
            #endregion
        }

        /// <summary>
        /// Compares the submitted row with the stored one over all non-system, non-file columns
        /// returned by GetColumnFor(false). It returns at the first difference. If every compared
        /// column is equal, InfoException reports that nothing was changed. With no columns at all,
        /// isEqual stays null and nothing is thrown.
        /// </summary>
        private void CheckAlreadyChanged(
            DataRow dataRow,
            DataRow storedDataRow,
            ColumnClassDefList allColumns)
        {
            Boolean? isEqual = null;

            foreach (ColumnClassDef cc in allColumns.GetColumnFor(false))
            {
                // isEqual is set to true before the type test, so a system or file column, or a type
                // the switch does not handle, counts as equal.
                isEqual = true;

                if (!cc.IsSystemColumn && cc.ColumnType != ColumnType.File)
                {
                    Object value1 = dataRow.GetColumnData(cc.Id);
                    Object value2 = storedDataRow.GetColumnData(cc.Id);

                    switch (cc.ColumnType)
                    {
                        case ColumnType.SmallText:
                        case ColumnType.LongText:
                        case ColumnType.MiddleText:
                        case ColumnType.ServerImage:
                            isEqual = String.Compare((String)value1, (String)value2) == 0;
                            break;
                        case ColumnType.Integer:
                        case ColumnType.ClassDef:
                        case ColumnType.Color:
                            isEqual = (Int32?)value1 == (Int32?)value2;
                            break;
                        case ColumnType.Double:
                            // On the submitted side a Double column may hold an Int32. It is
                            // widened before comparing, so 5 and 5.0 compare as equal.
                            Double? doubleValue1 = (value1 is Int32) ? (Int32?)value1 : (Double?)value1;
                            isEqual = doubleValue1 == (Double?)value2;
                            break;
                        case ColumnType.DateTime:
                            isEqual = (DateTime?)value1 == (DateTime?)value2;
                            break;
                        case ColumnType.Boolean:
                            isEqual = (Boolean?)value1 == (Boolean?)value2;
                            break;
                        case ColumnType.ClassLink:
                            // For a single link the value may arrive as a bare id,
                            // as a list whose first item counts, or as a person. Any other form
                            // compares as null.
                            if (cc.ClassLinkType == (int)ClassLinkType.SingleLink)
                            {
                                Int32? pValue1 = null;
                                Int32? pValue2 = null;

                                if (value1 != null)
                                {
                                    if (value1 is Int32)
                                    {
                                        pValue1 = (Int32?)value1;
                                    }
                                    else if (value1 is EntityInfoList<EntityInfo>)
                                    {
                                        EntityInfoList<EntityInfo> pList = (EntityInfoList<EntityInfo>)value1;
                                        if (pList.Count > 0)
                                        {
                                            pValue1 = pList[0].Id;
                                        }
                                    }
                                    else if (value1 is PersonInfo)
                                    {
                                        pValue1 = ((PersonInfo)value1).Id;
                                    }
                                }


                                if (value2 != null)
                                {
                                    if (value2 is Int32)
                                    {
                                        pValue2 = (Int32?)value2;
                                    }
                                    else if (value2 is EntityInfoList<EntityInfo>)
                                    {
                                        EntityInfoList<EntityInfo> pList = (EntityInfoList<EntityInfo>)value2;
                                        if (pList.Count > 0)
                                        {
                                            pValue2 = pList[0].Id;
                                        }
                                    }
                                    else if (value2 is PersonInfo)
                                    {
                                        pValue2 = ((PersonInfo)value2).Id;
                                    }
                                }

                                isEqual = pValue1 == pValue2;
                            }
                            else
                            {
                                // Multi links and person lists compare as sets of ids. The counts
                                // must match and each id must appear on the other side. Values of
                                // any other type give an empty id list. For example, [1,2] and
                                // [2,1] are equal, while [1,1] and [1,2] pass the count test but
                                // fail the second containment loop on id 2.
                                List<int> v1ids = new List<int>();
                                if (value1 is PersonInfoList)
                                {
                                    v1ids = ((PersonInfoList)value1).GetIds();
                                }
                                else if (value1 is EntityInfoList<EntityInfo>)
                                {
                                    v1ids = ((EntityInfoList<EntityInfo>)value1).GetIds();
                                }

                                List<int> v2ids = new List<int>();
                                if (value2 is PersonInfoList)
                                {
                                    v2ids = ((PersonInfoList)value2).GetIds();
                                }
                                else if (value2 is EntityInfoList<EntityInfo>)
                                {
                                    v2ids = ((EntityInfoList<EntityInfo>)value2).GetIds();
                                }


                                if (v1ids.Count != v2ids.Count)
                                {
                                    isEqual = false;
                                }
                                else
                                {
                                    foreach (int i in v1ids)
                                    {
                                        if (!v2ids.Contains(i))
                                        {
                                            isEqual = false;
                                            break;
                                        }
                                    }

                                    if (isEqual.Value)
                                    {
                                        foreach (int i in v2ids)
                                        {
                                            if (!v1ids.Contains(i))
                                            {
                                                isEqual = false;
                                                break;
                                            }
                                        }
                                    }
                                }

                            }
                            break;
                        case ColumnType.Guid:
                            isEqual = (Guid?)value1 == (Guid?)value2;
                            break;
                    }

                    // The first difference returns without an exception, meaning the row was
                    // changed and the save goes on.
                    if (!isEqual.Value)
                    {
                        return;
                    }
                }
            }

            // Reached only after every compared column matched. The user is told that nothing was
            // changed.
            if (isEqual.HasValue && isEqual.Value)
            {
                throw new InfoException(LocalizedResources.LocalizedText384());
            }
        }

		/// <summary>
		/// Validates and stores one level of the data row.
		/// </summary>
		/// <param name="trans"></param>
		/// <param name="dataRow"></param>
		/// <param name="oldDataRow"></param>
		/// <param name="isInsert"></param>
		/// <param name="tempCode"></param>
		/// <param name="currentClassDef"></param>
		/// <param name="allColumns"></param>
		/// <param name="recursionCall"></param>
		/// <param name="isRealCallDataRow"></param>
		/// <param name="createUserTime"></param>
		private void CreateDataRow(SqlTransaction trans,
			DataRow dataRow,
			DataRow oldDataRow,
			bool isInsert,
			string tempCode,
			ClassDef currentClassDef,
			ColumnClassDefList allColumns,
			bool recursionCall,
			bool isRealCallDataRow,
			DateTime createUserTime)
		{
			// Abstract classes are refused only at the level the caller saved. Ancestor levels
			// written by Do_Save may be abstract.
			if (isRealCallDataRow && currentClassDef.IsAbstract)
			{
				throw new ApplicationException(LocalizedResources.LocalizedText029());
			}

			// The class must allow inserts for a new row, and updates for an existing one. Each
			// refusal names the class.
			if (!currentClassDef.AllowInsert) 
			{ 
				if (isInsert)
				{
					throw new ApplicationException(String.Format(
						LocalizedResources.LocalizedText030(),
						currentClassDef.Name));
				}
			}
			if (!currentClassDef.AllowUpdate && !isInsert)
			{
				throw new ApplicationException(String.Format(
					LocalizedResources.LocalizedText031(),
					currentClassDef.Name));
			}


			// Columns of this level only, not inherited ones. Formulas and the later length check
			// apply just to the columns stored at this level.
			ColumnClassDefList colHierarchy = allColumns.GetByParentId(dataRow.ParentId);
			
			RuleList ruleList = BusinessLayerRegistry.Instance.Rule.GetAll().GetByParentId(currentClassDef.Id, RuleParentType.ClassDef);

            // Order matters: Before-event scripts, then condition rules that can veto, then
            // per-column formulas, then CalculateValue rules, then the text-length check. Each
            // step sees the values the earlier steps produced.
            Run(trans, dataRow, oldDataRow,
                isInsert ? RuleEventType.BeforeInsertEntity : RuleEventType.BeforeUpdateEntity,
                ruleList, currentClassDef);
			Condition_Execute(dataRow, isInsert ? RuleEventType.BeforeInsertEntity : RuleEventType.BeforeUpdateEntity, ruleList);
            Value_Execute(trans, dataRow, isInsert, currentClassDef, colHierarchy);
            CopyForInsert(trans, dataRow, colHierarchy, isInsert ? RuleEventType.BeforeInsertEntity : RuleEventType.BeforeUpdateEntity, ruleList);
            CheckMinMaxLength(dataRow, currentClassDef, colHierarchy);

            // An update of the level the caller saved is refused when the repository's RowExists
            // reports true for this id and class.
            if (isRealCallDataRow && !isInsert && DataLayer.DataRowRepository.RowExists(dataRow.Id, dataRow.ParentId))
            {
                throw new ApplicationException(LocalizedResources.LocalizedText032());
            }

            // The short description is computed before SaveDataRow, so it is stored together with
            // the row.
            UpdateShortDescription(trans, dataRow, colHierarchy, currentClassDef, true);

            // Do_Save reads dataRow.Id after this call as the id of the row just written.
            DataLayer.DataRowRepository.SaveDataRow(trans, dataRow, createUserTime);

			#region Save files
			// Temporary uploads identified by tempCode are bound to the row only when this level
			// has file columns.
			if (colHierarchy.GetByType(ColumnType.File).Count > 0)
			{
				BusinessLayerRegistry.Instance.DataRowFile.BindTempFile(dataRow.Id, tempCode, dataRow.ParentId, trans);
			}
			#endregion
		}

        /// <summary>
        /// Applies the enabled CalculateValue rules for the event. Each formula sets its target
        /// column only when that column belongs to this level. Targets on other levels are skipped
        /// here and handled when Do_Save reaches their level.
        /// </summary>
        private void CopyForInsert(SqlTransaction trans, DataRow dataRow, ColumnClassDefList colHierarchy, RuleEventType ret, RuleList ruleList)
        {
            RuleList calculateValueRules = ruleList.GetByEventActionType(ret, RuleActionType.CalculateValue);
            // GetByEventActionType may return null, meaning no such rules exist.
            if (calculateValueRules == null) return;

            ColumnClassDef cCIns;
            foreach (Rule r in calculateValueRules)
            {
                if (r.Enabled)
                {
                    foreach (RuleCalculateValue rcv in r.CalculateValues)
                    {
                        cCIns = colHierarchy.GetById(rcv.ColumnClassDefId);
                        if (cCIns != null)
                        {
                            BusinessLayerRegistry.Instance.Rule.CalculateColumnValueWithFormula(trans, dataRow, rcv.Formula, cCIns, true, true);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs the enabled RunScript rules for the event. With no list given, the rules of the
        /// row's current class are loaded. Each script receives the row, a message holder and, for
        /// the SaveExist event types only, the original row. A script that returns Boolean true and
        /// sets an error message aborts the operation with that message.
        /// </summary>
        private void Run(
		    SqlTransaction trans, 
            DataRow dataRow, 
            DataRow originalDataRow,
            RuleEventType ruleEventType, 
            RuleList ruleList, 
            ClassDef pClassDef)
		{
			if (ruleList == null)
				ruleList = BusinessLayerRegistry.Instance.Rule.GetAll().GetByParentId(dataRow.ParentId, RuleParentType.ClassDef);

			if (ruleList != null)
			{
                JSScriptParameterList scriptParameters;
                JSActualMessage actualMessage;
                Object ret;

				foreach (Rule r in ruleList)
				{
					if (r.Enabled && r.EventType == ruleEventType 
                        && r.ActionType == RuleActionType.RunScript)
					{
                        scriptParameters = new JSScriptParameterList();
                        scriptParameters.Add("DataRow", dataRow);

                        // Only the SaveExist event types add OriginalRow. Other events give the
                        // script just the row and the message holder.
                        if (
                            ruleEventType == RuleEventType.AfterSaveExistEntity ||
                            ruleEventType == RuleEventType.BeforeSaveExistEntity)
                        {
                            scriptParameters.Add("OriginalRow", originalDataRow);
                        }

                        actualMessage = new JSActualMessage();
                        scriptParameters.Add("ActualErrorMessage", actualMessage);

                        // A new script context is built for each rule, bound to the class's model
                        // and the current transaction.
                        JSOG og = new JSOG(pClassDef.ModelId, trans);
                        // The rule's start script block is placed in front of its own script by
                        // AppendScript.
                        String scr = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(r.Id, ScriptBlockType.RuleStartScript);

                        // The first argument is a label built from the rule code and the class
                        // name through a resource format. The error log source is the rule,
                        // identified by its id.
                        ret = BusinessLayerRegistry.Instance.JSScript.Run(
                            String.Format(ResourceStrings.GetResourceText192(), r.Code, pClassDef.Name), 
                            BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(scr, r.Script), 
                            true, true, scriptParameters, og, null, 
                            ErrorLogSourceObjectType.Rule, r.Id, null);

                        if (ret != null && ret is Boolean && (Boolean)ret &&
                            !String.IsNullOrEmpty(actualMessage.ErrorMessage))
                        {
                            throw new ApplicationException(actualMessage.ErrorMessage);
                        }
					}
				}
			}
		}

        /// <summary>
        /// Evaluates the insert or update formula of each non-system column that has one. Columns
        /// with a ClassLinkMasterColumnClassDefId are skipped. A null column list does nothing.
        /// </summary>
        private void Value_Execute(
            SqlTransaction trans,
            DataRow dataRow, 
            Boolean isInsert, 
            ClassDef pClassDef, 
            ColumnClassDefList columns)
		{
            string formula;

			if (columns != null)
			{
				foreach (ColumnClassDef column in columns)
				{
					if (!column.IsSystemColumn)
					{
                        if (column.ClassLinkMasterColumnClassDefId != null)
                        {
                            continue;
                        }

                        // The formula is chosen per operation, so a column can have a value
                        // computed only on insert, only on update, or both.
                        formula = (isInsert) ? column.FormulaForInsert : column.FormulaForUpdate;

                        if (!String.IsNullOrEmpty(formula))
                        {
                            BusinessLayerRegistry.Instance.Rule.CalculateColumnValueWithFormula(trans, dataRow, formula, column, true, true);
                        }
					}
				}
			}
		}


		/// <summary>
		/// Execute rules with Condition inside for employed event
		/// </summary>
		/// <param name="dataRow">DataRow for which the rule is executed</param>
		/// <param name="type">Event type</param>
		/// <param name="ruleList">Rules of the class</param>
		private void Condition_Execute(
			DataRow dataRow,
            RuleEventType type, 
            RuleList ruleList)
		{
			if (ruleList != null)
			{
				foreach (Rule r in ruleList)
				{
					// A condition rule vetoes the operation: when its expression is true for the
					// row, the rule's error message is thrown.
					if (r.Enabled && r.EventType == type && r.ActionType == RuleActionType.Condition)
					{
                        Boolean? eBoolExp = BusinessLayerRegistry.Instance.Rule.EvaluateBoolExpression(
                            r.Condition, dataRow, null, null);
						if (eBoolExp.Value) 
                            throw new ApplicationException(r.ErrorMessage);
					}
				}
			}
		}
		#endregion

		#region Delete

		/// <summary>
		/// Delete DataRow by id.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="classDefId"></param>
		/// <param name="dataSourceId"></param>
		public void Delete(int id, int classDefId, int dataSourceId)
		{
			// Opens its own transaction around the transactional overload.
			EnvelopeToTransaction(DataLayer.ConnectionString, delegate(object sender, ActionInTransactionEventArgs e)
			{
				Delete(e.Trans, id, classDefId, dataSourceId);
			});
		}

		/// <summary>
		/// Deletes a row and then its ancestor rows, level by level up the class hierarchy. Rights
		/// are checked by loading the row with the Delete operation. At each level, BeforeDelete
		/// scripts and condition rules run, then AfterDelete workflows. The row is then either
		/// removed physically or recorded in an audit, after which delete notifications and
		/// AfterDelete scripts run.
		/// </summary>
		public void Delete(SqlTransaction trans, int id, int classDefId, int dataSourceId)
		{
			ClassDefList list = BusinessLayerRegistry.Instance.ClassDef.GetAll();
			ClassDef cl = list.GetById(classDefId);

			if (cl == null)
			{
				throw new ApplicationException(LocalizedResources.LocalizedText033());
			}

			// Operation for check only
			DataRow d = GetById(trans, id, cl.Id, ClassDefEntityType.ClassDef, ClassDefRoleOperation.Delete);

			if (d == null)
			{
				throw new ApplicationException(LocalizedResources.LocalizedText481());
			}

			// isNull is true only for a class that has subclasses while the loaded row has no
			// child row, meaning the row exists only at this level. Only then are the child and
			// abstract checks skipped. Example: a class with two subclasses and a row with
			// ChildDataRowId 5 gives isNull false, and the delete is logged and refused because
			// the row continues in a subclass.
			int myChilds = list.GetAllChildFromClassDef(cl.Id).Count;
			bool isNull = myChilds > 0 && d.ChildDataRowId == null;

			if (!isNull)
			{
				if (myChilds > 0)
				{
					BusinessLayerRegistry.Instance.Log.Write(
						String.Format(LocalizedResources.LocalizedText035(), cl.Id), null);
					throw new ApplicationException(LocalizedResources.LocalizedText036());
				}

				// A row of an abstract class is refused unless the isNull case above applies.
				if (cl.IsAbstract)
				{
					throw new ApplicationException(LocalizedResources.LocalizedText037());
				}
			}

			// NoDelete forbids deleting rows of this class. PhysicalDeleteFromDB removes the row. Any
			// other value moves it to history after the binding check.
			if (cl.DeleteType == (int)ClassDefDeleteType.NoDelete)
			{
				throw new ApplicationException(String.Format(LocalizedResources.LocalizedText038(), cl.Name));
			}


			// Rows of a workflow task class cannot be deleted through this method.
			if (BusinessLayerRegistry.Instance.WorkFlowSeq.IsClassDefForTask(cl.Id))
			{
				throw new ApplicationException(String.Format(ResourceStrings.GetResourceText112(), cl.Name));
			}

            int? columnClassIdForMulticolumn = null;

            // For PhysicalDeleteFromDB the first class whose multi-column column is a non-person class
            // link pointing at the class being deleted is found. Its multi-column entries for the
            // row are then deleted along with the row.
            if (cl.DeleteType == (int)ClassDefDeleteType.PhysicalDeleteFromDB)
            {
                foreach (ClassDef clM in BusinessLayerRegistry.Instance.ClassDef.GetAll())
                {
                    if (clM.MultiColumnColumnClassDefId != null)
                    {
                        ColumnClassDef ccM = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(
                            clM.MultiColumnColumnClassDefId);

                        if (ccM.ColumnType == ColumnType.ClassLink)
                        {
                            if (!ccM.ClassLinkIsPerson.Value)
                            { 
                                if (ccM.ClassLinkForeingClassDefId.Value == classDefId)
                                {
                                    columnClassIdForMulticolumn = ccM.ParentId;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

			// CalcTimePeriod runs before any level is removed. Its ApplicationException or
			// TimeIntervalException stops the delete.
			CalcTimePeriod(trans, cl, d);

			NotificationSetList notificationSets = BusinessLayerRegistry.Instance.NotificationSet.GetAll().GetByParentId(NotificationSetType.ClassDef, cl.Id);


			Model myModel = BusinessLayerRegistry.Instance.Model.GetById(cl.ModelId);

            // pParentId holds the ancestor row id for the next pass of the loop. The loop ends
            // after the level whose class has no parent class.
            Int32? pParentId = null;
            ClassDef currentClassDef = cl;
            int currentId = id;
            DateTime deleteTime = DateTime.Now;

			do
			{
                pParentId = null;

                if (currentClassDef.ParentClassDefId != null)
                {
                    // Same repository lookup as in Do_Save's update path: the ancestor row id for
                    // this class and row.
                    pParentId = DataLayer.DataRowRepository.GetChildDataRowId(trans, currentClassDef.Id, currentId);
                }

				RuleList ruleList = BusinessLayerRegistry.Instance.Rule.GetAll().GetByParentId(currentClassDef.Id, RuleParentType.ClassDef);
				// Scripts and condition rules get the row d and the originally deleted class cl,
				// while the rule list belongs to the current level's class.
				Run(trans, d, null, RuleEventType.BeforeDeleteEntity, ruleList, cl);
				Condition_Execute(d, RuleEventType.BeforeDeleteEntity, ruleList);

				// AfterDelete workflows start in this pass before the level's row is removed or
				// audited.
				Run(trans, myModel, d, ruleList, RuleEventType.AfterDeleteEntity);

				#region Hierarchy constrains
				if (cl.DeleteType == (int)ClassDefDeleteType.PhysicalDeleteFromDB)
				{
                    if (columnClassIdForMulticolumn != null)
                    {
                        // When the deleted class is the target of a multi-column link, a row that
                        // still has an ancestor level is logged and refused. Otherwise its
                        // multi-column entries are deleted first.
                        if (pParentId != null)
                        { 
                            BusinessLayerRegistry.Instance.Log.Write(LocalizedResources.LocalizedText039(), String.Empty);
                            throw new ApplicationException(LocalizedResources.LocalizedText039());
                        }

                        BusinessLayerRegistry.Instance.MultiColumn.DeleteByDataRowId(trans, currentId, columnClassIdForMulticolumn.Value);
                    }

                    // Physical delete of this level's row, stamped with the shared delete time and
                    // the data source id.
                    DataLayer.DataRowRepository.DeleteClassDefData(trans, currentId, currentClassDef.Id, dataSourceId, deleteTime);
				}
				else
				{
					// Soft delete: CheckDeleteBinding may refuse the delete, and otherwise an
					// audit record is saved with the shared delete time.
					CheckDeleteBinding(trans, currentClassDef, currentId);
					DataLayer.DataRowRepository.SaveClassDefAudit(trans, currentId, currentClassDef.Id, dataSourceId, deleteTime);
				}
				#endregion

				
				notificationSets = BusinessLayerRegistry.Instance.NotificationSet.GetAll().GetByParentId(NotificationSetType.ClassDef, currentClassDef.Id);
				// The email owner id stays the originally deleted class for every level, while the
				// notification sets belong to the current level.
				CommonNotification(trans, myModel, currentClassDef, d, notificationSets, NotificationSetSubType.ClassDefDelete, null, EmailOwnerType.ClassDef, classDefId, null);

				Run(trans, d, null, RuleEventType.AfterDeleteEntity, ruleList, cl);

				// Moving up: d is repointed at the ancestor class and row, and its short
				// description is recomputed, so the next pass's scripts and notifications see the
				// ancestor level.
				if (currentClassDef.ParentClassDefId != null)
				{
					currentClassDef = list.GetById(currentClassDef.ParentClassDefId.Value);
					currentId = pParentId.Value;
					if (d != null)
					{
						d.ParentId = currentClassDef.Id;
						d.Id = currentId;
						d.ShortDescription = d.GetShortDescription(currentClassDef.Id, false);
					}
				}
			}
			while (pParentId != null);
		}

		/// <summary>
		/// Evaluate time interval.
		/// </summary>
		/// <param name="cl">CLass def info.</param>
		/// <returns>The earliest date that can still be changed.</returns>
		private DateTime? RulePriod_TimeChangeBeforeDays(ClassDef cl)
		{
			// The limit is today at midnight plus TimeChangeBeforeDays. For example, -30 gives the
			// date 30 days back, and a positive value gives a future date. Null disables the
			// limit.
			if (cl.TimeChangeBeforeDays != null)
			{
				return DateTime.Now.Date.AddDays(cl.TimeChangeBeforeDays.Value);
			}

			return null;
		}

		internal void CheckDeleteBinding(SqlTransaction trans, ClassDef cl, int id)
		{
			// With DeleteBinding 1 the delete is refused when the repository reports linked values
			// for this row in the class-link columns that point at this class. Other values skip
			// the check.
			if (cl.DeleteBinding == 1)
			{
				ColumnClassDefList columnsUpHierarchy = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetClassLinksForForeignClass(cl.Id);

				if (DataLayer.DataRowRepository.HasLinkedValues(trans, id, columnsUpHierarchy))
				{
					throw new ApplicationException(LocalizedResources.LocalizedText592());
				}
			}
		}
		#endregion

		#region Rule

		/// <summary>
		/// Starts the workflows of the rules for the event.
		/// </summary>
		/// <param name="myModel">For db execute.</param>
		/// <param name="dataRow">This DataRow workflows are started.</param>
		private void Run(
			SqlTransaction trans, 
			Model myModel,
			DataRow dataRow,
			RuleList ruleList,
			RuleEventType evT)
		{
			// Without a list, the rules of the row's current class are loaded. After Do_Save moves
			// the row up, that is the ancestor level.
			if (ruleList == null)
				ruleList = BusinessLayerRegistry.Instance.Rule.GetAll().GetByParentId(dataRow.ParentId, RuleParentType.ClassDef);

			if (ruleList != null)
			{
				foreach (Rule r in ruleList)
				{
					if (r.Enabled && r.EventType == evT && r.ActionType == RuleActionType.RunWorkflow)
					{
						// Enabled RunWorkflow rules for the event start their workflow with the
						// row as start data. WorkflowSeqId must be set on such rules.
						BusinessLayerRegistry.Instance.WorkFlowSeq.Run(trans, r.WorkflowSeqId.Value, new WorkflowSeqStartData(dataRow), 
							null, false);
					}
				}
			}
		}

		/// <summary>
		/// Execute common notifications for entity.
		/// </summary>
		/// <param name="myModel">Need for NotifyPerson sql.</param>
		/// <param name="pClassDef">For entity.</param>
		/// <param name="dataRow">.</param>
		/// <param name="notificationSets">.</param>
		/// <param name="subType">.</param>
		/// <param name="distGroup">.</param>
		/// <param name="emailOwnerType">.</param>
		/// <param name="emailOwnerId">parent ClassDef Id.</param>
		/// <param name="emails">Already sent addresses.</param>
		private void CommonNotification(
			SqlTransaction trans,
			Model myModel, 
			IClassDefBase pClassDef, 
			DataRow dataRow, 
			NotificationSetList notificationSets, 
			NotificationSetSubType subType, 
			DistributionGroup distGroup, 
			EmailOwnerType emailOwnerType, 
			Int32? emailOwnerId,
            StringCollection emails)
		{
			// Does nothing without notification sets. Otherwise it adds a DataRow_URL entry to the
			// template values, built from the base URL, the class id and the row id through a
			// resource format.
			if (notificationSets != null && notificationSets.Count > 0)
			{
				Hashtable ht = new Hashtable();

				ht.Add("DataRow_URL", String.Format(ResourceStrings3.GetString(-607869426), UrlResolver.GetBaseUrl(), dataRow.ParentId, dataRow.Id));


				BusinessLayerRegistry.Instance.NotificationSet.Begin_CommonNotification_ForDataRow(
					trans,
					myModel, 
					pClassDef, 
					dataRow, 
					notificationSets, 
					subType, 
					ht, 
					distGroup,
					null, 
					emailOwnerType, 
					emailOwnerId, 
                    emails);
			}
		}


		/// <summary>
		/// Execute notifications of the rules
		/// for entity.
		/// </summary>
		/// <param name="myModel">For db execute.</param>
		/// <param name="currentClassDef">For entity.</param>
		/// <param name="dataRow">This DataRow notifications are execute.</param>
        private void CommonNotification(SqlTransaction trans, Model myModel, ClassDef currentClassDef, DataRow dataRow, bool isInsert)
        {
            // Sends the notifications defined by enabled SendNotification rules for AfterInsert or
            // AfterUpdate of the row's current class. A rule can be gated by a condition. Its
            // notification can come from a code formula and falls back to the rule's fixed
            // NotificationId. Recipients are the persons in a column, or else the rule's
            // distribution group. Rules with the same GroupName share one StringCollection that is
            // passed on as the already sent addresses.
            RuleList rs = BusinessLayerRegistry.Instance.Rule.GetAll().GetByParentId(
                dataRow.ParentId, RuleParentType.ClassDef).GetByEventActionType(
                isInsert ? RuleEventType.AfterInsertEntity : RuleEventType.AfterUpdateEntity,
                RuleActionType.SendNotification);

            if (rs != null)
            {
                Hashtable ht = new Hashtable();

                bool forThisRule;
                int? pNotificationId;
                EmailOwnerType eow;
                Notification n;
                foreach (Rule r in rs)
                {
                    if (r.Enabled)
                    {
                        forThisRule = true;

                        if (!String.IsNullOrEmpty(r.NotificationCondition))
                        {
                            Boolean? eBoolExp = BusinessLayerRegistry.Instance.Rule.EvaluateBoolExpression(
                                r.NotificationCondition, dataRow, null, null);
                            // A null condition result counts as false, so the rule is skipped.
                            forThisRule = eBoolExp != null && eBoolExp.Value;
                        }

                        if (forThisRule)
                        {
                            StringCollection firstEmails = null;

                            if (!String.IsNullOrEmpty(r.GroupName))
                            {
                                if (ht.ContainsKey(r.GroupName))
                                {
                                    firstEmails = (StringCollection)ht[r.GroupName];
                                }
                                else
                                {
                                    // The first rule of a group creates the group's collection,
                                    // and later rules of the group get the same instance.
                                    ht[r.GroupName] = firstEmails = new StringCollection();
                                }
                            }

                            pNotificationId = null;

                            if (!String.IsNullOrEmpty(r.NotificationCodeFormula))
                            {
                                String xxx = BusinessLayerRegistry.Instance.Rule.EvaluateStringExpression(r.NotificationCodeFormula, dataRow, null);        
                                if (!String.IsNullOrEmpty(xxx))
                                {
                                    n = BusinessLayerRegistry.Instance.Notification.GetAll().GetByModelId(myModel.Id, true).GetByCode(xxx);

                                    // A code that matches no enabled notification of the model
                                    // leaves the id null, so the rule's own NotificationId is
                                    // used.
                                    pNotificationId = (n == null || !n.Enabled) ? (Int32?)null : n.Id;
                                }
                            }

                            if (pNotificationId == null)
                            {
                                pNotificationId = r.NotificationId;
                            }

                            if (pNotificationId != null)
                            {
                                bool alreadyDone = false;

                                eow = ((dataRow.ParentType == ClassDefEntityType.ClassDef)
                                    ? EmailOwnerType.ClassDef : EmailOwnerType.Query);

                                // With a person column set, a one-off email group of the persons
                                // in that column is built. If the column holds no persons, the
                                // rule falls back to its distribution group below.
                                if (r.SendColumnClassDefId != null)
                                {
                                    DistributionGroup dg = new DistributionGroup();
                                    dg.Enabled = true;
                                    dg.SendAsEmail = true;
                                    dg.SendAsSMS = false;

                                    ColumnClassDef resHierarchy = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(r.SendColumnClassDefId.Value);

                                    // SINGLE
                                    if (resHierarchy.ClassLinkType == (int)ClassLinkType.SingleLink)
                                    {
                                        PersonInfo p = dataRow.GetPerson(resHierarchy.Id);
                                        if (p != null)
                                        {
                                            dg.Persons = new PersonInfoList();
                                            dg.Persons.Add(p);
                                        }
                                    }
                                    // MULTI
                                    else
                                    {
                                        PersonInfoList p = dataRow.GetMultiPerson(resHierarchy.Id);
                                        if (p != null && p.Count > 0)
                                        {
                                            dg.Persons = p;
                                        }
                                    }

                                    if (dg.Persons != null)
                                    {
                                        // alreadyDone stops the distribution group path from
                                        // sending the same notification a second time.
                                        alreadyDone = true;
                                        NotificationSetList nsl = new NotificationSetList();
                                        NotificationSet ns = new NotificationSet();
                                        ns.Enabled = true;
                                        ns.NotificationId = pNotificationId.Value;
                                        ns.ParentSubType = NotificationSetSubType.ClassDefInsert;
                                        ns.ParentType = NotificationSetType.ClassDef;
                                        nsl.Add(ns);

                                        CommonNotification(trans, myModel, currentClassDef, dataRow, nsl, NotificationSetSubType.ClassDefInsert, dg, eow, dataRow.ParentId, firstEmails);
                                    }
                                }

                                if (!alreadyDone)
                                {
                                    // Without a person column, or with an empty one, the rule's
                                    // distribution group receives the notification when one is
                                    // set.
                                    if (r.DistributionGroupId != null)
                                    {
                                        NotificationSetList nsl = new NotificationSetList();
                                        NotificationSet ns = new NotificationSet();
                                        ns.DistributionGroupId = r.DistributionGroupId.Value;
                                        ns.Enabled = true;
                                        ns.NotificationId = pNotificationId.Value;
                                        ns.ParentSubType = NotificationSetSubType.ClassDefInsert;
                                        ns.ParentType = NotificationSetType.ClassDef;
                                        nsl.Add(ns);

                                        CommonNotification(trans, myModel, currentClassDef, dataRow, nsl, NotificationSetSubType.ClassDefInsert, null, eow, dataRow.ParentId, firstEmails);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
		#endregion

		#region Get

		/// <summary>
		/// Null id returns null. With an operation given, the user's right for the class decides
		/// the filter: only RoleWithOrgStructure keeps the operation, so the load is limited by org
		/// structure. Any other right drops the operation, and the row is loaded without that
		/// limit. The result is the first row of the filtered load, or null.
		/// </summary>
		public DataRow GetById(SqlTransaction trans, int? id, int classDefId, ClassDefEntityType parentType, ClassDefRoleOperation? operation)
		{
			if (id != null)
			{
				if (operation != null)
				{
					RoleRight rr = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(classDefId, operation.Value);

					if (rr != RoleRight.RoleWithOrgStructure)
					{
						operation = null;
					}
				}

                return GetFirst<DataRow>(GetByFilter(trans,
                    new DataRowFilter()
                    {
                        Id = id.Value,
                        ParentId = classDefId,
                        ParentColumnType = parentType,
                        Filter_LoadSubEntity = true,
                        Filter_AplyOrgStructureForOperation = operation
                    }));
			}

			return null;
		}
		#endregion

        #region Short description

        private void UpdateShortDescription(SqlTransaction trans, DataRow dataRow, ColumnClassDefList columns, ClassDef classDef, bool recursive)
        {
            // The same text is stored on the row and in its per-class text through
            // SetShortDescription.
            dataRow.ShortDescription = ProcessShortDescription(trans, dataRow, columns, 256, classDef, recursive);
            dataRow.SetShortDescription(dataRow.ParentId, dataRow.ShortDescription);
        }

        /// <summary>
        /// Evaluates FormatDisplayName as an expression over the row, on the caller's transaction
        /// and with default localization only, then cuts it to maxLength. An empty format gives an
        /// empty text. For example, a 300-character result with maxLength 256 keeps its first 256
        /// characters.
        /// </summary>
        private string ProcessShortDescription(SqlTransaction trans, DataRow dataRow, ColumnClassDefList columns, int maxLength, ClassDef classDef, bool recursive)
        {
            string retValue = String.Empty;

            if (!String.IsNullOrEmpty(classDef.FormatDisplayName))
            {
                Expression exp = new Expression(dataRow, (Hashtable)null);
                exp.SqlTransaction = trans;
                exp.UseOnlyDefaultLocalize = true;
                retValue = exp.Calculate(classDef.FormatDisplayName);
            }

            if (retValue.Length > maxLength)
            {
                retValue = retValue.Substring(0, maxLength);
            }

            return retValue;
        }
        #endregion

        #region SmallRootSpecialUsage

        /// <summary>
        /// Pages through all rows of a class in blocks of 1000 using an id lower bound. After each
        /// block the next one starts at the last row's id plus one, so the paging depends on rows
        /// coming back in ascending id order. For example, a block ending at id 2043 starts the
        /// next block at IdMin 2044. An empty or null block ends the loop.
        /// </summary>
        public void ActualizeAllDataRowInClassDef(int classDefId, ActualizeDataRow rowActualize)
        {
            int startIndex = 0;

            while (true)
            {
                DataRowFilter f = new DataRowFilter();
                f.ParentId = classDefId;
                f.ParentColumnType = ClassDefEntityType.ClassDef;
                f.Filter_Sort = ResourceStrings3.GetString(-607864836);
                f.Filter_MaximumRows = 1000;
                f.IdMin = startIndex;

                DataRowList list = (DataRowList)GetByFilter(f);

                if (list == null || list.Count <= 0) break;

                startIndex = list[list.Count - 1].Id + 1;

                foreach (DataRow dataRow in list)
                {
                    rowActualize(dataRow);
                }
            }
        }


        /// <summary>
        /// Recomputes and stores the short description of every row of the class, without a
        /// transaction. An exception for one row is caught, so the remaining rows are still
        /// processed.
        /// </summary>
        public void ActualizeShortDescription(ClassDef classDef)
        {
            Hashtable ht = new Hashtable();

            ClassDefList classDefList = BusinessLayerRegistry.Instance.ClassDef.GetAll();
            ColumnClassDefList columnList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();

            ActualizeAllDataRowInClassDef(
                classDef.Id,
                delegate(DataRow dataRow)
                {
                    try
                    {
                        this.UpdateShortDescription(null, dataRow, columnList, classDef, false);
                        DataLayer.DataRowRepository.UpdateRowText(dataRow.Id, classDef.Id, dataRow.ShortDescription);
                    }
                    catch (Exception e)
                    {
                        ht.Add("The row " + dataRow.Id + " has exception " + e.Message, 0);
                    }
                });
        }
        #endregion

        #region Public methods for entity

		/// <summary>
		/// Loads id and display-name pairs of a class that match findText and the data filter
		/// converted into a condition, optionally sorted and limited to topRows.
		/// </summary>
		public EntityInfoList<EntityInfo> GetDataInfoByClassDefId(
			string findText,
			ClassDef classDef,
			Int32? sortColumnClassDefId,
			DataFilter filter,
			Int32? topRows,
			ColumnClassDef restrictColumnClassDef,
			Int32? restrictId)
		{
			string restrictandidColSql = String.Empty;
            // With a restrict column and id, the database column that ties the restricting class
            // to the linked class is resolved and passed on as a column name.
            if (restrictColumnClassDef != null && restrictId != null)
			{
				ColumnClassDef f = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(restrictColumnClassDef.ClassLinkRestrictColumnClassDefId);
				int cmp2 = BusinessLayerRegistry.Instance.ColumnClassDef.GetRestrictFilterColumnId(f.ClassLinkForeingClassDefId.Value, restrictColumnClassDef.ClassLinkForeingClassDefId.Value);
				ColumnClassDef columnRestricted = BusinessLayerRegistry.Instance.ColumnClassDef.GetById (cmp2);
				restrictandidColSql = columnRestricted.DBColumnName;
			}

			ConditionBase cb = BusinessLayerRegistry.Instance.DataFilter.ConvertToCondition(
				filter, 
				classDef
				);

			return DataLayer.DataRowRepository.LoadEntityInfos(
				findText, 
				classDef.Id,
				sortColumnClassDefId,
				cb,
				topRows,
				restrictColumnClassDef,
				restrictId,
				restrictandidColSql
				);
		}

		/// <summary>
		/// Deletes the data of the column.
		/// </summary>
        /// <param name="columnClassDef"></param>
		public void DeleteByColumnClassDefId(
            SqlTransaction trans,
            ColumnClassDef columnClassDef)
		{
            // Only columns of class definitions have linked data deleted. A column of a query does
            // nothing.
            if (columnClassDef.ParentColumnType == ClassDefEntityType.ClassDef)
            {
                DataLayer.DataRowRepository.DeleteLinkedColumnData(trans, columnClassDef);
            }
		}

		/// <summary>
		/// Text-only check run per level by CreateDataRow, after rules and formulas. A value passes
		/// when it meets every limit that is set. A failing value gets a message naming just the
		/// configured limits. For example, TextMinLength 3, no maximum and the value "ab" throw the
		/// minimum-only message with 3.
		/// </summary>
		private void CheckMinMaxLength(DataRow dataRow, ClassDef currentClassDef, ColumnClassDefList columns)
		{
			if (columns != null)
			{
				foreach (ColumnClassDef column in columns)
				{
					if (column.ColumnType == ColumnType.SmallText || 
						column.ColumnType == ColumnType.MiddleText || 
						column.ColumnType == ColumnType.LongText)
					{
						string param = null;

						if (column.ColumnType == ColumnType.SmallText)
						{
							param = dataRow.GetSmallTextAsString(column.Id);
						}
						else if (column.ColumnType == ColumnType.MiddleText)
						{
							param = dataRow.GetText(column.Id);
						}
						else if (column.ColumnType == ColumnType.LongText)
						{
							param = dataRow.GetText(column.Id);
						}

						// Empty or null text is not checked here either.
						if (!String.IsNullOrEmpty(param))
						{
							if (column.TextMinLength == null || 
								param.Length >= column.TextMinLength)
							{
								if (column.TextMaxLength == null || 
									param.Length <= column.TextMaxLength)
								{
									continue;
								}
							}

							if (column.TextMinLength != null && column.TextMaxLength == null)
							{
								throw new ApplicationException(String.Format(LocalizedResources.LocalizedText040(), column.Name, column.TextMinLength.Value));
							}
							else if (column.TextMinLength == null && column.TextMaxLength != null)
							{
								throw new ApplicationException(String.Format(LocalizedResources.LocalizedText041(), column.Name, column.TextMaxLength.Value));
							}
							else
							{
								throw new ApplicationException(String.Format(LocalizedResources.LocalizedText042(), column.Name, column.TextMinLength.Value, column.TextMaxLength.Value));
							}
						}
					}
				}
			}
		}
		#endregion

        #region Stored Row Ids in Session

        /// <summary>
        /// Returns the ids that GetByFilter stored for this parent when Filter_CreateIds was set.
        /// Returns null outside an HTTP request or when nothing of type List&lt;int&gt; is stored.
        /// </summary>
        public List<int> GetRowIds(int parentId)
        {
            Object o = (HttpContext.Current == null) 
                ? null 
                : HttpContext.Current.Session[ResourceStrings3.GetString(-607869155) + parentId];

            if (o is List<int>)
            {
                return (List<int>)o;
            }

            return null;
        }

        #endregion

        #region RSS
        /// <summary>
        /// Writes an RSS 2.0 document of the parent's active rows to the stream, in a fixed
        /// resource sort. Each item's title and description come from an expression text when one
        /// is set, or else from a configured column. Closing the writer at the end also closes the
        /// stream.
        /// </summary>
        public void GenerateRssFeed(IClassDefBase dataParent, string url, Stream stream)
        {
            XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(stream, Encoding.UTF8);
            xmlWriter.WriteStartDocument();

            xmlWriter.WriteStartElement("rss");
            xmlWriter.WriteAttributeString("version", "2.0");

            // http://www.rssboard.org/rss-specification
            xmlWriter.WriteStartElement("channel");
            xmlWriter.WriteElementString("title", dataParent.Name);
            xmlWriter.WriteElementString("link", url);
            xmlWriter.WriteElementString("description", string.Empty);
            xmlWriter.WriteElementString("generator", ResourceStrings3.GetString(-607869559));

            bool useTitleText = !String.IsNullOrEmpty(dataParent.RssTitleText);
            bool useDescrText = !String.IsNullOrEmpty(dataParent.RssDescriptionText);
            // The title and description columns are resolved even when expression texts are set.
            // They are used only when the matching text is empty.
            ColumnClassDef titleCol = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(dataParent.RssTitleColumnClassDefId);
            ColumnClassDef descriptionCol = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(dataParent.RssDescriptionColumnClassDefId);

            // Zero or negative RssLastRowCount means no row limit.
            Int32? rowCount = ((dataParent.RssLastRowCount == null || dataParent.RssLastRowCount.Value <= 0) ? (Int32?)null : dataParent.RssLastRowCount.Value);

            String colValue;

            Expression exp;
            foreach (DataRow dr in GetByFilter(
                new DataRowFilter()
                {
                    ParentId = dataParent.Id, 
                    ParentColumnType = dataParent.EntityType,
                    Filter_OnlyActive = true,
                    Filter_Sort = ResourceStrings3.GetString(-607869087),
                    Filter_MaximumRows = rowCount
                }))
            {
                // An expression over the row is built only when at least one of the two texts is
                // used.
                if (useTitleText || useDescrText)
                {
                    exp = new Expression(dr, (Hashtable)null);
                }
                else
                {
                    exp = null;
                }

                // Title
                colValue = String.Empty;

                string descrStr = string.Empty;

                if (useTitleText)
                {
                    colValue = exp.Calculate(dataParent.RssTitleText);
                }
                else if (titleCol.IsSystemColumn)
                {
                    colValue = dr.GetSystemColumnDataAsString(titleCol.DBColumnName);
                }
                else
                {
                    colValue = dr.GetColumnDataAsString2(titleCol.Id, titleCol.ColumnType);
                }

                if (useDescrText) 
                {
                    descrStr = exp.Calculate(dataParent.RssDescriptionText);
                }
                else if (descriptionCol.IsSystemColumn)
                {
                    descrStr = dr.GetSystemColumnDataAsString(descriptionCol.DBColumnName);
                }
                else
                {
                    descrStr = dr.GetColumnDataAsString2(descriptionCol.Id, descriptionCol.ColumnType);
                }

                if (!String.IsNullOrEmpty(descrStr))
                {
                    // Line breaks become HTML breaks. WriteElementString escapes the markup, so
                    // the reader receives it as encoded text.
                    descrStr = descrStr.Replace(Environment.NewLine, "<br />");
                }


                xmlWriter.WriteStartElement("item");
                xmlWriter.WriteElementString("title", colValue);
                xmlWriter.WriteElementString("description", descrStr);
                // The item link is built from the feed URL, the class id and the row id through a
                // resource format.
                xmlWriter.WriteElementString(
                "link",
                    String.Format(ResourceStrings3.GetString(-607869480), url, dr.ParentId, dr.Id));
                // The date uses day and month names of the current culture and a zzz offset such
                // as +01:00. A row without a creation time gets an empty pubDate.
                xmlWriter.WriteElementString("pubDate", dr.Created.HasValue ? dr.Created.Value.ToString("ddd, dd MMM yyyy HH:mm:ss zzz") : String.Empty);
                xmlWriter.WriteEndElement();
            }


            // Closes channel and then rss, matching the two elements opened at the start.
            xmlWriter.WriteEndElement();

            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
            xmlWriter.Flush();
            xmlWriter.Close();
        }
        #endregion

        public Hashtable GetSumData(
            DataRowFilter f, 
            IClassDefBase classDef, 
            ColumnClassDefList sumColumnClassDefList)
        {
            return DataLayer.DataRowRepository.LoadColumnStatistics(
                f, 
                classDef, 
                sumColumnClassDefList);
        }


		public int GetRowCountInClassDef(int classDefId)
		{
			return DataLayer.DataRowRepository.CountDataRows(classDefId);
		}

        public void AddDataRowToParentClassDefs(SqlTransaction trans, int classDefId)
        {
            // The ancestor class ids arrive as one string and are passed unchanged to the
            // repository call.
            string parentClassDefIds = BusinessLayerRegistry.Instance.ClassDef.GetAll(trans).GetAllParentFromClassDef(classDefId);
            DataLayer.DataRowRepository.DeleteRowsByName(trans, parentClassDefIds);
        }

		public bool ExistRowWithoutChildReferention(ClassDef classDef)
		{
			ClassDefList children = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByParentId(classDef.Id);

			// True only for a class with no direct subclasses that already holds rows.
			return children.Count == 0 && GetRowCountInClassDef(classDef.Id) > 0;
		}


		/// <summary>
		/// Only class definition rows are supported. The repository returns an id list and, through
		/// the out parameters, the class and row at the end of the chain. Any other parent type
		/// throws.
		/// </summary>
		public List<int> FindLastDataRowInHierarchy(SqlTransaction trans, DataRow dr, out int classDefId, out int dataRowId)
		{
			if (dr.ParentType == ClassDefEntityType.ClassDef)
			{
				return DataLayer.DataRowRepository.GetParentChainIds(trans, dr, out classDefId, out dataRowId);
			}
			else
			{
				throw new Exception("Not still support " + dr.ParentType);
			}
		}

		/// <summary>
		/// Change value for some columns.
		/// </summary>
		/// <param name="newEntity">Null for all values is null</param>
		/// <param name="list">Ids for loaded objects</param>
		/// <param name="nullableColumnClassDefIds">Range with column class def ids, that must be null</param>
		/// <param name="resultErrors">Error info or null.</param>
		/// <returns>Ok</returns>
		public bool MultiChangeSave(EntityBase newEntity, List<int> list, List<int> nullableColumnClassDefIds, out StringCollection resultErrors)
		{
			// Applies one set of values to many rows of a class. First it validates: mandatory
			// columns asked to be cleared, mandatory set columns whose value is null, and
			// class-link restrict pairs. Only when no error was found does it load each row, clear
			// the listed columns, copy each non-empty set value and save it. Per-row failures are
			// collected and the loop continues. Returns true when no error was recorded, and an
			// empty id list is itself an error.
			resultErrors = new StringCollection();

			if (list != null && list.Count > 0)
			{
				DataRow dr1 = (DataRow)newEntity;
				ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(dr1.ParentId);
				ColumnClassDefList ccs = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();
				ColumnClassDefList columnHierarchy = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, classDef);

                // Not have value at all
                foreach (int i in nullableColumnClassDefIds)
                {
                    ColumnClassDef cc = columnHierarchy.GetById(i);
                    if (cc.Mandatory)
                    {
                        resultErrors.Add(String.Format(LocalizedResources.LocalizedText043(), cc.Name));
                    }
                }

                // Not have value
                ICollection allSettedColumn = dr1.GetAllSetColumn();
                // A set column that is listed for clearing and holds null is an error when the
                // column is mandatory.
                if (allSettedColumn != null)
                {
                    foreach (int i in allSettedColumn)
                    {
                        if (nullableColumnClassDefIds.Contains(i))
                        {
                            if (dr1.GetColumnData(i) == null)
                            {
                                ColumnClassDef cc = columnHierarchy.GetById(i);
                                if (cc.Mandatory)
                                {
                                    resultErrors.Add(String.Format(LocalizedResources.LocalizedText044(), cc.Name));
                                }
                            }
                        }
                    }
                }

				// Class link mandatory restrict
				foreach (ColumnClassDef cc in columnHierarchy)
				{
					if (cc.ColumnType == ColumnType.ClassLink)
					{
						if (cc.ClassLinkRestrictColumnClassDefId != null)
                        {
                            // Restrict
                            ColumnClassDef ccRest = ccs.GetById(cc.ClassLinkRestrictColumnClassDefId.Value);

                            Object val1 = dr1.GetColumnData(ccRest.Id);
                            Boolean nullVal1_OldValue1 = nullableColumnClassDefIds.Contains(ccRest.Id);
                            Boolean nil = (val1 != null && !(val1 is IList));

                            // Depend
                            Object val2 = dr1.GetColumnData(cc.Id);
                            Boolean nullVal2_OldValue2 = nullableColumnClassDefIds.Contains(cc.Id);
                            var nios = (val2 != null && !(val2 is IList));
                            var hasItems = val2 is IList && ((IList)val2).Count > 0;
                            Boolean notNull2 = nios || hasItems;

                            // Errors when the restricting column is cleared or set while the
                            // dependent link is neither set nor cleared, or when the dependent
                            // link is set while the restricting column is cleared or not set to a
                            // single value. For example, restricting set with dependent untouched
                            // fails, while both set passes.
                            if ((nullVal1_OldValue1 || nil) && (!notNull2 && !nullVal2_OldValue2) || (nullVal1_OldValue1 || !nil) && notNull2 != false)
                            {
                                resultErrors.Add(String.Format(LocalizedResources.LocalizedText046(), ccRest.Name, cc.Name));
                            }
                        }
					}
				}



				if (resultErrors.Count == 0)
				{
					// Caches a link's display text per column across rows, because the same new
					// value is written into every row.
					Hashtable savedLinks = new Hashtable();


					foreach (int drId in list)
					{
						try
						{
                            DataRowFilter dF = new DataRowFilter();
                            dF.ParentId = dr1.ParentId;
                            dF.ParentColumnType = dr1.ParentType;
                            dF.Id = drId;
                            dF.Filter_LoadSubEntity = true;
                            
                            // Each row is reloaded with sub-entities, so the save sees the
                            // complete stored row plus the changes.
                            DataRow drToBeChanged = this.GetFirst<DataRow>(
								GetByFilter(dF));

							if (drToBeChanged != null)
							{
								foreach (int i in nullableColumnClassDefIds)
								{
                                    ColumnClassDef cc = columnHierarchy.GetById(i);
									drToBeChanged.SetColumnData(i, cc.ColumnType, null);
								}


                                ICollection allSettedKey = dr1.GetAllSetColumn();
								if (allSettedKey != null)
								{
									foreach (int i in allSettedKey)
									{
										object cv = dr1.GetColumnData(i);

										if (cv != null)
										{
                                            // Empty strings and empty lists mean that the column
                                            // is left as it is.
                                            if (cv is String)
                                            {
                                                if (String.IsNullOrEmpty((String)cv)) continue;
                                            }
                                            else if (cv is IList)
                                            {
                                                if (((IList)cv).Count == 0) continue;
                                            }

											ColumnClassDef cc = columnHierarchy.GetById(i);

											// Change LongText for add comments
											if (cc.ColumnType == ColumnType.LongText)
											{
												// For commented long text the value is appended as a
												// new comment instead of replacing the text.
												if (cc.LongTextIsCommented != null && cc.LongTextIsCommented.Value)
												{
													drToBeChanged.AddNewComment(cc.Id, (String)cv, drToBeChanged);
													continue;
												}
											}


											drToBeChanged.SetColumnData(i, cc.ColumnType, cv);

											// Single non-person links also get their display text:
											// from the cache, from the value's DisplayName, from
											// the first list item, or by loading the linked row
											// and taking its ShortDescription.
											if (cc.ColumnType == ColumnType.ClassLink)
											{
                                                if (cc.ClassLinkType == (int)ClassLinkType.SingleLink)
                                                {
                                                    if (!cc.ClassLinkIsPerson.Value)
                                                    {
                                                        String newUnambiguousRowDescription = null;

                                                        if (savedLinks.ContainsKey(cc.Id))
                                                        {
                                                            newUnambiguousRowDescription =
                                                                (String)savedLinks[cc.Id];
                                                        }
                                                        else if (cv is EntityInfo)
                                                        {
                                                            EntityInfo mi = (EntityInfo)cv;
                                                            newUnambiguousRowDescription = (mi.DisplayName);
                                                            savedLinks[cc.Id] = newUnambiguousRowDescription;
                                                        }
                                                        else if (cv is EntityInfoList<EntityInfo>)
                                                        {
                                                            EntityInfoList<EntityInfo> metais = (EntityInfoList<EntityInfo>)cv;
                                                            if (metais.Count > 0)
                                                            {
                                                                newUnambiguousRowDescription = (metais[0].DisplayName);
                                                                savedLinks[cc.Id] = newUnambiguousRowDescription;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            dF = new DataRowFilter();
                                                            dF.Id = (int?)cv;
                                                            dF.ParentColumnType = ClassDefEntityType.ClassDef;
                                                            dF.ParentId = cc.ClassLinkForeingClassDefId.Value;
                                                            dF.Filter_LoadSubEntity = false;

                                                            DataRow ccNtity = this.GetFirst<DataRow>(
                                                                GetByFilter(dF));

                                                            if (ccNtity != null)
                                                            {
                                                                newUnambiguousRowDescription = ccNtity.ShortDescription;
                                                            }

                                                            savedLinks[cc.Id] = newUnambiguousRowDescription;
                                                        }

                                                        drToBeChanged.SetClassLinkAsString(cc.Id, newUnambiguousRowDescription);
                                                    }
                                                }
											}

										}
									}
								}

								// Marks the bulk edit as a change made through the web.
								drToBeChanged.ModifiedDataSourceId = DataRow.DS_Web;

                                // CheckForChangeData is false, so a row whose values end up
                                // unchanged is still saved instead of raising InfoException.
                                this.Save(null, drToBeChanged, new DataRowSaveOptions() { CheckForChangeData = false });
							}
							else
							{
								resultErrors.Add(String.Format(LocalizedResources.LocalizedText047(), drId));
							}
						}
						catch (ApplicationException ae)
						{
							resultErrors.Add(drId + " - " + ae.Message);
						}
						catch (Exception e)
						{
							resultErrors.Add(String.Format(LocalizedResources.LocalizedText048(), drId, e.Message));
						}
					}
				}
			}
			else
			{
				resultErrors.Add(LocalizedResources.LocalizedText049());
			}



			return (resultErrors.Count == 0);
		}


        #region JGraph
        /// <summary>
        /// Chooses the loader by a resource sub-code. Each loader needs exactly two ids, first a
        /// scheme or module id and then a row id. Any other count or sub-code returns null. A found
        /// diagram is shifted to the top left.
        /// </summary>
        public DataSchemeData GetSchemeData2(String subCode, List<int> ids)
        {
            DataSchemeData pRetValue = null;

            if (subCode == ResourceStrings3.GetString(-607869805))
            {
                if (ids.Count == 2)
                {
                    pRetValue = GetByClassDefId(ids[0], ids[1]);
                }
            }
            else if (subCode == ResourceStrings3.GetString(-607869728))
            {
                if (ids.Count == 2)
                {
                    pRetValue = GetByModuleId(ids[0], ids[1]);
                }
            }

            if (pRetValue != null)
            {
                SchemeHelper<DataSchemeData>.MoveToTopLeft(pRetValue.Objects);
            }

            return pRetValue;
        }

        /// <summary>
        /// Uses the default data scheme of the class given as moduleId, or else its first scheme.
        /// Without any scheme it throws.
        /// </summary>
        private DataSchemeData GetByModuleId(int moduleId, int dataRowId)
        {
            DataSchemeList dataSchemeList = BusinessLayerRegistry.Instance.DataScheme.GetByClassDefId(moduleId);

            DataScheme newParentDs = dataSchemeList.GetDefaultScheme();

            if (newParentDs == null)
            {
                if (dataSchemeList.Count > 0)
                {
                    newParentDs = dataSchemeList[0];
                }
            }

            if (newParentDs != null)
            {
                return GetByClassDefId(newParentDs.Id, dataRowId);
            }

            throw new ApplicationException(LocalizedResources.LocalizedText402());
        }

        /// <summary>
        /// The classDefId argument is used as a data scheme id: it filters data schemes, and the
        /// scheme's own ClassDefId names the class. The diagram is built level by level from the
        /// start row, following relation columns to linked rows the user may see.
        /// </summary>
        private DataSchemeData GetByClassDefId(int classDefId, int dataRowId)
        {
            DataRowFilter f;
            DataSchemeData retValue = null;

            // Load DataScheme Entity
            DataSchemeFilter cf = new DataSchemeFilter();
            cf.Id = classDefId;
            cf.Filter_LoadSubEntity = true;

            DataScheme dataScheme = BusinessLayerRegistry.Instance.DataScheme.GetFirst<DataScheme>(
                BusinessLayerRegistry.Instance.DataScheme.GetByFilter(cf));


            if (dataScheme != null)
            {
                // Check entry for model
                ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetById(dataScheme.ClassDefId);
                Model m = BusinessLayerRegistry.Instance.Model.GetById(cd.ModelId);
                // A disabled model of the scheme's class refuses the diagram.
                if (!m.Enabled)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText052());
                }


                // Any of these opens the diagram: the scheme's Show right, or ReadDetail with or
                // without org structure. Otherwise the ReadList right is needed, and None denies
                // access.
                Boolean haveUserRightByDataSchema
                            = BusinessLayerRegistry.Instance.Right.HaveUserRightByDataSchema(
                                classDefId,
                                DataSchemeRoleOperation.Show);

                RoleRight haveUserRightForReadDetailOfAllRecord =
                    BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(
                    cd.Id,
                    ClassDefRoleOperation.ReadDetail);


                RoleRight canReadList = RoleRight.None;



                Boolean read_detail_record_browsing_enabled =
                    (haveUserRightForReadDetailOfAllRecord == RoleRight.OnlyRole ||
                    haveUserRightForReadDetailOfAllRecord == RoleRight.RoleWithOrgStructure);

                if (!haveUserRightByDataSchema && !read_detail_record_browsing_enabled)
                {
                    canReadList = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(
                        cd.Id,
                        ClassDefRoleOperation.ReadList);

                    if (canReadList == RoleRight.None)
                    {
                        throw new AccessDeniedException(LocalizedResources.LocalizedText050());
                    }
                }



                var myDataSchemeData = new DataSchemeData(
                    BusinessLayerRegistry.Instance.DataScheme.LoadObjects(classDefId));


                Hashtable hiearchyState = new Hashtable();

                retValue = new DataSchemeData();

                // The org-structure filter applies only when the user has no scheme right and
                // neither right is OnlyRole. ReadDetail with org structure is preferred over
                // ReadList with org structure.
                ClassDefRoleOperation? orgStructOperation = null;
                if (
                    haveUserRightByDataSchema == false &&
                    haveUserRightForReadDetailOfAllRecord != RoleRight.OnlyRole &&
                    canReadList != RoleRight.OnlyRole
                    )
                {
                    if (haveUserRightForReadDetailOfAllRecord == RoleRight.RoleWithOrgStructure)
                    {
                        orgStructOperation = ClassDefRoleOperation.ReadDetail;
                    }
                    else if (canReadList == RoleRight.RoleWithOrgStructure)
                    {
                        orgStructOperation = ClassDefRoleOperation.ReadList;
                    }
                }

                f = new DataRowFilter();
                f.Id = dataRowId;
                f.ParentId = cd.Id;
                f.ParentColumnType = ClassDefEntityType.ClassDef;
                f.Filter_LoadSubEntity = true;
                f.Filter_AplyOrgStructureForOperation = orgStructOperation;
                // Only active rows are drawn.
                f.Filter_OnlyActive = true;

                DataRowList rows = (DataRowList)GetByFilter(null, f);

                ColumnClassDefList dataRowColumns = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();

                Hashtable htLevels = new Hashtable();


                // This first call only queues the start object and its rows at level 0. The loop
                // below renders the queued entries.
                RecursivGetByClassDefId(
                    dataScheme.ClassDefId.ToString(),
                    myDataSchemeData, retValue, rows, dataRowColumns, null,
                    read_detail_record_browsing_enabled,
                    haveUserRightByDataSchema,
                    hiearchyState, null, null, null, 0, htLevels);


                DataSchemeHelper dsh = new DataSchemeHelper();

                // Breadth-first over levels. Rendering level i queues entries for level i+1. The
                // bound is re-read on each pass: keys are 0 to n-1, so i reaching Count finds a
                // null entry and stops unless that level was just added.
                for (int i = 0; i <= htLevels.Keys.Count; i++)
                {
                    List<DSObjectRender> dsorenders = (List<DSObjectRender>)htLevels[i];
                    if (dsorenders != null)
                    {
                        foreach (DSObjectRender dsorender in dsorenders)
                        {
                            RecursivGetByClassDefId(
                                dsorender.StartObjectId,
                                myDataSchemeData, retValue, dsorender.DrList, dataRowColumns,
                                dsorender.CallParentId, dsorender.ShowEditLink,
                                haveUserRightByDataSchema,
                                hiearchyState,
                                dsorender.ParentStartObjectId, dsorender.ParentDsoNew, dsorender.ParentDsc,
                                dsorender.Level,
                                htLevels, dsh);
                        }
                    }
                }



                // start -- multiShow
                RecursivGetByClassDefId_MultiShow(hiearchyState);
                // end -- multiShow
            }

            return retValue;
        }


        #region MultiShow
        /// <summary>
        /// Queues one render entry for the level, creating the level's list on first use. The loop
        /// in GetByClassDefId renders it later through the overload that takes a DataSchemeHelper.
        /// </summary>
        private void RecursivGetByClassDefId(
            String startObjectId,
            DataSchemeData allData,
            DataSchemeData retValue,
            DataRowList rows,
            ColumnClassDefList allColumns,
            Int32? callRelationColumnClassDefId,
            Boolean showEditLink,
            Boolean haveUserRightByDataSchema,
            Hashtable hiearchyState,
            String parentStartObjectId, DataSchemeObject parentDsoNew, DataSchemeColumn parentDsc,
            Int32 level, Hashtable htLevels)
        {
            List<DSObjectRender> currHtLevel = null;
            if (htLevels.ContainsKey(level))
            {
                currHtLevel = (List<DSObjectRender>)htLevels[level];
            }
            else
            {
                currHtLevel = new List<DSObjectRender>();
                htLevels[level] = currHtLevel;
            }

            DSObjectRender dSObjectRender = new DSObjectRender();
            currHtLevel.Add(dSObjectRender);

            dSObjectRender.StartObjectId = startObjectId;
            dSObjectRender.DrList = rows;
            dSObjectRender.CallParentId = callRelationColumnClassDefId;
            dSObjectRender.ShowEditLink = showEditLink;
            dSObjectRender.ParentStartObjectId = parentStartObjectId;
            dSObjectRender.ParentDsoNew = parentDsoNew;
            dSObjectRender.ParentDsc = parentDsc;
            dSObjectRender.Level = level;
        }

        /// <summary>
        /// Spreads the copies of a template object when it produced more than one. Copies are
        /// placed in a line from the template's position, stepping by size plus gap, with DX and DY
        /// defaulting to 60. Example: W 100, no DX, three copies, HorizontalToCenter give a step of
        /// 160 and a span of 160*2-60=260. X moves left by 130, so the copies sit at X-130, X+30
        /// and X+190 on one Y.
        /// </summary>
        private void RecursivGetByClassDefId_MultiShow(Hashtable hiearchyState)
        {
            foreach (DataSchemeObject dso in hiearchyState.Keys)
            {
                DataSchemeObjectList dsol = (DataSchemeObjectList)hiearchyState[dso];

                if (dsol.Count > 1)
                {
                    int F_DX;
                    int F_DY;
                    int F_X1;
                    int F_Y1;
                    int sizeOne;
                    int siwhOne;
                    int ressizeOne;
                    int ressiwhOne;

                    F_DX = (dso.DX == null) ? 60 : dso.DX.Value;
                    F_DY = (dso.DY == null) ? 60 : dso.DY.Value;

                    F_X1 = dso.X.Value;
                    F_Y1 = dso.Y.Value;

                    sizeOne = dso.W.Value + F_DX;
                    siwhOne = dso.H.Value + F_DY;

                    ressizeOne = sizeOne * (dsol.Count - 1) - F_DX;
                    ressiwhOne = siwhOne * (dsol.Count - 1) - F_DY;

                    // A direction not handled here keeps both steps, so the copies are laid out
                    // diagonally.
                    switch (dso.MultiShowDirection)
                    {
                        case DataSchemeObjectMultiShowDirection.VerticalToBottom:
                            sizeOne = (dso.DX == null) ? 0 : dso.DX.Value;
                            break;
                        case DataSchemeObjectMultiShowDirection.VerticalToTop:
                            sizeOne = (dso.DX == null) ? 0 : dso.DX.Value;
                            F_Y1 -= ressiwhOne;
                            break;
                        case DataSchemeObjectMultiShowDirection.VerticalToCenter:
                            F_Y1 -= ressiwhOne / 2;
                            sizeOne = (dso.DX == null) ? 0 : dso.DX.Value;
                            break;
                        case DataSchemeObjectMultiShowDirection.HorizontalToRight:
                            siwhOne = (dso.DY == null) ? 0 : dso.DY.Value;
                            break;
                        case DataSchemeObjectMultiShowDirection.HorizontalToLeft:
                            F_X1 -= ressizeOne;
                            siwhOne = (dso.DY == null) ? 0 : dso.DY.Value;
                            break;
                        case DataSchemeObjectMultiShowDirection.HorizontalToCenter:
                            F_X1 -= ressizeOne / 2;
                            siwhOne = (dso.DY == null) ? 0 : dso.DY.Value;
                            break;
                    }
            

                    foreach (DataSchemeObject dsol88 in dsol)
                    {
                        dsol88.X = F_X1;
                        dsol88.Y = F_Y1;

                        F_X1 += sizeOne;
                        F_Y1 += siwhOne;
                    }
                }
            }
        }
        #endregion


        #region DataSchemeRelation
        /// <summary>
        /// Renders one queued entry. For each row it creates a diagram object, once per object id,
        /// and fills its name, tooltip, edit link, images and property text. It adds an edge from
        /// the parent object when there is one. Then it follows each shown relation of the template
        /// to the linked rows the user may see and queues them one level deeper.
        /// </summary>
        private void RecursivGetByClassDefId(
            String startObjectId,
            DataSchemeData allData,
            DataSchemeData retValue,
            DataRowList rows,
            ColumnClassDefList allColumns,
            Int32? callRelationColumnClassDefId,
            Boolean showEditLink,
            Boolean haveUserRightByDataSchema,
            Hashtable hiearchyState,
            String parentStartObjectId, DataSchemeObject parentDsoNew, DataSchemeColumn parentDsc,
            Int32 level, Hashtable htLevels,
            DataSchemeHelper dsh)
        {
            if (rows != null && rows.Count > 0)
            {
                ColumnClassDef foundedColumn;

                DataSchemeObject myDso = allData.Objects.GetByObjectId(startObjectId);
                if (myDso != null)
                {
                    ClassDef myClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(myDso.ParentId);


                    Boolean hasAnyChild = false;
                    if (BusinessLayerRegistry.Instance.ClassDef.GetAll().GetAllChildFromClassDef(myClassDef.Id).Count > 0)
                    {
                        hasAnyChild = true;
                    }

                    int newAloneParentId;
                    int newAloneRowId;

                    foreach (DataRow dr in rows)
                    {
                        DataRow drWithChild = dr;
                        DataSchemeObject dsoPar = myDso;

                        // When the class has subclasses, the row may continue in a subclass. The
                        // row at the end of the chain is loaded, and that subclass's template is
                        // used when the scheme has one.
                        if (hasAnyChild)
                        {
                            this.FindLastDataRowInHierarchy(
                                null,
                                drWithChild,
                                out newAloneParentId,
                                out newAloneRowId);

                            if (newAloneParentId != drWithChild.ParentId ||
                                newAloneRowId != drWithChild.Id)
                            {
                                drWithChild = GetById(
                                    null,
                                    newAloneRowId,
                                    newAloneParentId,
                                    ClassDefEntityType.ClassDef,
                                    null);

                                myClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(newAloneParentId);
                                DataSchemeObject dsoChild = allData.Objects.GetChildByObjectId(
                                    myDso.ObjectId, myClassDef.Id);

                                if (dsoChild != null)
                                {
                                    dsoPar = dsoChild;
                                }
                            }
                        }



                        // The object id joins the row's FullId and the template id with a resource
                        // separator, so one row under one template yields one object.
                        String newObjectId = drWithChild.FullId + ResourceStrings3.GetString(-607869698) +
                            myDso.ObjectId;

                        // The edge copies the parent relation's styling and ends at this row's
                        // object. It is added even when the object itself already exists.
                        if (parentDsoNew != null)
                        {
                            // copy to column
                            DataSchemeColumn newDataSchemeColumn = new DataSchemeColumn();
                            newDataSchemeColumn.Show = true;
                            newDataSchemeColumn.Label = parentDsc.Label;
                            newDataSchemeColumn.LineColor = parentDsc.LineColor;
                            newDataSchemeColumn.LineWidth = parentDsc.LineWidth;
                            newDataSchemeColumn.ArrowLength = parentDsc.ArrowLength;
                            newDataSchemeColumn.ArrowWidth = parentDsc.ArrowWidth;

                            newDataSchemeColumn.LineStyle = parentDsc.LineStyle;
                            newDataSchemeColumn.ArrowOrientation = parentDsc.ArrowOrientation;
                            newDataSchemeColumn.LineType = parentDsc.LineType;


                            newDataSchemeColumn.EndObjectId = newObjectId;

                            newDataSchemeColumn.StartPoints = parentDsc.StartPoints;
                            newDataSchemeColumn.EndPoints = parentDsc.EndPoints;
                            parentDsoNew.Columns.Add(newDataSchemeColumn);
                        }


                        // Rows reached by more than one path get a single object. The edges above
                        // still point to it.
                        if (retValue.Objects.GetByObjectId(newObjectId) == null)
                        {
                            DataSchemeObject dsn;
                            dsh.CreateDSO(drWithChild.ParentId, out dsn, dsoPar);
                            dsn.Columns.Clear();

                            retValue.Objects.Add(dsn);


                            if (dsoPar.UseSmallImg)
                            {
                                if (myClassDef.SmallImageColumnId != null)
                                {
                                    string tmp = drWithChild.GetServerImage(myClassDef.SmallImageColumnId.Value);
                                    if (!String.IsNullOrEmpty(tmp))
                                    {
                                        dsn.ImageUrl = tmp;
                                    }
                                }

                                if (myClassDef.BigImageColumnId != null)
                                {
                                    string tmp = drWithChild.GetServerImage(myClassDef.BigImageColumnId.Value);
                                    if (!String.IsNullOrEmpty(tmp))
                                    {
                                        dsn.ImageBigUrl = tmp;
                                    }
                                }
                            }




                            // Objects built from the same template are grouped for the MultiShow
                            // layout.
                            if (hiearchyState.ContainsKey(myDso))
                            {
                                ((List<DataSchemeObject>)hiearchyState[myDso]).Add(dsn);
                            }
                            else
                            {
                                DataSchemeObjectList dsol = new DataSchemeObjectList();
                                hiearchyState[myDso] = dsol;
                                dsol.Add(dsn);
                            }



                            dsn.ParentObjectId = null;
                            dsn.ObjectId = newObjectId;
                            dsn.Name = (drWithChild.ShortDescription +
                                    " (ID=" + drWithChild.Id + ")");

                            dsn.NameTooltip = myClassDef.Name +
                                (String.IsNullOrEmpty(dsoPar.AliasName) ? String.Empty :
                                " (" + dsoPar.AliasName + ")");

                            dsn.Description = String.Empty;
                            dsn.EditUrl = (!showEditLink) ? String.Empty : 
                                "DataRowDetail.aspx?parentId=" + drWithChild.ParentId + ResourceStrings3.GetString(-607869698) + drWithChild.Id;



                            // Every copy starts at the template's position, and
                            // RecursivGetByClassDefId_MultiShow spreads them afterwards.
                            dsn.X = dsoPar.X;
                            dsn.Y = dsoPar.Y;


                            DataSchemeList dataSchemees = BusinessLayerRegistry.Instance.DataScheme.GetByClassDefId(drWithChild.ParentId);

                            if (dataSchemees != null && dataSchemees.Count > 0)
                            {
                                dsn.DataSchemaIdUrl = 
                                    drWithChild.ParentId + 
                                    "_" + 
                                    drWithChild.Id;
                            }


                            // PropertyColumns is a comma-separated list of column ids. Empty
                            // entries are skipped, and an id of a known column adds a line with
                            // its name and value in bold. A non-numeric entry makes Int32.Parse
                            // throw.
                            if (!String.IsNullOrEmpty(dsn.PropertyColumns))
                            {
                                //put data to columns

                                StringBuilder tmpPropDes = new StringBuilder();

                                foreach (String aC in dsn.PropertyColumns.Split(','))
                                {
                                    if (!String.IsNullOrEmpty(aC))
                                    {
                                        int aCInt = Int32.Parse(aC);
                                        foundedColumn = allColumns.GetById(aCInt);
                                        string fvalueStr = null;

                                        if (foundedColumn != null)
                                        {
                                            if (foundedColumn.IsSystemColumn)
                                            {
                                                fvalueStr = drWithChild.GetSystemColumnDataAsString(foundedColumn.DBColumnName);
                                            }
                                            else
                                            {
                                                if (foundedColumn.ColumnType == ColumnType.ClassLink &&
                                                    foundedColumn.ClassLinkType == (int)ClassLinkType.MultiLink)
                                                {
                                                    if (foundedColumn.ClassLinkIsPerson.Value)
                                                    {
                                                        PersonInfoList valuePil = drWithChild.GetMultiPerson(foundedColumn.Id);
                                                        fvalueStr = Utils.ConvertToSeparatedString(valuePil, ResourceStrings3.GetString(-607869057));
                                                    }
                                                    else
                                                    {
                                                        EntityInfoList<EntityInfo> valueEil = drWithChild.GetMultiClassLink(foundedColumn.Id);
                                                        fvalueStr = Utils.ConvertToSeparatedString(valueEil, ResourceStrings3.GetString(-607869057));
                                                    }
                                                }
                                                else if (foundedColumn.ColumnType == ColumnType.Color)
                                                {
                                                    object colorValue = drWithChild.GetColumnData(foundedColumn.Id);
                                                    if (colorValue != null)
                                                    {
                                                        // Colors are stored as ARGB integers and shown as a
                                                        // colored box with an HTML color code. RGB and hex
                                                        // text are added according to the column flags.
                                                        System.Drawing.Color cc =
                                                            System.Drawing.Color.FromArgb((Int32)colorValue);

                                                        String cH = System.Drawing.ColorTranslator.ToHtml(cc);
                                                        fvalueStr = "<div style=\"width:auto; background-color:" + cH + ";\">";

                                                        if (foundedColumn.ColorShowRGB && foundedColumn.ColorShowHexa)
                                                        {
                                                            fvalueStr += ResourceStrings3.GetString(-607869840) +
                                                                String.Format(ResourceStrings3.GetString(-607869883),
                                                                cH, cc.R, cc.G, cc.B, LocalizedResources.LocalizedText403());
                                                        }
                                                        else if (foundedColumn.ColorShowRGB)
                                                        {
                                                            fvalueStr += ResourceStrings3.GetString(-607869840) +
                                                                String.Format(ResourceStrings3.GetString(-607870045),
                                                                cH, cc.R, cc.G, cc.B, LocalizedResources.LocalizedText403());
                                                        }
                                                        else if (foundedColumn.ColorShowHexa)
                                                        {
                                                            fvalueStr += ResourceStrings3.GetString(-607869840) + cH;
                                                        }
                                                    }
                                                }
                                                else if (foundedColumn.ColumnType == ColumnType.ServerImage)
                                                {
                                                    var fvalueServer = drWithChild.GetColumnData(foundedColumn.Id);
                                                    if (fvalueServer != null)
                                                    {
                                                        String valueServerStr = (String)fvalueServer;

                                                        fvalueStr = "<img style=\"width:16px; height:16px;\" src=\"" +
                                                            valueServerStr + "\" alt=\"\" />";
                                                    }
                                                }
                                                else
                                                {
                                                    fvalueStr = drWithChild.GetColumnDataAsString2(foundedColumn.Id, foundedColumn.ColumnType);
                                                }
                                            }

                                            tmpPropDes.AppendFormat(" {0}: <b>{1}</b> \n", foundedColumn.Name, fvalueStr);
                                        }
                                    }
                                }

                                dsn.PropertyData = tmpPropDes.ToString();

                            }



                            foreach (DataSchemeColumn dsc in dsoPar.Columns)
                            {
                                if (dsc.Show)
                                {
                                    String childStartObjectId = dsc.EndObjectId;
                                    int childStartClassDefId = dsc.EndParentId;

                                    ColumnClassDef ccd;

                                    ccd = allColumns.GetById(dsc.StartColumnClassDefId);

                                    DataRowFilter dF = new DataRowFilter();

                                    // A single link gives one id and a multi link gives an id
                                    // list. With no ids the relation is not followed.
                                    if (ccd.ClassLinkType == (int)ClassLinkType.SingleLink)
                                    {
                                        dF.Id = drWithChild.GetClassLink(ccd.Id);
                                    }
                                    else
                                    {
                                        EntityInfoList<EntityInfo> pc = drWithChild.GetMultiClassLink(ccd.Id);
                                        if (pc != null && pc.Count > 0)
                                        {
                                            dF.Ids = pc.GetIds();
                                        }
                                    }

                                    if (dF.Id != null || ((dF.Ids != null) && dF.Ids.Count > 0))
                                    {
                                        ClassDef currentClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(childStartClassDefId);
                                        Boolean haveUserRightByDataSchema2;
                                        Boolean canReadDetail;
                                        RoleRight haveUserRightForReadDetailOfAllRecord2;
                                        Boolean is_next;

                                        // Links into another model are followed only when that
                                        // model is enabled and the class has an enabled link into
                                        // this model.
                                        haveUserRightByDataSchema2 = (currentClassDef.ModelId == myClassDef.ModelId);

                                        if (!haveUserRightByDataSchema2)
                                        {
                                            Model sm = BusinessLayerRegistry.Instance.Model.GetById(currentClassDef.ModelId);
                                            haveUserRightByDataSchema2 = sm.Enabled;
                                            if (haveUserRightByDataSchema2)
                                            {
                                                haveUserRightByDataSchema2 =
                                                    BusinessLayerRegistry.Instance.ModelClassDefLink.GetAll().HasEnabledLink(
                                                    currentClassDef.Id, myClassDef.ModelId);
                                            }
                                        }

                                        if (haveUserRightByDataSchema2)
                                        {
                                            dF.ParentId = childStartClassDefId;
                                            dF.ParentColumnType = ClassDefEntityType.ClassDef;
                                            dF.Filter_LoadSubEntity = true;
                                            dF.Filter_OnlyActive = true;

                                            haveUserRightForReadDetailOfAllRecord2 =
                                                BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(
                                                dF.ParentId,
                                                ClassDefRoleOperation.ReadDetail);


                                            RoleRight canReadList = RoleRight.None;

                                            canReadDetail =
                                                (haveUserRightForReadDetailOfAllRecord2 != RoleRight.None);

                                            // The scheme right, ReadDetail or ReadList lets the
                                            // relation be followed. The org-structure filter is
                                            // chosen as in GetByClassDefId.
                                            is_next = haveUserRightByDataSchema ? true : canReadDetail;

                                            if (!is_next)
                                            {
                                                canReadList = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(
                                                    dF.ParentId,
                                                    ClassDefRoleOperation.ReadList);

                                                if (canReadList != RoleRight.None)
                                                {
                                                    is_next = true;
                                                }
                                            }

                                            if (is_next)
                                            {
                                                if (
                                                    haveUserRightByDataSchema == false &&
                                                    haveUserRightForReadDetailOfAllRecord2 != RoleRight.OnlyRole &&
                                                    canReadList != RoleRight.OnlyRole
                                                    )
                                                {
                                                    if (haveUserRightForReadDetailOfAllRecord2 ==
                                                        RoleRight.RoleWithOrgStructure)
                                                    {
                                                        dF.Filter_AplyOrgStructureForOperation = ClassDefRoleOperation.ReadDetail;
                                                    }
                                                    else if (canReadList == RoleRight.RoleWithOrgStructure)
                                                    {
                                                        dF.Filter_AplyOrgStructureForOperation = ClassDefRoleOperation.ReadList;
                                                    }
                                                }

                                                DataRowList drch =
                                                    (DataRowList)GetByFilter(dF);

                                                // Queues the linked rows one level deeper.
                                                // canReadDetail decides whether their objects get
                                                // edit links.
                                                RecursivGetByClassDefId(
                                                    childStartObjectId,
                                                    allData,
                                                    retValue,
                                                    drch, allColumns,
                                                    null, canReadDetail,
                                                    haveUserRightByDataSchema,
                                                    hiearchyState,
                                                    startObjectId,
                                                    dsn,
                                                    dsc,
                                                    level + 1,
                                                    htLevels);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Workflow task classes are refused first. With deleteAllOrMax, every delete runs in one
        /// transaction and the first failure propagates. Without it, each id runs in its own
        /// transaction, failures are collected, and one ApplicationException with all messages is
        /// thrown after every id was tried.
        /// </summary>
        public void MultiDelete(ClassDef classDef, List<int> ids, bool deleteAllOrMax, int dataSourceId)
        {
            if (BusinessLayerRegistry.Instance.WorkFlowSeq.IsClassDefForTask(classDef.Id))
            {
                throw new ApplicationException(String.Format(ResourceStrings.GetResourceText112(), classDef.Name));
            }

            if (ids != null && ids.Count > 0)
            {
                if (deleteAllOrMax)
                {
                    String connString = DataLayer.ConnectionString;
                    EnvelopeToTransaction(connString, delegate(object sender, ActionInTransactionEventArgs e)
                    {
                        foreach (int id in ids)
                        {
                            Delete(e.Trans, id, classDef.Id, dataSourceId);
                        }
                    });
                }
                else
                {
                    StringBuilder resultErrors = new StringBuilder();

                    foreach (int id in ids)
                    {
                        try
                        {
                            Delete(id, classDef.Id, dataSourceId);
                        }
                        catch (Exception e)
                        {
                            resultErrors.AppendFormat(LocalizedResources.LocalizedText380(), id, e.Message, Environment.NewLine);
                        }
                    }

                    if (resultErrors.Length > 0)
                    {
                        throw new ApplicationException(resultErrors.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// The detail link requires EnableShowDetail. For a class that redirects details to its
        /// last child, the ReadDetail right is not checked here. Otherwise a ReadDetail right of
        /// None turns the link off.
        /// </summary>
        public Boolean IsIDClickable(IClassDefBase dataParent)
        {
            Boolean haveAccess = dataParent.EnableShowDetail;

            if (!haveAccess ||
                dataParent.EntityType != ClassDefEntityType.ClassDef ||
                !((ClassDef)dataParent).DetailRedirectToLastChild)
            {
                if (haveAccess)
                {
                    if (BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(
                        dataParent.Id,
                        ClassDefRoleOperation.ReadDetail) == RoleRight.None)
                    {
                        haveAccess = false;
                    }
                }
            }

            return haveAccess;
        }



        #region WebServices

        /// <summary>
        /// Only identity and metadata fields are copied, because do_work writes the resolved
        /// ParentId into the object it receives. The copy keeps the caller's filter unchanged.
        /// </summary>
        public OGDataResult GetData1FromWS(OGData filter)
        {
            OGData identityFilter = null;
            if (filter != null)
            {
                identityFilter = new OGData();
                identityFilter.ParentId = filter.ParentId;
                identityFilter.Id = filter.Id;
                identityFilter.ReturnMetadata = filter.ReturnMetadata;
                identityFilter.LanguageCode = filter.LanguageCode;
                identityFilter.ModelCode = filter.ModelCode;
                identityFilter.ParentCode = filter.ParentCode;
                identityFilter.ParentType = filter.ParentType;
            }

            IClassDefBase pParent;
            ColumnClassDefList pColums;

            OGDataResult odr = this.do_work(
                identityFilter,
                ClassDefRoleOperation.ReadDetail, false, out pParent,
                out pColums);

            // IsOk confirms that the parent was resolved, so identityFilter.ParentId is set here.
            if (odr.IsOk)
            {
                try
                {
                    DataRowFilter f = new DataRowFilter();
                    f.Id = identityFilter.Id;
                    f.ParentId = identityFilter.ParentId.Value;
                    f.ParentColumnType = pParent.EntityType;
                    f.Filter_LoadSubEntity = true;

                    RoleRight rr = 
                        BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(
                        f.ParentId,
                        ClassDefRoleOperation.ReadDetail);

                    // The org-structure filter applies only when the user's ReadDetail right is
                    // RoleWithOrgStructure.
                    f.Filter_AplyOrgStructureForOperation = (rr != RoleRight.RoleWithOrgStructure) ? (ClassDefRoleOperation?)null : ClassDefRoleOperation.ReadDetail;

                    DataRow dr = GetFirst<DataRow>(
                        GetByFilter(f));

                    if (dr != null)
                    {
                        odr.AddData(
                            Do_InOut(dr, identityFilter.ReturnMetadata));

                        Do_GetClassMetadata(odr, dr, filter);
                    }
                }
                catch (Exception e)
                {
                    // Exceptions become an error on the result instead of propagating to the web
                    // service caller.
                    odr.SetError(e.Message);
                }
            }

            return odr;
        }

        /// <summary>
        /// Reads several rows for a web service request. An Id of 0 means no id filter.
        /// FilterCommand is parsed into a condition, and ColumnData becomes column filters. do_work
        /// receives the caller's filter directly, so the resolved ParentId is written into it.
        /// </summary>
        public OGDataResult GetDatasFromWS(OGData filter)
        {
            DataRowFilter f;
            OGDataResult ret;
            DataRowList rows;
            IClassDefBase pParent = null;
            ColumnClassDefList pColums;


            ret = this.do_work(
                filter,
                ClassDefRoleOperation.ReadDetail, false, out pParent,
                out pColums);

            if (ret.IsOk)
            {
                try
                {
                    f = new DataRowFilter();
                    f.Id = (filter.Id == 0 ? null : (int?)filter.Id);
                    f.ParentId = filter.ParentId.Value;
                    f.ParentColumnType = pParent.EntityType;
                    f.Filter_LoadSubEntity = true;
                    f.Filter_OnlyActive = filter.OnlyActive;


                    if (!String.IsNullOrEmpty(filter.FilterCommand))
                    {
                        DataFilter dataFilter = BusinessLayerRegistry.Instance.DataFilter.Parse(filter.FilterCommand, pParent);
                        f.Condition = BusinessLayerRegistry.Instance.DataFilter.ConvertToCondition(dataFilter, pParent);
                    }

                    RoleRight rr = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(
                        f.ParentId,
                        ClassDefRoleOperation.ReadDetail);

                    f.Filter_AplyOrgStructureForOperation = (rr != RoleRight.RoleWithOrgStructure) ? (ClassDefRoleOperation?)null : ClassDefRoleOperation.ReadDetail;

                    f.SetColumns(this.FromWebServiceItems(filter.ColumnData, null));

                    rows = (DataRowList)GetByFilter(f);

                    if (rows != null && rows.Count > 0)
                    {
                        foreach (DataRow dr in rows)
                        {
                            ret.AddData(
                                Do_InOut(dr, filter.ReturnMetadata)
                                );
                        }

                        // Column metadata is built from the first row's columns.
                        Do_GetClassMetadata(
                            ret,
                            rows[0],
                            filter);
                    }
                }
                catch (Exception e)
                {
                    ret.SetError(e.Message);
                }
            }

            return ret;
        }

        /// <summary>
        /// Copies identity, short description, column values and the audit fields into a web
        /// service object. Column values are converted by ToWebServiceItems.
        /// </summary>
        private OGData Do_InOut(DataRow dataRow, Boolean areMetadata)
        {
            OGData ret = new OGData();
            ret.Id = dataRow.Id;
            ret.ParentId = dataRow.ParentId;
            ret.ShortDescription = dataRow.ShortDescription;

            ret.ColumnData = this.ToWebServiceItems(dataRow.GetColumnTable());

            ret.Creator = dataRow.Creator;
            ret.Created = dataRow.Created;
            ret.Modified = dataRow.Modified;
            ret.Modifier = dataRow.Modifier;
            ret.Deleted = dataRow.Deleted;
            ret.Deleter = dataRow.Deleter;
            ret.ReturnMetadata = areMetadata;
            return ret;
        }


        /// <summary>
        /// Resolves the parent with the Insert right. A ParentId that names no class is refused.
        /// Only the columns GetClassDefColumns gives for insert are taken from the request.
        /// </summary>
        public OGDataResult InsertDataWS(OGData data)
        {
            IClassDefBase parent;
            ColumnClassDefList classDefColumns;
            OGDataResult ret;


            ret = this.do_work(
                data,
                ClassDefRoleOperation.Insert, true, out parent,
                out classDefColumns);

            if (ret.IsOk)
            {
                ColumnClassDefList columns = GetClassDefColumns(parent, true);

                Do_InsertData(data, parent, columns, ret);
            }


            return ret;
        }

        /// <summary>
        /// The array form also requires every item to share one parent. One column list serves all
        /// items, and each item's failure is recorded while the rest continue.
        /// </summary>
        public OGDataResult InsertDatasWS(OGData[] datas)
        {
            ColumnClassDefList columns;
            OGDataResult ret;
            IClassDefBase parent;
            ColumnClassDefList dCcs;


            ret = this.do_work(
                datas,
                ClassDefRoleOperation.Insert, true, out parent,
                out dCcs);

            if (ret.IsOk)
            {
                columns = GetClassDefColumns(parent, true);

                foreach (OGData data in datas)
                {
                    Do_InsertData(data, parent, columns, ret);
                }
            }

            return ret;
        }


        /// <summary>
        /// Same as the insert path, with the Update right and the update column set.
        /// </summary>
        public OGDataResult UpdateDataWS(OGData data)
        {
            IClassDefBase parent;
            ColumnClassDefList classDefColumns;
            OGDataResult ret;


            ret = this.do_work(
                data,
                ClassDefRoleOperation.Update, true, out parent,
                out classDefColumns);

            if (ret.IsOk)
            {
                ColumnClassDefList columns = GetClassDefColumns(parent, false);

                Do_UpdateData(data, parent, columns, ret);
            }

            return ret;
        }

        /// <summary>
        /// Array form of the update: one parent for all items, with per-item failures recorded.
        /// </summary>
        public OGDataResult UpdateDatasWS(OGData[] datas)
        {
            ColumnClassDefList columns;
            OGDataResult ret;
            IClassDefBase parent;
            ColumnClassDefList cols;


            ret = this.do_work(
                datas,
                ClassDefRoleOperation.Update, true, out parent,
                out cols);

            if (ret.IsOk)
            {
                columns = GetClassDefColumns(parent, false);

                foreach (OGData data in datas)
                {
                    Do_UpdateData(data, parent, columns, ret);
                }
            }

            return ret;
        }


        /// <summary>
        /// Resolves the parent and checks the Delete right before the row delete runs.
        /// </summary>
        public OGDataResult DeleteDataWS(OGData data)
        {
            IClassDefBase parent;
            ColumnClassDefList classDefColumns;
            OGDataResult ret;


            ret = this.do_work(
                data,
                ClassDefRoleOperation.Delete, true, out parent,
                out classDefColumns);

            if (ret.IsOk)
            {
                this.do_DeleteData(data, ret);
            }

            return ret;
        }

        /// <summary>
        /// Array form of the delete: one parent for all items, and each item is deleted in its own
        /// transaction.
        /// </summary>
        public OGDataResult DeleteDatasWS(OGData[] datas)
        {
            OGDataResult ret;
            IClassDefBase parent;
            ColumnClassDefList cols;


            ret = this.do_work(
                datas,
                ClassDefRoleOperation.Delete, true, out parent,
                out cols);

            if (ret.IsOk)
            {
                foreach (OGData data in datas)
                {
                    this.do_DeleteData(data, ret);
                }
            }

            return ret;
        }


		/// <summary>
		/// Builds a new row from the request and saves it. ApplicationException messages go back to
		/// the caller, and other exceptions are also logged. Column keys outside the allowed ids
		/// are dropped by FromWebServiceItems.
		/// </summary>
		private void Do_InsertData(OGData data, IClassDefBase parent, 
            ColumnClassDefList columns, OGDataResult ret)
		{
			try
			{
                DataRow row = new DataRow();

                row.ParentId = data.ParentId.Value;
                row.ParentType = parent.EntityType;
                // Marks the row as created through the web service source, as in the update
                // and delete paths.
                row.CreatedDataSourceId = DataRow.DS_WebService;

                row.SetColumnTable(this.FromWebServiceItems(data.ColumnData, columns.GetIds()));
                this.Save(row);
			}
			catch (ApplicationException ae)
			{
				ret.AddOperationResult(data.ParentId.Value, data.Id, ae.Message);
			}
			catch (Exception e)
			{
				BusinessLayerRegistry.Instance.Log.Write(e);
				ret.AddOperationResult(data.ParentId.Value, data.Id, e.Message);
			}
		}

		/// <summary>
		/// Like the insert path, but the row carries the request's Id and is stamped as modified
		/// through the web service.
		/// </summary>
		private void Do_UpdateData(OGData data, IClassDefBase parent, 
            ColumnClassDefList columns, OGDataResult ret)
		{
			try
			{
                DataRow row = new DataRow();

                row.Id = data.Id;
                row.ParentId = data.ParentId.Value;
                row.ParentType = parent.EntityType;
                row.ModifiedDataSourceId = DataRow.DS_WebService;

                row.SetColumnTable(this.FromWebServiceItems(data.ColumnData, columns.GetIds()));
                this.Save(row);
			}
			catch (ApplicationException ae)
			{
				ret.AddOperationResult(data.ParentId.Value, data.Id, ae.Message);
			}
			catch (Exception e)
			{
				BusinessLayerRegistry.Instance.Log.Write(e);
				ret.AddOperationResult(data.ParentId.Value, data.Id, e.Message);
			}
		}

		/// <summary>
		/// Data.Id is the row id and ParentId the class id. The delete runs in its own transaction.
		/// </summary>
		private void do_DeleteData(OGData data, OGDataResult ret)
		{
			try
			{
				this.Delete(data.Id, data.ParentId.Value, DataRow.DS_WebService);
			}
			catch (ApplicationException ae)
			{
				ret.AddOperationResult(data.ParentId.Value, data.Id, ae.Message);
			}
			catch (Exception e)
			{
				BusinessLayerRegistry.Instance.Log.Write(e);
				ret.AddOperationResult(data.ParentId.Value, data.Id, e.Message);
			}

		}


		/// <summary>
		/// Returns the columns that GetColumnFor gives for isInsert, on the parent's own level.
		/// </summary>
		private ColumnClassDefList GetClassDefColumns(IClassDefBase parent, bool isInsert)
		{
			ColumnClassDefList ccdl =
				BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(parent.Id);

			return ccdl.GetColumnFor(isInsert);
		}

		/// <summary>
		/// Checks each mandatory non-system column for this operation. Class links driven by a
		/// master column are skipped. A list counts as empty unless one item has a positive id.
		/// Null means missing and throws with the column name. For example, a multi link holding a
		/// single item with id 0 counts as empty.
		/// </summary>
		private void CheckMandatory(
			DataRow dataRow,
            ColumnClassDefList colHierarchy,
			Boolean isInsert)
		{
			object obj; Boolean as_one;

			foreach (ColumnClassDef col in colHierarchy.GetColumnFor(isInsert))
			{
				if (col.Mandatory && !col.IsSystemColumn)
				{
					if (col.ColumnType == ColumnType.ClassLink)
					{
						if (col.ClassLinkMasterColumnClassDefId.HasValue)
						{
							continue;
						}
					}

					obj = dataRow.GetColumnData(col.Id);

					if (obj is IList)
					{
                        as_one = false;
						foreach (EntityBase eb in (IList)obj)
						{
							if (eb.Id > 0)
							{
								as_one = true;
								break;
							}
						}

						if (!as_one)
						{
							obj = null;
						}
					}

					if (obj == null)
					{
						throw new ApplicationException(String.Format(LocalizedResources.LocalizedText404(), col.Name));
					}
				}
			}
		}

		// Level 1
		private bool Do_Check(OGData[] datas, OGDataResult ret)
		{
			// Every item must share the first item's ParentId, or, when that is null, its
			// ParentType, ModelCode and ParentCode. The first mismatch sets one error. With
			// ParentId set on the first item, an item with a null ParentId is a mismatch.
			if (datas[0].ParentId != null)
			{
				int a = datas[0].ParentId.Value;
				foreach (OGData od in datas)
				{
					if (od.ParentId != null)
					{
						if (od.ParentId.Value == a) continue;
					}

					ret.SetError(LocalizedResources.LocalizedText382());
					return false;
				}
			}
			else
			{
				String a = datas[0].ModelCode;
				String b = datas[0].ParentCode;
				int c = datas[0].ParentType.Value;

				foreach (OGData od in datas)
				{
					if (od.ParentType != null)
					{
						if (od.ParentType.Value == c)
						{
							if (a == od.ModelCode)
							{
								if (b == od.ParentCode) continue;
							}
						}
					}

					ret.SetError(LocalizedResources.LocalizedText382());
					return false;
				}
			}


			return true;
		}

		/// <summary>
		/// Resolves the parent from the first item and copies the resolved ParentId to items that
		/// name the same parent by codes. It then checks that all items share one parent. A null or
		/// empty array, or a null first item, gives an error result.
		/// </summary>
		private OGDataResult do_work(
			OGData[] datas,
			ClassDefRoleOperation operation,
			Boolean onlyClassDef,
			out IClassDefBase parent,
			out ColumnClassDefList classDefColumns)
		{
			OGDataResult ret = null;
			parent = null;
			classDefColumns = null;

			if (datas != null && datas.Length > 0 && datas[0] != null)
			{
				ret = this.do_work(
					datas[0],
					operation,
					onlyClassDef, out parent,
					out classDefColumns);

				if (ret.IsOk)
				{
					foreach (OGData od in datas)
					{
						if (od.ParentId == null && od.ParentType == datas[0].ParentType &&
							od.ModelCode == datas[0].ModelCode && od.ParentCode == datas[0].ParentCode)
						{
							od.ParentId = datas[0].ParentId;
						}
					}
				}

				this.Do_Check(datas, ret);
			}
			else
			{
				ret = new OGDataResult();
				ret.SetError(LocalizedResources.LocalizedText383());
			}

			return ret;
		}



		/// <summary>
		/// Resolves the parent class or query, either by ParentId or by model code, parent code and
		/// type. It then checks that web services are enabled for it and that the user has a right
		/// for the operation. On success, parent and its hierarchy columns are set, and for code
		/// lookups ParentId is written back into filter. When requested, parent metadata is added,
		/// localized by LanguageCode.
		/// </summary>
		private OGDataResult do_work(
			OGData filter,
			ClassDefRoleOperation operation,
			Boolean onlyClassDef,
			out IClassDefBase parent,
			out ColumnClassDefList classDefColumns)
		{
			OGDataResult ret = new OGDataResult();
			parent = null;
			classDefColumns = null;

			if (filter == null)
			{
				ret.SetError(LocalizedResources.LocalizedText383());
			}
			else
			{
				Query b = null;
                ClassDef cd = null;

				if (filter.ParentId != null)
				{
					cd = BusinessLayerRegistry.Instance.ClassDef.GetById(
						filter.ParentId);

					parent = cd;

					// With a ParentId, a class is tried first. A query is tried only when
					// onlyClassDef is false.
					if (cd == null && onlyClassDef != false)
					{
						ret.SetError(LocalizedResources.LocalizedText386());
					}
					else if (cd == null)
					{
						b = BusinessLayerRegistry.Instance.Query.GetById(
							filter.ParentId);

						parent = b;

						if (b == null)
						{
							ret.SetError(LocalizedResources.LocalizedText387());
						}
					}
				}
				else
				{

					if (String.IsNullOrEmpty(filter.ModelCode))
					{
						ret.SetError(ResourceStrings.GetResourceText158());
						return ret;
					}

					if (String.IsNullOrEmpty(filter.ParentCode))
					{
						ret.SetError(ResourceStrings.GetResourceText159());
						return ret;
					}

					// Only a class or a query parent is accepted. Any other value is rejected.
					if (filter.ParentType == null || (filter.ParentType.Value != (int)ClassDefEntityType.ClassDef && filter.ParentType.Value != (int)ClassDefEntityType.Query))
					{
						ret.SetError(ResourceStrings.GetResourceText160());
						return ret;
					}


                    Model m = BusinessLayerRegistry.Instance.Model.GetAll().GetByCode(
                        filter.ModelCode);

                    if (m == null)
					{
						ret.SetError(String.Format(
							ResourceStrings.GetResourceText153(),
							filter.ModelCode));
						return ret;
					}


					if (filter.ParentType.Value == 0)
					{
						ClassDefList cds = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(
                            m.Id).GetByCode(filter.ParentCode);

						// A code lookup must match exactly one class or query in the model. No
						// match or several matches are an error.
						if (cds != null && cds.Count == 1)
						{
							cd = cds[0];
							parent = cd;
						}
						else
						{
							ret.SetError(String.Format(
								ResourceStrings.GetResourceText161(),
								filter.ModelCode, filter.ParentCode));
							return ret;
						}
					}
					else
					{
						QueryList qs = BusinessLayerRegistry.Instance.Query.GetAll().GetByModelId(
                            m.Id).GetByCode(filter.ParentCode);

						if (qs != null && qs.Count == 1)
						{
							b = qs[0];
							parent = b;
						}
						else
						{
							ret.SetError(String.Format(
								ResourceStrings.GetResourceText162(),
								filter.ModelCode, filter.ParentCode));
							return ret;
						}
					}

					filter.ParentId = parent.Id;

				}



				// A disabled web service flag sets an error, but the columns and metadata below
				// are still loaded.
				if (cd != null && !cd.EnableWebServices)
				{
					ret.SetError(LocalizedResources.LocalizedText443());
				}
				else if (b != null && !b.EnableWebServices)
				{
					ret.SetError(LocalizedResources.LocalizedText444());
				}

				// Load Class def columns
				if (parent != null)
				{
					classDefColumns = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, parent);


					if (filter.ReturnMetadata)
					{
						ret.ClassMetadata = new OGClassMetadata();
						ret.ClassMetadata.Id = parent.Id;
						ret.ClassMetadata.Code = parent.Code;

						if (String.IsNullOrEmpty(filter.LanguageCode)) ret.ClassMetadata.Name = parent.Name_Loc;
						else
						{
							LocalizeString ls = new LocalizeString();
							ls.LoadLocalizedText(parent.Name_Loc);
							ret.ClassMetadata.Name = ls.GetLocalizedText(filter.LanguageCode);
						}
					}
				}
			}

			// The rights check runs only while the result is still OK. A right of None for the
			// operation is an error.
			if (ret.IsOk)
			{
				if (BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(
					parent.Id,
					operation) == RoleRight.None)
				{
					ret.SetError(LocalizedResources.LocalizedText388());
				}
			}


			return ret;
		}

		

		/// <summary>
		/// Load client metadata
		/// </summary>
		/// <param name="data"></param>
		/// <param name="dataRow"></param>
		/// <param name="filter"></param>
		private void Do_GetClassMetadata(OGDataResult data, DataRow dataRow, OGData filter)
		{
			// Adds metadata for each integer key of the row's column table that names a known
			// column. ClassMetadata was created by do_work whenever ReturnMetadata is set.
			if (dataRow != null && filter.ReturnMetadata)
			{
				ColumnClassDefList colsList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();
				ColumnClassDef cc;
				OGColumnClassMetadata metadata;

				Boolean as_lang = !String.IsNullOrEmpty(filter.LanguageCode);
				LocalizeString lstr = (as_lang) ? new LocalizeString() : null;

				foreach (object o in dataRow.GetColumnTable().Keys)
				{
					if (o is Int32)
					{
						cc = colsList.GetById((Int32)o);
						if (cc != null)
						{
							metadata = new OGColumnClassMetadata();
							metadata.Id = cc.Id;
							metadata.Code = cc.Code;
							metadata.Description = cc.Description;
							metadata.HelpText = cc.HelpText;

							if (as_lang)
							{
								// One LocalizeString is reused and reloaded for each column.
								lstr.LoadLocalizedText(cc.Name_Loc);
								metadata.Name = lstr.GetLocalizedText(filter.LanguageCode);
							}
							else
							{
								metadata.Name = cc.Name_Loc;
							}

							data.ClassMetadata.Columns.Add(metadata);
						}
					}
				}
			}
		}

		/// <summary>
		/// Converts a row's column table into web service items. Persons and entity infos, single
		/// or in lists, become item types with id and display text. Other values pass unchanged,
		/// and null values are kept as items. Null input returns null.
		/// </summary>
		internal OOItemList ToWebServiceItems(System.Collections.Hashtable cellValues)
		{
			Object value;
			OOItemList oolCum = null;

			if (cellValues != null)
			{
				oolCum = new OOItemList();

				foreach (object key in cellValues.Keys)
				{
					value = cellValues[key];

					if (value != null)
					{
						if (value is PersonInfo)
						{
							PersonInfo pi = (PersonInfo)value;
							OOItemPerson oop = new OOItemPerson();
							oop.Id = pi.Id;
							oop.Text = pi.DisplayName;
							value = oop;
						}
						else if (value is PersonInfoList)
						{
							OOItemPersonList oopl = new OOItemPersonList();
							PersonInfoList pil = (PersonInfoList)value;
							value = oopl;

							foreach (PersonInfo pi in pil)
							{
								OOItemPerson oop = new OOItemPerson();
								oop.Id = pi.Id;
								oop.Text = pi.DisplayName;
								oopl.Add(oop);
							}
						}
						else if (value is EntityInfo)
						{
							EntityInfo pi = (EntityInfo)value;
							OOItemInfo oop = new OOItemInfo();
							oop.Id = pi.Id;
							oop.Text = pi.DisplayName;
							value = oop;
						}
						else if (value is EntityInfoList<EntityInfo>)
						{
							EntityInfoList<EntityInfo> pil = (EntityInfoList<EntityInfo>)value;
							OOItemInfoList oopl = new OOItemInfoList();
							value = oopl;

							foreach (EntityInfo pi in pil)
							{
								OOItemInfo oop = new OOItemInfo();
								oop.Id = pi.Id;
								oop.Text = pi.DisplayName;
								oopl.Add(oop);
							}
						}
					}

					OOItem ioc = new OOItem();
					ioc.Key = key;
					ioc.Value = value;
					oolCum.Add(ioc);
				}
			}

			return oolCum;
		}



		/// <summary>
		/// Reverse of ToWebServiceItems. With legalIds null every key is accepted; otherwise only
		/// Int32 keys in the list are. Hashtable.Add throws on a duplicate key in the request.
		/// </summary>
		internal Hashtable FromWebServiceItems(OOItemList items, List<Int32> legalIds)
		{
			Object value;
            PersonInfo p1;
            PersonInfo p2;
            EntityInfo p3;
            EntityInfo p4;
			Hashtable ht = new Hashtable();

			if (items != null)
			{
                OOItemPerson peePO;
                PersonInfoList pl;
                OOItemInfo eEIO;
                EntityInfoList<EntityInfo> eil;
                OOItemPersonList olP;
                OOItemInfoList oil;

                foreach (OOItem ioc in items)
                {
                    if (legalIds == null || (ioc.Key is Int32 && legalIds.Contains((Int32)ioc.Key)))
                    {
                        value = ioc.Value;

                        if (value != null)
                        {
                            if (value is OOItemPerson)
                            {
                                peePO = (OOItemPerson)value;
                                p1 = new PersonInfo();
                                p1.Id = peePO.Id;
                                p1.DisplayName = peePO.Text;
                                value = p1;
                            }
                            else if (value is OOItemPersonList)
                            {
                                olP = (OOItemPersonList)value;
                                pl = new PersonInfoList();
                                value = pl;

                                foreach (OOItemPerson olP2 in olP)
                                {
                                    p2 = new PersonInfo();
                                    p2.Id = olP2.Id;
                                    p2.DisplayName = olP2.Text;
                                    pl.Add(p2);
                                }
                            }
                            else if (value is OOItemInfo)
                            {
                                eEIO = (OOItemInfo)value;
                                p3 = new EntityInfo();
                                p3.Id = eEIO.Id;
                                p3.DisplayName = eEIO.Text;
                                value = p3;
                            }
                            else if (value is OOItemInfoList)
                            {
                                oil = (OOItemInfoList)value;
                                eil = new EntityInfoList<EntityInfo>();
                                value = eil;

                                foreach (OOItemInfo oil2 in oil)
                                {
                                    p4 = new EntityInfo();
                                    p4.Id = oil2.Id;
                                    p4.DisplayName = oil2.Text;
                                    eil.Add(p4);
                                }
                            }
                        }

                        ht.Add(ioc.Key, value);
                    }
                }
			}

			return ht;
		}

        #endregion


		/// <summary>
		/// Clears the stored data filter only when it belongs to this parent.
		/// </summary>
		internal void ClearDatasFilterForParent(int parentId)
		{
			DatasContainerFilter f = AppObject.DatasFilter;
			if (f!=null && f.DataRowFilter!=null && f.DataRowFilter.ParentId == parentId)
			{
				AppObject.DatasFilter = null;
			}
		}

        public UserUsedSumList GetUserUsedSum(List<int> modelIds, int personId)
		{
			return DataLayer.DataRowRepository.GetUserUsedSums(modelIds, personId);
		}



        /// <summary>
        /// Builds the change history of one row. Archived versions are compared column by column
        /// with the version before, and each change becomes an entry. The current row is then
        /// compared with the last archived version. File additions and deletions are finally merged
        /// in by date.
        /// </summary>
        public DataRowArchiveList GetDetailArchive(DataRowArchiveFilter f)
        {
            #region Preapre
            ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetById(f.ClassDefId);
            ColumnClassDefList colList = new ColumnClassDefList();
            colList.AddRange(BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, cd));

            // System columns are removed according to the given flags, so they are not listed as
            // changes.
            colList.DeleteSystemColumns(false, false, true);

            // The current row, with the caller's org-structure filter. It is null when no current
            // row passed that filter.
            DataRow dr1 = GetById(null, f.Id, f.ClassDefId, ClassDefEntityType.ClassDef, f.Filter_AplyOrgStructureForOperation);
            DataRow dr2;

            DataRowArchive dra;
            DataRowArchive dra21;
            DataRowArchive dra22;


            DataRowList drs = (DataRowList)GetByFilter(new DataRowFilter()
            {
                Id = f.Id,
                ParentId = f.ClassDefId,
                ParentColumnType = ClassDefEntityType.ClassDef,
                Filter_Archive = true,
                Filter_LoadSubEntity = true,
                Filter_AplyOrgStructureForOperation = f.Filter_AplyOrgStructureForOperation
            }, ResourceStrings3.GetString(-607869122));


            DataRowArchiveList dras = new DataRowArchiveList(); //retVal
            dr2 = null; // last one

            DataRow dr100;

            int aa;

            Boolean archiveEnabled = ((drs != null) && (drs.Count > 0));

            String colValue1;
            String colValue2;

            DataRowFileFilter drff;
            DataRowFileList drfl;

            Boolean isf;

            String svalue1;
            String svalue2;

            Boolean isLast;
            #endregion


            #region modif or insert or delete

            if (archiveEnabled)
            {
                for (aa = 0; aa < drs.Count; aa++)
                {
                    isLast = aa == (drs.Count - 1);
                    dr100 = drs[aa];

                    // A deleted version adds a delete entry, except the last version, which is
                    // handled after the loop.
                    if (dr100.IsDeleted)
                    {
                        if (!isLast)
                        {
                            dra = new DataRowArchive();
                            dras.Add(dra);
                            dra.ClassDefId = cd.Id;
                            dra.DrId = dr100.Id;
                            dra.ArchId = dr100.ArchiveId;
                            dra.Date = dr100.Deleted;
                            dra.User = GetDetailArchive(dr100.Deleter);
                            dra.DataSource = dr100.DeletedDataSourceText;
                            dra.Operational = ResourceStrings.GetResourceText267();
                        }
                    }
                    else
                    {
                        isf = true;

                        foreach (ColumnClassDef ccd in colList)
                        {
                            colValue1 = (dr100 == null) ? null : dr100.GetColumnDataAsString2(ccd.Id, ccd.ColumnType);
                            colValue2 = (dr2 == null) ? null : dr2.GetColumnDataAsString2(ccd.Id, ccd.ColumnType);

                            // For the first version, each non-empty column is listed as a new
                            // value. Later versions list the columns whose display text changed.
                            // Only the first changed column of a version carries date, user and
                            // source, taken from GetDetailArchive(DataRow).
                            if ((dr2 == null && (!String.IsNullOrEmpty(colValue1)))
                            || (dr2 != null && (colValue2 != colValue1)))
                            {
                                dra = new DataRowArchive();

                                if (isf)
                                {
                                    dra = GetDetailArchive(dr100);
                                    isf = false;
                                }

                                dras.Add(dra);

                                dra.PropertyName = ccd.Name + " (" + ccd.Code + ")";

                                // Colors are compared by their display text but shown through
                                // DCColorBoundField formatting.
                                if (ccd.ColumnType == ColumnType.Color)
                                {
                                    dra.OldValue = (dr2 == null)
                                        ? null
                                        : DCColorBoundField.GetDataString(dr2, ccd.Id, ccd.ColorShowRGB, ccd.ColorShowHexa);

                                    dra.NewValue =
                                        DCColorBoundField.GetDataString(dr100, ccd.Id, ccd.ColorShowRGB, ccd.ColorShowHexa);
                                }
                                else
                                {
                                    dra.OldValue = colValue2;
                                    dra.NewValue = colValue1;
                                }
                            }
                        }
                    }

                    // dr2 keeps the previous version, including deleted ones, for the next
                    // comparison.
                    dr2 = dr100;
                }



                // for deleted row
                dr100 = drs[drs.Count - 1];


                // When the last archived version is deleted and no current row was loaded, a final
                // delete entry with its own resource text is added.
                if (dr100.IsDeleted && dr1 == null)
                {
                    dra = new DataRowArchive();
                    dras.Add(dra);
                    dra.ClassDefId = cd.Id;
                    dra.DrId = dr100.Id;
                    dra.ArchId = dr100.ArchiveId;
                    dra.Date = dr100.Deleted;
                    dra.User = GetDetailArchive(dr100.Deleter);
                    dra.DataSource = dr100.DeletedDataSourceText;
                    dra.Operational = ResourceStrings.GetResourceText266();
                }
            }


            #endregion

            #region dr1
            if (dr1 != null)
            { 
                isf = true;

                foreach (ColumnClassDef ccd in colList)
                {
                    svalue1 = dr1.GetColumnDataAsString2(ccd.Id, ccd.ColumnType);
                    svalue2 = (dr2 == null) ? null : dr2.GetColumnDataAsString2(ccd.Id, ccd.ColumnType);

                    // The current row is compared with the last archived version. The entry is
                    // labelled as a modification when an archive exists, and as a creation
                    // otherwise.
                    if ((dr2 == null && (!String.IsNullOrEmpty(svalue1))) ||
                        (dr2 != null && (svalue2 != svalue1)))
                    {
                        dra21 = new DataRowArchive();
                        dras.Add(dra21);

                        if (isf)
                        {
                            dra21.ClassDefId = cd.Id;
                            dra21.DrId = dr1.Id;

                            if (archiveEnabled)
                            {
                                dra21.Date = dr1.Modified;
                                dra21.User = GetDetailArchive(dr1.Modifier);
                                dra21.DataSource = dr1.ModifiedDataSourceText;
                                dra21.Operational = ResourceStrings.GetResourceText264();
                            }
                            else
                            {
                                dra21.Date = dr1.Created;
                                dra21.User = GetDetailArchive(dr1.Creator);
                                dra21.DataSource = dr1.CreatedDataSourceText;
                                dra21.Operational = ResourceStrings.GetResourceText265();
                            }

                            isf = false;
                        }

                        dra21.PropertyName = ccd.Name + " (" + ccd.Code + ")";

                        if (ccd.ColumnType == ColumnType.Color)
                        {
                            dra21.OldValue = (dr2 == null) ? null : DCColorBoundField.GetDataString(dr2, ccd.Id, ccd.ColorShowRGB, ccd.ColorShowHexa);
                            dra21.NewValue = DCColorBoundField.GetDataString(dr1, ccd.Id, ccd.ColorShowRGB, ccd.ColorShowHexa);
                        }
                        else
                        {
                            dra21.OldValue = svalue2;
                            dra21.NewValue = svalue1;
                        }
                    }
                }

                // When nothing differs and no entries exist at all, one entry still records when
                // and by whom the row was last changed or created.
                if (isf && dras.Count == 0)
                {
                    dra22 = new DataRowArchive();
                    dras.Add(dra22);

                    dra22.ClassDefId = cd.Id;
                    dra22.DrId = dr1.Id;
                    dra22.Date = dr1.Deleted;
                    dra22.User = GetDetailArchive(dr1.Deleter);

                    if (archiveEnabled)
                    {
                        dra22.Date = dr1.Modified;
                        dra22.User = GetDetailArchive(dr1.Modifier);
                        dra22.DataSource = dr1.ModifiedDataSourceText;
                        dra22.Operational = ResourceStrings.GetResourceText264();
                    }
                    else
                    {
                        dra22.Date = dr1.Created;
                        dra22.User = GetDetailArchive(dr1.Creator);
                        dra22.DataSource = dr1.CreatedDataSourceText;
                        dra22.Operational = ResourceStrings.GetResourceText265();
                    }

                }



                // A current row flagged as deleted adds a delete entry at the end.
                if (dr1.IsDeleted)
                {
                    dra = new DataRowArchive();
                    dras.Add(dra);
                    dra.ClassDefId = cd.Id;
                    dra.DrId = dr1.Id;
                    dra.Date = dr1.Deleted;
                    dra.User = GetDetailArchive(dr1.Deleter);
                    dra.DataSource = dr1.DeletedDataSourceText;
                    dra.Operational = ResourceStrings.GetResourceText267();
                }
            }
            #endregion

            #region files and return
            // File events are placed before the first dated entry that comes after them. Events
            // later than every dated entry go at the end. Entries without a date keep their place
            // and receive no file events.
            if (colList.GetByType(ColumnType.File).Count > 0)
            {
                drff = new DataRowFileFilter();
                drff.ClassDefId = f.ClassDefId;
                drff.DataRowId = f.Id;

                drfl = (DataRowFileList)BusinessLayerRegistry.Instance.DataRowFile.GetByFilter(drff, ResourceStrings3.GetString(-607869087));
                if (drfl != null && drfl.Count > 0)
                {
                    FileArchiveEntryList hdv = new FileArchiveEntryList();

                    foreach (DataRowFile brf in drfl)
                    {
                        if (brf.Created != null)
                        {
                            hdv.AddEntry(brf.Created.Value, brf, true);
                        }

                        if (brf.Deleted != null)
                        {
                            hdv.AddEntry(brf.Deleted.Value, brf, false);
                        }
                    }



                    DataRowArchiveList previous = dras;
                    dras = new DataRowArchiveList();

                    foreach (DataRowArchive fdra in previous)
                    {
                        if (fdra.Date != null)
                        { 
                            foreach (FileArchiveEntry s in hdv)
                            {
                                if (!s.IsProcessed())
                                {
                                    if (s.GetDate() < fdra.Date.Value)
                                    {
                                        dras.Add(
                                            SetAsFileArchive(cd.Id, s.GetFile(), colList, s.IsAdded()));

                                        s.SetProcessed(true);
                                    }
                                }
                            }
                        }

                        dras.Add(fdra);
                    }

                    // Add all after
                    foreach (FileArchiveEntry s in hdv)
                    {
                        if (!s.IsProcessed())
                        {
                            dras.Add(
                                SetAsFileArchive(cd.Id, s.GetFile(), colList, s.IsAdded()));

                            s.SetProcessed(true);
                        }
                    }
                }
            }

            return dras;
            #endregion
        }

        /// <summary>
        /// An added file fills NewValue and a deleted file fills OldValue, each as the name plus
        /// its size formatted by BytesToAny. The property name comes from the file's column.
        /// </summary>
        private DataRowArchive SetAsFileArchive(Int32 e, DataRowFile brf, ColumnClassDefList colList, Boolean add)
        {
            DataRowArchive retVal = new DataRowArchive();

            retVal.ClassDefId = e;
            retVal.DrId = brf.DataRowId;
            retVal.ArchId = null;
            retVal.DataSource = null;

            if (add)
            {
                brf.IdTemp = 1;
                retVal.NewValue = brf.Name + " (" + ConvertHelper.BytesToAny(brf.FileLength, 0) + ")";
                retVal.Date = brf.Created;
                retVal.User = GetDetailArchive(brf.Creator);
                retVal.Operational = ResourceStrings.GetResourceText265();
            }
            else
            {
                retVal.OldValue = brf.Name + " (" + ConvertHelper.BytesToAny(brf.FileLength, 0) + ")";
                retVal.Date = brf.Deleted;
                retVal.User = GetDetailArchive(brf.Deleter);
                retVal.Operational = ResourceStrings2.GetFileDeletedText();
            }

            ColumnClassDef ccd = colList.GetById(brf.ColumnClassDefId);
            retVal.PropertyName = ccd.Name + " (" + ccd.Code + ")";

            return retVal;
        }

        /// <summary>
        /// Uses the modification data when Modified is set, and otherwise the creation data.
        /// </summary>
        private DataRowArchive GetDetailArchive(DataRow dataRow)
        {
            DataRowArchive dra = new DataRowArchive();
            dra.ClassDefId = dataRow.ParentId;
            dra.DrId = dataRow.Id;
            dra.ArchId = dataRow.ArchiveId;

            if (dataRow.Modified != null)
            {
                dra.Date = dataRow.Modified;
                dra.User = GetDetailArchive(dataRow.Modifier);
                dra.DataSource = dataRow.ModifiedDataSourceText;
                dra.Operational = ResourceStrings.GetResourceText264();
            }
            else
            {
                dra.Date = dataRow.Created;
                dra.User = GetDetailArchive(dataRow.Creator);
                dra.DataSource = dataRow.CreatedDataSourceText;
                dra.Operational = ResourceStrings.GetResourceText265();
            }

            return dra;
        }

        private String GetDetailArchive(String user)
        {
            // An empty user name is replaced by a resource text.
            return !String.IsNullOrEmpty(user) ? user : ResourceStrings.GetResourceText352();
        }

        #region GetPersonDataRow

        /// <summary>
        /// Finds the row of the configured person class whose person column equals personId. Both
        /// configuration values must be set, and the result is the first row or null.
        /// </summary>
        public DataRow GetPersonDataRow(int personId)
        {
            if (AppObject.PersonClassDefId == null)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText277());
            }

            DataRowFilter f = new DataRowFilter();
            f.ParentId = AppObject.PersonClassDefId.Value;
            f.ParentColumnType = ClassDefEntityType.ClassDef;
            f.SetColumnData(AppObject.PersonColumnClassDefId.Value, personId);
            f.Filter_MaximumRows = 1;

            return GetFirst<DataRow>(
                GetByFilter(f));
        }
        #endregion

        #region Hierarchy supoort in Connector
        internal void DeleteRowBinding(SqlTransaction pTransaction, Int32 classDefId, Int32 dataRowId)
        {
            DataLayer.DataRowRepository.DeleteRowCascade(pTransaction, classDefId, dataRowId);
        }
        #endregion



        internal void DeleteRowsByIds(SqlTransaction pTransaction, List<Int32> dataRowIds)
        {
            DataLayer.DataRowRepository.RebuildHierarchyLinks(pTransaction, dataRowIds);
        }




        #region Supporting Methods

        public void SaveImage(String path, Byte[] imageBytes, String fileName)
        {
            // Writes only into an existing directory. A missing directory is ignored, and an
            // existing file of that name is overwritten.
            if (Directory.Exists(path))
            {
                File.WriteAllBytes(Path.Combine(path, fileName), imageBytes);
            }
        }
        #endregion


        #region Rule FormatLinks

        public string EvaluateLinkUrl(ColumnClassDef col, DataRow dr)
        {
            String format = col.LinkFormat;

            try
            {
                if (format == @"http://&ID&")
                    format = @"&Link&";

                return BusinessLayerRegistry.Instance.Rule.EvaluateStringExpression(
                    format.Replace(ResourceStrings3.GetString(-607864854), ResourceStrings3.GetString(-607864861)),
                    dr,
                    null);
            }
            catch
            {
                // Any failure is logged with row, column and format, and null is returned.
                BusinessLayerRegistry.Instance.Log.Write(
                    String.Format(
                        ResourceStrings2.GetInvalidColumnUrlFormat(),
                        dr.FullId,
                        col.Name,
                        format),
                    @"ParseLinkFormat"
                );
            }

            return null;
        }
        #endregion


        #region TimeBased
        /// <summary>
        /// For classes with time-interval checks, the row's date-from must be on or after the
        /// earliest changeable date. A missing date-from also fails. The repository interval checks
        /// then run for this row.
        /// </summary>
        private void CalcTimePeriod(SqlTransaction trans, ClassDef currentClassDef, DataRow dataRow)
        {
            if (currentClassDef.EnableCheckTimeInterval)
            {
                DateTime? dateFromOfEntity = dataRow.GetDateTime(currentClassDef.DateFromColumnClassDef.Value);

                DateTime? oldRowDate = RulePriod_TimeChangeBeforeDays(currentClassDef);

                if (oldRowDate != null)
                {
                    if (dateFromOfEntity == null || dateFromOfEntity.Value < oldRowDate.Value)
                    {
                        throw new ApplicationException(
                            String.Format(
                                ResourceStrings2.GetDateFromSmallerThanMinDateFormat(),
                                dataRow.Id,
                                dataRow.ShortDescription,
                                oldRowDate.Value));
                    }
                }

                CalcTimePeriod(trans, currentClassDef, new List<int>() { dataRow.Id });
            }
        }

        /// <summary>
        /// Check for time interval.
        /// </summary>
        /// <param name="currentClassDef">Where tell, if it need to be calc.</param>
        /// <param name="dataRowIds">For this ids.</param>
        private void CalcTimePeriod(SqlTransaction trans, IClassDefBase currentClassDef, List<int> dataRowIds)
        {
            // Runs up to four repository checks, each enabled by a class flag. Failures and
            // exceptions are collected so that every enabled check runs, then they are thrown
            // together as TimeIntervalException.
            if (currentClassDef.EnableCheckTimeInterval)
            {
                StringCollection errors = new StringCollection();

                ColumnClassDef dateFrom = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(currentClassDef.DateFromColumnClassDef);
                ColumnClassDef dateTo = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(currentClassDef.DateToColumnClassDef);

                if (currentClassDef.TimeCoverFuture)
                {
                    if (currentClassDef.DateToColumnClassDef != null)
                    {
                        try
                        {
                            if (!DataLayer.DataRowRepository.ExecuteRowUpdate(trans, currentClassDef.Id, dateTo.DBColumnName, dataRowIds))
                            {
                                errors.Add(ResourceStrings2.GetTimeCoverFutureError());
                            }
                        }
                        catch (Exception e)
                        {
                            errors.Add(e.Message);
                        }
                    }
                }

                if (currentClassDef.TimeCoverHistory)
                {
                    try
                    {
                        if (!DataLayer.DataRowRepository.ExecuteRowUpdate(trans, currentClassDef.Id, dateFrom.DBColumnName, dataRowIds))
                        {
                            errors.Add(ResourceStrings2.GetTimeCoverHistoryError());
                        }
                    }
                    catch (Exception e)
                    {
                        errors.Add(e.Message);
                    }
                }

                if (currentClassDef.TimeIntervalWithousHoles)
                {
                    try
                    {
                        if (!DataLayer.DataRowRepository.ExecuteRowPatch(trans, currentClassDef.Id, dateFrom.DBColumnName, dateTo.DBColumnName, dataRowIds))
                        {
                            errors.Add(ResourceStrings2.GetTimeIntervalHolesError());
                        }
                    }
                    catch (Exception e)
                    {
                        errors.Add(e.Message);
                    }
                }

                if (currentClassDef.TimeOneTimeOneUniqueRow)
                {
                    try
                    {
                        if (!DataLayer.DataRowRepository.ExecuteRowPatchFromTemplate(trans, currentClassDef.Id, dateFrom.DBColumnName, dateTo.DBColumnName, dataRowIds))
                        {
                            errors.Add(ResourceStrings2.GetTimeIntervalSingleTimeError());
                        }
                    }
                    catch (Exception e)
                    {
                        errors.Add(e.Message);
                    }
                }

                if (errors.Count > 0)
                {
                    throw new TimeIntervalException(errors);
                }
            }
        }
        #endregion

        #region File archive entries

        private sealed partial class FileArchiveEntry
        {
            private bool processed;
            private bool added;
            private DataRowFile file;
            private DateTime date;

            public FileArchiveEntry()
            {
            }

            /// <summary>
            /// Text form of an entry: the date in a resource format, a resource separator, and one
            /// of two resource texts depending on IsAdded.
            /// </summary>
            public override string ToString()
            {
                return GetDate().ToString(ResourceStrings3.GetString(-607868982)) +
                    ResourceStrings3.GetString(-607863650) +
                    (IsAdded() ? ResourceStrings3.GetString(-607869151) : ResourceStrings3.GetString(-607868972));
            }
        }

        private sealed partial class FileArchiveEntryList : List<FileArchiveEntry>
        {
            public FileArchiveEntryList()
            {
            }
        }
        #endregion
	}
}
