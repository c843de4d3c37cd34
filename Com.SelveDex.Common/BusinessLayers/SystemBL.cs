/*
 * Business-layer classes that forward requests to the data layer exposed as DL, with SystemBL
 * holding most of the logic. SystemBL rebuilds database objects from the class and column
 * definitions in the registry. It also manages full-text index membership, caches help data in a
 * static table, and runs a weekly purge of old records whose retention settings are read from data
 * parameters and parsed by DODParse. The smaller classes each wrap one repository with thin
 * pass-through methods: page scripts, time links, user documentation, user usage and workflow
 * sequence properties. Some of them offer overloads that take a SqlTransaction or pass null for
 * it. Writes that need a transaction go through the inherited EnvelopeToTransaction with a
 * connection string and a delegate.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.DataLayers;
using System.Collections.Specialized;

  

namespace Com.SelveDex.Common.BusinessLayers
{

#region SystemBL

    public sealed partial class SystemBL : BLOGBase, IBL
    {
        #region Constructor

        /// <summary>
        /// The data layer passed in is handed to the base class, and every member below reaches the
        /// database through the DL it exposes.
        /// </summary>
        public SystemBL(DataLayer dl)
            : base(dl)
        {
        }
        #endregion

        #region Overno feni


        /// <summary>
        /// Schema queries passed straight to the general data access without a transaction.
        /// </summary>
        public StringCollection GetAllColumns(string dbObject)  
        {
            return DL.GeneralDataAccess.GetAllColumns(dbObject);
        }

        public StringCollection GetAllTableAndView() 
        {
            return DL.GeneralDataAccess.GetAllTableAndView();
        }

        public StringCollection LoadAllTables(string tableName)  
        {
            return DL.GeneralDataAccess.LoadAllTables(tableName);
        }

        public StringCollection LoadFKForTables(string table) 
        {
            return DL.GeneralDataAccess.LoadFKForTables(table);
        }

        /// <summary>
        /// Unlike the schema queries above, ExistTable and ExistColumn accept a SqlTransaction so
        /// callers can run them inside their own transaction.
        /// </summary>
        public bool ExistTable(SqlTransaction trans, string tableName)
        {
            return DL.GeneralDataAccess.ExistTable(trans, tableName);
        }

        public bool ExistColumn(SqlTransaction trans, string tableName, string columnName) 
        {
            return DL.GeneralDataAccess.ExistColumn(trans, tableName, columnName);
        }



        #region CheckAndRegenerateDbStructure



        /// <summary>
        /// Walks every class definition, then every column definition, and asks the registry to
        /// create or adjust the matching database objects. Order matters. Class tables and archive
        /// tables are created in the first pass, before any column, file table, link table or
        /// foreign key is made for them in the second. Per-class detail-list flags are set only in
        /// a third pass, after the column pass. Caches are cleared at the very end.
        /// </summary>
        public void CheckAndRegenerateDbStructure(bool checkAfterUpgrade)
        {

            ClassDefList cList = BusinessLayerRegistry.Instance.ClassDef.GetAll();

            for (int i = 0; i < cList.Count; i++)
            {
                ClassDef cd = cList[i];

                #region Tabela i FK

                // The class's table is created before anything else is done to it, and
                // RemoveUniqueColumnLinks then runs on that class's definition.
                BusinessLayerRegistry.Instance.ClassDef.CreateDBTable(null, cd.Id);
                BusinessLayerRegistry.Instance.ClassDef.RemoveUniqueColumnLinks(null, cd);

                // The table name is a resource-string prefix followed by the class id: id 12 gives
                // that prefix plus "12". The same construction is reused for the full-text length
                // check below and in AddToFullTextIndex.
                string tableName = ResourceStrings3.GetString(-607875169) + cd.Id.ToString();

                // Ensures one further column, whose name and type come from resource strings,
                // exists on every class table.
                BusinessLayerRegistry.Instance.ColumnClassDef.CreateDBColumn(null, tableName, ResourceStrings3.GetString(-607847168),
                    ResourceStrings3.GetString(-607847142));


                // Archive-enabled classes get a second table. The parent-child call with true as
                // its last argument also runs only when archiving is on.
                if (cd.ArchEnable)
                {
                    BusinessLayerRegistry.Instance.ClassDef.CreateArchDBTable(null, cd.Id);
                }

                // ParentClassDefId is nullable, and only classes with a parent get the
                // parent-child column. .Value cannot throw here because of this null check.
                if (cd.ParentClassDefId != null)
                {
                    BusinessLayerRegistry.Instance.ColumnClassDef.CreateParentChildColumn(null, cd.ParentClassDefId.Value, cd.Id, false);
                    if (cd.ArchEnable)
                    {
                        BusinessLayerRegistry.Instance.ColumnClassDef.CreateParentChildColumn(null, cd.ParentClassDefId.Value, cd.Id, true);
                    }
                }

                #endregion


            }

            BusinessLayerRegistry.Instance.Model.GetAll();
            BusinessLayerRegistry.Instance.ClassDef.GetAll();

            

            // Second pass, over every column definition whatever its parent type; each branch
            // below filters on ParentColumnType.
            ColumnClassDefList cdList = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll();


            for (int i = 0; i < cdList.Count; i++)
            {


                // action is reset to null for every column, so the full-text delegate below is
                // built at most once per column.
                ActionInTransaction action = null;

                
                #region processing for DataSets

                ColumnClassDef ccd = cdList[i];

                #region ClassLink
                // Only non-system columns of dataset classes that have no
                // ClassLinkMasterColumnClassDefId get physical DB objects in this branch.
                if (ccd.ParentColumnType == ClassDefEntityType.Dataset && !ccd.IsSystemColumn)
                {
                    if (ccd.ClassLinkMasterColumnClassDefId == null)
                    {

                        // For a dataset column, ParentId is the owning class id. The class is
                        // needed by CreateDBColumn and for its ArchEnable flag when link tables
                        // are made.
                        ClassDef childClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(ccd.ParentId);

                        BusinessLayerRegistry.Instance.ColumnClassDef.CreateDBColumn(null, ccd, childClassDef); 

                        // File columns need a separate file table for the owning class. Class-link
                        // columns get a unique-constraint step and then either a link table or a
                        // direct foreign key.
                        if (ccd.ColumnType == ColumnType.File)
                        {
                            BusinessLayerRegistry.Instance.ClassDef.CreateFileDBTable(null, ccd.ParentId);
                        }
                        else if (ccd.ColumnType == ColumnType.ClassLink)
                        {
                            BusinessLayerRegistry.Instance.ClassDef.CreateDropClassLinkUQ(null, ccd, ccd);

                            // Link-type class links get a link table, plus an archive copy when
                            // the class archives, and the column's foreign key is dropped. Other
                            // class-link types get a foreign key on the column instead.
                            // ClassLinkIsPerson must have a value on every class-link column, or
                            // .Value throws.
                            if (ccd.ClassLinkType == (int)ClassLinkType.Link && ccd.ClassLinkType != null)
                            {

                                // Person links use a person-specific link table and FK drop, which
                                // take no foreign class id. Other links pass
                                // ClassLinkForeingClassDefId, which must then be set.
                                if (ccd.ClassLinkIsPerson.Value)
                                {
                                    BusinessLayerRegistry.Instance.ClassDef.CreateLinkPersonDBTable(null, ccd.ParentId,false);
                                    if (childClassDef.ArchEnable)
                                    {
                                        BusinessLayerRegistry.Instance.ClassDef.CreateLinkPersonDBTable(null, ccd.ParentId, true);
                                    }
                                    BusinessLayerRegistry.Instance.ColumnClassDef.DropPersonLinkColumnFK(null, ccd.Id, ccd.ParentId);
                                }
                                else
                                {
                                    BusinessLayerRegistry.Instance.ClassDef.CreateLinkDBTable(null, ccd, false);
                                    if (childClassDef.ArchEnable)
                                    {
                                        BusinessLayerRegistry.Instance.ClassDef.CreateLinkDBTable(null, ccd, true);
                                    }
                                    BusinessLayerRegistry.Instance.ColumnClassDef.DropLinkColumnFK(null, ccd.Id, ccd.ParentId, ccd.ClassLinkForeingClassDefId.Value);
                                }


                            }
                            else
                            {
                                // Non-Link class links get a foreign key from the column, either
                                // to persons or to the foreign class.
                                if (ccd.ClassLinkIsPerson.Value)
                                {
                                    BusinessLayerRegistry.Instance.ColumnClassDef.CreateLinkPersonFK(null, ccd.Id, ccd.ParentId);
                                }
                                else
                                {
                                    BusinessLayerRegistry.Instance.ColumnClassDef.CreateLinkFK(null, ccd.Id, ccd.ParentId, ccd.ClassLinkForeingClassDefId.Value);
                                }

                            }


                            if (!ccd.ClassLinkIsPerson.Value)
                            {
                                // linked columns
                                ColumnClassDef linkedDetails = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetColumnsByMasterId(ccd.Id);
                                // GetColumnsByMasterId yields null when no column has ccd as its
                                // master. Only then is a companion column definition built from
                                // ccd and saved through the repository.
                                if (linkedDetails == null)
                                {

                                    linkedDetails = BusinessLayerRegistry.Instance.ColumnClassDef.CreateClassLinkForeignColumn(ccd, null);
                                    DL.ColumnClassDefRepository.SaveColumnClassDefEntity(null, linkedDetails);

                                }
                            }
                        }
                    }
                }
                #endregion

                #region GlobalSearch

                // Every dataset column with EnableGlobalSearch gets a search index, system columns
                // included.
                if (ccd.ParentColumnType == ClassDefEntityType.Dataset && ccd.EnableGlobalSearch)
                {
                    BusinessLayerRegistry.Instance.ColumnClassDef.CreateSearchIndex(null, ccd);
                }

                #endregion

                #region FullTextIndex

                // Matches one system column on each dataset class, identified by a resource-string
                // name. If that column's current length in the class table is below 256, a fixed
                // modification runs in a transaction on the admin connection. At 256 or more,
                // nothing is done.
                if (ccd.ParentColumnType == ClassDefEntityType.Dataset && ccd.IsSystemColumn && ccd.DBColumnName == ResourceStrings3.GetString(-607864843))
                {
                    int length = DL.GeneralDataAccess.GetLength(ResourceStrings3.GetString(-607875169) + ccd.ParentId.ToString(), ResourceStrings3.GetString(-607864843));
                    if (length < 256)
                    {
                        string connString = DL.AdminConnectionString;
                        if (action == null)
                        {
                            // The delegate takes only the transaction, so the same call runs
                            // whichever class triggered it.
                            action = new ActionInTransaction(delegate (SqlTransaction trans) { DL.GeneralDataAccess.SystemBL_ModificationDataSet_IsFTIndexedToInt(trans); });
                        }
                        EnvelopeToTransaction(connString,action);
                    }
                }


                #endregion
                #region Automapper

                // Query columns whose Code differs from DBColumnName are renamed so the DB column
                // name follows Code. Once the two are equal, this branch is skipped.
                if (ccd.ParentColumnType == ClassDefEntityType.Query && !ccd.IsSystemColumn && ccd.Code != ccd.DBColumnName )
                {

                    BusinessLayerRegistry.Instance.ColumnClassDef.ChangeDBColumnName(ccd.Id, ccd.Code);                   
                }

                #endregion
                #endregion

            }



            // Third pass, run only after every column has been processed: the detail-list flag is
            // set per class.
            for (int i = 0; i < cList.Count; i++)
            {
                BusinessLayerRegistry.Instance.ColumnClassDef.SetShowInDetailList(null, cList[i].Id);


            }

            // Housekeeping calls run after the structure is in place. ClearAllCache comes last so
            // no registry cache keeps definitions from before the rebuild.
            BusinessLayerRegistry.Instance.DataFilter.DeleteOldFilters(null);

            BusinessLayerRegistry.Instance.Person.UpdateKrtsSsc(null, null);
            BusinessLayerRegistry.Instance.ScriptBlock.AddMissingStigmaInfo(null);

            BusinessLayerRegistry.Instance.ClearAllCache();

        }

        #endregion

        #region Synonyms

        /// <summary>
        /// Each synonym property calls the data layer on every read and caches nothing here, so
        /// reading one in a loop repeats the data-layer call.
        /// </summary>
        public int Model_Name
        {
            get { return  DL.GeneralDataAccess.Model_Name(); }
        }

        public int ClassDef_Name
        {
            get { return DL.GeneralDataAccess.ClassDef_Name(); }
        }

        public int Query_Name
        {
            get { return DL.GeneralDataAccess.Query_Name(); }
        }

        public int ColumnClassDef_Name
        {
            get { return DL.GeneralDataAccess.ColumnClassDef_Name(); }
        }

        public int ContentPage_Title
        {
            get { return DL.GeneralDataAccess.ContentPage_Title(); }
        }

        public int Export_Name
        {
            get { return DL.GeneralDataAccess.Export_Name(); }
        }

        public int Import_Name
        {
            get { return DL.GeneralDataAccess.Import_Name(); }
        }

        public int Person_Account
        {
            get { return DL.GeneralDataAccess.Person_Account(); }
        }

        public int Person_Code
        {
            get { return DL.GeneralDataAccess.Person_Code(); }
        }

        public int Person_FirstName
        {
            get { return DL.GeneralDataAccess.Person_FirstName(); }
        }

        public int Person_LastName
        {
            get { return DL.GeneralDataAccess.Person_LastName(); }
        }

        public int Person_FullName
        {
            get { return DL.GeneralDataAccess.Person_FullName(); }
        }

        public int Person_Email
        {
            get { return DL.GeneralDataAccess.Person_Email(); }
        }

        public int DataScheme_Name
        {
            get { return DL.GeneralDataAccess.DataScheme_Name(); }
        }

        public int ControlOperation_Name
        {
            get { return DL.GeneralDataAccess.ControlOperation_Name(); }
        }

        public int ControlOperation_AlternateText
        {
            get { return DL.GeneralDataAccess.ControlOperation_AlternateText(); }
        }



        public int ControlOperation_ConfirmMessage
        {
            get { return DL.GeneralDataAccess.ControlOperation_ConfirmMessage(); }
        }

        #endregion

        #region Menu update method
        public int Menu_Title
        {
            get { return DL.GeneralDataAccess.Menu_Title(); }
        }
        #endregion

        #region Multidimensional synonyms
        public int ClassDefMDRelation_GroupName
        {
            get { return DL.GeneralDataAccess.ClassDefMDRelation_GroupName(); }
        }

        /// <summary>
        /// tab name
        /// </summary>
        public int ClassDefMDRelation_TabName
        {
            get { return DL.GeneralDataAccess.ClassDefMDRelation_TabName(); }
        }
        #endregion

        #region Report
        public int Report_Name
        {
            get { return DL.GeneralDataAccess.Report_Name(); }
        }

        public int Report_GroupName
        {
            get { return DL.GeneralDataAccess.Report_GroupName(); }
        }
        #endregion

        public int DataSource_Name
        {
            get { return DL.GeneralDataAccess.DataSource_Name(); }
        }


        public int MultiColumn_Title
        {
            get { return DL.GeneralDataAccess.MultiColumn_Title(); }
        }

        #endregion

        #region AlternateColumnLength

        /// <summary>
        /// Loads the length of the column.
        /// </summary>
        public void LoadColumnLength()
        {
            // Runs the column-length load through EnvelopeToTransaction on the admin connection,
            // via the private LoadColumnLengthInTransaction at the bottom of the class.
            string connString = DL.AdminConnectionString;
            EnvelopeToTransaction(connString, new ActionInTransaction(LoadColumnLengthInTransaction));
        }

        /// <summary>
        /// Loads the column length.
        /// </summary>
        /// <param name="value">Name of the db column.</param>
        /// <returns></returns>
        public Tuple<int, int> LoadColumnLength(string value)
        {
            // Looks up the length pair for the named column; unlike the overload above, it takes
            // no transaction.
            return DL.GeneralDataAccess.LoadColumnLength(value);
        }

        /// <summary>
        /// Method save new column length
        /// </summary>
        public void SaveColumnLength(string code, int newLength)
        {
            string connString = DL.AdminConnectionString;
            // The closure captures code and newLength so the data-layer write runs on the admin
            // connection, with the transaction EnvelopeToTransaction supplies.
            EnvelopeToTransaction(connString, delegate(SqlTransaction trans) { DL.GeneralDataAccess.SaveColumnLength(trans, code, newLength); });
        }


        #endregion

        #region RunScriptSql

        /// <summary>
        /// Raw SQL helpers: each passes the caller's transaction, SQL text and parameters straight
        /// to the general data access. ExecuteSql and ExecuteSqlForList are internal, so only this
        /// assembly can call them.
        /// </summary>
        internal void ExecuteSql(IDbTransaction trans, string sql, SqlParameter[] pars)
        {
            DL.GeneralDataAccess.RunScriptSql(trans, sql, pars);
        }
        
        public object RunScalarSql(IDbTransaction trans, string sql, SqlParameter[] pars)
        {
            return DL.GeneralDataAccess.RunScalarSql(trans, sql, pars);
        }

        /// <summary>
        /// Takes no transaction, unlike the other SQL helpers here.
        /// </summary>
        internal StringCollection ExecuteSqlForList(string sql, string key, SqlParameter[] pars)
        {
            return DL.GeneralDataAccess.GetStringCollection(sql, key, pars);
        }

        public List<int> GetIntegerList(IDbTransaction trans, string sql, string parameterName, SqlParameter[] pars)
        {
            return DL.GeneralDataAccess.GetIntegerList(trans, sql, parameterName, pars);
        }

        public TypeDataReader GetExecuteReader(IDbTransaction trans, string sql, SqlParameter[] pars)
        {
            return DL.GeneralDataAccess.ExecuteSqlDataReader(trans, sql, pars);
        }

        #endregion

        #region DBException methods

        public ExceptionInfoList GetAllDBException()
        {
            return DL.GeneralDataAccess.Exception_GetAll();
        }

        #endregion

        #region SearchObjectReference

        /// <summary>
        /// Fetches reference entries for the given type and id, then replaces each non-empty
        /// DisplayName2 in place with its localized text. One LocalizeString is reused across
        /// items. A null list is returned as null, and empty names are left as they are.
        /// </summary>
        public EntityInfoList<EntityInfo> SearchObjectReference(string type, int id)
        {
            EntityInfoList<EntityInfo> list = DL.GeneralDataAccess.SearchObjectReference(type, id);

            if (list != null)
            {
                LocalizeString ls = new LocalizeString();

                foreach (EntityInfo info in list)
                {
                    if (!string.IsNullOrEmpty(info.DisplayName2))
                    {
                        ls.LoadLocalizedText(info.DisplayName2);
                        info.DisplayName2 = ls.Text;
                    }
                }
            }
            return list;
        }

        #endregion

        #region FullText-Index

        /// <summary>
        /// With localize set, the model, class and column names of each entry are replaced in place
        /// by their localized text. With it false, the list is returned as loaded. modelId may be
        /// null.
        /// </summary>
        public FulltextIndexList GetFulltextIndexes(SqlTransaction trans, int? modelId, bool localize)
        {
            FulltextIndexList l = DL.GeneralDataAccess.GetFulltextIndexes(trans, modelId);
            if (localize && l!=null)
            {
                LocalizeString ls = new LocalizeString();
                for (int i=0; i<l.Count; i++)
                {
                    FulltextIndex fti = l[i];
                    ls.LoadLocalizedText(fti.ModelName);
                    fti.ModelName = ls.Text;
                    ls.LoadLocalizedText(fti.ClasDefName);
                    fti.ClasDefName = ls.Text;
                    ls.LoadLocalizedText(fti.ColumnClasDefName);
                    fti.ColumnClasDefName = ls.Text;
                }
            }
            return l;
        }

        /// <summary>
        /// Adds a column to the full-text index in four steps. It returns at once if the model's
        /// index list already holds the column, then creates the catalog if it does not exist. Next
        /// it registers the class table with the catalog when needed, and finally it adds the
        /// column. For example, a second call for the same column id stops at the first check,
        /// without touching the catalog.
        /// </summary>
        public void AddToFullTextIndex(int modelId, int classDefId, int columnClassDefId, int? language)
        {
            FulltextIndexList l = GetFulltextIndexes(null, modelId, false);
            if (l!=null && l.ExistColumnClassDefId(columnClassDefId))
            {
                return;
            }

            if (!DL.GeneralDataAccess.ExistCatalogFullText(ResourceStrings3.GetString(-607847059)))
            { 
                DL.GeneralDataAccess.CreateCatalogFullText(null, ResourceStrings3.GetString(-607847059)); 
            }

            List<int> cl = DL.GeneralDataAccess.GetDataTableIdWithNullCatalog();
            // The table is registered only if its class id is in the list from
            // GetDataTableIdWithNullCatalog.
            if (cl.Contains(classDefId))
            { 
                // The table name and that table's full-text index column are both derived from
                // classDefId. SetCatalogFullText binds the table to the catalog named by the same
                // resource string used above.
                string tableName = ResourceStrings3.GetString(-607875169) + classDefId;
                string columnName = DL.GeneralDataAccess.GetDataTable_FulltextIndexColumn(classDefId);
                DL.GeneralDataAccess.SetCatalogFullText(null, ResourceStrings3.GetString(-607847059), tableName, columnName); 
            }

            // GetById must find the column definition; the data layer is given its DBColumnName,
            // not the column id.
            ColumnClassDef l_ccd = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(columnClassDefId);

            DL.GeneralDataAccess.AddToFullTextIndex(null, classDefId, l_ccd.DBColumnName, language);        
        }

        /// <summary>
        /// Removes a column from the full-text index only when it is listed there; otherwise
        /// nothing happens. The list l is read before the removal. When ExistClassDefId returns
        /// false for this class and column, the class table's index registration is deleted too.
        /// The class must exist, since cd.ModelId and cd.Id are read without a null check.
        /// </summary>
        public void DeleteColumnFromFulltextIndex(int classDefId, int columnClassDefId)
        {
            ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetById(classDefId);
            FulltextIndexList l = GetFulltextIndexes(null, cd.ModelId, false);
            if (l!=null && l.ExistColumnClassDefId(columnClassDefId))
            { 
                ColumnClassDef ccd = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(columnClassDefId);
                DL.GeneralDataAccess.DeleteColumnFromFulltextIndex(null, classDefId, ccd.DBColumnName);

                if (!l.ExistClassDefId(cd.Id, columnClassDefId))
                {
                    DL.GeneralDataAccess.DeleteFromDataTableIndex(null, cd.Id);
                }
            }
        }

        public bool GetEnabledFulltextIndex()
        {
            return DL.GeneralDataAccess.GetEnabledFulltextIndex();
        }
        #endregion

        #region Help data
        /// <summary>
        /// Static, so it is shared by every SystemBL instance. Entries stay until ClearScriptHelp
        /// empties the table.
        /// </summary>
        private static Hashtable _scriptHelp = new Hashtable();

        /// <summary>
        /// Returns the cached list when id is a key. Otherwise it loads the list, sorts it by
        /// display name and stores it. A null result is stored too, so ContainsKey is true
        /// afterwards and later calls return null without asking the data layer again.
        /// </summary>
        public EntityInfoList<EntityInfo> GetHelpData(string id)
        {
            if ( _scriptHelp.ContainsKey(id) )
            {
                return  ( EntityInfoList<EntityInfo> )_scriptHelp[id];
            }

            EntityInfoList<EntityInfo> l = DL.GeneralDataAccess.GetHelpData(id);

            if (l != null)
            {
                l.SortByDisplayName2OrDisplayName1();
            }

            _scriptHelp[id] = l;
            return l;
        }

        public void ClearScriptHelp()
        { 
            _scriptHelp.Clear();
        }

        #endregion

        #region Clear old data


        /// <summary>
        /// Weekly purge, gated by time of day and by a check that no purge log already exists for
        /// the current time. Each retention setting is read and applied in its own try block, so a
        /// failure in one is logged and counted while the rest still run.
        /// </summary>
        public void DeleteOldData()
        {

            DateTime now = DateTime.Now;

            // Minutes since midnight is Hour*60+Minute, so only the first 70 minutes of Sunday
            // qualify: 01:09 gives 69 and runs, while 01:10 gives 70 and does not.
            bool condition = now.DayOfWeek == DayOfWeek.Sunday && (now.Hour * 60 + now.Minute < 70);

            if (condition )
            {
                condition = !DL.GeneralDataAccess.ExistDeleteOldDataLog(now);
            }



            if (condition)
            {
                // The job log records start and end times and the error result when any step
                // failed; purgeLog collects what each delete call returns.
                JobStartLog log = new JobStartLog();
                log.ProcessType = JobStartProcessType.DeleteOldData;
                string domain = ResourceStrings3.GetString(-607847104);
                log.StartDate = DateTime.Now;

                DeleteOldData purgeLog = new DeleteOldData();
                purgeLog.Date = (DateTime)log.StartDate;

                int numberOfErrors = 0;
                try
                {
                    // Each block reads a parameter from the same domain and parses it with
                    // DODParse. The delete runs only when the flag is on, using the parsed day
                    // count. A disabled or unparsable setting leaves the matching purgeLog field
                    // unset.
                    Tuple<bool, int> condAndDays = DODParse(BusinessLayerRegistry.Instance.DataParameter.GetParameterValue(ResourceStrings3.GetString(-607847077), domain));
                    if (condAndDays.Item1)
                    {
                        purgeLog.PageAccess = DL.GeneralDataAccess.DeletePageAccess(condAndDays.Item2);
                    }                    
                }
                catch (Exception ex)
                {
                    // Counting instead of rethrowing lets the remaining purges continue.
                    numberOfErrors++;
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

                try
                {
                    Tuple<bool, int> condAndDays = DODParse(BusinessLayerRegistry.Instance.DataParameter.GetParameterValue(ResourceStrings3.GetString(-607847264), domain));
                    if (condAndDays.Item1)
                    {
                        purgeLog.JobStartLog = DL.GeneralDataAccess.DeleteJobStartLog(condAndDays.Item2);
                    }
                }
                catch (Exception ex)
                {
                    numberOfErrors++;
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

                try
                {
                    Tuple<bool, int> condAndDays = DODParse(BusinessLayerRegistry.Instance.DataParameter.GetParameterValue(ResourceStrings3.GetString(-607847242), domain));
                    if (condAndDays.Item1)
                    {
                        purgeLog.DeleteOldDataLog = DL.GeneralDataAccess.DeleteDeleteOldDataLog(condAndDays.Item2);
                    }
                }
                catch (Exception ex)
                {
                    numberOfErrors++;
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

                try
                {
                    Tuple<bool, int> condAndDays = DODParse(BusinessLayerRegistry.Instance.DataParameter.GetParameterValue(ResourceStrings3.GetString(-607847266), domain));
                    if (condAndDays.Item1)
                    {
                        purgeLog.ExportRun = DL.GeneralDataAccess.DeleteExportRun(condAndDays.Item2);
                    }
                }
                catch (Exception ex)
                {
                    numberOfErrors++;
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

                try
                {
                    Tuple<bool, int> condAndDays = DODParse(BusinessLayerRegistry.Instance.DataParameter.GetParameterValue(ResourceStrings3.GetString(-607847198), domain));
                    if (condAndDays.Item1)
                    {
                        purgeLog.EmailSend = DL.GeneralDataAccess.DeleteEmailSend(condAndDays.Item2);
                    }
                }
                catch (Exception ex)
                {
                    numberOfErrors++;
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

                try
                {                    
                    Tuple<bool, int> condAndDays = DODParse(BusinessLayerRegistry.Instance.DataParameter.GetParameterValue(ResourceStrings3.GetString(-607847178), domain));
                    if (condAndDays.Item1)
                    {
                        purgeLog.WorkflowRun = DL.GeneralDataAccess.DeleteWorkflowRun(condAndDays.Item2);
                    }
                }
                catch (Exception ex)
                {
                    numberOfErrors++;
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

                try
                {
                    Tuple<bool, int> condAndDays = DODParse(BusinessLayerRegistry.Instance.DataParameter.GetParameterValue(ResourceStrings3.GetString(-607847204), domain));
                    if (condAndDays.Item1)
                    {
                        purgeLog.ImportRun = DL.GeneralDataAccess.DeleteImportRun(condAndDays.Item2);
                    }
                }
                catch (Exception ex)
                {
                    numberOfErrors++;
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

                try
                {
                    Tuple<bool, int> condAndDays = DODParse(BusinessLayerRegistry.Instance.DataParameter.GetParameterValue(ResourceStrings3.GetString(-607847392), domain));
                    if (condAndDays.Item1)
                    {
                        purgeLog.ErrorLog = DL.GeneralDataAccess.DeleteErrorLog(condAndDays.Item2);
                    }                    
                }
                catch (Exception ex)
                {
                    numberOfErrors++;
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

                try
                {
                    // Per-class archive purges are driven by per-class parameters rather than the
                    // shared domain; an exception from any class counts as one error here.
                    DeleteOldDataClassDef();
                }
                catch (Exception ex)
                {
                    numberOfErrors++;
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

                try
                {

                    // With three failed steps, for example, the result is set to Error and a
                    // summary entry containing the count 3 is written, and its id is stored on the
                    // job log.
                    if (numberOfErrors > 0)
                    {
                        log.Result = JobStartResult.Error;
                        log.ResultErrorId = BusinessLayerRegistry.Instance.Log.Write(string.Format(ResourceStrings2.SystemBLDeleteOldDataErrors(), numberOfErrors), ResourceStrings3.GetString(-607847373));                                               
                    }                  

                    // The purge log is written whether or not steps failed. A failure here is
                    // logged but does not stop the job-log save below.
                    DL.GeneralDataAccess.AddLog(purgeLog);
                }
                catch (Exception ex)
                {
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

                try
                {
                    // The end time is set just before the save, so it also covers the purge-log
                    // write.
                    log.EndDateOperations = DateTime.Now;
                    DL.JobRepository.SaveJobStartLog(log);
                }
                catch(Exception ex)
                {
                    BusinessLayerRegistry.Instance.Log.Write(ex);
                }

            }
        }

        /// <summary>
        /// For each archive-enabled class, builds a parameter domain from a resource-string prefix
        /// and the class id and reads that system parameter. When the parsed flag is on, it purges
        /// the class's old data for the parsed day count. Classes without archiving, with no
        /// parameter or with an empty value are skipped.
        /// </summary>
        private void DeleteOldDataClassDef()
        {
            foreach (ClassDef cd in BusinessLayerRegistry.Instance.ClassDef.GetAll())
            {
                if (cd.ArchEnable)
                {
                    string domain = ResourceStrings3.GetString(-607847420) + cd.Id;

                    DataParameter sp = BusinessLayerRegistry.Instance.DataParameter.GetSystemDataParameter(domain);

                    if (sp != null && !string.IsNullOrEmpty(sp.Value))
                    {
                        Tuple<bool, int> condAndDays = DODParse(sp.Value);
                        if (condAndDays.Item1)
                        {                            
                            DL.GeneralDataAccess.ClassDef_DeleteOldData(cd.Id, condAndDays.Item2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parses a retention setting in which a leading 'A' turns it on and the rest is the day
        /// count. "A30" gives (true, 30). "A3" gives (false, 3), because days below 5 disable it.
        /// "B30" gives (false, 30). "A" or "Axy" make int.Parse throw, giving (false, 90). Null or
        /// empty gives (false, 90).
        /// </summary>
        public Tuple<bool, int> DODParse(string value)
        {
            bool condition = false;
            int days = 90;
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    condition = value[0] == 'A';
                    // int.Parse accepts a sign, so "A-10" parses to -10 and is then turned off by
                    // the check below.
                    days = int.Parse(value.Substring(1));
                }
                catch
                {
                    condition = false;
                }
                if (days < 5)
                {
                    condition = false;
                }
            }
            return new Tuple<bool, int>(condition, days);
        }

        

        /// <summary>
        /// Stores the setting as one of two resource-string prefixes followed by the day count, so
        /// days 30 appends "30". DODParse reads it back, treating only a leading 'A' as enabled and
        /// parsing everything after the first character as days.
        /// </summary>
        public void SaveDeleteOldData(bool enabled, int days, string code)
        {
            string value = (enabled ? ResourceStrings3.GetString(-607847318) : ResourceStrings3.GetString(-607847406)) + days.ToString();

            BusinessLayerRegistry.Instance.DataParameter.SetParameterValue(code, value, null);
        }

        #endregion

        #region Archive help

        internal DataRowArchiveList GetDataRowArchives(AllObjectType typeId, int id)
        {
            // The current localization code must match a language in the registry, because
            // GetByCode's result is dereferenced without a check.
            int languageId = BusinessLayerRegistry.Instance.Language.GetAll().GetByCode(AppObject.ActualLocalize).Id;
            return DL.GeneralDataAccess.Archive_AllObjectTypeIdLanguageId(typeId, id, languageId);
        }


        #endregion


        #region LanTo

        /// <summary>
        /// Checks two database limits: more than 5 rows under the base table, or a column name
        /// longer than 100. If either is exceeded, it adds the same main error through AppSettings
        /// and returns. For example, 6 rows stops at the first check, and the second is never run.
        /// </summary>
        public void Lanto()
        {

            if (DL.GeneralDataAccess.GetRowsUnderBaseTable() > 5)
            {
                BusinessLayerRegistry.Instance.AppSettings.AddMainError(LocalizedResources.LocalizedText790());
                return;
            }

            if (DL.GeneralDataAccess.GetMaxColumnNameLength() > 100)
            {
                BusinessLayerRegistry.Instance.AppSettings.AddMainError(LocalizedResources.LocalizedText790());
                return;
            }
 
           
            
        }

        #endregion

        /// <summary>
        /// Target of the delegate built in the parameterless LoadColumnLength, so the load runs
        /// with the transaction EnvelopeToTransaction provides.
        /// </summary>
        private void LoadColumnLengthInTransaction(SqlTransaction trans)
        {
            DL.GeneralDataAccess.LoadColumnLength(trans);
        }

        



    }

#endregion

#region SystemPageScriptBL


    /// <summary>
    /// Reads and saves scripts attached to system pages, keyed by page name; its constructor passes
    /// no data layer to the base class.
    /// </summary>
    public class SystemPageScriptBL : BLOGBase
    {
        #region Constructor

        public SystemPageScriptBL()
            : base()
        {
        }
        #endregion


        public string GetScript(string pageName)
        {
            // Loads the whole script collection and picks the entry for pageName; what an unknown
            // name yields is decided by the collection's GetScript.
            return DL.SystemPageScriptDao.GetSystemPageScripts().GetScript(pageName);
        }

        public void Save(string pageName, string script)
        {
            // Uses the ordinary connection string, unlike SystemBL's writes, which use the admin
            // one.
            string connString = DL.ConnectionString;
            EnvelopeToTransaction(connString, delegate(SqlTransaction trans) { DL.SystemPageScriptDao.SaveSystemPageScript(trans, pageName, script); });
        }

        

        /// <summary>
        /// Builds a fixed list of six page keys with their localized captions. The first key comes
        /// from a SystemPageScript constant and the rest are literal strings.
        /// </summary>
        public CodeTypeList GetAllPage()
        {
            CodeTypeList l = new CodeTypeList();
 
            l.Add(SystemPageScript.Script_ModelDetail, ResourceStrings.GetResourceText278());
            l.Add("Script_HelpDetail", ResourceStrings.GetResourceText252());
            l.Add("Script_HelpRootDetail", ResourceStrings.GetResourceText253());
            l.Add("Script_AccessRights", ResourceStrings.GetResourceText260());
            l.Add("Script_ScriptblockView", ResourceStrings.GetResourceText261());
            l.Add("Script_Defined", ResourceStrings.GetResourceText262());

            return l;

        }
    }

#endregion

#region TimeLinkBL

    /// <summary>
    /// Thin wrapper over the time-link store: Create saves an id with a validity in minutes and
    /// returns a Guid, which Translate later maps back to a string.
    /// </summary>
    public sealed class TimeLinkBL : BLOGBase
    {
        #region Constructor

        public TimeLinkBL()
            : base() { }

        public TimeLinkBL(DataLayer dl)
            : base(dl) { }
        #endregion

        #region Methods

        public Guid Create(string id, int validityInMinutes)
        {
            return DL.TimeLinkDL.Save(id, validityInMinutes); 
        }

        public string Translate(Guid guid)
        {
            return DL.TimeLinkDL.Translate(guid);
        }

        #endregion

    }
    #endregion

#region UserDocumentationBL

    /// <summary>
    /// Business logic for Documentation
    /// </summary>
    public class UserDocumentationBL : BLOGBase, IBL
    {
        #region Constructor

        /// <summary>
        /// The parameterless constructor leaves the data layer to the base class; the other takes
        /// one explicitly.
        /// </summary>
        public UserDocumentationBL()
            : base()
        {
        }

        public UserDocumentationBL(DataLayer dl)
            : base(dl)
        {
        }
        #endregion

        #region Entities

        #region GetByFilter

        /// <summary>
        /// Gets the by filter.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        public override IList GetByFilter(FilterBase filter)
        {
            // The filter is cast to UserDocumentationFilter, so any other FilterBase type throws
            // InvalidCastException.
            return DL.UserDocumentationDao.GetUserDocumentationsByFilter((UserDocumentationFilter)filter);
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        /// <param name="entity">The specified entity.</param>
        public override void Save(EntityBase entity)
        {
            DL.UserDocumentationDao.SaveUserDocumentation(entity);
        }

        #endregion
        
        #region Delete

        /// <summary>
        /// Delete the specified entity by id.
        /// </summary>
        /// <param name="id">Id the specified entity.</param>
        public override void Delete(int id)
        {
            DL.UserDocumentationDao.DeleteUserDocumentation(id);
        }

        #endregion

        #region GetById

        /// <summary>
        /// Gets the by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public UserDocumentation GetById(int? id)
        {
            // Loads the whole list and searches it; the list's GetById decides what a null or
            // unknown id returns.
            return this.GetAll().GetById(id);
        }

        #endregion

        #region GetAll

        /// <summary>
        /// Gets the all.
        /// </summary>
        /// <returns></returns>
        public UserDocumentationList GetAll()
        {
            return DL.UserDocumentationDao.GetUserDocumentations();
        }
        #endregion

        #endregion

        /// <summary>
        /// Transactional delete keyed on a person id, so a caller can remove a person's
        /// documentation inside its own transaction.
        /// </summary>
        internal void DeleteInTransaction(SqlTransaction trans, int personId)
        {
            DL.UserDocumentationDao.DeleteUserDocumentation(trans, personId);
        }

    }

#endregion

#region UserUsedBL



    public sealed class UserUsedBL : BLOGBase, IBL
    {

        #region Constructor

        public UserUsedBL()
        {
        }

        #endregion

        #region Methods


        #region User Used
        public UserUsedList GetAll()
        {
            return DL.UserUsedDao.GetUserUsed();
        }

        public override void Delete(int id)
        {
            DL.UserUsedDao.DeleteUserUsed(id);
        }

        /// <summary>
        /// Both take a caller transaction and pass the id as-is to the repository.
        /// </summary>
        public void DeleteByClassDefId(SqlTransaction trans, int id)
        {
            DL.UserUsedDao.DeleteUserUsed(trans, id);
        }

        public void DeleteByColumnClassDefId(SqlTransaction trans, int id)
        {
            DL.UserUsedDao.ActivateUserUsed(trans, id);
        }


        /// <summary>
        /// A null id returns null without loading anything; otherwise the whole list is loaded and
        /// searched.
        /// </summary>
        public UserUsed GetById(int? id)
        {
            if (id != null)
            {
                return this.GetAll().GetById((int)id);
            }
            else
            {
                return null;
            }
        }

        public override IList GetByFilter(FilterBase filter)
        {
            // Casts to UserUsedFilter, so another filter type throws InvalidCastException.
            return DL.UserUsedDao.GetUserUsedByFilter((UserUsedFilter)filter);
        }

        public override void Save(EntityBase en)
        {
            DL.UserUsedDao.SaveUserUsed(en);
        }

        #endregion
        #endregion
    }


   #endregion



    #region WFSeqProperty

    /// <summary>
    /// The override members that take no transaction pass null to the transactional overloads, so
    /// both paths share one implementation.
    /// </summary>
    public sealed class WFSeqPropertyBL : BLOGBase
    {
        #region Constructor

        public WFSeqPropertyBL()
            : base() { }

        public WFSeqPropertyBL(DataLayer dl)
            : base(dl) { }
        #endregion

        public WorkflowSeqPropertyList GetAll()
        {
            return DL.WorkflowSeqPropertyDao.GetWorkflowSeqProperties();
        }

        #region Entities

        #region GetByFilter

        /// <summary>
        /// Gets the filter.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        public override IList GetByFilter(FilterBase filter)
        {
            return GetByFilter(null, filter);
        }

        public IList GetByFilter(SqlTransaction trans, FilterBase filter)
        {
            return DL.WorkflowSeqPropertyDao.GetWorkflowSeqPropertiesByFilter(trans, (WorkflowSeqPropertyFilter)filter);
        }

        #endregion

        #region Save

        /// <summary>
        /// Saves the specified entity.
        /// </summary>
        /// <param name="entity">The specified entity.</param>
        public override void Save(EntityBase entity)
        {
            Save(null, entity);
        }

        public void Save(SqlTransaction trans, EntityBase entity)
        {
            // The cast throws InvalidCastException unless entity is a WorkflowSeqProperty. Only
            // new entities have their code checked by CodeHelper.CheckCode before the save.
            WorkflowSeqProperty p = (WorkflowSeqProperty)entity;
            if (p.IsNew)
            {
                CodeHelper.CheckCode(p, false, false);
            }
            DL.WorkflowSeqPropertyDao.SaveWorkflowSeqProperty(trans, entity);

        }

        #endregion

        #region Delete

        public void Delete(int id, int version)
        {
            Delete(id);
        }


        /// <summary>
        /// Delete the specified entity by id.
        /// </summary>
        /// <param name="id">Id the specified entity.</param>
        public override void Delete(int id)
        {
            DL.WorkflowSeqPropertyDao.DeleteWorkflowSeqProperty(id);
        }

        #endregion

        #region ChangeCode
        /// <summary>
        /// Renaming goes straight to the repository, without the CheckCode call that Save makes for
        /// new entities.
        /// </summary>
        public void ChangeCode(int id, string newCode)
        {
            DL.WorkflowSeqPropertyDao.RenameWorkflowSeqProperty(id, newCode);
        }
        #endregion

        #endregion
               
        /// <summary>
        /// Passes sourceId and destination to the repository's move call inside the caller's
        /// transaction.
        /// </summary>
        internal void DeleteInTransaction(SqlTransaction trans, int sourceId, int destination)
        {
            DL.WorkflowSeqPropertyDao.MoveWorkflowSeqProperty(trans, sourceId, destination);
        }

    }

    #endregion
}
