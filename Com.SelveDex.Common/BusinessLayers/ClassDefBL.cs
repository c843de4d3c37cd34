/*
 * Manages class definitions: validating and saving them, deleting them, linking them into a
 * parent/child hierarchy, building picklists, and deciding whether records may be created or
 * deleted. Saving runs in two stages. Save first does checks outside any transaction, including
 * the limit, the model, the script summaries and the date settings. It then runs SaveTransacted
 * and the unique-column link update together inside EnvelopeToTransaction on the admin connection.
 * The hierarchy methods walk ParentClassDefId chains over the list returned by GetAll. Most table
 * helpers pass a caller-supplied SqlTransaction straight to DataLayer.ClassDefRepository, so they
 * must be called from inside such a transaction.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Xml.XPath;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using System.Collections;
using Com.SelveDex.Common.Helpers;
using Microsoft.ApplicationBlocks.Data;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class ClassDefBL : BLOGBase, IBL, ISchemeRelation
	{
		public ClassDefBL()
		{
		}

        /// <summary>
        /// Hands the data layer to the base class; every repository call below goes through the
        /// inherited DataLayer property.
        /// </summary>
        public ClassDefBL(DataLayers.DataLayer dl) : base(dl) { }


        /// <summary>
        /// The transaction may be null, which is what the single-argument override passes. The
        /// filter is cast to ClassDefFilter, so any other FilterBase subtype throws
        /// InvalidCastException.
        /// </summary>
        public IList GetByFilter(SqlTransaction trans, FilterBase filter)
        {
            return DataLayer.ClassDefRepository.ListClassDefsByFilterInTransaction(trans, (ClassDefFilter)filter);
        }
        public override IList GetByFilter(FilterBase filter)
        {
            return GetByFilter(null, (ClassDefFilter)filter);
        }

        /// <summary>
        /// Returns a definition only when exactly one row matches. A null id, a null list, zero
        /// matches or two or more matches all give null.
        /// </summary>
        public ClassDef GetById(SqlTransaction trans, int? id)
        {
            if (id != null)
            {
                IList classDefList = GetByFilter(trans, new ClassDefFilter { Id = id.Value });
                if (classDefList != null)
                    if (classDefList.Count == 1)
                        return (ClassDef)classDefList[0];
            }
            return null;
        }




        /// <summary>
        /// Same as the full overload with no roles and no notification sets; both arrive as null in
        /// SaveTransacted and are passed on unchanged.
        /// </summary>
        public override void Save(EntityBase entity)
        {
            Save(entity, null, null);
        }

        public void Save(EntityBase entity, ClassDefRoleList roles, NotificationSetList notificationSetList)
        {
            // The limit check has no IsNew condition. Once GetRootCount returns 100 or more,
            // updates to existing definitions are rejected as well as inserts.
            if (this.GetRootCount() >= 100)
                throw new ApplicationException(ResourceStrings2.ClassDefInsertLimitExceeded());

            //Class transformation
            ClassDef cl = (ClassDef)entity;

            // A new definition must carry a model id; zero means none was chosen.
            if (cl.IsNew && cl.ModelId == 0)
                throw new ApplicationException(ResourceStrings.GetResourceText060());

            // The list script gets the short summary (L, F, R) and the detail script the long one;
            // both are stored as flag strings on the entity before it is saved.
            cl.ScriptListFlag = BuildScriptSummary(cl.ScriptList, true);
            cl.ScriptDetailFlag = BuildScriptSummary(cl.ScriptDetail, false);
            cl.ScriptWebServiceFlag = BuildWebServiceScript(cl.ScriptWebService);

            // Validation happens before the transaction opens, so a rejected date setup never
            // touches the database.
            ValidateDateSettings(cl);

            bool isNew = cl.IsNew;
            // The stored version is read before the save so that both the unique-column comparison
            // and the display-format comparison afterwards see the old values.
            ClassDef clOldVersion = (isNew) ? null : GetAll().GetById(cl.Id);
            // True when any of the three unique-column ids differs from the stored version. For
            // example, old values (5, null, null) and new values (5, 7, null) give true. For a new
            // definition it is always false.
            bool columnClassDefIdModified = (isNew) ? false : !(cl.UQColumnClassDefId1 == clOldVersion.UQColumnClassDefId1 && cl.UQColumnClassDefId2 == clOldVersion.UQColumnClassDefId2 && cl.UQColumnClassDefId3 == clOldVersion.UQColumnClassDefId3);

            // Saving and the unique-column link update run in one EnvelopeToTransaction call on
            // the admin connection, with link removal after the entity has been written.
            EnvelopeToTransaction(DataLayer.AdminConnectionString,
                                  delegate(SqlTransaction trans)
                                  {
                                      SaveTransacted(trans, entity, roles, notificationSetList);
                                      if (columnClassDefIdModified)
                                          RemoveUniqueColumnLinks(trans, cl);
                                  }
                                  );

            // Runs only after the transaction has finished. The comparison is case-sensitive
            // (ignoreCase false), so "Name" changed to "name" also triggers the refresh. The
            // definition is reloaded with GetById before DataRow.ActualizeShortDescription
            // receives it.
            if (!isNew)
            {
                if (String.Compare(clOldVersion.FormatDisplayName, cl.FormatDisplayName, false) != 0)
                {
                    ClassDef cll = GetById(cl.Id);
                    BusinessLayerRegistry.Instance.DataRow.ActualizeShortDescription(cll);
                }
            }
        }

        /// <summary>
        /// Does nothing when all three unique-column ids are null; otherwise writes the definition
        /// through UpdateClassDef in the given transaction.
        /// </summary>
        internal void RemoveUniqueColumnLinks(SqlTransaction trans, ClassDef def)
        {
            if (def.UQColumnClassDefId1 != null || def.UQColumnClassDefId2 != null || def.UQColumnClassDefId3 != null)
                DataLayer.ClassDefRepository.UpdateClassDef(trans, def);
        }

        private void DropUQClassLinkTransacted(SqlTransaction trans, ClassDef oldDef)
        {
            DataLayer.ClassDefRepository.SaveClassDef(trans, oldDef);
        }

        /// <summary>
        /// Enforces these rules on the date settings. A "to" column needs a "from" column. Each
        /// chosen column must have DateTimeType DateTime, Date or Time. Calendars and time-interval
        /// checks need a "from" column. TimeChangeBeforeDays and TimeChangeFromBegining may not
        /// both be set, and TimeChangeBeforeDays may not be negative.
        /// </summary>
        internal void ValidateDateSettings(IClassDefBase classDef)
        {
            if (classDef.DateFromColumnClassDef == null && classDef.DateToColumnClassDef != null)
                throw new ApplicationException(ResourceStrings2.ClassDefDateToWithoutDateFrom());

            if (classDef.DateFromColumnClassDef != null)
            {
                // The column is looked up by id through the ColumnClassDef business layer; only
                // its DateTimeType is examined.
                ColumnClassDef clc = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(classDef.DateFromColumnClassDef.Value);
                if (clc.DateTimeType != (int)DateTimeType.DateTime && clc.DateTimeType != (int)DateTimeType.Date
                    && clc.DateTimeType != (int)DateTimeType.Time)
                    throw new ApplicationException(ResourceStrings2.ClassDefDateFromHasInvalidType());
            }
            if (classDef.DateToColumnClassDef != null)
            {
                ColumnClassDef clc = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(classDef.DateToColumnClassDef.Value);
                if (clc.DateTimeType != (int)DateTimeType.DateTime && clc.DateTimeType != (int)DateTimeType.Date
                    && clc.DateTimeType != (int)DateTimeType.Time)
                    throw new ApplicationException(ResourceStrings2.ClassDefDateToHasInvalidType());
            }

            // The calendar view and the time-interval check both depend on the "from" column, so
            // each is rejected without it.
            if (classDef.EnableShowCalendars && classDef.DateFromColumnClassDef == null)
                throw new ApplicationException(ResourceStrings2.ClassDefDateFromShouldBeSelected());

            if (classDef.DateFromColumnClassDef == null && classDef.EnableCheckTimeInterval)
                throw new ApplicationException(ResourceStrings2.ClassDefEnableTimeIntervalWithoutDateFrom());

            // The two time-change settings are mutually exclusive; either one alone, or neither,
            // passes.
            if (classDef.TimeChangeBeforeDays != null && classDef.TimeChangeFromBegining != null)
            {
                throw new ApplicationException(ResourceStrings2.ClassDefEitherTimeChangeBeforeDaysSubClassOrTimeChangeFromBeginingSubclass());
            }
            else if (classDef.TimeChangeBeforeDays != null)
            {
                // Zero is accepted and only negatives are rejected; for example 0 passes and -1
                // throws.
                if (classDef.TimeChangeBeforeDays.Value < 0)
                    throw new ApplicationException(ResourceStrings2.ClassDefTimeChangeBeforeDaysSubClassMustBeZero());
            }
        }

        /// <summary>
        /// Runs inside the caller's transaction in this order: checks, entity save, notifications,
        /// script links, table work, system columns, roles. Everything after SaveClassDefEntity
        /// reads entity.Id, so those steps must stay after the save.
        /// </summary>
        private void SaveTransacted(SqlTransaction trans,
            EntityBase entity,
            ClassDefRoleList roles,
            NotificationSetList notificationSetList)
        {
            ClassDef cl = (ClassDef)entity;
            // Captured before the save so the table-creation and system-column steps further down
            // still act on the pre-save state.
            bool isNew = cl.IsNew;
            // Only new definitions have their code checked by CodeHelper.CheckCode; existing ones
            // change code through ChangeCode.
            if (cl.IsNew)
                CodeHelper.CheckCode(cl, false, false);

            //Check if cl.EnableMultiColumn changed
            if (cl.EnableMultiColumn)
            {
                // A multi-column definition may neither have a parent in the stored data nor, if
                // it already exists, have children; both cases raise the same message.
                ClassDef cClData = this.GetById(trans, cl.Id);
                if (cClData != null && cClData.ParentClassDefId != null)
                    throw new ApplicationException(LocalizedResources.LocalizedText147());
                // Reads through the transaction, so children written earlier in this same
                // transaction are counted.
                if (!cl.IsNew && this.GetAll(trans).GetByParentId(cl.Id).Count > 0)
                    throw new ApplicationException(LocalizedResources.LocalizedText147());
            }

            cl.Validate();

            // Rejects duplicate sort columns, then blocks disabling the list view while menus
            // still use it.
            ValidateSortColumns(cl);
            CheckShowList(cl);

            // The definition configured as the person definition gets the extra rules in
            // CheckClassDefForPersonExtend.
            if (AppObject.PersonClassDefId != null)
                if (cl.Id == AppObject.PersonClassDefId.Value)
                    CheckClassDefForPersonExtend(cl);

            //delete from RSS if disabled
            if (!cl.RssEnable)
            {
                // With RSS off, the title and description columns are cleared so the saved row
                // keeps no RSS column references.
                cl.RssTitleColumnClassDefId = null;
                cl.RssDescriptionColumnClassDefId = null;
            }

            //not all classes can be deleted
            if (!(cl.IsNew || cl.DeleteType != (int)ClassDefDeleteType.PhysicalDeleteFromDB))
            {
                // Reached only for an existing definition whose DeleteType is
                // PhysicalDeleteFromDB. If any model link references it, the save is refused.
                ModelClassDefLinkList modelList = BusinessLayerRegistry.Instance.ModelClassDefLink.GetAll();
                List<int> idList = new List<int>();
                idList.Add(cl.Id);
                ModelClassDefLinkList modelIntList = modelList.GetByClassDefId(idList);

                if (modelIntList != null && modelIntList.Count > 0)
                {
                    throw new ApplicationException(LocalizedResources.LocalizedText148());
                }
            }

            // Compares the archive flag with the stored version and its parent and children before
            // anything is written.
            CheckEntityScript(cl);

            //Save
            DataLayer.ClassDefRepository.SaveClassDefEntity(trans, entity);

            //notification
            BusinessLayerRegistry.Instance.NotificationSet.Save(trans, notificationSetList, NotificationSetType.ClassDef, entity.Id);

            //script
            BusinessLayerRegistry.Instance.ScriptBlock.SaveLinks(trans, entity.Id, ScriptBlockType.ClassDefDataDetail, cl.ScriptDetail);
            BusinessLayerRegistry.Instance.ScriptBlock.SaveLinks(trans, entity.Id, ScriptBlockType.ClassDefDatas, cl.ScriptList);

            //Create table in database
            if (isNew)
            {
                // The table helper runs only for a new definition, after the entity save has
                // produced its row.
                CreateDBTable(trans, cl.Id);
            }

            //arch
            if (cl.ArchEnable)
            {
                // Archive setup runs on every save with ArchEnable set, even when archiving was
                // already enabled.
                CreateArchDBTable(trans, cl.Id);
            }
            else
            {
                // With archiving off, the archive table and the archive copies of the link tables
                // (archOnly true) are dropped on every save.
                DropArchDBTable(trans, cl.Id);

                DropLinkDBTables(trans, cl, true);
            }

            //Generate system columns
            if (isNew)
            {
                // System columns are generated only for new definitions, after the table step
                // above; the date-last columns are updated afterwards.
                BusinessLayerRegistry.Instance.ColumnClassDef.GenerateSystemColumns(trans, entity.Id);
                BusinessLayerRegistry.Instance.ColumnClassDef.UpdateDateLastColumns(trans, entity.Id);
            }

            //save roles
            BusinessLayerRegistry.Instance.ClassDefRole.SyncRoles(trans, entity.Id, ClassDefEntityType.ClassDef, roles);
        }

        //check
        /// <summary>
        /// Scheme data of class definitions are not offered (as for persons).
        /// </summary>
        public DataSchemeData GetSchemeData2(string subCode, List<int> ids)
        {
            // Always throws; callers must not expect scheme data for class definitions.
            throw new NotSupportedException();
        }

        /// <summary>
        /// True when parentId is an ancestor of childId (Scripts/JSFilter).
        /// </summary>
        public bool IsParent(int parentId, int childId)
        {
            // Same result as IsAncestorClassDef, which walks up from childId.
            return IsAncestorClassDef(parentId, childId);
        }

        /// <summary>
        /// The person definition may not be multi-column, may not have a parent and may not have
        /// any children; each case throws its own message.
        /// </summary>
        public void CheckClassDefForPersonExtend(ClassDef cl)
        {
            if (cl.EnableMultiColumn)
                throw new ApplicationException(LocalizedResources.LocalizedText149());

            if (cl.ParentClassDefId != null)
                throw new ApplicationException(LocalizedResources.LocalizedText150());

            if (GetAll().GetAllChildFromClassDef(cl.Id).Count > 0)
                throw new ApplicationException(LocalizedResources.LocalizedText151());
        }

        /// <summary>
        /// Checks archive consistency against the stored version, and only for existing
        /// definitions. Switching archiving on requires the direct parent, if any, to have
        /// archiving on. Switching it off is refused while any child returned by
        /// GetAllChildFromClassDef still has archiving on.
        /// </summary>
        private void CheckEntityScript(ClassDef a)
        {
            if (!a.IsNew)
            {
                ClassDef cl = GetById(a.Id);
                if (!cl.ArchEnable && a.ArchEnable)
                {
                    if (cl.ParentClassDefId != null)
                    {
                        ClassDef pcl = GetById(cl.ParentClassDefId.Value);
                        if (!pcl.ArchEnable)
                            throw new ApplicationException(String.Format(LocalizedResources.LocalizedText152(), pcl.Name));
                    }
                }

                if (cl.ArchEnable && !a.ArchEnable)
                {
                    ClassDefList clsChild = GetAll().GetAllChildFromClassDef(a.Id);
                    foreach (ClassDef cItem in clsChild)
                    {
                        if (cItem.ArchEnable)
                            throw new ApplicationException(String.Format(LocalizedResources.LocalizedText153(), cItem.Name));
                    }
                }
            }
        }



        /// <summary>
        /// When the list view is disabled, any menu of type DataList or DataDetail that points at
        /// this definition blocks the save. With the list view enabled, nothing is checked.
        /// </summary>
        private void CheckShowList(ClassDef cl)
        {
            if (!cl.EnableShowList)
            {
                MenuList menusList = BusinessLayerRegistry.Instance.Menu.GetAll();
                foreach (Menu menu in menusList)
                {
                    if (menu.Type == (int)MenuType.DataList || menu.Type == (int)MenuType.DataDetail)
                    {
                        if (menu.ClassDefId == cl.Id)
                            throw new ApplicationException(LocalizedResources.LocalizedText154());
                    }
                }
            }
        }


        /// <summary>
        /// An id with no definition is silently ignored. The person and person-group definitions
        /// are never deleted. Deletion runs in one transaction: link tables (with archive copies
        /// when ArchEnable), then the definition row, then the table.
        /// </summary>
        public override void Delete(int id)
        {
            ClassDef classDef = GetById(id);
            if (classDef != null)
            {
                //Person table can not be deleted
                if (AppObject.PersonClassDefId != null)
                    if (AppObject.PersonClassDefId.Value == id)
                        throw new ApplicationException(LocalizedResources.LocalizedText156());

                if (AppObject.PersonGroupClassDefId != null)
                    if (AppObject.PersonGroupClassDefId.Value == id)
                        throw new ApplicationException(ResourceStrings2.NotAllowDeletePersonGroupTable());

                EnvelopeToTransaction(DataLayer.AdminConnectionString,
                    delegate(SqlTransaction trans)
                        {
                            // archOnly false drops the normal link tables and, when ArchEnable is
                            // set, their archive copies too.
                            DropLinkDBTables(trans, classDef, false);

                            //Delete
                            DataLayer.ClassDefRepository.DeleteClassDefById(trans, classDef.Id);

                            if (classDef.ArchEnable)
                                DataLayer.ClassDefRepository.ClearClassDefLinks(trans, classDef.Id);

                            //Drop table
                            DropDBTable(trans, classDef);
                        }
                    );
            }
        }

        public void DeleteColumnReferentionFromClass(SqlTransaction trans, int columnClassDefid)
        {
            // Passes the column id to ArchiveClassDef inside the given transaction.
            DataLayer.ClassDefRepository.ArchiveClassDef(trans, columnClassDefid);
        }


        public ClassDef GetById(int? id)
        {
            // Reads from the full definition list without a transaction, so changes pending in an
            // open transaction are not seen here.
            return DataLayer.ClassDefRepository.ListAllClassDefs().GetById(id);
        }

        public ClassDefList GetAll(int? modelId)
        {
            // Loads every definition and then filters by model in memory.
            return GetAll().GetByModelId(modelId);
        }
        public ClassDefList GetAll()
        {
            return DataLayer.ClassDefRepository.ListAllClassDefs();
        }
        public ClassDefList GetAll(SqlTransaction trans)
        {
            // Reads through the given transaction; transacted code such as SaveTransacted and
            // CreateArchDBTable uses this overload to see its own uncommitted writes.
            return DataLayer.ClassDefRepository.ListClassDefs(trans);
        }

        /// <summary>
        /// A missing code returns null when throwExceptionIfNotExist is false; otherwise the
        /// exception message names the code and the model id.
        /// </summary>
        public ClassDef GetByCode(int mId, string clCode, bool throwExceptionIfNotExist)
        {
            ClassDef classDef = GetAll().GetByCode(clCode, mId);
            if (classDef == null)
            {
                if (throwExceptionIfNotExist)
                    throw new ApplicationException(String.Format(ResourceStrings.GetResourceText196(), clCode, mId));
            }
            return classDef;
        }


        public TypeBaseList GetAllClassLinkForeingClassDef(int? modelId, int? classLinkForeingClassDefId)
        {
            // A null model gives null rather than an empty list, so callers must check for null.
            if (modelId == null)
                return null;
            return DataLayer.ClassDefRepository.ListTypeBases(modelId.Value, classLinkForeingClassDefId);
        }

        public TypeBaseList GetAllShowListType()
        {
            TypeBaseList list = new TypeBaseList();
            // Keys 0 and 1 are the stored values; the texts come from localized resources.
            list.Add(0, LocalizedResources.LocalizedText157());
            list.Add(1, LocalizedResources.LocalizedText158());
            return list;
        }


        public ClassModelInfoList GetModelClassInfo(int modelId)
        {
            return DataLayer.ClassDefRepository.ListClassModelInfos(modelId);
        }


        /// <summary>
        /// Creates the classes given one per line as "code;name[;description]" with the chosen
        /// predefined columns, all in one transaction (CreateTypesTransacted).
        /// </summary>
        public void CreateTypes(int modelId, string types, List<PredefinedColumnType> predefinedColumns)
        {
            //Check types
            if (String.IsNullOrEmpty(types))
                throw new ApplicationException(LocalizedResources.LocalizedText159());

            //Check model
            Model cModel = BusinessLayerRegistry.Instance.Model.GetById(modelId);
            // Empty text and an unknown model are both rejected before any transaction opens.
            if (cModel == null)
                throw new ApplicationException(LocalizedResources.LocalizedText160());

            EnvelopeToTransaction(DataLayer.AdminConnectionString,
                delegate(SqlTransaction trans)
                    {
                        CreateTypesTransacted(trans, modelId, types, predefinedColumns);
                    }
        
        );
        }


        /// <summary>
        /// Compares the three sort columns pairwise and ignores nulls. For example (5, null, 5)
        /// throws through the first/third pair, while (5, null, null) and (null, null, null) pass.
        /// </summary>
        internal void ValidateSortColumns(IClassDefBase classDef)
        {
            if (classDef.SortColumnId1 != null && classDef.SortColumnId2 != null && classDef.SortColumnId1.Value == classDef.SortColumnId2.Value) throw new ApplicationException(LocalizedResources.LocalizedText161());
            if (classDef.SortColumnId1 != null && classDef.SortColumnId3 != null && classDef.SortColumnId1.Value == classDef.SortColumnId3.Value) throw new ApplicationException(LocalizedResources.LocalizedText161());
            if (classDef.SortColumnId2 != null && classDef.SortColumnId3 != null && classDef.SortColumnId2.Value == classDef.SortColumnId3.Value) throw new ApplicationException(LocalizedResources.LocalizedText161());
        }

        public TypeBaseList GetAllDeleteType()
        {
            TypeBaseList list = new TypeBaseList();
            // Keys are the ClassDefDeleteType values cast to int, listed in the order physical,
            // logical, none.
            list.Add((int)ClassDefDeleteType.PhysicalDeleteFromDB, GetDeleteTypeAsString(ClassDefDeleteType.PhysicalDeleteFromDB));
            list.Add((int)ClassDefDeleteType.LogicalDelete, GetDeleteTypeAsString(ClassDefDeleteType.LogicalDelete));
            list.Add((int)ClassDefDeleteType.NoDelete, GetDeleteTypeAsString(ClassDefDeleteType.NoDelete));
            return list;
        }
        public static string GetDeleteTypeAsString(ClassDefDeleteType deleteType)
        {
            switch (deleteType)
            {
                case ClassDefDeleteType.PhysicalDeleteFromDB:
                    return LocalizedResources.LocalizedText162();
                case ClassDefDeleteType.LogicalDelete:
                    return LocalizedResources.LocalizedText163();
                case ClassDefDeleteType.NoDelete:
                    return LocalizedResources.LocalizedText164();
                default:
                    // Reached for any value outside the three listed cases, for example an
                    // undefined integer cast to ClassDefDeleteType.
                    throw new ApplicationException("Undefined delete type: " + deleteType);
            }
        }
        public TypeBaseList GetAllDeleteAsk()
        {
            TypeBaseList list = new TypeBaseList();
            list.Add(0, LocalizedResources.LocalizedText165());
            list.Add(1, LocalizedResources.LocalizedText167());
            return list;
        }
        public TypeBaseList GetAllDeleteBinding()
        {
            TypeBaseList list = new TypeBaseList();
            list.Add(0, ResourceStrings.GetResourceText269());
            list.Add(1, ResourceStrings.GetResourceText270());
            return list;
        }

        public TypeBaseList GetAllTimeChangeFromBegining()
        {
            TypeBaseList list = new TypeBaseList();
            // Keys 0 to 3 are fixed positions paired with the four localized texts.
            list.Add(0, ResourceStrings2.TemplateClassDefTimeChangeFromBeginingSun());
            list.Add(1, ResourceStrings2.TemplateClassDefTimeChangeFromBeginingMon());
            list.Add(2, ResourceStrings2.TemplateClassDefTimeChangeFromBeginingFirstDayCurrentMonth());
            list.Add(3, ResourceStrings2.TemplateClassDefTimeChangeFromBeginingFirstDayCurrentYear());
            return list;
        }



        public void ChangeCode(int id, string newCode)
        {
            // Renames directly through the repository, with no transaction from this class and no
            // checks here.
            DataLayer.ClassDefRepository.RenameClassDef(id, newCode);
        }

        public TypeBaseList GetInfoByModelId(int? modelId, bool onlyClassDefWithEnabledInList)
        {
            return DataLayer.ClassDefRepository.ListTypeBasesFiltered(modelId, onlyClassDefWithEnabledInList);
        }


        public void CreateDBTable(SqlTransaction trans, int classDefId)
        {
            // The table step for a new definition is a single repository call on the definition id
            // within the save transaction.
            DataLayer.ClassDefRepository.ResetClassDef(trans, classDefId);
        }



        public void DropDBTable(SqlTransaction trans, ClassDef classDef)
        {
            // The definition is marked deleted; its archive links are cleared only when ArchEnable
            // is set.
            DataLayer.ClassDefRepository.MarkClassDefDeleted(trans, classDef.Id);
            if (classDef.ArchEnable)
                DataLayer.ClassDefRepository.ClearClassDefLinks(trans, classDef.Id);
        }

        /// <summary>
        /// Visits every ClassLink column of the definition. Person links and links to another
        /// definition are handled separately. Columns that are neither a person link nor have a
        /// foreign definition are skipped. With archOnly true only archive copies are dropped; with
        /// archOnly false the normal table is always dropped and the archive copy only when
        /// ArchEnable is set. For example, archOnly false, ArchEnable false and a link to
        /// definition 7 gives a single DropLinkDBTable(trans, id, 7, false).
        /// </summary>
        private void DropLinkDBTables(SqlTransaction trans, ClassDef classDef, bool archOnly)
        {
            ColumnClassDefList columns = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll(trans).GetByParentId(classDef.Id);
            foreach (ColumnClassDef column in columns)
            {
                if (column.ColumnType == ColumnType.ClassLink)
                {
                    if (column.ClassLinkIsPerson.Value)
                    {
                        if (!archOnly)
                            DropLinkPersonDBTable(trans, classDef.Id, false);
                        if (classDef.ArchEnable || archOnly)
                            DropLinkPersonDBTable(trans, classDef.Id, true);
                    }
                    else if (column.ClassLinkForeingClassDefId != null)
                    {
                        if (!archOnly)
                            DropLinkDBTable(trans, classDef.Id, column.ClassLinkForeingClassDefId.Value, false);
                        if (classDef.ArchEnable || archOnly)
                            DropLinkDBTable(trans, classDef.Id, column.ClassLinkForeingClassDefId.Value, true);
                    }
                }
            }
        }

        public void CreateLinkDBTable(SqlTransaction trans, ColumnClassDef column, bool arch)
        {
            // Requires ClassLinkForeingClassDefId to be set; reading Value on a null int? throws
            // InvalidOperationException.
            DataLayer.ClassDefRepository.SetClassDefFlag(trans, column.ParentId, column.ClassLinkForeingClassDefId.Value, arch);
        }

        public void DropLinkDBTable(SqlTransaction trans, int classDefId, int linkClassDefId, bool arch)
        {
            DataLayer.ClassDefRepository.ApplyClassDefFlag(trans, classDefId, linkClassDefId, arch);
        }

        public void CreateLinkPersonDBTable(SqlTransaction trans, int classDefId, bool arch)
        {
            DataLayer.ClassDefRepository.SetClassDefActive(trans, classDefId, arch);
        }

        public void DropLinkPersonDBTable(SqlTransaction trans, int classDefId, bool arch)
        {
            DataLayer.ClassDefRepository.ApplyClassDefActive(trans, classDefId, arch);
        }

        public void CreateFileDBTable(SqlTransaction trans, int classDefId)
        {
            DataLayer.ClassDefRepository.RemoveClassDefLink(trans, classDefId);
        }

        public void DropFileDBTable(SqlTransaction trans, int classDefId)
        {
            DataLayer.ClassDefRepository.RemoveClassDefColumn(trans, classDefId);
        }


        /// <summary>
        /// Clears first, then re-creates every column of the definition through
        /// ColumnClassDef.CreateDBColumn. The definition and its columns are read through the
        /// transaction so that values saved earlier in it are used.
        /// </summary>
        public void CreateArchDBTable(SqlTransaction trans, int classDefId)
        {
            DataLayer.ClassDefRepository.ClearClassDefCache(trans, classDefId);
            ClassDef classDef = GetAll(trans).GetById(classDefId);
            ColumnClassDefList colItemList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll(trans).GetByParentId(classDefId);
            foreach (ColumnClassDef item in colItemList)
            {
                BusinessLayerRegistry.Instance.ColumnClassDef.CreateDBColumn(trans, item, classDef);
            }
        }
        public void DropArchDBTable(SqlTransaction trans, int classDefId)
        {
            // Dropping the archive table is a single call that clears the definition's links
            // within the transaction.
            DataLayer.ClassDefRepository.ClearClassDefLinks(trans, classDefId);
        }


        public void CreateDropClassLinkUQ(SqlTransaction trans, ColumnClassDef column, ColumnClassDef colFromDB)
        {
            DataLayer.ClassDefRepository.SwapColumnClassDefs(trans, column, colFromDB);
        }

        public void RemoveAllParents(ClassDef classDef, ClassDefList classDefList)
        {
            // Walks up the ParentClassDefId chain and removes each ancestor from classDefList,
            // leaving the definition itself. For a chain 3 → 2 → 1, starting at 3 removes 2 and 1.
            // Every parent id must exist in the full list and the chain must end at a definition
            // without a parent.
            ClassDefList cdl = GetAll();
            if (classDef.ParentClassDefId != null)
            {
                ClassDef cc = classDef;
                while (cc.ParentClassDefId != null)
                {
                    cc = cdl.GetById(cc.ParentClassDefId.Value);
                    classDefList.RemoveById(cc.Id, false);
                }
            }
        }


        public void RemoveAllChilds(ClassDef classDef, ClassDefList classDefList)
        {
            // Removes direct children and then recurses into each, so every descendant disappears
            // depth-first; the definition itself stays in the list.
            ClassDefList cdl = GetAll().GetByParentId(classDef.Id);
            foreach (ClassDef cItem in cdl)
            {
                classDefList.RemoveById(cItem.Id, false);
                RemoveAllChilds(cItem, classDefList);
            }
        }

        /// <summary>
        /// Detaches the definition from its parent. Returns null when it has no parent. Otherwise
        /// returns the list of blocking entries, and the detach happens only when that list is
        /// empty.
        /// </summary>
        public EntityInfoList<EntityInfo> DeleteParentClassDef(ClassDef classDef)
        {
            EntityInfoList<EntityInfo> eil = null;

            if (classDef.ParentClassDefId != null)
            {
                ClassDefList cdl = GetAll();

                List<int> allParentsClasses = cdl.GetAllParentFromClassDef(classDef.Id, true);
                List<int> allParentsClassesList;
                List<int> allMyBranchClasses = new List<int>(); //свои ветви
                allMyBranchClasses.AddRange(allParentsClasses);
                allMyBranchClasses.AddRange(cdl.GetAllChildFromAllBranchFromClassDef(classDef.Id));

                // The definition plus all its descendants are checked against its parent classes.
                // Any entity info returned blocks the detach.
                allParentsClassesList = cdl.GetAllParentFromClassDef(classDef.Id, false);  //родительские классы
                List<int> allMyClasses = cdl.GetAllChildFromAllBranchFromClassDef(classDef.Id); //дети 
                allMyClasses.Add(classDef.Id);

                eil = CheckParentClassesOnEmptyInAllClasses(allMyClasses, allParentsClassesList);

                if (eil.Count == 0)
                {
                    // Inside one transaction: the in-memory parent id is cleared, system columns
                    // are regenerated, the stored parent is set to null, and notification class
                    // ids are refilled.
                    EnvelopeToTransaction(DataLayer.AdminConnectionString,
                        delegate(SqlTransaction trans)
                            {
                                //Set parent ClassDef of classDef to null
                                classDef.ParentClassDefId = null;

                                BusinessLayerRegistry.Instance.ColumnClassDef.GenerateSystemColumns(trans, classDef.Id);

                                DataLayer.ClassDefRepository.SetClassDefParent(trans, classDef.Id, null);

                                BusinessLayerRegistry.Instance.NotificationSet.FillClassDefId(trans);
                            }
                        );
                }
            }
            return eil;
        }

        private EntityInfoList<EntityInfo> CheckParentClassesOnEmptyInAllClasses(List<int> allClasses, List<int> allParentsClasses)
        {
            // Each entry's DisplayName3 is run through LocalizeString.LoadLocalizedText and
            // replaced with the resulting Text. One LocalizeString instance is reused for every
            // entry.
            EntityInfoList<EntityInfo> eil = DataLayer.ClassDefRepository.ListEntityInfos(allClasses, allParentsClasses);
            if (eil.Count > 0)
            {
                LocalizeString ls = new LocalizeString();
                for (int i = 0; i < eil.Count; i++)
                {
                    ls.LoadLocalizedText(eil[i].DisplayName3);
                    eil[i].DisplayName3 = ls.Text;
                }
            }
            return eil;
        }


        public void AddChildClassDef(ClassDef parentClassDef, int childClassDefId)
        {
            // Rejections before linking: self-parenting, a parent that has rows without a child
            // reference, the person definition on either side, a child that already has a parent,
            // and a mismatch in ArchEnable.
            if (parentClassDef.Id == childClassDefId)
                throw new ApplicationException(LocalizedResources.LocalizedText170());

            if (BusinessLayerRegistry.Instance.DataRow.ExistRowWithoutChildReferention(parentClassDef))
                throw new ApplicationException(LocalizedResources.LocalizedText171());

            if (AppObject.PersonClassDefId != null)
                if (parentClassDef.Id == AppObject.PersonClassDefId.Value || childClassDefId == AppObject.PersonClassDefId.Value)
                    throw new ApplicationException(LocalizedResources.LocalizedText172());

            ClassDef simpClassDef = GetById(childClassDefId);
            if (simpClassDef.ParentClassDefId != null)
                throw new ApplicationException(LocalizedResources.LocalizedText173());

            //Check ArchEnable
            if (parentClassDef.ArchEnable != simpClassDef.ArchEnable)
                throw new ApplicationException(LocalizedResources.LocalizedText174());

            EnvelopeToTransaction(DataLayer.AdminConnectionString,
                delegate(SqlTransaction trans)
                    {
                        // Only the child's stored parent id changes; no tables are touched here.
                        DataLayer.ClassDefRepository.SetClassDefParent(trans, childClassDefId, parentClassDef.Id);
                    }
                );
        }


        public int? GetLastChildClassDefId(ClassDef classDef)
        {
            // Follows single-child links down to a leaf. If any level has more than one child the
            // result is null; a definition with no children returns its own id. For example, 1 → 4
            // with 4 childless gives 4, while 1 with children 4 and 5 gives null. The full list is
            // reloaded on every step.
            int curClassDefId = classDef.Id;
            ClassDefList cdl = null;
            do
            {
                cdl = GetAll().GetAllChildFromClassDef(curClassDefId);
                if (cdl.Count > 1)
                    return null;

                if (cdl.Count == 1)
                    curClassDefId = cdl[0].Id;
            } while (cdl.Count != 0);

            return curClassDefId;
        }

        public bool CanDeleteEntity(ClassDef classDef)
        {
            // Deletion needs, in order: a DeleteType other than NoDelete, a non-abstract
            // definition, no children, not the person definition, no workflow task on it, and a
            // Delete right of OnlyRole or RoleWithOrgStructure. The later, costlier checks run
            // only while the result is still true.
            bool haveRights = !(classDef.DeleteType == (int)ClassDefDeleteType.NoDelete || classDef.IsAbstract);
            if (haveRights)
            {
                bool haveChilds = GetAll().GetAllChildFromClassDef(classDef.Id).Count > 0;
                haveRights &= !haveChilds;
            }

            //Check user right
            if (AppObject.PersonClassDefId != null)
                if (AppObject.PersonClassDefId.Value == classDef.Id)
                    haveRights &= false;
            
            if (haveRights)
                haveRights &= !BusinessLayerRegistry.Instance.WorkFlowSeq.IsClassDefForTask(classDef.Id);
            if (haveRights)
            {
                RoleRight rr = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(classDef.Id, ClassDefRoleOperation.Delete);
                haveRights &= (rr == RoleRight.OnlyRole || rr == RoleRight.RoleWithOrgStructure);
            }

            return haveRights;
        }

        public bool CanDeleteDeletedRow(IClassDefBase dataParent)
        {
            // True only for plain class definitions whose DeleteType is PhysicalDeleteFromDB;
            // other entity types give false before the cast is reached.
            return dataParent.EntityType == ClassDefEntityType.ClassDef && ((ClassDef)dataParent).DeleteType == (int)ClassDefDeleteType.PhysicalDeleteFromDB;
        }

        internal void DeleteRolesByEntityType(SqlTransaction trans, int entityId, ClassDefEntityType entityType)
        {
            // Passes the entity id and entity type to SetClassDefEntityType within the given
            // transaction.
            DataLayer.ClassDefRepository.SetClassDefEntityType(trans, entityId, entityType);
        }



        public void DeleteClassWithChildFromCollection(ClassDefList classDefs)
        {
            if (classDefs != null)
            {
                ClassDefList cdl = GetAll();

                // Iterates from the end so that RemoveAt does not shift entries not yet visited.
                // For example, with [A, B, C] where only B has children, i = 1 removes B and A is
                // still reached at i = 0.
                for (int i = classDefs.Count - 1; i >= 0; i--)
                {
                    ClassDefList childs = cdl.GetAllChildFromClassDef(classDefs[i].Id);
                    if (childs != null && childs.Count > 0)
                    {
                        classDefs.RemoveAt(i);
                    }

                }
            }
        }


        /// <summary>
        /// One tree node: a definition and its child nodes, with Children starting empty.
        /// </summary>
        public class ClassHierarchyInfo
        {
            private ClassDef _classDef;
            private ClassHierarchyInfoList _children;
            public ClassHierarchyInfo(ClassDef cl)
            {
                ClassDef = cl;
                Children = new ClassHierarchyInfoList();
            }
            public ClassDef ClassDef
            {
                get { return _classDef; }
                set { _classDef = value; }
            }
            public ClassHierarchyInfoList Children
            {
                get { return _children; }
                set { _children = value; }
            }
        }
        public class ClassHierarchyInfoList : List<ClassHierarchyInfo>
        {
            public ClassHierarchyInfoList() { }
        }


        public ClassHierarchyInfoList GetMapClassDefHierachy(Model model)
        {
            // A null or disabled model gives null. Non-admin users need read rights on the model,
            // otherwise AccessDeniedException is thrown.
            if (model != null)
                if (model.Enabled)
                {
                    if (!BusinessLayerRegistry.Instance.Right.IsUserAdmin())
                    {
                        if (!BusinessLayerRegistry.Instance.Right.IsModelUserHasReadRights(model.Id))
                        {
                            throw new AccessDeniedException(LocalizedResources.LocalizedText023());
                        }
                    }
                    return BuildClassDefHierachyList(model);
                }
            return null;
        }


        private ClassHierarchyInfoList BuildClassDefHierachyList(Model model)
        {
            ClassHierarchyInfoList chil = new ClassHierarchyInfoList();

            // Maps definition id to the node already placed for it. Hashtable.Add throws on a
            // duplicate key, so each id may be placed only once across the whole build.
            Hashtable listHash = new Hashtable();
            
            
            ClassDefList all = GetAll();
            ClassDefList rl = all.GetByModelId(model.Id);

            foreach (ClassDef item in rl)
            {
                // Definitions already placed, either as roots or by the recursive child walk, are
                // skipped.
                if (!listHash.ContainsKey(item.Id))
                {
                    ClassDef tmpCl = item;
                    ClassHierarchyInfo tmpHI = new ClassHierarchyInfo(tmpCl);

                    if (item.ParentClassDefId != null)
                    {
                        // When the parent's node already exists, the new node is attached to it as
                        // a child.
                        if (listHash.ContainsKey(item.ParentClassDefId.Value))
                        {
                            ClassHierarchyInfo hi = (ClassHierarchyInfo)listHash[item.ParentClassDefId.Value];
                            hi.Children.Add(tmpHI);
                        }
                        else
                        {
                            //take the topmost parent instead
                            List<int> lst = all.GetAllParentFromClassDef(item.Id, true);
                            // Uses the last entry of GetAllParentFromClassDef with the flag set to
                            // true as the root, and the node is re-pointed to that definition.
                            tmpCl = all.GetById(lst[lst.Count - 1]);
                        }
                    }

                    // The node is registered under its definition's id, added to the top-level
                    // list and filled with its descendants.
                    tmpHI.ClassDef = tmpCl;
                    listHash.Add(tmpCl.Id, tmpHI);
                    chil.Add(tmpHI);

                    BuildClassDefChildHierarchy(tmpHI, all, listHash);
                }
            }

            return chil;
        }


        private void BuildClassDefChildHierarchy(ClassHierarchyInfo ch, ClassDefList cl, Hashtable listHash)
        {
            //process childs
            ClassDefList childs = cl.GetAllChildFromClassDef(ch.ClassDef.Id);

            if (childs != null && childs.Count > 0)
            {
                foreach (ClassDef item in childs)
                {
                    ClassHierarchyInfo tmpHI = new ClassHierarchyInfo(item);
                    ch.Children.Add(tmpHI);
                    listHash.Add(item.Id, tmpHI);

                    BuildClassDefChildHierarchy(tmpHI, cl, listHash);
                }
            }
        }

        public bool EnableMultiDelete(IClassDefBase dataObject)
        {
            // Multi-delete needs, in order: a plain class definition that is not abstract, a
            // logical or physical DeleteType, EnableMultiDelete set, a MultiDelete right of
            // OnlyRole or RoleWithOrgStructure, and no children. Everything else, including null,
            // gives false.
            if (dataObject != null)
                if (dataObject.EntityType == ClassDefEntityType.ClassDef)
                {
                    ClassDef cl = (ClassDef)dataObject;

                    RoleRight classDefRight = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(cl.Id, ClassDefRoleOperation.MultiDelete);
                    if (!cl.IsAbstract && (cl.DeleteType == (int)ClassDefDeleteType.LogicalDelete || cl.DeleteType == (int)ClassDefDeleteType.PhysicalDeleteFromDB) && cl.EnableMultiDelete && (classDefRight == RoleRight.OnlyRole || classDefRight == RoleRight.RoleWithOrgStructure))
                    {
                        if (GetAll().GetAllChildFromClassDef(cl.Id).Count == 0)
                            return true;
                    }
                }
            return false;
        }

        /// <summary>
        /// Concatenates the CheckScript results in a fixed letter order: L, F, R for the list
        /// summary, followed by B, A, S, C, F, O when saveObjectDisplayName is false, so F is
        /// checked twice there. An empty or null script gives an empty string.
        /// </summary>
        internal string BuildScriptSummary(string script, bool saveObjectDisplayName)
        {
            if (!String.IsNullOrEmpty(script))
            {
                string ret = CheckScript(script, 'L', "Datas") +
                              CheckScript(script, 'F', "Filter") +
                              CheckScript(script, 'R', "FormulaRead");
                if (!saveObjectDisplayName)
                    ret += CheckScript(script, 'B', "BeforeEdit") +
                            CheckScript(script, 'A', "AfterEdit") +
                            CheckScript(script, 'S', "Save") +
                            CheckScript(script, 'C', "CrmOperation") +
                            CheckScript(script, 'F', "Filter") +
                            CheckScript(script, 'O', "OperationCommonMethod");
                return ret;
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// Same idea for web-service scripts using the digits 1, 2 and 5 to 9 in that order; an
        /// empty or null script gives an empty string.
        /// </summary>
        internal string BuildWebServiceScript(string script)
        {
            if (!String.IsNullOrEmpty(script))
            {
                string ret = CheckScript(script, '1', "OpenTag") +
                             CheckScript(script, '2', "CloseTag") +
                             CheckScript(script, '5', "ValidateBeforeFormSending") +
                             CheckScript(script, '6', "PreProcessFormSubmitting") +
                             CheckScript(script, '7', "ValidateBeforeSaveDataObject") +
                             CheckScript(script, '8', "PreProcessSaveDataObject") +
                             CheckScript(script, '9', "PostProcessSaveDataObject");
                return ret;
            }
            else
                return String.Empty;
        }

        internal void LoadLocalizedName(int classDefId, LocalizeString lsd)
        {
            // Hands the class id and the LocalizeString to SetClassDefLabel.
            DataLayer.ClassDefRepository.SetClassDefLabel(classDefId, lsd);
        }

        /// <summary>
        /// Checks whether a new record can be created for the class definition
        /// </summary>
        /// <param name="dataParent"></param>
        /// <param name="childId"></param>
        /// <returns></returns>
        public bool CanNewEntity(IClassDefBase dataParent, ref int? childId)
        {
            // The out value starts as null and is set only when every check passes.
            childId = null;

            // Only plain class definitions qualify. The definition must allow inserts, not be
            // abstract, not be the person definition and show its detail view.
            bool haveRights = (dataParent.EntityType == ClassDefEntityType.ClassDef);
            ClassDef classDef = null;

            if (haveRights)
            {
                classDef = dataParent as ClassDef;
                bool isPerson = (AppObject.PersonClassDefId != null) && (AppObject.PersonClassDefId.Value == classDef.Id);
                haveRights = (classDef.AllowInsert && !classDef.IsAbstract && !isPerson && classDef.EnableShowDetail);
            }

            if (haveRights)
                haveRights = (BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(dataParent.Id, ClassDefRoleOperation.Insert) != RoleRight.None);

            if (haveRights)
            {
                if (childId == null)
                {
                    // New records require a single-branch chain; the leaf found by
                    // GetLastChildClassDefId is returned through childId, and a branching
                    // hierarchy makes the result false.
                    childId = BusinessLayerRegistry.Instance.ClassDef.GetLastChildClassDefId(classDef);
                }
                haveRights = childId != null;
            }

            return haveRights;
        }

        /// <summary>
        /// checks the class defenition for "parent" of the class "child"
        /// </summary>
        /// <param name="parentClassDefId"></param>
        /// <param name="childClassDefId"></param>
        /// <returns></returns>
        internal bool IsAncestorClassDef(int parentClassDefId, int childClassDefId)
        {
            // Walks up from the child's parent and returns true at the first parent equal to
            // parentClassDefId, or false on reaching a definition without a parent. For example,
            // with 9 → 5 → 2, IsAncestorClassDef(2, 9) is true, while IsAncestorClassDef(9, 9) is
            // false because the walk starts at 9's parent.
            ClassDefList classDefs = GetAll();

            int curClassDefId = childClassDefId;
            while (true)
            {
                ClassDef cl = classDefs.GetById(curClassDefId);
                if (cl.ParentClassDefId == null)
                    break;

                if (cl.ParentClassDefId.Value == parentClassDefId)
                    return true;

                curClassDefId = cl.ParentClassDefId.Value;
            }
            return false;
        }
    }
}
