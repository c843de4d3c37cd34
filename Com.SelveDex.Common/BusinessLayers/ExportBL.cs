/*
 * Validates, stores, deletes and runs data export definitions, each bound to a class definition or
 * a query. Save checks the whole definition first, then writes the export and keeps its columns,
 * roles and notification sets in step with it inside one transaction. Delete and the DeleteBy
 * methods stop when job steps or workflow sequences use the export, and remove rows keyed by the
 * export before the export row. RunExport records a run row, checks model and export state, loads
 * filtered and sorted data rows, renders them with ExportCsv, ExportXml or ExportHtml (all three
 * use StringifyColumn), names and may write the file, runs before/after scripts, then updates the
 * run row and sends notifications. RunExportFromWS wraps RunExport for web service callers and
 * reports failures in its result instead of throwing.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Linq;
using System.IO;
using System.Text;
using System.Web.Hosting;
using System.Drawing;
using System.Xml.Xsl;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Entities.WSs;

#endregion

namespace Com.SelveDex.Common.BusinessLayers
{
	public sealed partial class ExportBL : BLOGBase, IBL
	{
		#region Constructors

		public ExportBL()
			: base() { }
		/// <summary>
		/// Hands the supplied data layer to the base class; every DataLayer call in this class goes
		/// through whatever the base exposes.
		/// </summary>
		public ExportBL(DataLayer dl)
			: base(dl) { }

		#endregion
		#region Base methods

		/// <summary>
		/// A null filter goes to LoadExports unchanged; the cast to ExportList throws
		/// InvalidCastException if the data layer returns any other list type.
		/// </summary>
		public ExportList GetAll(SqlTransaction trans)
		{
			return (ExportList)GetByFilter(null, trans);
		}

		public override System.Collections.IList GetByFilter(FilterBase filter)
		{
			return GetByFilter(filter, null);
		}

		/// <summary>
		/// The filter is cast to ExportFilter, so any other FilterBase subtype throws
		/// InvalidCastException; null passes through as a null ExportFilter.
		/// </summary>
		public System.Collections.IList GetByFilter(FilterBase filter, SqlTransaction trans)
		{
			return DataLayer.ExportDataAccess.LoadExports((ExportFilter)filter, trans);
		}

		/// <summary>
		/// Passes null roles and notification sets, so on update the existing role and notification
		/// rows are left as they are; only columns are synchronized.
		/// </summary>
		public override void Save(EntityBase entity)
		{
			Save(entity, null, null);
		}

		public void Save(EntityBase entity, ExportRoleList roles, NotificationSetList notificationSetList)
		{
			// A non-Export entity throws InvalidCastException here. Every check up to
			// CheckExportColumns throws ApplicationException before the transaction opens, so a
			// rejected export writes nothing; the column check also guarantees ExportColumns is
			// non-null for the loops below.
			Export export = (Export)entity;

			/// Check code.
			if (export.IsNew)
				CodeHelper.CheckCode(export, false, false);

			/// Class, query.
			if ((!export.ClassDefId.HasValue))
				if (!export.QueryId.HasValue)
					throw new ApplicationException(LocalizedResources.LocalizedText526());

			/// Check new line char.
			if (export.CsvReplaceNewLine == true
				&& string.IsNullOrEmpty(export.CsvReplaceNewLineToChar))
				throw new ApplicationException(LocalizedResources.LocalizedText528());

			/// Check export columns.
			if ((export.ExportColumns == null)
				|| ((export.ExportColumns != null) && (!export.ExportColumns.IsAnySelected)))
				throw new ApplicationException(LocalizedResources.LocalizedText529());

			// XML output is forced to the UTF-8 code page whatever was chosen, which matches the
			// utf-8 declaration ExportXml writes and the encoding RunExport uses for the file.
			if (export.ExportType == (int)ExportType.Xml)
				export.EncodingCodePage = System.Text.Encoding.UTF8.CodePage;
			else if (export.ExportType == (int)ExportType.Csv)
			{	
				// Exactly one separator source is allowed: tab flag on with a separator text set
				// fails here, e.g. tab plus ";".
				if (export.CsvSeparatorTab && !string.IsNullOrEmpty(export.CsvSeparator))
					throw new ApplicationException(LocalizedResources.LocalizedText530());
				// Tab flag off with an empty separator fails, so ExportCsv always has a non-empty
				// separator for a saved CSV export.
				if (!export.CsvSeparatorTab && string.IsNullOrEmpty(export.CsvSeparator))
					throw new ApplicationException(LocalizedResources.LocalizedText531());
			}

			// Runs after the null check on ExportColumns above, so its foreach cannot meet a null
			// list.
			CheckExportColumns(export);

			// Everything in the delegate uses the same transaction t, so the export row and its
			// child rows are written together.
			EnvelopeToTransaction(DataLayer.ConnectionString,
				delegate(SqlTransaction t)
				{
					
					// The export row is saved before its children so that each child can take
					// export.Id as its foreign key.
					if (export.IsNew)
					{
						DataLayer.ExportDataAccess.Save(t, export);

						if (export.ExportColumns != null)
							foreach (ExportColumn val in export.ExportColumns)
							{
								val.ExportId = export.Id;
								BusinessLayerRegistry.Instance.ExportColumn.Save(t, val);
							}

						if (roles != null)
							foreach (ExportRole val in roles)
							{
								val.ExportId = export.Id;
								BusinessLayerRegistry.Instance.ExportRole.Save(t, val);
							}

						if (notificationSetList != null)
							foreach (NotificationSet val in notificationSetList)
							{
								// Notification sets are keyed by owner type Export plus the export
								// id; the update path, RunExport and Delete look them up or remove
								// them by the same pair.
								val.OwnerType = (int)NotificationSetType.Export;
								val.OwnerId = export.Id;
								BusinessLayerRegistry.Instance.NotificationSet.Save(t, val);
							}
					}
					else
					{
						// Update synchronizes each child list: load the stored rows, save every
						// incoming row and drop its id from the stored list, then delete what is
						// left. Example: stored columns 1,2,3 and incoming 2,3 plus a new one
						// gives saves for 2, 3 and the new row and a delete for 1.
						DataLayer.ExportDataAccess.Save(t, export);
						
						// Read through GetAll without t and before the incoming saves, so it holds
						// the rows as they were stored before this save.
						ExportColumnList existingExportColumnList = BusinessLayerRegistry.Instance.ExportColumn.GetAll().GetByExportId(export.Id);
						
						if (export.ExportColumns != null)
							foreach (ExportColumn val in export.ExportColumns)
							{
								val.ExportId = export.Id;
								BusinessLayerRegistry.Instance.ExportColumn.Save(t, val);
								existingExportColumnList.RemoveById(val.Id);
							}

						// Stored columns no longer in export.ExportColumns are deleted by id here.
						if (existingExportColumnList != null)
							foreach (ExportColumn val in existingExportColumnList)
								DataLayer.ExportColumnData.Delete(t, val.Id);

						// Roles are synchronized only when a list is passed: null keeps all stored
						// roles, while an empty list deletes every stored role for this export.
						if (roles != null)
						{
							ExportRoleList existingRoleList = BusinessLayerRegistry.Instance.ExportRole.GetAll().GetByExportId(export.Id);
							foreach (ExportRole val in roles)
							{
								val.ExportId = export.Id;
								BusinessLayerRegistry.Instance.ExportRole.Save(t, val);
								existingRoleList.RemoveById(val.Id);
							}

							// Roles left in the stored list were not in the incoming list and are
							// deleted here.
							if (existingRoleList != null)
								foreach (ExportRole val in existingRoleList)
									DataLayer.ExportRoleRepository.DeleteExportRoleById(t, val.Id);
						}

						// Same rule as roles: null leaves stored notification sets untouched, an
						// empty list deletes them all.
						if (notificationSetList != null)
						{
							NotificationSetList existingNotificationSetList = BusinessLayerRegistry.Instance.NotificationSet.GetAll().GetByParentId(NotificationSetType.Export, export.Id);
							foreach (NotificationSet val in notificationSetList)
							{
								val.OwnerType = (int)NotificationSetType.Export;
								val.OwnerId = export.Id;
								BusinessLayerRegistry.Instance.NotificationSet.Save(t, val);
								existingNotificationSetList.RemoveById(val.Id);
							}

							// Leftover notification sets are removed by id inside the same
							// transaction.
							if (existingNotificationSetList != null)
								foreach (NotificationSet val in existingNotificationSetList)
									DataLayer.NotificationSetData.Delete(t, val.Id);
						}
					}
				});
		}

		/// <summary>
		/// Check export columns.
		/// </summary>
		/// <param name="export"></param>
		private void CheckExportColumns(Export export)
		{
			// Holds the names of already-checked selected columns; StringCollection.Contains
			// compares case-sensitively, so "Price" and "price" both pass the duplicate check.
			StringCollection exportColumnsAsVar = new StringCollection();
			
			foreach (ExportColumn val in export.ExportColumns)
			{
				// Loaded for every column, selected or not, but used only for selected ones.
				ColumnClassDef ccd = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(val.ColumnClassDefId);

				#region Export columns.
					
				if (val.Ex_Selected)
				{
					// The emitted name is the export column's own code, or the column definition's
					// code when that is empty; ExportCsv, ExportXml and ExportHtml use the same
					// fallback, so the name checked here is the one written out.
					string exportCol = val.Code;
					if (string.IsNullOrEmpty(exportCol))
						exportCol = ccd.Code;

					if (exportColumnsAsVar.Contains(exportCol))
						throw new ApplicationException(
							string.Format(LocalizedResources.LocalizedText267(), exportCol));

					// The name must pass the same code rules as export codes before it is recorded
					// as used.
					CodeHelper.CheckCode(exportCol, false, false);
					exportColumnsAsVar.Add(exportCol);

					// Color columns need a format because StringifyColumn throws for any format
					// other than "percLight", "rgb" or "hex", including null.
					if ((ccd.ColumnType == ColumnType.Color) && (string.IsNullOrEmpty(val.ColorFormat)))
						throw new ApplicationException(string.Format(LocalizedResources.LocalizedText532(), ccd.Name));

					// XML element names face three more rules, checked in order: no leading "xml"
					// in any case (e.g. "XmlDate" fails), no hyphen (e.g. "due-date" fails), no
					// leading digit (e.g. "2ndName" fails).
					if (export.ExportType == (int)ExportType.Xml)
					{
						if (exportCol.ToLower().StartsWith("xml"))
							throw new ApplicationException(
								string.Format(LocalizedResources.LocalizedText268(), exportCol));
						else if (exportCol.Contains('-'))
							throw new ApplicationException(
								string.Format(LocalizedResources.LocalizedText269(), exportCol));
						else if (Char.IsDigit(exportCol, 0))
							throw new ApplicationException(
								string.Format(LocalizedResources.LocalizedText270(), exportCol));
					}
				}
				#endregion
			}
		}

		#region Delete

		/// <summary>
		/// Starts with a null transaction; the private overload then opens one and calls itself
		/// with it.
		/// </summary>
		public override void Delete(int id)
		{
			Delete(null, id);
		}

		private void Delete(SqlTransaction trans, int id)
		{
			// Deletion is refused while job steps or workflow sequences depend on the export.
			// Through the public Delete these checks run twice, once here and again in the
			// recursive call inside the transaction.
			if (BusinessLayerRegistry.Instance.JobStep.HasStepDependents(id))
				throw new ApplicationException(ResourceStrings.GetResourceText258());

			if (BusinessLayerRegistry.Instance.WorkFlowSeq.IsExportUsed(id))
				throw new ApplicationException(ResourceStrings2.WorkFlowSeqExistsForExport());

			// Without a transaction the method re-enters itself inside a new one, so the deletes
			// below always run with a non-null transaction.
			if (trans == null)
			{
				EnvelopeToTransaction(DataLayer.ConnectionString,
					delegate(SqlTransaction t)
					{						
						Delete(t, id);
					});
				return;
			}

			// Rows keyed by the export id (notification sets, control operations, menus, roles)
			// are deleted first and the export row last.
			BusinessLayerRegistry.Instance.NotificationSet.Delete(trans, NotificationSetType.Export, id);
			BusinessLayerRegistry.Instance.ControlOperation.DeleteByExportId(trans, id);
			BusinessLayerRegistry.Instance.Menu.DeleteByExportId(trans, id);
			BusinessLayerRegistry.Instance.ExportRole.DeleteByExportId(trans, id);
			DataLayer.ExportDataAccess.DeleteExport(trans, id);
		}

		/// <summary>
		/// Deletes every export whose parent is the given class definition, within the caller's
		/// transaction. Any export still used by a job step or workflow makes Delete throw, which
		/// stops the loop part way through.
		/// </summary>
		public void DeleteByClassDefId(SqlTransaction trans, int classDefId)
		{
		
			ExportList exportList = GetAll(trans);
			// Passing null for the query id list limits the match to class definition parents.
			ExportList exportsForDelete = exportList.GetByParentId(
				new List<int>() {classDefId}, null);

			foreach (Export val in exportsForDelete)
			{				
				// Data filters and data orders owned by the export are removed here; Delete itself
				// does not remove them.
				BusinessLayerRegistry.Instance.DataFilter.DeleteByParent(trans, val.Id, DataFilterParentType.Export);
				BusinessLayerRegistry.Instance.DataOrder.DeleteByParent(trans, val.Id, DataOrderParentType.Export);
				Delete(trans, val.Id);
			}

			// After the exports, remaining dependent data for the class definition is removed in
			// the same transaction.
			DataLayer.ExportDataAccess.DeleteExportDependents(trans, classDefId);
		}

		/// <summary>
		/// Same pattern as DeleteByClassDefId, but matching exports whose parent is the given
		/// query.
		/// </summary>
		public void DeleteByQueryId(SqlTransaction trans, int queryId)
		{
			ExportList exportList = GetAll(trans);
			// Null for the class definition list limits the match to query parents.
			ExportList exportsForDelete = exportList.GetByParentId(
				null, new List<int>() {queryId});

			foreach (Export val in exportsForDelete)
			{				
				BusinessLayerRegistry.Instance.DataFilter.DeleteByParent(trans, val.Id, DataFilterParentType.Export);
				BusinessLayerRegistry.Instance.DataOrder.DeleteByParent(trans, val.Id, DataOrderParentType.Export);
				Delete(trans, val.Id);
			}

			DataLayer.ExportDataAccess.DeleteExportRelatedData(trans, queryId);
		}

		/// <summary>
		/// The id is used as a column definition id by both data layer calls: export column rows
		/// that reference it go first, then the export filter data for it.
		/// </summary>
		internal void DeleteExportRelations(SqlTransaction trans, int exportColumndId)
		{
			// The export columns (binding rows) of the column definition are removed first.
			DataLayer.ExportColumnData.DeleteByColumnClassDefId(trans, exportColumndId); /// Vazebni.
			DataLayer.ExportDataAccess.DeleteExportFilter(trans, exportColumndId);
		}

		#endregion

		#endregion
		#region Other methods

		public void ChangeEnabled(int id)
		{
			DataLayer.ExportDataAccess.DeleteExportById(id);
		}

		/// <summary>
		/// Ids are the ExportType values RunExport switches on; the list order is Csv, Xml, Html.
		/// </summary>
		public TypeBaseList GetAllExportType()
		{
			TypeBaseList list = new TypeBaseList();
			list.Add((int)ExportType.Csv, LocalizedResources.LocalizedText533());
			list.Add((int)ExportType.Xml, LocalizedResources.LocalizedText534());
			list.Add((int)ExportType.Html, LocalizedResources.LocalizedText535());
			return list;
		}

		/// <summary>
		/// Lists every encoding known to the runtime as "code page | display name", e.g. "65001 |
		/// Unicode (UTF-8)", sorted by code page.
		/// </summary>
		public TypeBaseList GetAllEncodingCodePage()
		{
			TypeBaseList list = new TypeBaseList();

			foreach (EncodingInfo ei in System.Text.Encoding.GetEncodings())
				list.Add(ei.CodePage, ei.CodePage + " | " + ei.DisplayName);

			list.SortById();
			return list;
		}

		/// <summary>
		/// RunExport writes a file to DestinationalDir only for the File result type; Area keeps
		/// the content in the result only.
		/// </summary>
		public TypeBaseList GetAllExportResultType()
		{
			TypeBaseList list = new TypeBaseList();
			list.Add((int)ExportResultType.File, LocalizedResources.LocalizedText003());
			list.Add((int)ExportResultType.Area, LocalizedResources.LocalizedText004());
			return list;
		}

		/// <summary>
		/// A null id returns null without querying; otherwise the export is loaded with its
		/// sub-entities (columns, filter, orders) through the filter path.
		/// </summary>
		public Export GetById(int? id)
		{
			if (id.HasValue)
			{
				ExportFilter filter = new ExportFilter();
				filter.Id = id;
				filter.Filter_LoadSubEntity = true;

				return GetFirst<Export>(GetByFilter(filter));
			}
			else
				return null;
		}

		#endregion
		#region Export runs

		/// <summary>
		/// A null filter becomes an empty one; an empty sort keeps the filter's existing sort,
		/// while the start index and page size always overwrite the filter's values.
		/// </summary>
		public ExportRunList GetExportRunsByFilter(ExportRunFilter filter,
			string sort, int maximumRows, int startRowIndex)
		{
			if (filter == null)
				filter = new ExportRunFilter();

			if (!string.IsNullOrEmpty(sort))
				filter.Filter_Sort = sort;

			filter.Filter_StartRowIndex = startRowIndex;
			filter.Filter_MaximumRows = maximumRows;

			ExportRunList exportRunList = DataLayer.ExportDataAccess.LoadExportRuns(filter);

			SetRowCount(exportRunList);
			return exportRunList;
		}

		/// <summary>
		/// Return number of records with given filter criteria.
		/// </summary>
		/// <param name="filter"></param>
		public int GetExportRunsByFilterCount(ExportRunFilter filter)
		{
			int? startRowIndex = filter.Filter_StartRowIndex;
			int? maximumRows = filter.Filter_MaximumRows;
			bool loadSubEntity = filter.Filter_LoadSubEntity;
			bool regimeCount = filter.Filter_RegimeCount;

			filter.Filter_StartRowIndex = null;
			filter.Filter_LoadSubEntity = false;
			filter.Filter_MaximumRows = null;
			filter.Filter_RegimeCount = true;

			// Passing an empty sort keeps whatever sort the filter already had.
			IList result = GetExportRunsByFilter(filter, string.Empty, 0, 0);

			filter.Filter_StartRowIndex = startRowIndex;
			filter.Filter_LoadSubEntity = loadSubEntity;
			filter.Filter_MaximumRows = maximumRows;
			filter.Filter_RegimeCount = regimeCount;

			return SetRowCount(result);
		}

		#endregion
		#region RunExportFromWS

		/// <summary>
		/// Errors become messages in the returned result and are not thrown. A given id is used as
		/// is; otherwise the export is found from the model code and export code.
		/// </summary>
		public OGExportResult RunExportFromWS(int? id, string modelCode, string exportCode)
		{
			OGExportResult result = new OGExportResult();

			if (!id.HasValue)
			{
				// Checks run in order: model code, export code, model exists, export exists; the
				// first failure returns at once.
				if (string.IsNullOrEmpty(modelCode))
				{
					result.SetError(ResourceStrings.GetResourceText155());
					return result;
				}
				else if (string.IsNullOrEmpty(exportCode))
				{
					result.SetError(ResourceStrings.GetResourceText156());
					return result;
				}

				Model model = BusinessLayerRegistry.Instance.Model.GetAll().GetByCode(modelCode);
				if (model == null)
				{
					result.SetError(string.Format(ResourceStrings.GetResourceText153(), modelCode));
					return result;
				}

				// Exports belong to a model through their parent, so the model's class definitions
				// and queries are collected first.
				ClassDefList classDefListByModelId = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(model.Id);
				QueryList queryListByModelId = BusinessLayerRegistry.Instance.Query.GetAll().GetByModelId(model.Id);
				
				// Example: model with class definitions 5 and 6 and query 9 keeps exports whose
				// parent is 5, 6 or 9, then picks the one whose code equals exportCode.
				Export export = GetAll(null).GetByParentId(
					classDefListByModelId.GetIds(), queryListByModelId.GetIds()).GetByCode(exportCode);

				if (export == null)
				{
					result.SetError(string.Format(ResourceStrings.GetResourceText157(), modelCode, exportCode));
					return result;
				}

				id = export.Id;
			}

			ExportFilter filter = new ExportFilter();
			filter.Id = id;
			filter.Filter_LoadSubEntity = true;

			// The export is reloaded with its sub-entities, since RunExport needs the columns,
			// filter and orders.
			Export filledExport = GetFirst<Export>(GetByFilter(filter));
			if (filledExport != null)
			{
				if (filledExport.EnableWebServices)
				{
					try
					{
						// userRun true makes RunExport throw on any recorded error; the catch
						// below turns that into the result's error message, while the run row is
						// already stored.
						ExportResult exportResult = RunExport(filledExport, true, true);
						result.DateTimeStart = exportResult.Run.DateTimeStart;
						result.DateTimeEnd = exportResult.Run.DateTimeEnd;
						result.ResultRow = exportResult.Run.ResultRow;
						result.ResultStatus = exportResult.Run.ResultStatus;
					}
					catch (Exception exc)
					{
						result.SetError(exc.Message);
					}
				}
				else
					result.SetError(LocalizedResources.LocalizedText461());
			}
			else
				result.SetError(LocalizedResources.LocalizedText378());

			return result;
		}

		#endregion
		#region RunExport

		/// <summary>
		/// Throws before any run row exists when the export is deleted or is an integration export
		/// while integration is off. Every later failure is recorded in the run row; it is thrown
		/// to the caller only when userRun is set.
		/// </summary>
		public ExportResult RunExport(Export export, bool runAsOriginal, bool userRun)
		{
			if (export.IsDeleted)
				throw new ApplicationException(LocalizedResources.LocalizedText256());

			if (export.ForIntegration && !BusinessLayerRegistry.Instance.DataParameter.EnableIntegration)
				throw new ApplicationException(ResourceStrings2.IntegrationNotEnabled());

			#region Export prepare.

			// Loaded once before the run and passed to both the error and the success
			// notification.
			NotificationSetList nslSucceeded = BusinessLayerRegistry.Instance.NotificationSet.GetAll().GetByParentId(
				NotificationSetType.Export, export.Id);

			ExportResult exportResult = new ExportResult();
			exportResult.Run = new ExportRun();
			exportResult.Run.ExportId = export.Id;
			exportResult.Run.DateTimeStart = DateTime.Now;
			// Starts as SomeWrong; near the end any run still SomeWrong becomes Success, while
			// each failure path sets Error.
			exportResult.Run.ResultStatus = (int)ResultStatusExportImportRun.SomeWrong;
			// The run is stamped with the login user id and is inserted right after, before any
			// step that may fail.
			exportResult.Run.Person = PersonInfo.Create(AppObject.LoginUserId, string.Empty, (DateTime?)null);

			/* Save start for running/runned export and future run because developer can stop execution with debuger. */
			DataLayer.ExportDataAccess.InsertExportRun(exportResult.Run);

			// Single failure flag for the run: null or empty means no failure yet. Each failure
			// sets a message and Error status, and later stages test it.
			string errMsg = null;

			// Declared outside the try so the notification after the catch can use it; it is still
			// null if the failure happened before the model lookup.
			Model model = null;
			try
			{
				#region Export prepare(2).

				ClassDef classDef = null;
				Query query = null;

				ColumnClassDefList exportedCcdList = null;

				// For a class definition parent with a parent of its own, columns come from the
				// hierarchy; otherwise, and for queries, only the parent's own column definitions
				// are used.
				if (export.ParentType == ClassDefEntityType.ClassDef)
				{
					/// Parent is class def.
					classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(export.ParentId);

					if (classDef.ParentClassDefId.HasValue)
						exportedCcdList = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, classDef);
					else
						exportedCcdList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(
							export.ParentId);
				}
				else
				{
					/// Parent is query.
					query = BusinessLayerRegistry.Instance.Query.GetById(export.ParentId);
					exportedCcdList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(
						export.ParentId);
				}

				// The model comes from whichever parent was loaded.
				model = BusinessLayerRegistry.Instance.Model.GetById(classDef == null ? query.ModelId : classDef.ModelId);
				// The checks run in order: model disabled, export disabled, no selected column.
				// Only the first failure is reported, and the content object is created only when
				// model and export are enabled.
				if (!model.Enabled)
				{
					errMsg = string.Format(LocalizedResources.LocalizedText263(), model.Name);
					exportResult.Run.ResultStatus = (int)ResultStatusExportImportRun.Error;
				}
				else if (!export.Enabled)
				{
					errMsg = string.Format(LocalizedResources.LocalizedText262(), export.Name);
					exportResult.Run.ResultStatus = (int)ResultStatusExportImportRun.Error;
				}
				else
				{
					exportResult.Content = new ExportContent();

					if ((export.ExportColumns == null)
						|| ((export.ExportColumns != null) && (!export.ExportColumns.IsAnySelected)))
					{
						errMsg = string.Format(LocalizedResources.LocalizedText261(), export.Name);
						exportResult.Run.ResultStatus = (int)ResultStatusExportImportRun.Error;
					}
				}

				#endregion

				if (errMsg == null)
				{
					#region Execute before script.

					// The before script gets "export" and "exportRun" as parameters; its text is
					// the export's script block appended with RunScriptBeforeRun. An exception
					// from it reaches the outer catch and marks the run as Error.
					if (!String.IsNullOrEmpty(export.RunScriptBeforeRun))
					{
						JSScriptParameterList js_params = new JSScriptParameterList();
						js_params.Add("export", export);
						js_params.Add("exportRun", exportResult.Run);

						string globalsScript = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(export.Id, ScriptBlockType.ExportRunScriptBeforeRun);
						BusinessLayerRegistry.Instance.JSScript.Run(export.Name + " - RunScriptBeforeRun", BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(globalsScript, export.RunScriptBeforeRun), true, true, js_params, model.Id, null, ErrorLogSourceObjectType.Export, export.Id);
					}

					#endregion				
					#region Fill in export data.

					/// 1. Filling data list for export.
					DataRowFilter drFilter = new DataRowFilter();
					// Rows are read from the export's parent, either the class definition or the
					// query.
					drFilter.ParentId = export.ParentId;
					drFilter.ParentColumnType = export.ParentType;

					/// Add sort to data row filter.
					if ((export.Orders != null) && (export.Orders.Count > 0))
					{
						// Each order becomes "cc" plus the column definition id, with " DESC" when
						// AscDesc is false. Example: orders on 12 ascending and 7 descending give
						// "cc12,cc7 DESC".
						StringBuilder sb = new StringBuilder(100);
						foreach (DataOrder val in export.Orders)
						{
							if (sb.Length > 0)
								sb.Append(',');
							sb.Append("cc").Append(val.ColumnClassDefId);
							if (!val.AscDesc)
								sb.Append(" DESC");
						}
						drFilter.Filter_Sort = sb.ToString();
					}
					else
						/// Default ordering - id.
						drFilter.Filter_Sort = "c.Id DESC";

					/// Add filter conditions.
					ConditionBase exportCondition = BusinessLayerRegistry.Instance.DataFilter.ConvertToCondition(export.Filter, null);
					// The export's saved filter becomes a condition ANDed with any condition
					// already on the row filter.
					drFilter.Condition = LogicalConditionAnd.Combine(drFilter.Condition, exportCondition, false);

					DataRowList dataRowList = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(drFilter);

					/// 2. Getting columns for export.
					StringBuilder exportBuilder = new StringBuilder(10000);
					// Each renderer appends to the same builder; an unknown type value throws and
					// the outer catch records it as Error.
					switch ((ExportType)export.ExportType)
					{
						case ExportType.Csv:
							ExportCsv(export, exportedCcdList, dataRowList, exportBuilder);
							break;
						case ExportType.Xml:
							// XML row elements are named after the class definition or query code,
							// falling back to "row".
							string varBase = "row";
							if (export.ParentType == ClassDefEntityType.ClassDef)
							{
								ClassDef exportClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(export.ClassDefId);
								varBase = exportClassDef.Code;
							}
							else if (export.ParentType == ClassDefEntityType.Query)
							{
								Query exportQuery = BusinessLayerRegistry.Instance.Query.GetById(export.QueryId);
								varBase = exportQuery.Code;
							}
							
							ExportXml(export, exportedCcdList, dataRowList, exportBuilder, varBase);
							break;
						case ExportType.Html:
							ExportHtml(export, exportedCcdList, dataRowList, exportBuilder);
							break;
						
						default:
							throw new ApplicationException("Unknown export type: "
								+ export.ExportType.ToString());
					}

					exportResult.Content.Content = exportBuilder.ToString();

					/// 3. File name from pattern.
					try
					{
						// Failures while building the name are caught here and recorded as Error,
						// but the steps below still run.
						if (export.ExportResultType == (int)ExportResultType.File)
						{
							#region Set file name.

							// A placeholder token read from resources is swapped for a per-run
							// serial code from the data layer.
							exportResult.Content.FileName = export.FileNameMask.Replace(
								ResourceStrings3.GetString(-607870505), DataLayer.GenerateSnCodePerRun());

							/// Date/Time.
							exportResult.Content.FileName = exportResult.Content.FileName.Replace("[D]", "{0:dd.MM.yyyy}");
							exportResult.Content.FileName = exportResult.Content.FileName.Replace("[T]", "{0:HH.mm.ss}");

							// Replace incompatible characters.
							exportResult.Content.FileName = string.Format(exportResult.Content.FileName, DateTime.Now);
							// Characters not allowed in Windows file names become underscores,
							// e.g. "a/b:c" becomes "a_b_c"; the time pattern uses dots so it is
							// unaffected.
							exportResult.Content.FileName =
								exportResult.Content.FileName.
								Replace(',', '_').Replace(':', '_').Replace('\\', '_').Replace('/', '_').
								Replace('*', '_').Replace('?', '_').Replace('"', '_').Replace('<', '_').
								Replace('>', '_').Replace('|', '_');

							#endregion
						}
						else
						{
							// For Area results the name comes from a localized format filled with
							// the export id, the current time and the lowercase type, e.g. "xml".
							string suffix = ((ExportType)export.ExportType).ToString().ToLower();
							exportResult.Content.FileName = string.Format(LocalizedResources.LocalizedText257(),
								export.Id,
								DateTime.Now,
								suffix);
						}
					}
					catch (Exception exc)
					{
						errMsg = string.Format(LocalizedResources.LocalizedText258(), exc.Message);
						exportResult.Run.ResultStatus = (int)ResultStatusExportImportRun.Error;
					}

					// An unsupported code page throws and the outer catch records Error; First
					// throws if no listed encoding has the same code page.
					Encoding encoding = Encoding.GetEncoding(export.EncodingCodePage);
					exportResult.Content.Encoding = Encoding.GetEncodings().First(
						delegate(EncodingInfo ei)
						{
							return ei.CodePage == encoding.CodePage;
						});

					#endregion
					#region Save result.

					// Only File results of a run with runAsOriginal and no earlier error are
					// written; the directory is not created when missing.
					if ((runAsOriginal) && (string.IsNullOrEmpty(errMsg)) && (export.ExportResultType == (int)ExportResultType.File))
					{
						if (Directory.Exists(export.DestinationalDir))
						{
							string path = Path.Combine(export.DestinationalDir, exportResult.Content.FileName);
							try
							{
								// Overwrites any existing file of the same name, using the
								// export's code page.
								File.WriteAllText(path, exportResult.Content.Content, encoding);
							}
							catch (Exception exc)
							{
								errMsg = string.Format(LocalizedResources.LocalizedText259(),
									export.DestinationalDir,
									exc.Message);
								exportResult.Run.ResultStatus = (int)ResultStatusExportImportRun.Error;
							}
						}
						else
						{
							errMsg = string.Format(LocalizedResources.LocalizedText260(),
								export.DestinationalDir);
							exportResult.Run.ResultStatus = (int)ResultStatusExportImportRun.Error;
						}
					}

					#endregion						
					#region Pocet zaznamu.

					// The row count is stored only when no error has been recorded; a null row
					// list counts as 0.
					if (string.IsNullOrEmpty(errMsg))
						exportResult.Run.ResultRow = dataRowList == null ? 0 : dataRowList.Count;

					#endregion
					#region Execute after script.

					// The after script runs even when the file name or file write step recorded an
					// error, with the same parameters as the before script.
					if (!String.IsNullOrEmpty(export.RunScriptAfterRun))
					{
						JSScriptParameterList js_params = new JSScriptParameterList();
						js_params.Add("export", export);
						js_params.Add("exportRun", exportResult.Run);

						string globalsScript = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(export.Id, ScriptBlockType.ExportRunScriptAfterRun);
						BusinessLayerRegistry.Instance.JSScript.Run(export.Name + " - RunScriptAfterRun", BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(globalsScript, export.RunScriptAfterRun), true, true, js_params, model.Id, null, ErrorLogSourceObjectType.Export, export.Id);
					}

					#endregion
					#region If all is ok, set success.

					if (string.IsNullOrEmpty(errMsg))
						exportResult.Run.ResultStatus = (int)ResultStatusExportImportRun.Success;

					#endregion
				}
			}
			catch (Exception exc)
			{
				// Any exception in the steps above ends the run as Error and is written to the
				// error log with the export id.
				errMsg = exc.Message;
				exportResult.Run.ResultStatus = (int)ResultStatusExportImportRun.Error;
				BusinessLayerRegistry.Instance.Log.Write(exc, ErrorLogSourceObjectType.Export, export.Id);
			}

			if (exportResult.Run.ResultStatus == (int)ResultStatusExportImportRun.SomeWrong)
				exportResult.Run.ResultStatus = (int)ResultStatusExportImportRun.Success;
			
			/// Nastaveni stavu exportu.
			exportResult.Run.DateTimeEnd = DateTime.Now;
			// The run row gets its end time and final status on every path that reaches this
			// point, before any notification or rethrow.
			DataLayer.ExportDataAccess.UpdateExportRunResult(exportResult.Run);

			#region Send email.
			
			// A failed run sends the on-error notification with the message; a user run then
			// throws it, so the caller sees the error after the run row is stored.
			if (!string.IsNullOrEmpty(errMsg))
			{
				SendEmailAfterExportRun(model, export, exportResult.Run, exportResult.Content, nslSucceeded, NotificationSetSubType.ExportOnError, errMsg);

				if (userRun)
					throw new ApplicationException(errMsg);
			}
			else
				SendEmailAfterExportRun(model, export, exportResult.Run, exportResult.Content, nslSucceeded, NotificationSetSubType.ExportAfterRun, errMsg);

			#endregion
			#endregion

			return exportResult;
		}

		/// <summary>
		/// Send notifications after export run.
		/// </summary>
		private void SendEmailAfterExportRun(Model model, Export export, ExportRun exportRun,
			ExportContent exportContent, NotificationSetList notificationSetList,
			NotificationSetSubType subType, string errMsg)
		{
			// Without notification sets nothing is sent. The values table feeds the notification
			// templates with export, run, user, file and link data.
			if ((notificationSetList != null) && (notificationSetList.Count > 0))
			{
				string baseUrl = UrlResolver.GetBaseUrl();
				Person loginUser = AppObject.LoginUser;

				Hashtable values = new Hashtable();
				values.Add(ResourceStrings3.GetString(-607870652), export.Id);
				values.Add(ResourceStrings3.GetString(-607870636), export.Name);
				values.Add(ResourceStrings3.GetString(-607870810), exportRun.ResultRow);
				values.Add(ResourceStrings3.GetString(-607870835), ((ResultStatusExportImportRun)exportRun.ResultStatus).ToString());
				// The run person is set at the start of RunExport, so this normally carries the
				// login user id.
				values.Add(ResourceStrings3.GetString(-607870825), exportRun.Person != null ? (int?)exportRun.Person.Id : null);
				values.Add(ResourceStrings3.GetString(-607870722), loginUser == null ? null : loginUser.FullName);
				values.Add(ResourceStrings3.GetString(-607870757), exportRun.DateTimeStart);
				values.Add(ResourceStrings3.GetString(-607870942), exportRun.DateTimeEnd);
				// Content is null when the run stopped before it was created (model or export
				// disabled), so the file name is then null.
				values.Add(ResourceStrings3.GetString(-607870921), exportContent == null ? null : exportContent.FileName);
				values.Add(ResourceStrings3.GetString(-607870947), errMsg);
				values.Add(ResourceStrings3.GetString(-607870873), baseUrl + export.DetailUrl);
				values.Add(ResourceStrings3.GetString(-607870898), baseUrl + export.RunsUrl);

				BusinessLayerRegistry.Instance.NotificationSet.SendNotification(null, model, null, null,
					notificationSetList, subType, values, null, null, EmailOwnerType.Export, export.Id, null);
			}
		}

		/// <summary>
		/// Converts column value of the data row to string.
		/// </summary>
		/// <param name="ccd">Column class def.</param>
		/// <param name="dr">Data row.</param>
		/// <param name="exportCol">Export column.</param>
		/// <returns>Column value as string.</returns>		
		private string StringifyColumn(ColumnClassDef ccd, DataRow dr,
			ExportColumn exportCol)
		{
			// Cases are tried in order: system column, single person link, color, anything else. A
			// multi person link leaves val null, and a class link column must have
			// ClassLinkIsPerson set or .Value throws.
			string val = null;

			if (ccd.IsSystemColumn)
			{
				val = dr.GetSystemColumnDataAsString(ccd.DBColumnName);
			}
			else if ((ccd.ColumnType == ColumnType.ClassLink) 
				&& (ccd.ClassLinkIsPerson.Value))
			{
				if (ccd.ClassLinkType == (int)ClassLinkType.SingleLink)
				{
					PersonInfo pi = dr.GetPerson(ccd.Id);
					val = (pi == null ? string.Empty : pi.DisplayName);
				}
			}
			else if (ccd.ColumnType == ColumnType.Color)
			{
				int? valInt = dr.GetColor(ccd.Id);
				if (valInt.HasValue)
				{
					switch (exportCol.ColorFormat)
					{
						// percLight writes the stored integer as it is.
						case "percLight":
							val = valInt.ToString();							
							break;
						case "rgb":
							// The integer is read as ARGB, e.g. 0x00FF8000 gives "rgb(255, 128,
							// 0)" and, under hex, "#FF8000".
							Color color = Color.FromArgb(valInt.Value);
							val = string.Format("rgb({0}, {1}, {2})", color.R, color.G, color.B);
							break;
						case "hex":
							val = ColorTranslator.ToHtml(Color.FromArgb(valInt.Value));
							break;
						default:
							// Any other format, null included, throws; CheckExportColumns blocks
							// an empty format at save time.
							throw new Exception("Unknown color format: " + exportCol.ColorFormat);
					}
				}
			}
			else
				val = dr.GetColumnDataAsString2(ccd.Id, ccd.ColumnType);
	
			// Prefix and suffix wrap only non-empty values, so an empty cell stays empty.
			if (!string.IsNullOrEmpty(val))
				val = exportCol.TextBefore + val + exportCol.TextAfter;

			return val;
		}

		private void ExportCsv(Export export, ColumnClassDefList ccdList, DataRowList drList,
			StringBuilder sb)
		{
			// Controls line breaks: a newline goes before every data row except a first row
			// without a header, so the output has no trailing newline. Example: header and two
			// rows give "H", newline, "R1", newline, "R2".
			bool exportRowFirst = false;
			string csvEnvChar, csvCell;
			ColumnClassDef ccd;

			string csvSeparator = export.CsvSeparatorTab ? "\t" : export.CsvSeparator;

			if (export.AddheaderRow)
			{
				exportRowFirst = true;

				bool firstCol = true;
				foreach (ExportColumn export_val in export.ExportColumns)
				{
					if (export_val.Ex_Selected)
					{
						ccd = ccdList.GetById(export_val.ColumnClassDefId);

						string exportCol = export_val.Code;
						if (string.IsNullOrEmpty(exportCol))
							exportCol = ccd.Code;

						if (!firstCol)
							sb.Append(csvSeparator);
						firstCol = false;

						// Link columns get "Id" and/or "Name" headers, e.g. code "Owner" with both
						// flags and separator ";" gives "OwnerId;OwnerName".
						if (ccd.ColumnType == ColumnType.ClassLink)
						{
							if (export_val.Ex_Id)
								sb.Append(exportCol + "Id");

							if (export_val.Ex_Name)
							{
								if (export_val.Ex_Id)
									// Id and Name
									sb.Append(csvSeparator);

								sb.Append(exportCol + "Name");
							}
						}
						else
							sb.Append(exportCol);
					}
				}
			}

			// The enclosing quote is used only when CsvEnvelopeText is on.
			csvEnvChar = export.CsvEnvelopeText ? "\"" : string.Empty;

			if (drList != null)
			{
				foreach (DataRow dr in drList)
				{
					if (exportRowFirst)
						sb.AppendLine();
					else
						exportRowFirst = true;

					bool firstCol = true;
					foreach (ExportColumn export_val in export.ExportColumns)
					{
						if (export_val.Ex_Selected)
						{
							ccd = ccdList.GetById(export_val.ColumnClassDefId);

							if (!firstCol)
								sb.Append(csvSeparator);
							firstCol = false;

							// Computed for every selected column, but written only for non-link
							// columns and the name part of single links.
							csvCell = StringifyColumn(ccd, dr, export_val);
							if (string.IsNullOrEmpty(csvCell))
								csvCell = string.Empty;

							// Inner quotes are doubled inside the envelope, e.g. say "hi" becomes
							// "say ""hi""".
							if (export.CsvEnvelopeText)
								csvCell = csvEnvChar + csvCell.Replace("\"", "\"\"") + csvEnvChar;
							// Only the exact Environment.NewLine sequence is replaced, after
							// quoting; a lone line feed on Windows stays.
							if (export.CsvReplaceNewLine)
								csvCell = csvCell.Replace(Environment.NewLine, export.CsvReplaceNewLineToChar);

							if (ccd.ColumnType == ColumnType.ClassLink)
							{

								// Multi-link ids and names are joined with a resource-provided
								// separator and appended directly, without the quoting and newline
								// replacement applied to csvCell.
								if (ccd.ClassLinkType == (int)ClassLinkType.MultiLink)
								{
									PersonInfoList pil = null;
									EntityInfoList<EntityInfo> ril = null;

									if (ccd.ClassLinkIsPerson.Value)
										pil = dr.GetMultiPerson(ccd.Id);
									else
										ril = dr.GetMultiClassLink(ccd.Id);

									/// Export id.
									if (export_val.Ex_Id)
										sb.Append(
											ccd.ClassLinkIsPerson == true
											? (pil == null ? string.Empty : Utils.ConvertToSeparatedIdString(pil, ResourceStrings3.GetString(-607863674), null))
											: (ril == null ? string.Empty : Utils.ConvertToSeparatedIdString(ril, ResourceStrings3.GetString(-607863674), null)));

									/// Export name.
									if (export_val.Ex_Name)
									{
										// An empty multi-link name under enveloping becomes a pair
										// of quotes, i.e. an empty quoted field.
										string csvEnvChar2 = export.CsvEnvelopeText ? (csvEnvChar + csvEnvChar) : string.Empty;
										if (export_val.Ex_Id)
											/// Export id & name.
											sb.Append(csvSeparator);

										sb.Append(
											ccd.ClassLinkIsPerson == true
											? (pil == null || pil.Count == 0 ? csvEnvChar2 : Utils.ConvertToSeparatedString(pil, ResourceStrings3.GetString(-607863674), csvEnvChar))
											: (ril == null || ril.Count == 0 ? csvEnvChar2 : Utils.ConvertToSeparatedString(ril, ResourceStrings3.GetString(-607863674), csvEnvChar)));
									}
								}
								else
								{
									/// Export id.
									if (export_val.Ex_Id)
									{
										// Single-link ids are the person id or the linked row
										// value, written unquoted.
										if (ccd.ClassLinkIsPerson.Value)
										{
											PersonInfo pi = dr.GetPerson(ccd.Id);
											sb.Append(pi == null ? string.Empty : pi.Id.ToString());
										}
										else
											sb.Append(dr.GetClassLink(ccd.Id));
									}

									/// Export name.
									if (export_val.Ex_Name)
									{
										if (export_val.Ex_Id && export_val.Ex_Name)
											/// Export id & name.
											sb.Append(csvSeparator);

										sb.Append(csvCell);
									}
								}
							}
							else
							{
								sb.Append(csvCell);
							}
						}
					}
				}
			}
		}

		private void ExportXml(Export export, ColumnClassDefList ccdList, DataRowList drList,
			StringBuilder sb, string varBase)
		{
			#region Doplneni 'xml' tagu.

			// The declaration always says utf-8, which Save enforces for XML exports through
			// EncodingCodePage.
			sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
			sb.Append("<items>");

			#endregion
			#region Doplneni data.

			if (drList != null)
			{
				foreach (DataRow dr in drList)
				{
					// Each data row becomes one element named varBase under the single items root.
					sb.Append('<').Append(varBase).Append('>');

					foreach (ExportColumn export_val in export.ExportColumns)
					{
						if (export_val.Ex_Selected)
						{
							ColumnClassDef ccd = ccdList.GetById(export_val.ColumnClassDefId);

							string val = StringifyColumn(ccd, dr, export_val);

							#region Export id/name.

							string exportCol = export_val.Code;
							if (string.IsNullOrEmpty(exportCol))
								exportCol = ccd.Code;

							if (ccd.ColumnType == ColumnType.ClassLink)
							{
								if (ccd.ClassLinkType == (int)ClassLinkType.MultiLink)
								{
									PersonInfoList pil = null;
									EntityInfoList<EntityInfo> ril = null;

									if (ccd.ClassLinkIsPerson.Value)
										pil = dr.GetMultiPerson(ccd.Id);
									else
										ril = dr.GetMultiClassLink(ccd.Id);

									/// Export id.
									if (export_val.Ex_Id)
									{
										// Id elements take the column name plus "Id"; ids are
										// appended without escaping.
										sb.Append('<').Append(exportCol).Append("Id>");
										sb.Append(
											ccd.ClassLinkIsPerson == true
											? (pil == null ? string.Empty : Utils.ConvertToSeparatedIdString(pil, ResourceStrings3.GetString(-607863674), null))
											: (ril == null ? string.Empty : Utils.ConvertToSeparatedIdString(ril, ResourceStrings3.GetString(-607863674), null)));
										sb.Append("</").Append(exportCol).Append("Id>");
									}

									/// Export name.
									if (export_val.Ex_Name)
									{
										sb.Append('<').Append(exportCol).Append('>');
										// Joined names are escaped with SecurityElement.Escape so
										// markup characters in data cannot break the document.
										sb.Append(System.Security.SecurityElement.Escape(
											ccd.ClassLinkIsPerson == true
											? (pil == null ? string.Empty : Utils.ConvertToSeparatedString(pil, ResourceStrings3.GetString(-607863674), null))
											: (ril == null ? string.Empty : Utils.ConvertToSeparatedString(ril, ResourceStrings3.GetString(-607863674), null))));
										sb.Append("</").Append(exportCol).Append('>');
									}
								}
								else
								{
									/// Export id.
									if (export_val.Ex_Id)
									{
										sb.Append('<').Append(exportCol).Append("Id>");
										if (ccd.ClassLinkIsPerson.Value)
										{
											PersonInfo pi = dr.GetPerson(ccd.Id);
											sb.Append(pi == null ? string.Empty : pi.Id.ToString());
										}
										else
											sb.Append(dr.GetClassLink(ccd.Id));
										sb.Append("</").Append(exportCol).Append("Id>");
									}

									/// Export name.
									if (export_val.Ex_Name)
									{
										sb.Append('<').Append(exportCol).Append('>');
										sb.Append(System.Security.SecurityElement.Escape(val));
										sb.Append("</").Append(exportCol).Append('>');
									}
								}
							}
							else
							{
								sb.Append('<').Append(exportCol).Append('>');
								// A null value appends nothing, giving an empty element such as
								// <Code></Code>.
								sb.Append(System.Security.SecurityElement.Escape(val));
								sb.Append("</").Append(exportCol).Append('>');
							}

							#endregion
						}
					}

					sb.Append("</").Append(varBase).Append('>');
				}
			}

			#endregion
			#region Doplneni 'xml' tagu.

			sb.Append("</items>");

			#endregion
			#region Transformace na základě XSLT

			// When an XSLT is set, the whole built document is replaced by the transformed output.
			if (!string.IsNullOrEmpty(export.XsltTransformation))
			{
				string transformedXML = XslTransformer.TransformXml(sb.ToString(), export.XsltTransformation);
				sb.Clear();
				sb.Append(transformedXML);
			}

			#endregion
		}

		private void ExportHtml(Export export, ColumnClassDefList ccdList, DataRowList drList,
			StringBuilder sb)
		{
			sb.Append("<html><body>");
			// One table, with an optional header row whose cells are HTML-encoded column names.
			sb.Append("<table width=\"100%\" border=\"1\" cellpadding=\"3\" cellspacing=\"0\" align=\"center\">");

			ColumnClassDef ccd;

			#region Add header row.

			if (export.AddheaderRow)
			{
				sb.Append("<tr align=\"center\">");
				foreach (ExportColumn export_val in export.ExportColumns)
				{
					if (export_val.Ex_Selected)
					{
						ccd = ccdList.GetById(export_val.ColumnClassDefId);

						string exportCol = export_val.Code;
						if (string.IsNullOrEmpty(exportCol))
							exportCol = ccd.Code;

						// Link columns produce an Id cell, a Name cell or both, matching the data
						// cells below.
						if (ccd.ColumnType == ColumnType.ClassLink)
						{
							if (export_val.Ex_Id)
							{
								sb.Append("<td>");
								sb.Append(System.Web.HttpUtility.HtmlEncode(exportCol + "Id"));
								sb.Append("</td>");
							}
							if (export_val.Ex_Name)
							{
								sb.Append("<td>");
								sb.Append(System.Web.HttpUtility.HtmlEncode(exportCol + "Name"));
								sb.Append("</td>");
							}
						}
						else
						{
							sb.Append("<td>");
							sb.Append(System.Web.HttpUtility.HtmlEncode(exportCol));
							sb.Append("</td>");
						}
					}
				}
				sb.Append("</tr>");
			}

			#endregion
			#region Add data.

			if (drList != null)
			{
				// Rows alternate background colours, starting with the second colour for the first
				// data row.
				bool toggleBgcolor = false;

				foreach (DataRow dr in drList)
				{
					sb.Append("<tr " + (toggleBgcolor ? "bgcolor=\"#d0d9e6\"" : "bgcolor=\"#d9e1f1\"") + ">");
					toggleBgcolor = !toggleBgcolor;

					foreach (ExportColumn export_val in export.ExportColumns)
					{
						if (export_val.Ex_Selected)
						{
							ccd = ccdList.GetById(export_val.ColumnClassDefId);

							string val = StringifyColumn(ccd, dr, export_val);

							if (ccd.ColumnType == ColumnType.ClassLink)
							{
								if (ccd.ClassLinkType == (int)ClassLinkType.MultiLink)
								{
									PersonInfoList pil = null;
									EntityInfoList<EntityInfo> ril = null;

									if (ccd.ClassLinkIsPerson.Value)
										pil = dr.GetMultiPerson(ccd.Id);
									else
										ril = dr.GetMultiClassLink(ccd.Id);

									/// Export id.
									if (export_val.Ex_Id)
									{
										sb.Append("<td>");
										// Multi-link ids are written unencoded, while names in the
										// next cell are HTML-encoded.
										sb.Append(
											ccd.ClassLinkIsPerson == true
											? (pil == null ? string.Empty : Utils.ConvertToSeparatedIdString(pil, ResourceStrings3.GetString(-607863674), null))
											: (ril == null ? string.Empty : Utils.ConvertToSeparatedIdString(ril, ResourceStrings3.GetString(-607863674), null)));
										sb.Append("</td>");
									}

									/// Export name.
									if (export_val.Ex_Name)
									{
										sb.Append("<td>");
										sb.Append(System.Web.HttpUtility.HtmlEncode(
											ccd.ClassLinkIsPerson == true
											? (pil == null ? string.Empty : Utils.ConvertToSeparatedString(pil, ResourceStrings3.GetString(-607863674), null))
											: (ril == null ? string.Empty : Utils.ConvertToSeparatedString(ril, ResourceStrings3.GetString(-607863674), null))));
										sb.Append("</td>");
									}
								}
								else
								{
									/// Export id.
									if (export_val.Ex_Id)
									{
										sb.Append("<td>");
										if (ccd.ClassLinkIsPerson == true)
										{
											PersonInfo pi = dr.GetPerson(ccd.Id);
											sb.Append(pi == null ? string.Empty : pi.Id.ToString());
										}
										else
											sb.Append(dr.GetClassLink(ccd.Id));
										sb.Append("</td>");
									}

									/// Export name.
									if (export_val.Ex_Name)
									{
										sb.Append("<td>");
										sb.Append(System.Web.HttpUtility.HtmlEncode(val));
										sb.Append("</td>");
									}
								}
							}
							else
							{
								sb.Append("<td>");
								sb.Append(System.Web.HttpUtility.HtmlEncode(val));
								sb.Append("</td>");
							}
						}
					}
					sb.Append("</tr>");
					// Each data row ends with a line break, which keeps the markup readable and
					// does not change the table.
					sb.AppendLine();
				}
			}

			#endregion

			sb.Append("</table>");
			sb.Append("</body></html>");
		}

		#region Pouze pro test.

		/// <summary>
		/// Renames through the data layer without the code checks Save applies.
		/// </summary>
		public void ChangeCode(int id, string newCode)
		{
			DataLayer.ExportDataAccess.RenameExport(id, newCode);
		}

		#endregion   
		#region LocalizeString

		/// <summary>
		/// Stores the localized name directly, with no validation or transaction.
		/// </summary>
		internal void ChangeLocalizedName(int id, LocalizeString name)
		{
			DataLayer.ExportDataAccess.SaveExportLocalization(id, name);
		}

		#endregion
		#region Nove vazby na roli.

		internal void ReplaceRelations(SqlTransaction trans,
			List<int> exportIdsForAdd_ids, List<int> exportsForAdd_integration)
		{
			// The data layer is called only when both lists are non-empty; otherwise nothing is
			// stored or removed.
			if (exportIdsForAdd_ids != null
				&& exportIdsForAdd_ids.Count > 0
				&& exportsForAdd_integration != null
				&& exportsForAdd_integration.Count > 0)
				DataLayer.ExportDataAccess.SaveExportSelection(trans, exportIdsForAdd_ids, exportsForAdd_integration);
		}

		#endregion
		#endregion
    }
}
