/*
 * Manages stored SQL query definitions and their quick filters through the data layer, reaching
 * other business layers via BusinessLayerRegistry.Instance. Saving a query validates it, derives
 * its script flags, then writes the query row, its class links, its result columns and, for new
 * queries, its roles inside one transaction. Column reconciliation keeps existing column
 * definitions whose codes and types still match the incoming column list, deletes the rest, and
 * creates the remaining incoming columns with default display settings. Helper methods parse
 * column names that encode class-link targets and expand codes embedded in the query text into SQL
 * fragments. QuickFilterBL replaces a class definition's quick filters in a transaction and then
 * calls ClearDatasFilterForParent for that class.
 */
namespace Com.SelveDex.Common.BusinessLayers {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Data.SqlClient;
	using System.Web;
	using Com.SelveDex.Common.Entities;
	using Com.SelveDex.Common.Helpers;
	
	public sealed class QueryBL : Com.SelveDex.Common.BusinessLayers.BLOGBase, IBL
	{
		
		public QueryBL()
		{
		}
		
		public QueryBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : 
				base(dl)
		{
		}
		
		/// <summary>
		/// Builds a filter with only Id set and returns a result only when the DAO returns exactly
		/// one row. A null id, a null list, no match or several matches all give null.
		/// </summary>
		public Com.SelveDex.Common.Entities.Query GetById(SqlTransaction trans, int? id)
		{
			if ((id != null))
			{
				Com.SelveDex.Common.Entities.QueryFilter filter = new Com.SelveDex.Common.Entities.QueryFilter();
				filter.Id = id.Value;
				System.Collections.IList tmpList = GetByFilter(trans, filter);
				if (((tmpList != null) 
							&& (tmpList.Count == 1)))
				{
					return ((Com.SelveDex.Common.Entities.Query)(tmpList[0]));
				}
			}
			return null;
		}
		
		/// <summary>
		/// The filter is cast to QueryFilter, so passing any other FilterBase subtype throws
		/// InvalidCastException.
		/// </summary>
		public System.Collections.IList GetByFilter(SqlTransaction trans, Com.SelveDex.Common.Entities.FilterBase filter)
		{
			return base.DL.QueryDao.GetQueriesByFilter(trans, ((Com.SelveDex.Common.Entities.QueryFilter)(filter)));
		}
		
		public override System.Collections.IList GetByFilter(Com.SelveDex.Common.Entities.FilterBase filter)
		{
			// Same lookup as the transactional overload, but the DAO receives a null transaction.
			return base.DL.QueryDao.GetQueriesByFilter(null, ((Com.SelveDex.Common.Entities.QueryFilter)(filter)));
		}
		
		public Com.SelveDex.Common.Entities.QueryList GetAll(int? modelId)
		{
			// Loads every query and then narrows the list to the model in memory.
			return this.GetAll().GetByModelId(modelId);
		}
		
		public override void Save(Com.SelveDex.Common.Entities.EntityBase entity)
		{
			// Passes null roles, and those null roles reach SyncRoles when the query is new.
			this.Save(entity, null);
		}
		
		/// <summary>
		/// Every check and every derived flag is computed before the transaction opens, so a
		/// validation exception is thrown before anything is written.
		/// </summary>
		public void Save(Com.SelveDex.Common.Entities.EntityBase entity, Com.SelveDex.Common.Entities.ClassDefRoleList roles)
		{
			Com.SelveDex.Common.Entities.Query query = ((Com.SelveDex.Common.Entities.Query)(entity));
			// A new query must belong to a model (ModelId 0 is rejected). Existing queries skip
			// this check.
			if ((query.IsNew && query.ModelId == 0))
			{
				throw new System.ApplicationException(ResourceStrings.GetResourceText060());
			}
			// The SQL text is required on every save, not only on insert.
			if (string.IsNullOrEmpty(query.SqlClass))
			{
				throw new System.ApplicationException(LocalizedResources.LocalizedText066());
			}
			else
			{
				if ((entity.IsNew))
				{
					// The query code is only checked when inserting.
					Com.SelveDex.Common.Helpers.CodeHelper.CheckCode(query, false, false);
				}
				BusinessLayerRegistry.Instance.ClassDef.ValidateSortColumns(query);
				// The list script summary is built with true and the detail script with false. The
				// resulting flags are stored on the query before it is written.
				query.ScriptListFlag = BusinessLayerRegistry.Instance.ClassDef.BuildScriptSummary(query.ScriptList, true);
				query.ScriptDetailFlag = BusinessLayerRegistry.Instance.ClassDef.BuildScriptSummary(query.ScriptDetail, false);
				query.ScriptWebServiceFlag = BusinessLayerRegistry.Instance.ClassDef.BuildWebServiceScript(query.ScriptWebService);
				BusinessLayerRegistry.Instance.ClassDef.ValidateDateSettings(query);
				// The delegate runs with a transaction opened on the data layer's connection
				// string. An exception inside it propagates out of Save.
				EnvelopeToTransaction(DL.ConnectionString, delegate (SqlTransaction trans)
				        {
				            // The query row is written first because the link, column and role
				            // steps that follow all use query.Id.
				            base.DL.QueryDao.SaveQuery(trans, query);
				            // Replaces the class-query links stored under this query id with the
				            // query's current ClassQueryLinkList.
				            base.DL.ClassQueryLinkDL.SaveByParentId(trans, query.Id, query.ClassQueryLinkList);
				            CreateColumns(trans, query, query.DBColumnInfoList);
				            // entity and query are the same object, so this reads the new flag of
				            // the query being saved.
				            if ((entity.IsNew))
				            {
				                BusinessLayerRegistry.Instance.ClassDefRole.SyncRoles(trans, query.Id, ClassDefEntityType.Query, roles);
				            }
				        });
			}
		}
		
		/// <summary>
		/// Parses each column name of the form SubName, separator, then either the person marker or
		/// [modelCode:]classCode optionally followed by a separator and a field code. The method
		/// fills SubName, IsPersonClassLink, ClassLinkClassDefId or MultiColumnId. Any target it
		/// cannot resolve raises an ApplicationException naming the column.
		/// </summary>
		private void CheckAndProcessDBColumnInfoList(DBColumnInfoList dbColumnInfoList, int modelIdByQuery)
		{
			if ((dbColumnInfoList != null))
			{
				Com.SelveDex.Common.Entities.DBColumnInfo dbColumnInfo;
				string columnNameToCheckString;
				Com.SelveDex.Common.Entities.ClassDefList classDefListToCheck;
				Com.SelveDex.Common.Entities.ColumnClassDef columnClassDefToCheck;
				for (int i = 0; (i < dbColumnInfoList.Count); i = (i + 1))
				{
					dbColumnInfo = dbColumnInfoList[i];
					int indexPoint = dbColumnInfo.Name.IndexOf(ResourceStrings3.GetString(-607873850));
					// The check is greater than 0, not 0 or more, so a name that begins with the
					// separator is kept whole as a plain column.
					if ((indexPoint > 0))
					{
						dbColumnInfo.SubName = dbColumnInfo.Name.Substring(0, indexPoint);
						if (Com.SelveDex.Common.Entities.ColumnClassDef.IsCodeForSystemColumn(dbColumnInfo.SubName))
						{
							// The display part may not use a system column code.
							throw new System.ApplicationException(string.Format(ResourceStrings2.ErrorClassLinkForeingFormatMasterNameIsSystemFormat(), dbColumnInfo.Name));
						}
						Com.SelveDex.Common.Helpers.CodeHelper.CheckCode(dbColumnInfo.SubName, false, false);
						// The target starts three characters after the match and is lowercased, so
						// every later comparison uses lowercase codes.
						string tmpColumnOr_ClassCode = dbColumnInfo.Name.Substring((indexPoint + 3)).ToLower();
						// Both link ids are cleared first so a column processed earlier does not
						// keep an old target.
						dbColumnInfo.MultiColumnId = null;
						dbColumnInfo.ClassLinkClassDefId = null;
						if ((tmpColumnOr_ClassCode == ResourceStrings3.GetString(-607867121)))
						{
							dbColumnInfo.IsPersonClassLink = true;
						}
						else
						{
							dbColumnInfo.IsPersonClassLink = false;
							string modelCodeToCheck = null;
							columnNameToCheckString = tmpColumnOr_ClassCode;
							string fieldCodeToCheck = null;
							// The class is looked up in the query's own model unless a model
							// prefix names another one.
							int modelId = modelIdByQuery;
							int pointIndex = tmpColumnOr_ClassCode.IndexOf(ResourceStrings3.GetString(-607873850));
							if ((pointIndex >= 0))
							{
								columnNameToCheckString = tmpColumnOr_ClassCode.Substring(0, pointIndex);
								fieldCodeToCheck = tmpColumnOr_ClassCode.Substring((pointIndex + 3));
							}
							int colonIndex = columnNameToCheckString.IndexOf(':');
							// Again greater than 0: a leading colon is not read as a model prefix.
							if ((colonIndex > 0))
							{
								modelCodeToCheck = columnNameToCheckString.Substring(0, colonIndex);
								columnNameToCheckString = columnNameToCheckString.Substring((colonIndex + 1));
							}
							if ((string.IsNullOrEmpty(modelCodeToCheck) == false))
							{
								// The model is found by code among all models. An unknown model, a
								// deleted model or a disabled model is rejected.
								Com.SelveDex.Common.Entities.Model modelToCheck = BusinessLayerRegistry.Instance.Model.GetAll().GetByCode(modelCodeToCheck);
								if ((modelToCheck == null))
								{
									throw new System.ApplicationException(string.Format(ResourceStrings2.ErrorClassLinkWrongModel(), new object[] {
													dbColumnInfo.Name,
													modelCodeToCheck}));
								}
								if (((modelToCheck.IsDeleted == true) 
											|| (modelToCheck.Enabled == false)))
								{
									throw new System.ApplicationException(string.Format(ResourceStrings2.ErrorClassLinkModelDeletedDisabled(), new object[] {
													dbColumnInfo.Name,
													modelCodeToCheck}));
								}
								modelId = modelToCheck.Id;
							}
							// The class code must match exactly one class definition in the chosen
							// model.
							classDefListToCheck = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(modelId).GetByCode(columnNameToCheckString);
							if (((classDefListToCheck != null) 
										&& (classDefListToCheck.Count != 1)))
							{
								throw new System.ApplicationException(string.Format(ResourceStrings2.ErrorClassLinkWrongClass(), new object[] {
												dbColumnInfo.Name,
												columnNameToCheckString}));
							}
							// A class whose model differs from modelId is accepted only when an
							// enabled model-class link connects it to the query's own model.
							if (((classDefListToCheck[0].ModelId != modelId) 
										&& (BusinessLayerRegistry.Instance.ModelClassDefLink.GetAll().HasEnabledLink(classDefListToCheck[0].Id, modelIdByQuery) == false)))
							{
								throw new System.ApplicationException(string.Format(ResourceStrings2.ErrorClassLinkClassModel(), new object[] {
												dbColumnInfo.Name,
												columnNameToCheckString}));
							}
							if ((pointIndex >= 0))
							{
								// A field part makes this a multi column. The field must be a
								// column of the resolved class.
								columnClassDefToCheck = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(classDefListToCheck[0].Id).GetColumnByCode(fieldCodeToCheck);
								if ((columnClassDefToCheck == null))
								{
									throw new System.ApplicationException(string.Format(ResourceStrings2.ErrorClassLinkWrongMultiColumn(), new object[] {
													dbColumnInfo.Name,
													fieldCodeToCheck}));
								}
								// Only class-link fields of the multi link type can be used as multi
								// columns.
								if (((columnClassDefToCheck.ColumnType != ColumnType.ClassLink) 
											|| (columnClassDefToCheck.ClassLinkType.Value != (int)ClassLinkType.MultiLink)))
								{
									throw new System.ApplicationException(string.Format(ResourceStrings2.ErrorFieldNotMultiNotify(), columnClassDefToCheck.Name));
								}
								// A multi column takes its person flag from the field and leaves
								// ClassLinkClassDefId null.
								dbColumnInfo.MultiColumnId = columnClassDefToCheck.Id;
								dbColumnInfo.IsPersonClassLink = columnClassDefToCheck.ClassLinkIsPerson.Value;
							}
							else
							{
								// Without a field part, the column becomes a plain class link to
								// the resolved class.
								dbColumnInfo.ClassLinkClassDefId = classDefListToCheck[0].Id;
							}
						}
					}
					else
					{
						// Columns without the separator display their full name.
						dbColumnInfo.SubName = dbColumnInfo.Name;
					}
				}
			}
		}
		
		/// <summary>
		/// Only ever turns EnableShowDetail off, never on. It does so when the column list is null
		/// or lacks the column named by the resource key.
		/// </summary>
		private void ProcessShowDetailColumnIfNotExists(Com.SelveDex.Common.Entities.Query query, Com.SelveDex.Common.Entities.DBColumnInfoList dbColumnInfoList)
		{
			bool isSringHierarchicalExists = false;
			if ((dbColumnInfoList != null))
			{
				isSringHierarchicalExists = (dbColumnInfoList.FindByName(ResourceStrings3.GetString(-607864836)) != null);
			}
			if ((isSringHierarchicalExists == false))
			{
				query.EnableShowDetail = false;
			}
		}
		
		public override void Delete(int id)
		{
			// The row check runs before any delete, so a query that still has data rows is left
			// intact. The error reports how many rows were found.
			this.EnvelopeToTransaction(DL.ConnectionString, delegate (SqlTransaction trans)
			        {
			            DataRowList drl = BusinessLayerRegistry.Instance.DataRow.GetByQueryId(trans, id);
			            if (((drl != null) 
			                        && (drl.Count > 0)))
			            {
			                throw new ApplicationException(string.Format(ResourceNew.ErrorDeleteQueryExistsRecordsFormat, drl.Count));
			            }
			            base.DL.QueryDao.DeleteQuery(trans, id);
			            base.DL.ClassDefRoleRepository.RemoveClassDefRole(trans, id);
			            // Saving a null link list under the id removes the query's class links.
			            base.DL.ClassQueryLinkDL.SaveByParentId(trans, id, null);
			        });
		}
		
		public Query GetById(int? id)
		{
			// Unlike the transactional overload, this loads all queries and picks the id in
			// memory.
			return this.GetAll().GetById(id);
		}
		
		public QueryList GetAll()
		{
			return base.DL.QueryDao.GetQueries(null);
		}
		
		public QueryList GetAll(SqlTransaction trans)
		{
			return base.DL.QueryDao.GetQueries(trans);
		}
		
		/// <summary>
		/// Renames through the DAO directly, without the code check Save applies to new queries and
		/// without a transaction.
		/// </summary>
		public void ChangeCode(int id, string newCode)
		{
			base.DL.QueryDao.RenameQuery(id, newCode);
		}
		
		public TypeBaseList GetInfoByModelId(int? modelId, bool onlyQueryWithEnabledInList)
		{
			return base.DL.QueryDao.GetTypeBases(modelId, onlyQueryWithEnabledInList);
		}
		
		/// <summary>
		/// Copies the trimmed SqlClass, replacing each code between a start marker and an end
		/// marker with the fragment from GetSqlDBForCreateViewQuery. Text outside the markers is
		/// copied unchanged, and a trailing newline is appended.
		/// </summary>
		private string GetSqlDBForCreateViewQueryAndVerify(Com.SelveDex.Common.Entities.Query query)
		{
			int indexPointer;
			string innerQueryText = query.SqlClass.Trim();
			int indexCode;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The loop has no increment: indexPointer jumps past each end marker, and the loop
			// exits through the break when no start marker remains.
			for (indexPointer = 0; (indexPointer <= innerQueryText.Length); )
			{
				indexCode = innerQueryText.IndexOf(ResourceStrings3.GetString(-607873840), indexPointer);
				if ((indexCode == -1))
				{
					// no more codes 
					TextAppender.AppendString(sb, innerQueryText, indexPointer);
					break;
				}
				else
				{
					// process found code 
					if ((indexCode > indexPointer))
					{
						// Copies the literal SQL that lies between the previous code and this one.
						sb.Append(innerQueryText, indexPointer, (indexCode - indexPointer));
					}
					int classCodeEnd = innerQueryText.IndexOf(ResourceStrings3.GetString(-607874006), indexCode);
					if ((classCodeEnd == -1))
					{
						// A start marker without a matching end marker aborts the whole expansion.
						throw new System.ApplicationException(LocalizedResources.LocalizedText077());
					}
					// The code begins three characters after the start marker. For example, a
					// start at 10 and an end at 20 give a code of length 20 - 10 - 3 = 7, starting
					// at 13.
					string classCode = innerQueryText.Substring((indexCode + 3), (classCodeEnd - indexCode - 3));
					sb.Append(this.GetSqlDBForCreateViewQuery(classCode, query.ModelId));
					// Scanning resumes three characters after the end marker, at 23 in the example
					// above.
					indexPointer = (classCodeEnd + 3);
				}
			}
			sb.AppendLine();
			return sb.ToString();
		}
		
		/// <summary>
		/// Turns one embedded code into an SQL fragment. The first dot-separated segment
		/// (lowercased) chooses a model switch, a class or a query. A model switch changes the
		/// model and then parses the rest of the code in the next pass of the do-while loop.
		/// </summary>
		private string GetSqlDBForCreateViewQuery(string classCode, int parentModelId)
		{
			bool recursive = false;
			string innerClassCode = classCode;
			if ((string.IsNullOrEmpty(innerClassCode) == false))
			{
				// A configured substring is stripped first. If nothing is left, control falls
				// through to the final exception.
				innerClassCode = innerClassCode.Replace(ResourceStrings3.GetString(-607863650), string.Empty);
			}
			if ((string.IsNullOrEmpty(innerClassCode) == false))
			{
				// Codes resolve against the parent model unless a model segment replaces
				// foundModel.
				Com.SelveDex.Common.Entities.Model foundModel = BusinessLayerRegistry.Instance.Model.GetById(parentModelId);
				do
				{
					string[] codeArray = innerClassCode.ToLower().Split('.');
					if ((codeArray.Length < 2))
					{
						throw new System.ApplicationException(string.Format(LocalizedResources.LocalizedText088(), innerClassCode));
					}
					string codeType = codeArray[0];
					if ((codeType == ResourceStrings3.GetString(-607874012)))
					{
						if ((string.IsNullOrEmpty(codeArray[1]) == true))
						{
							throw new System.ApplicationException(LocalizedResources.LocalizedText099());
						}
						// search model 
						foundModel = BusinessLayerRegistry.Instance.Model.GetAll().GetByCode(codeArray[1]);
						if ((foundModel == null))
						{
							throw new System.ApplicationException(string.Format(LocalizedResources.LocalizedText111(), codeArray[1]));
						}
						// re-open model process 
						recursive = true;
						// Drops the first 7 plus model-code-length characters, for example 12 for
						// a five-character model code. The loop then parses the remaining part of
						// the code.
						innerClassCode = innerClassCode.Substring((7 + codeArray[1].Length));
						// In a do-while, continue jumps to the condition, and recursive is true,
						// so the loop runs again.
						continue;
					}
					if ((codeType == ResourceStrings3.GetString(-607874000)))
					{
						// search class 
						if ((string.IsNullOrEmpty(codeArray[1]) == true))
						{
							throw new System.ApplicationException(LocalizedResources.LocalizedText122());
						}
						Com.SelveDex.Common.Entities.ClassDefList modelClassDefList = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(foundModel.Id);
						// The class part may carry ":linkField". When several classes share the
						// code, the first match is used.
						string[] classCodeParts = codeArray[1].Split(':');
						Com.SelveDex.Common.Entities.ClassDefList foundClassDefList = modelClassDefList.GetByCode(classCodeParts[0]);
						if (((foundClassDefList == null) 
									|| (foundClassDefList.Count <= 0)))
						{
							throw new System.ApplicationException(string.Format(LocalizedResources.LocalizedText133(), foundModel.Name, codeArray[1]));
						}
						Com.SelveDex.Common.Entities.ClassDef foundClassDef = foundClassDefList[0];
						Com.SelveDex.Common.Entities.ColumnClassDefList classColumnList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(foundClassDef.Id);
						System.Text.StringBuilder columnsSb = new System.Text.StringBuilder();
						// With a link field, the fragment describes that link instead of listing
						// the class's columns.
						if ((classCodeParts.Length == 2))
						{
							// link column of the class 
							Com.SelveDex.Common.Entities.ColumnClassDef linkColumn = classColumnList.GetColumnByCode(classCodeParts[1]);
							if ((linkColumn == null))
							{
								throw new System.ApplicationException(string.Format(ResourceStrings.GetResourceText147(), foundModel.Name, foundClassDef.Name, classCodeParts[1]));
							}
							// The field must be a class link with ClassLinkType 2, the same value
							// CreateColumns assigns to multi-column links.
							if (((linkColumn.ColumnType != ColumnType.ClassLink) 
										|| (linkColumn.ClassLinkType.Value != 2)))
							{
								throw new System.ApplicationException(string.Format(ResourceStrings.GetResourceText148(), foundModel.Name, foundClassDef.Name, linkColumn.Name));
							}
							// There are three fragment shapes. A person link uses the class id and
							// the link column id. A link with a master column uses the master
							// column's parent class, the class id and the master column id. Any
							// other link uses the class id, the foreign class id and the link
							// column id.
							if (linkColumn.ClassLinkIsPerson.Value)
							{
								return string.Concat(new object[] {
											ResourceStrings3.GetString(-607874024),
											foundClassDef.Id,
											ResourceStrings3.GetString(-607873961),
											linkColumn.Id,
											ResourceStrings3.GetString(-607869758)});
							}
							if ((linkColumn.ClassLinkMasterColumnClassDefId != null))
							{
								Com.SelveDex.Common.Entities.ColumnClassDef masterColumn = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(linkColumn.ClassLinkMasterColumnClassDefId.Value);
								return string.Concat(new object[] {
											ResourceStrings3.GetString(-607874174),
											masterColumn.ParentId,
											ResourceStrings3.GetString(-607862953),
											foundClassDef.Id,
											ResourceStrings3.GetString(-607874089),
											linkColumn.ClassLinkMasterColumnClassDefId.Value,
											ResourceStrings3.GetString(-607869758)});
							}
							return string.Concat(new object[] {
										ResourceStrings3.GetString(-607874292),
										foundClassDef.Id,
										ResourceStrings3.GetString(-607862953),
										linkColumn.ClassLinkForeingClassDefId.Value,
										ResourceStrings3.GetString(-607874089),
										linkColumn.Id,
										ResourceStrings3.GetString(-607869758)});
						}
						// Each column that has a database name is appended as its database name, a
						// resource string, its code and a closing bracket, with separators between
						// entries. A class with no columns is rejected.
						if (((classColumnList != null) 
									&& (classColumnList.Count > 0)))
						{
							foreach (Com.SelveDex.Common.Entities.ColumnClassDef classColumn in classColumnList)
							{
								if ((classColumn.IsEmptyDBColumnName == false))
								{
									if ((columnsSb.Length > 0))
									{
										columnsSb.Append(ResourceStrings3.GetString(-607869057));
									}
									columnsSb.Append(classColumn.DBColumnName).Append(ResourceStrings3.GetString(-607874224)).Append(classColumn.Code).Append(']');
								}
							}
						}
						else
						{
							throw new System.ApplicationException(string.Format(LocalizedResources.LocalizedText144(), codeArray[1], foundModel.Name));
						}
						// One extra entry is appended when the class has a parent class, and
						// another when any class in the model has this class as its parent.
						if ((foundClassDef.ParentClassDefId != null))
						{
							if ((columnsSb.Length > 0))
							{
								columnsSb.Append(ResourceStrings3.GetString(-607869057));
							}
							columnsSb.Append(ResourceStrings3.GetString(-607874391));
						}
						if ((modelClassDefList.GetByParentId(foundClassDef.Id).Count > 0))
						{
							if ((columnsSb.Length > 0))
							{
								columnsSb.Append(ResourceStrings3.GetString(-607869057));
							}
							columnsSb.Append(ResourceStrings3.GetString(-607874369));
						}
						return string.Concat(new object[] {
									ResourceStrings3.GetString(-607874409),
									columnsSb.ToString(),
									ResourceStrings3.GetString(-607874330),
									foundClassDef.Id,
									ResourceStrings3.GetString(-607869758)});
					}
					if ((codeType == ResourceStrings3.GetString(-607874036)))
					{
						// search query 
						if ((string.IsNullOrEmpty(codeArray[1]) == true))
						{
							throw new System.ApplicationException(LocalizedResources.LocalizedText155());
						}
						// The query is searched only in the current model, and the first match's
						// stored SqlDB is embedded.
						Com.SelveDex.Common.Entities.QueryList foundQueryList = this.GetAll().GetByModelId(foundModel.Id).GetByCode(codeArray[1]);
						if (((foundQueryList == null) 
									|| (foundQueryList.Count <= 0)))
						{
							throw new System.ApplicationException(string.Format(LocalizedResources.LocalizedText166(), foundModel.Name, codeArray[1]));
						}
						return (ResourceStrings3.GetString(-607874358) + foundQueryList[0].SqlDB + ResourceStrings3.GetString(-607869758));
					}
					// stop recursive 
					recursive = false;
				}
				while ((recursive == true));
			}
			// Reached when the code is empty after stripping, or when its first segment is none of
			// the three recognised kinds.
			throw new System.ApplicationException(string.Format(LocalizedResources.LocalizedText177(), innerClassCode));
		}
		
		/// <summary>
		/// Reconciles the query's stored column definitions with the incoming column info.
		/// columnADeleteList starts with every existing column (none for a new query) and ends with
		/// those to delete. columnADeleteOneToOneList keeps the full original set for the duplicate
		/// check. Incoming columns matched to an existing column are removed from ci, so only the
		/// columns still in ci are created.
		/// </summary>
		private void CreateColumns(SqlTransaction trans, Com.SelveDex.Common.Entities.Query query, DBColumnInfoList ci)
		{
			int i;
			Com.SelveDex.Common.Entities.ColumnClassDef columnADeleteToCheck;
			// Existing columns are read through the same transaction the query row was just
			// written in.
			ColumnClassDefList columnADeleteList = ((query.IsNew == true) 
						? (new Com.SelveDex.Common.Entities.ColumnClassDefList()) 
						: BusinessLayerRegistry.Instance.ColumnClassDef.GetAll(trans).GetByParentId(query.Id));
			ColumnClassDefList columnADeleteOneToOneList = new Com.SelveDex.Common.Entities.ColumnClassDefList();
			columnADeleteOneToOneList.AddRange(columnADeleteList);
			// 1- do checks 
			if ((ci != null))
			{
				if ((ci.Count > 0))
				{
					// Iterates backwards so that RemoveAt(i) does not shift entries that have not
					// been visited yet.
					for (i = (ci.Count - 1); (i >= 0); i = (i - 1))
					{
						columnADeleteToCheck = columnADeleteList.GetColumnByCode(ci[i].Name);
						if ((columnADeleteToCheck != null))
						{
							// compare column type
							Com.SelveDex.Common.Entities.ColumnType columnTypeToCompare = ColumnClassDef.ParseColumnType(ci[i].Type);
							Com.SelveDex.Common.Entities.TypeBaseList columnTypeList = BusinessLayerRegistry.Instance.ColumnClassDef.GetConvertibleColumnType(columnTypeToCompare);
							// An existing column is kept when its type is convertible from the
							// incoming type. Otherwise it is kept only in the class-link cases
							// below.
							if ((columnTypeList.GetById(((int)(columnADeleteToCheck.ColumnType))) == null))
							{
								// The class-link exceptions are: a non-person link when the
								// incoming info has a class link, a person link when the incoming
								// info is a person link, and any class link when the incoming info
								// has a multi column.
								if (((((columnADeleteToCheck.ColumnType == ColumnType.ClassLink) 
												&& ((columnADeleteToCheck.ClassLinkIsPerson.Value == false) 
												&& (ci[i].ClassLinkClassDefId != null))) 
											|| ((columnADeleteToCheck.ColumnType == ColumnType.ClassLink) 
											&& ((columnADeleteToCheck.ClassLinkIsPerson.Value == true) 
											&& (ci[i].IsPersonClassLink == true)))) 
											|| ((columnADeleteToCheck.ColumnType == ColumnType.ClassLink) 
											&& (ci[i].MultiColumnId != null))) == false)
								{
									// must drop the column 
									continue;
								}
							}
							// pass the checks: the column is kept 
							columnADeleteList.Remove(columnADeleteToCheck);
							// The kept column is neither deleted nor recreated, so its stored
							// settings stay unchanged.
							ci.RemoveAt(i);
						}
					}
				}
			}
			if ((ci != null))
			{
				string errorList = string.Empty;
				// The used set is seeded with every original code, including those of columns that
				// failed the type check. An incoming name matching such a code, or repeated among
				// the incoming columns, is collected into errorList.
				StringCollection used = new StringCollection();
				Com.SelveDex.Common.Entities.ColumnClassDef tmpColumn;
				for (int j = 0; (j < columnADeleteOneToOneList.Count); j = (j + 1))
				{
					tmpColumn = columnADeleteOneToOneList[j];
					used.Add(tmpColumn.Code);
				}
				for (int k = 0; (k < ci.Count); k = (k + 1))
				{
					if ((used.Contains(ci[k].Name) == true))
					{
						if ((string.IsNullOrEmpty(errorList) == false))
						{
							errorList = (errorList + ResourceStrings3.GetString(-607869057));
						}
						errorList = (errorList + ci[k].Name);
					}
					else
					{
						used.Add(ci[k].Name);
					}
				}
				if ((string.IsNullOrEmpty(errorList) == false))
				{
					// All offending names are reported together, before any column is deleted or
					// created.
					throw new System.ApplicationException(string.Format(LocalizedResources.LocalizedText187(), errorList));
				}
			}
			// 2- delete the columns 
			foreach (Com.SelveDex.Common.Entities.ColumnClassDef columnADeleteOneToOne in columnADeleteList)
			{
				// must drop the column 
				BusinessLayerRegistry.Instance.ColumnClassDef.Delete(trans, columnADeleteOneToOne.Id);
			}
			// 3- create the columns 
			Com.SelveDex.Common.Entities.ColumnClassDef column;
			// A null list leaves columnADeleteList holding every existing column, so all of them
			// are deleted and none are created.
			if ((ci == null))
			{
				return;
			}
			foreach (Com.SelveDex.Common.Entities.DBColumnInfo columnToAdd in ci)
			{
				// New columns start hidden from editing and shown in forms and filters. The link
				// branches below may override the type and the database column name.
				column = new Com.SelveDex.Common.Entities.ColumnClassDef();
				column.ParentId = query.Id;
				column.ParentColumnType = ClassDefEntityType.Query;
				// The display name uses the part before the link separator when there is one.
				column.Name_Loc = ((string.IsNullOrEmpty(columnToAdd.SubName) == true) 
							? columnToAdd.Name 
							: columnToAdd.SubName);
				column.ColumnType = Com.SelveDex.Common.Entities.ColumnClassDef.ParseColumnType(columnToAdd.Type);
				column.Code = columnToAdd.Name;
				// The code is compared to the resource key ignoring case. A system column gets a
				// resolved database column name and is hidden in list and detail views.
				column.IsSystemColumn = (string.Compare(ResourceStrings3.GetString(-607864836), column.Code, true) == 0);
				column.DBColumnName = ((column.IsSystemColumn == true) 
							? Com.SelveDex.Common.Entities.ColumnClassDef.ResolveSystemColumnCode(columnToAdd.Name) 
							: columnToAdd.Name);
				column.Mandatory = false;
				column.EditInInsert = false;
				column.EditInUpdate = false;
				column.UseAsLink = false;
				column.LinkClickableInGrid = false;
				column.ShowRowsForText = 1;
				column.ShowInList = (column.IsSystemColumn == false);
				column.ShowInDetailList = (column.IsSystemColumn == false);
				column.ShowInForm = true;
				column.ShowRowType = 0;
				column.ControlRows = 1;
				column.DateTimeType = 0;
				column.TextAsHtml = false;
				column.LongTextIsCommented = false;
				column.ColorShowHexa = false;
				column.ColorShowRGB = false;
				column.ShowInFilter = true;
				// link (generic) column setup 
				if ((columnToAdd.MultiColumnId != null))
				{
					// link generic setup id multi column
					column.ColumnType = ColumnType.ClassLink;
					// A multi column is stored as link type 2 with no database column, pointing at
					// the source field through QueryMultiColumnId.
					column.ClassLinkType = 2;
					column.QueryMultiColumnId = columnToAdd.MultiColumnId;
					column.ClassLinkInGridIsClickable = true;
					column.ClassLinkIsPerson = columnToAdd.IsPersonClassLink;
					column.ClassLinkShowLinkInGrid = 1;
					column.DBColumnName = null;
				}
				else if ((columnToAdd.ClassLinkClassDefId != null))
				{
					// link generic setup
					column.ColumnType = ColumnType.ClassLink;
					// A plain class link is stored as link type 1 and points at the resolved
					// class.
					column.ClassLinkType = 1;
					column.ClassLinkForeingClassDefId = columnToAdd.ClassLinkClassDefId.Value;
					column.DBColumnName = columnToAdd.Name;
					column.ClassLinkIsPerson = false;
					column.ClassLinkInGridIsClickable = true;
				}
				else if (columnToAdd.IsPersonClassLink)
				{
					// assigns a generic person column
					column.ColumnType = ColumnType.ClassLink;
					// A person link is also stored as link type 1, with no foreign class set.
					column.ClassLinkType = 1;
					column.DBColumnName = columnToAdd.Name;
					column.ClassLinkIsPerson = true;
					column.ClassLinkInGridIsClickable = true;
				}
				//  insert or update the column
				BusinessLayerRegistry.Instance.ColumnClassDef.Save(column, trans);
			}
		}
		
		public Com.SelveDex.Common.Entities.ClassModelInfoList GetModelQueryInfo(int modelId)
		{
			return base.DL.QueryDao.GetClassModelInfos(modelId);
		}
		
		public Com.SelveDex.Common.Entities.Query GetByCode(int mId, string qCode, bool throwExceptionIfNotExist)
		{
			// Filters by code and then by model. Only an exact single match is returned, and an
			// exception is thrown instead of returning null when the caller asks for it.
			QueryList queryList = this.GetAll().GetByCode(qCode).GetByModelId(mId);
			Com.SelveDex.Common.Entities.Query toReturn = ((queryList == null) 
						|| (queryList.Count != 1)) 
						? null 
						: queryList[0];
			if ((toReturn == null))
			{
				if ((throwExceptionIfNotExist == true))
				{
					throw new System.ApplicationException(string.Format(ResourceStrings.GetResourceText212(), qCode, mId));
				}
			}
			return toReturn;
		}
		
		internal void SaveLocalizeString(int id, LocalizeString captionLoc)
		{
			// Writes the caption directly through the DAO, without a transaction.
			base.DL.QueryDao.SetQueryCaption(id, captionLoc);
		}
	}

	public sealed partial class QuickFilterBL : Com.SelveDex.Common.BusinessLayers.BLOGBase
	{
		
		public QuickFilterBL()
		{
		}
		
		public QuickFilterBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : 
				base(dl)
		{
		}
		
		public Com.SelveDex.Common.Entities.QuickFilterList GetAllByClassDefId(int classDefId, bool onlyForShow)
		{
			return base.DL.QuickFilterDataAccess.LoadFilters(classDefId, onlyForShow);
		}
		
		/// <summary>
		/// A null list deletes all of the class's quick filters. Otherwise SaveList receives the
		/// new list together with every stored filter, not only shown ones.
		/// </summary>
		public void Save(int classDefId, Com.SelveDex.Common.Entities.QuickFilterList list)
		{
			Com.SelveDex.Common.Entities.ColumnClassDefList colClassDefList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();
			this.EnvelopeToTransaction(DL.ConnectionString, delegate (SqlTransaction trans)
			        {
			            if ((list == null))
			            {
			                base.DL.QuickFilterDataAccess.DeleteFilter(trans, classDefId);
			            }
			            else
			            {
			                this.SaveList(trans, classDefId, list, BusinessLayerRegistry.Instance.QuickFilter.GetAllByClassDefId(classDefId, false));
			            }
			        });
			// Runs only after the transaction delegate has returned without throwing.
			BusinessLayerRegistry.Instance.DataRow.ClearDatasFilterForParent(classDefId);
		}
		
		public void DeleteByClassDefId(SqlTransaction trans, int classDefId)
		{
			// Passes the caller's transaction so the deletion can join a larger operation.
			base.DL.QuickFilterDataAccess.DeleteFilter(trans, classDefId);
		}
		
		public void DeleteByColumnClassDefId(SqlTransaction trans, int columnClassDefId)
		{
			// Removes filter values tied to one column definition inside the caller's transaction.
			base.DL.QuickFilterDataAccess.DeleteFilterValues(trans, columnClassDefId);
		}
	}
}
