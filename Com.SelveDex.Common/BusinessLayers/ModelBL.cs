namespace Com.SelveDex.Common.BusinessLayers
{

	#region Usings

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Com.SelveDex.Common;
	using Com.SelveDex.Common.BusinessLayers;
	using Com.SelveDex.Common.DataLayers;
	using Com.SelveDex.Common.Entities;
	using Com.SelveDex.Common.Helpers;
	using System.Data.SqlClient;
	using Microsoft.ApplicationBlocks.Data;
	using System.Security.Cryptography;


	#endregion

	/// <summary>
	/// Class ModelBL implements business logic and validation for ModelS Entity called Model.
	/// This class can be inherited to extend or override business logic and validation (base class
	/// is BLOGBase).
	/// </summary>
	[Serializable]
	public sealed class ModelBL : BLOGBase, IBL, ISchemeRelation
	{

		/// <summary>
		/// Creates instance  of class Model.
		/// </summary>
		public ModelBL()
			: base()
		{
		}

		/// <summary>
		/// Creates instance of class Model with reference to background data layer class.
		/// </summary>
		/// <param name="dl">Background data layer class.</param>
		public ModelBL(DataLayers.DataLayer dl)
			: base(dl)
		{
		}

		/// <summary>
		/// Returns all entities described by ModelFilter parameter values.
		/// </summary>
		/// <param name="filter">Filter class instance containing filter parameters values.</param>
		/// <returns>Typed list of all entities described by ModelFilter parameter values.</returns>
		public override IList GetByFilter(FilterBase filter)
		{
			return DL.ModelDao.GetModelsByFilter(null, (ModelFilter)filter);
		}

		/// <summary>
		/// Returns all entities described by ModelFilter parameter values.
		/// </summary>
		/// <param name="trans">Database transaction.</param>
		/// <param name="filter">Filter class instance containing filter parameters values.</param>
		/// <returns>Typed list of all entities described by ModelFilter parameter values.</returns>
		public IList GetByFilter(SqlTransaction trans, ModelFilter filter)
		{
			return DL.ModelDao.GetModelsByFilter(trans, filter);
		}

		/// <summary>
		/// Saves Model entity instance to database.
		/// </summary>
		/// <param name="entity">Entity instance to save.</param>
		public override void Save(EntityBase entity)
		{
			// The cast throws InvalidCastException when the entity is not a Model; entityInstance
			// and entity are the same object, so owner changes below reach DL.Model.Save.
			Com.SelveDex.Common.Entities.Model entityInstance = (Entities.Model)entity;

			if (entity.IsNew)
			{
				// Only administrators may create models; the code check runs after the rights
				// check, so a non-admin gets the rights message, not a code error.
				if (!BusinessLayerRegistry.Instance.Right.IsUserAdmin())
					throw new ApplicationException(LocalizedResources.LocalizedText414());

				CodeHelper.CheckCode(entityInstance, false, false);
			}
			else
			{
				// A non-admin may still save other fields, but the three IT-owner ids are
				// overwritten with the stored values, so ownership changes from non-admins are
				// silently dropped.
				if (!BusinessLayerRegistry.Instance.Right.IsUserAdmin())
				{
					//Bezuoci nemůžou měnit IT-vlastníky modelu
					Model modelOld = this.GetById(((Model)entity).Id);
					entityInstance.ITOwnerId1 = modelOld.ITOwnerId1;
					entityInstance.ITOwnerId2 = modelOld.ITOwnerId2;
					entityInstance.ITOwnerId3 = modelOld.ITOwnerId3;
				}
			}

			// Save entity instance to database.
			DL.ModelDao.SaveModel(entity);
		}

		/// <summary>
		/// Delete Model entity instance from database by its primary key.
		/// </summary>
		/// <param name="id">Primary key.</param>
		public override void Delete(int id)
		{
			// Deletion is refused unless the model is empty: no table definitions, no queries and
			// no workflow sequences may refer to it. Each check throws before any data is touched.
			if (!BusinessLayerRegistry.Instance.Right.IsUserAdmin())
				throw new ApplicationException(LocalizedResources.LocalizedText415());

			ClassDefList classDefs = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(id);
			if (classDefs.Count > 0)
				throw new ApplicationException(LocalizedResources.LocalizedText630());

			QueryList queries = BusinessLayerRegistry.Instance.Query.GetAll().GetByModelId(id);
			if (queries.Count > 0)
				throw new ApplicationException(LocalizedResources.LocalizedText631());

			if (BusinessLayerRegistry.Instance.WorkFlowSeq.ExistWorkflowSeqByModel(id))
				throw new ApplicationException(ResourceStrings.GetResourceText241());

			// The checks above run outside the transaction, so a table, query or workflow added
			// between the checks and this delete is not caught by them.
			this.EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				// Delete entity instance from database.
				DL.ModelDao.DeleteModel(trans, id);
			});
		}

		/// <summary>
		/// Deletes Model data related to the class definition with the given id.
		/// </summary>
		/// <param name="trans">Database transaction.</param>
		/// <param name="id">Class definition id.</param>
		public void DeleteByClassDefId(SqlTransaction trans, int id)
		{
			DL.ModelDao.ActivateModel(trans, id);
		}

		/// <summary>
		/// Deletes Model data related to the query with the given id.
		/// </summary>
		/// <param name="trans">Database transaction.</param>
		/// <param name="id">Query id.</param>
		public void DeleteByQueryId(SqlTransaction trans, int id)
		{
			DL.ModelDao.LockModel(trans, id);
		}

		/// <summary>
		/// Deletes Model data related to the content page with the given id.
		/// </summary>
		/// <param name="trans">Database transaction.</param>
		/// <param name="id">Content page id.</param>
		public void DeleteByContentPageId(SqlTransaction trans, int id)
		{
			DL.ModelDao.UnlockModel(trans, id);
		}

		/// <summary>
		/// Vraci polozku dle primarniho klice tabulky Model, nebo vraci null, pokud neexistuje
		/// </summary>
		/// <param name="id">Primarni klic v tabulce modelTabulkaX a modelPohledX</param>
		/// <returns>Model nebo null</returns>
		public Model GetById(int? id)
		{
			// Searches the full list from GetAll on every call; a null id or an unknown id yields
			// null instead of an exception.
			return this.GetAll().GetById(id);
		}

		/// <summary>
		/// Returns typed list of all entities.
		/// </summary>
		/// <returns>Typed list of all entity.</returns>
		public ModelList GetAll()
		{
			return DL.ModelDao.GetModels();
		}

		/// <summary>
		/// Vrací informaci, zda může daný uživatel editovat/smazat daný model.
		/// </summary>
		/// <param name="modelId"></param>
		public bool EnableModifyModel(int modelId)
		{
			//Každý uživatel může editovat / smazat model kde je Z pověření IT vlastníkem a / nebo je
			//uživatelem správce aplikace.
			bool result = BusinessLayerRegistry.Instance.Right.IsUserAdmin();
			// Non-admins get modify rights only as an IT owner of the model; an unknown modelId
			// makes model null and throws here, and AppObject.LoginUserId.Value throws when no
			// user is logged in.
			if (!result)
			{
				Model model = this.GetById(modelId);
				result = model.IsUserITOwner(AppObject.LoginUserId.Value);
			}
			return result;
		}

		/// <summary>
		/// Funkce pro kontrolu korektnosti modelu.
		/// </summary>
		/// <param name="modelId"></param>
		public InfoCheckList CheckModel(int modelId, bool showError, bool showWarning, bool showIInfo, out int errorCount, out int warningCount, out int infoCount)
		{

			// The out counters count every message found, including those later removed by the
			// show flags, so a caller can report totals while listing only the chosen types.
			errorCount = 0;
			warningCount = 0;
			infoCount = 0;

			InfoCheckList result = new InfoCheckList();

			// An unknown modelId gives null, and the first check dereferences it; the checks all
			// assume an existing model.
			Model model = this.GetById(modelId);

			// Checks only append to result; their order sets the order of messages in the list.
			CheckModelCommon(model, result, showError, showWarning, showIInfo);
			CheckModelColumn(model, result, showError, showWarning, showIInfo);
			CheckModelQuery(model, result, showError, showWarning, showIInfo);
			CheckCodeForForeignKey(model, result, showError, showWarning, showIInfo);
			CheckModelPage(model, result, showError, showWarning, showIInfo);
			CheckModelDistributionMembers(model, result, showError, showWarning, showIInfo);
			CheckModelNotificationLanguage(model, result, showError, showWarning, showIInfo);
			CheckModelBrokenCode(model, result, showError, showWarning, showIInfo);
			CheckModelWorkflowSeq(model, result, showError, showWarning, showIInfo);

			//remove info that we cannot display
			for (int i = result.Count - 1; i >= 0; i--)
			{
				InfoCheck info = result[i];

				switch (info.MessageType)
				{
					case MessageType.Error:
						errorCount++;
						break;
					case MessageType.Warning:
						warningCount++;
						break;
					case MessageType.Info:
						infoCount++;
						break;
				}

				// && binds tighter than ||, so each line pairs one message type with its own show
				// flag.
				if (info.MessageType == MessageType.Error && !showError ||
					info.MessageType == MessageType.Warning && !showWarning ||
					info.MessageType == MessageType.Info && !showIInfo)
				{
					result.RemoveAt(i);
				}
			}

			return result;
		}

		private void CheckModelBrokenCode(Model model, InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
		{
		}

		/// <summary>
		/// Check the actual model, only for internal use.
		/// </summary>
		private void CheckModelCommon(Model model, InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
		{

			// A code error is recorded as a message rather than thrown, so the remaining checks
			// still run.
			try
			{
				CodeHelper.CheckCode(model, false, false);
			}
			catch (ApplicationException ex)
			{
				result.AddModel(model, MessageType.Error, ex.Message);
			}

			//Model roles
			ModelRoleList modelRole = BusinessLayerRegistry.Instance.ModelRole.GetAll().GetByModelId(model.Id);

			if (model.Enabled)
			{
				// Missing roles are only reported for enabled models; disabled models skip this
				// warning.
				if ((modelRole == null) || (modelRole.Count <= 0))
				{
					result.AddModel(model, MessageType.Warning, LocalizedResources.LocalizedText448());
				}
			}

			if (!this.CheckModelHasDocumentation(DocumentationType.Model, model.Id))
			{
				result.AddModel(model, MessageType.Info, LocalizedResources.LocalizedText459());
			}

		}

		private void CheckModelColumn(Model model, InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
		{

			ColumnClassDef multiKeyColumn;
			DataRowFilter dataRowFilter;

			ClassDefList classDefList = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(model.Id);
			if (classDefList != null && classDefList.Count > 0)
			{
				foreach (ClassDef classDef in classDefList)
				{

					try
					{
						CodeHelper.CheckCode(classDef, false, false);
					}
					catch (ApplicationException ex)
					{
						result.AddClassDef(model, classDef, MessageType.Error, ex.Message);
					}

					if (string.IsNullOrEmpty(classDef.FormatDisplayName))
					{
						result.AddClassDef(model, classDef, MessageType.Warning, LocalizedResources.LocalizedText479());
					}

					//Class def roles
					ClassDefRoleList classDefRole = BusinessLayerRegistry.Instance.ClassDefRole.GetAll(null).GetByClassDefId(classDef.Id);

					if (model.Enabled)
					{
						if ((classDefRole == null) || (classDefRole.Count <= 0))
						{
							result.AddClassDef(model, classDef, MessageType.Warning, LocalizedResources.LocalizedText490());
						}
					}

					if (!this.CheckModelHasDocumentation(DocumentationType.ClassDef, classDef.Id))
					{
						result.AddClassDef(model, classDef, MessageType.Info, LocalizedResources.LocalizedText494());
					}

					// A table hidden from the default menu is still reachable through a class-link
					// column that points to it or through a menu entry of type 4, 5 or 8; only
					// when neither exists is it warned about.
					if (!classDef.ShowInDefaultMenu)
					{
						//class def with no links to other class defs

						bool usedInClassDef = false;

						foreach (ColumnClassDef columnClassDef in BusinessLayerRegistry.Instance.ColumnClassDef.GetAll())
						{
							if (columnClassDef.ColumnType == ColumnType.ClassLink)
							{
								if (columnClassDef.ClassLinkForeingClassDefId.HasValue)
								{
									if (columnClassDef.ClassLinkForeingClassDefId.Value == classDef.Id)
									{
										usedInClassDef = true;
										break;
									}
								}
							}
						}

						if (!usedInClassDef)
						{
							//Search menu need to used
							foreach (Com.SelveDex.Common.Entities.Menu menu in BusinessLayerRegistry.Instance.Menu.GetAll())
							{
								if (menu.Type == (int)MenuType.DataClassDef || menu.Type == (int)MenuType.ClassDefDetailNewRow || menu.Type == (int)MenuType.ClassDefGrid)
								{
									// GetValueOrDefault alone would match a table with id 0 to
									// menus with no table, so HasValue is also required.
									if (menu.ClassDefId.GetValueOrDefault() == classDef.Id && menu.ClassDefId.HasValue)
									{
										usedInClassDef = true;
										break;
									}
								}
							}
						}


						if (!usedInClassDef)
						{
							result.AddClassDef(model, classDef, MessageType.Warning, LocalizedResources.LocalizedText495());
						}

					}

					if (classDef.EnableMultiColumn)
					{
						// Assumes MultiColumnColumnClassDefId names an existing column; a null
						// result throws at the next line.
						multiKeyColumn = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(classDef.MultiColumnColumnClassDefId);

						dataRowFilter = new DataRowFilter();
						dataRowFilter.ParentId = multiKeyColumn.ParentId;
						dataRowFilter.ParentColumnType = multiKeyColumn.ParentColumnType;
						DataRowList multiKeyDataList = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(dataRowFilter);

						if (multiKeyDataList.Count == 0)
						{
							result.AddClassDef(model, classDef, MessageType.Warning, LocalizedResources.LocalizedText497());
						}

						//Pokud je více jak 0 dat v tabulce, zkontrolou je totožnost s defincí tabulky 
						if (multiKeyDataList.Count > 0)
						{


							ColumnClassDefList columnClassDefList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(classDef.Id);
							MultiColumnList multiColumnList = BusinessLayerRegistry.Instance.MultiColumn.GetAll(null);

							foreach (DataRow dataRow in multiKeyDataList)
							{

								// Every data row of the multi-key source should have one
								// multi-column entry per column of this table; the first mismatch
								// adds a single warning and stops the scan.
								if (multiColumnList.GetByDataRowId(dataRow.Id).Count != columnClassDefList.Count)
								{
									result.AddClassDef(model, classDef, MessageType.Warning, LocalizedResources.LocalizedText498());
									break;
								}

							}

						}

					}

					// These flags are computed for every table so each enabled view (list, detail
					// in list, form) can be warned about when no column is marked for it.
					bool parentHasAtLeastOneColumnForDisplaying;
					bool parentHasAtLeastOneColumnForShowingDetailInTheList;
					bool parentHasAtLeastOneColumnForEditing;

					parentHasAtLeastOneColumnForDisplaying = false;
					parentHasAtLeastOneColumnForShowingDetailInTheList = false;
					parentHasAtLeastOneColumnForEditing = false;
					foreach (ColumnClassDef columnClassDef in
						BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(classDef.Id))
					{
						if (columnClassDef.ShowInList)
						{
							parentHasAtLeastOneColumnForDisplaying = true;
						}
						if (columnClassDef.ShowInDetailList)
						{
							parentHasAtLeastOneColumnForShowingDetailInTheList = true;
						}
						if (columnClassDef.ShowInForm)
						{
							parentHasAtLeastOneColumnForEditing = true;
						}
					}

					if (classDef.EnableShowList && !parentHasAtLeastOneColumnForDisplaying)
					{
						result.AddClassDef(model, classDef, MessageType.Warning, LocalizedResources.LocalizedText499());
					}

					if (classDef.EnableShowDetailInList && !parentHasAtLeastOneColumnForShowingDetailInTheList)
					{
						result.AddClassDef(model, classDef, MessageType.Warning, LocalizedResources.LocalizedText500());
					}

					if (classDef.EnableShowDetail && !parentHasAtLeastOneColumnForEditing)
					{
						result.AddClassDef(model, classDef, MessageType.Warning, LocalizedResources.LocalizedText501());
					}

				}

			}
			else
			{
				result.AddModel(model, MessageType.Info, LocalizedResources.LocalizedText502());
			}

		}

		private void CheckModelQuery(Model model, InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
		{

			QueryList queryList = BusinessLayerRegistry.Instance.Query.GetAll().GetByModelId(model.Id);
			if (queryList != null && queryList.Count > 0)
			{
				foreach (Query query in queryList)
				{

					try
					{
						CodeHelper.CheckCode(query.Code, false, false);
					}
					catch (ApplicationException ex)
					{
						result.AddQuery(model, query, MessageType.Error, ex.Message);
					}

					if (string.IsNullOrEmpty(query.FormatDisplayName))
					{
						result.AddQuery(model, query, MessageType.Warning, LocalizedResources.LocalizedText503());
					}

					//Query roles
					ClassDefRoleList classDefRole = BusinessLayerRegistry.Instance.ClassDefRole.GetAll(null).GetByClassDefId(query.Id);
					if (model.Enabled)
					{
						if ((classDefRole == null) || (classDefRole.Count <= 0))
						{
							result.AddQuery(model, query, MessageType.Warning, LocalizedResources.LocalizedText504());					
						}
					}


					if (!this.CheckModelHasDocumentation(DocumentationType.Query, query.Id))
					{
						result.AddQuery(model, query, MessageType.Info, LocalizedResources.LocalizedText505());
					}

					if (!query.ShowInDefaultMenu)
					{
						bool usedInQueryMenu = false;
						//Search menu need to use query
						foreach (Com.SelveDex.Common.Entities.Menu menu in BusinessLayerRegistry.Instance.Menu.GetAll())
						{
							// The query menu types are the ones matched to queries here, as the
							// table menu types are above.
							if (menu.Type == (int)MenuType.DataQuery || menu.Type == (int)MenuType.QueryDetail || menu.Type == (int)MenuType.QueryGrid)
							{
								if (menu.QueryId.GetValueOrDefault() == query.Id && menu.QueryId.HasValue)
								{
									usedInQueryMenu = true;
									break;
								}
							}
						}

						if (!usedInQueryMenu)
						{
							result.AddQuery(model, query, MessageType.Warning, LocalizedResources.LocalizedText507());
						}

					}

					// Running the query's data filter proves it executes; any exception, not only
					// ApplicationException, becomes an error message.
					try
					{
						DataRowFilter dataFilter = new DataRowFilter();
						dataFilter.ParentId = query.Id;
						dataFilter.ParentColumnType = ClassDefEntityType.Query;
						BusinessLayerRegistry.Instance.DataRow.GetByFilter(dataFilter);
					}
					catch (Exception ex)
					{
						result.AddQuery(model, query, MessageType.Error, LocalizedResources.LocalizedText508() + ResourceStrings3.GetString(-607863650) + ex.Message);
					}
				}
			}
			else
			{
				result.AddModel(model, MessageType.Info, LocalizedResources.LocalizedText509());
			}
		}

		private void CheckModelPage(Model model, InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
		{
			MenuList menuList = BusinessLayerRegistry.Instance.Menu.GetAll();

			ContentPageList contentPageList = BusinessLayerRegistry.Instance.ContentPage.GetByModelId(
				model.Id);

			if (contentPageList != null)
			{
				foreach (ContentPage contentPage in contentPageList)
				{
					if (!this.CheckModelHasDocumentation(DocumentationType.Page, contentPage.Id))
					{
						result.AddPage(model, contentPage, MessageType.Info, LocalizedResources.LocalizedText513());
					}

					MenuList menuDef = menuList.GetByContentPageId(contentPage.Id);
					// menuList is tested for null only after GetByContentPageId was already called
					// on it.
					if (menuList != null && menuDef.Count == 0)
					{
						result.AddPage(model, contentPage, MessageType.Info, LocalizedResources.LocalizedText514());
					}
				}
			}


		}

		private void CheckModelDistributionMembers(Model model, InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
		{
			DistributionGroupList distributionGroupList = BusinessLayerRegistry.Instance.DistributionGroup.GetAll().GetByModelId(model.Id, false);
			if (distributionGroupList != null)
			{
				foreach (DistributionGroup distributionsGroup in distributionGroupList)
				{
					//Podivat se, jestli nenajdeme nejake deletnute sklupiny.
					if (distributionsGroup.Persons != null)
					{
						foreach (PersonInfo member in distributionsGroup.Persons)
						{
							//Dohledat osobu.
							Person person = BusinessLayerRegistry.Instance.Person.GetById(member.Id);
							// Assumes every member id still resolves to a Person; deleted persons
							// are reported by name but kept in the group.
							if (person.IsDeleted)
							{
								result.AddDistributionGroup(model, distributionsGroup, MessageType.Warning, string.Format(LocalizedResources.LocalizedText515(), person.FullName));
							}
						}

					}
				}
			}
		}

		private void CheckModelNotificationLanguage(Model model, InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
		{
			NotificationList notificationList = BusinessLayerRegistry.Instance.Notification.GetAll().GetByModelId(model.Id, false);
			if (notificationList != null)
			{
				// First pass gathers codes of notifications with no language; second pass warns
				// about each language-specific notification whose code has no such default
				// version.
				StringCollection defaultVerisonNotificationCode = new StringCollection();

				foreach (Notification notification in notificationList)
				{
					//Jestlize je jazyk nastaven na default (nebo jajka) tak si dej defaultni verszi do tabulky. 
					if (notification.LanguageId == null)
					{
						defaultVerisonNotificationCode.Add(notification.Code);
					}
				}

				foreach (Notification notification in notificationList)
				{
					//Zkus dohledat, zdali k danemu verzi existuje defaultni 
					if (notification.LanguageId != null)
					{
						if (!defaultVerisonNotificationCode.Contains(notification.Code))
						{
							result.AddNotification(model, notification, MessageType.Warning, string.Format(LocalizedResources.LocalizedText255(), notification.Code));
						}
					}
				}
			}
		}

		private void CheckModelWorkflowSeq(Model model, InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
		{
			WorkflowSeqList list = BusinessLayerRegistry.Instance.WorkFlowSeq.GetAll();
			if (list != null)
			{
				foreach (WorkflowSeq item in list)
				{
					if (item.ModelId == model.Id)
                    {
						if (!item.ActualWorkflowSeqVersionId.HasValue)
						{
							result.AddWorkflowSeq(model, item, MessageType.Warning, ResourceStrings.GetResourceText001());
						}
                    }
				}
			}
		}


		private bool CheckModelHasDocumentation(DocumentationType documentationType, int refId)
		{
			Documentation documentationModel = BusinessLayerRegistry.Instance.Documentation.GetByReferentionId(documentationType, refId);
			// Documentation counts only when a record exists and its text is non-empty.
			return (documentationModel != null) && !string.IsNullOrEmpty(documentationModel.Text);
		}

		private void CheckCodeForForeignKey(Model model, InfoCheckList result, bool showError, bool showWarning, bool showIInfo)
		{
			ClassDefList classDefList = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(model.Id);
			ColumnClassDefList columnClassDefList;
			// classDefList is not checked for null here, unlike in CheckModelColumn.
			foreach (ClassDef classDef in classDefList)
			{

				columnClassDefList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(classDef.Id);

				if (columnClassDefList != null && columnClassDefList.Count > 0)
				{

					bool isColumnClassShownInTheForm = false;
					foreach (ColumnClassDef columnClassDef in columnClassDefList)
					{
						if (columnClassDef.ShowInForm)
							isColumnClassShownInTheForm = true;

						try
						{
							CodeHelper.CheckCode(columnClassDef.Code, false, false);
						}
						catch (ApplicationException ex)
						{
							result.AddColumnClassDef(model, classDef, columnClassDef, MessageType.Error, ex.Message);
						}

						if (!columnClassDef.IsSystemColumn)
						{
							if (!this.CheckModelHasDocumentation(DocumentationType.ColumnClassDef, columnClassDef.Id))
							{
								result.AddColumnClassDef(model, classDef, columnClassDef, MessageType.Info, LocalizedResources.LocalizedText510());
							}
						}
					}
					// A table with columns but none shown in the form is an error, while a table
					// with no columns at all is only an info message.
					if (isColumnClassShownInTheForm == false)
					{
						result.AddClassDef(model, classDef, MessageType.Error, LocalizedResources.LocalizedText511());
					}

				}
				else
				{
					result.AddClassDef(model, classDef, MessageType.Info, LocalizedResources.LocalizedText512());
				}
			}
		}

		/// <summary>
		/// Metoda pro ziskani Schema data definicniho nastaveni Modelu pro zadany kod.
		/// </summary>
		/// <param name="subCode"></param>
		/// <param name="ids"></param>
		/// <returns></returns>
		public Com.SelveDex.Common.Entities.DataSchemeData GetSchemeData2(string subCode, List<int> ids)
		{
			// Only the admin check runs; the method always returns null.
			this.CheckIsUserAdminAndCreateSchemaException();
			return null;
		}

		/// <summary>
		/// Vraci defaultni Typable typ pro zobrazovani
		/// </summary>
		/// <returns></returns>
		public TypeBaseList GetAllDefaultShowType()
		{
			TypeBaseList result = new TypeBaseList();
			// Keys 2 to 5 are the display types offered; there is no entry for 0 or 1.
			result.Add(2, LocalizedResources.LocalizedText422());
			result.Add(3, LocalizedResources.LocalizedText423());
			result.Add(4, LocalizedResources.LocalizedText424());
			result.Add(5, LocalizedResources.LocalizedText425());
			return result;
		}

		public EntityInfoList<EntityInfo> FindAllScripts(int? modelId, string script)
		{
			return DL.ModelDao.GetModelInfos(modelId, script);
		}

		/// <summary>
		/// Vraci Enabled model, pokud neexistuje, pozvedne vyjimku
		/// </summary>
		/// <param name="m_code"></param>
		/// <returns></returns>
		public Model GetEnabledModel(string m_code)
		{
			Model model = this.GetAll().GetByCode(m_code);
			// Unknown and disabled models raise separate messages, both naming the code asked for.
			if (model == null)
			{
				throw new ApplicationException(string.Format(ResourceStrings.GetResourceText193(), m_code));
			}
			if (!model.Enabled)
			{
				throw new ApplicationException(string.Format(ResourceStrings.GetResourceText194(), m_code));
			}
			return model;
		}

		/// <summary>
		/// Metoda pro zmenu nazvu modelu
		/// </summary>
		/// <param name="id"></param>
		/// <param name="newCode"></param>
		public void ChangeCode(int id, string newCode)
		{
			DL.ModelDao.RenameModel(id, newCode);
		}

		/// <summary>
		/// Metoda pro zmenu priznaku pouziti defaultniho menu modelu
		/// </summary>
		/// <param name="id"></param>
		/// <param name="useDefaultMenu"></param>
		public void ChangeUseDefaultMenu(int id, bool useDefaultMenu)
		{
			DL.ModelDao.SetModelActive(id, useDefaultMenu);
		}

		#region Multilanguage

		internal void SaveLocalizeString(int id, LocalizeString formatDisplayName)
		{
			DL.ModelDao.SetModelCaption(id, formatDisplayName);
		}

		#endregion
	}
}
